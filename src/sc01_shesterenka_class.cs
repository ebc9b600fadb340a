/*
 * After start_rotate, turns its object 30 degrees about z, then releases the full mouse lock
 * through ControlMouseEvents.
 */
using UnityEngine;

public class sc01_shesterenka_class : MonoBehaviour
{
	private float dist;
	private float koeff;
	public int f_move;
	public int f_rotate;

	public Vector3 pos_begin;
	public Vector3 pos_end;
	private Vector3 pos_current_v3;
	private float startMoveTime;
	private float move_distance;
	private float move_time;
	private float angel;
	private float angel_start;
	// Use this for initialization
	void Start ()
	{
	}
	public void start_rotate()
	{
		angel_start=gameObject.transform.eulerAngles.z;
		angel=angel_start;
		startMoveTime = Time.time; 
		f_rotate=1;		
	}
	// Update is called once per frame
	void Update ()
	{
		if(f_rotate==1)
		{
			// Each frame adds the elapsed seconds divided by 0.03, about 33 degrees per second, so
			// the 30-degree turn takes close to 0.9 s; the last step can overshoot 30.
			angel+=(Time.time-startMoveTime)/0.03f;
			if(angel>=angel_start+30)
			{	f_rotate=0;
				ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
			}
			startMoveTime = Time.time; 
			gameObject.transform.rotation = Quaternion.Euler(0,0,angel);

		}
	}
}
