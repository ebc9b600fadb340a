/*
 * After start_move, moves its object from pos_begin to pos_end at 6 units per second, facing along
 * the path, then calls Pcntr.sc01_generate_new_ball with new_color and new_place and destroys
 * itself.
 */
using UnityEngine;

public class sc01_svet_red_class : MonoBehaviour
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
	}
	public void start_move()
	{
		move_distance=Vector3.Distance(pos_begin,pos_end);
		move_time=move_distance/6;
		startMoveTime = Time.time; 
		f_move=1;		
		angel=Mathf.Atan2(pos_begin.x-pos_end.x,pos_end.y-pos_begin.y);
		angel=angel*57.29578f;
		gameObject.transform.rotation = Quaternion.Euler(0,0,angel);
	}	
	// Update is called once per frame
	void Update ()
	{
		if(f_move==1)
		{
			// koeff is the fraction of move_time elapsed; e.g. a 3-unit move lasts 0.5 s, so 0.25
			// s in gives koeff 0.5 and the midpoint. At 1 or more the object snaps to pos_end, so
			// it never overshoots.
			koeff=(Time.time-startMoveTime)/move_time;
			if(koeff<1)
			{				
				pos_current_v3=Vector3.Lerp(pos_begin,pos_end,koeff);
			}
			else
			{
				pos_current_v3=pos_end;

				f_move=0;

				Pcntr.sc01_generate_new_ball(new_color,new_place);
				Destroy(gameObject);								
			}
			ManagerPackOperation.RemoveFromQueueAppearDisappearPack(gameObject,false);
			gameObject.transform.localPosition=pos_current_v3;
		}
	}
}
