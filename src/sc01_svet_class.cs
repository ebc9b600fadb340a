/*
 * After start_move, moves its object in local position from pos_begin to pos_end at 7 units per
 * second, facing along the path. It then calls Pcntr.sc01_generate_crash_ball with new_color and
 * new_place and destroys itself; Start sets its sprite alpha to 0.
 */
using UnityEngine;

public class sc01_svet_class : MonoBehaviour
{
	public int new_color;
	public int new_place;
	private sc01_control_class Pcntr;
	public GameObject ObjCtrlMinigame;
	private float dist;
	private float koeff;
	public int f_move;
	public Vector3 pos_begin;
	public Vector3 pos_end;
	private Vector3 pos_current_v3;
	private float startMoveTime;
	private float move_distance;
	private float move_time;
	private float angel;
	// Use this for initialization
	void Start ()
	{
		Pcntr = ObjCtrlMinigame.GetComponent <sc01_control_class>();			
		Color col_temp = gameObject.GetComponent <SpriteRenderer>().color;
		col_temp.a=0;
		gameObject.GetComponent <SpriteRenderer>().color=col_temp;
	}
	public void start_move()
	{
		move_distance=Vector3.Distance(pos_begin,pos_end);
		move_time=move_distance/7;   //7
		startMoveTime = Time.time; 
		f_move=1;
		
				
		// Atan2(-dx, dy) in degrees (57.29578 per radian) turns the sprite's up axis along the
		// path; moving straight up gives 0.
		angel=Mathf.Atan2(pos_begin.x-pos_end.x,pos_end.y-pos_begin.y);
		angel=angel*57.29578f;
		gameObject.transform.rotation = Quaternion.Euler(0,0,angel);
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(f_move==1)
		{
			koeff=(Time.time-startMoveTime)/move_time;
			if(koeff<1)
			{				
				pos_current_v3=Vector3.Lerp(pos_begin,pos_end,koeff);
			}
			else
			{
				pos_current_v3=pos_end;
				f_move=0;
				Pcntr.sc01_generate_crash_ball(new_color,new_place);	
				Destroy(gameObject);								
			}
			ManagerPackOperation.RemoveFromQueueAppearDisappearPack(gameObject,false);
			gameObject.transform.localPosition=pos_current_v3;
		}
	}
}
