/*
 * Turns its object's z angle from 0 towards -360 after start_rotate, at a speed chosen from
 * Pcntr.level_move. Each time -360 is reached it resets to 0, calls Pcntr.sc01_strelka_complete
 * and starts the rotation on shesterenka's sc01_shesterenka_class.
 */
using UnityEngine;

public class sc01_strelka_class : MonoBehaviour
{
	public int f_rotate;
	private float startMoveTimeRotate;	
	private float angel;
	private sc01_control_class Pcntr; 
	public GameObject control_obj;
	private float division;
	public GameObject shesterenka;
	// Use this for initialization
	void Start ()
	{
		Pcntr = control_obj.GetComponent <sc01_control_class>();	
	}
	public void start_rotate()
	{	
		startMoveTimeRotate = Time.time; 
		f_rotate=1; 
		angel=0f; 
		// division is seconds per degree, so a full turn takes about 360 × division seconds, e.g.
		// 6.1 s at 0.017 for level 1; a level_move outside 1 to 20 keeps the previous division.
		switch(Pcntr.level_move)
		{
		case 1:
			division=0.017f;
			break;
		case 2:
			division=0.025f;
			break;
		case 3:
			division=0.020f;
			break;
		case 4:
			division=0.017f;
			break;
		case 5:
			division=0.020f;
			break;
		case 6:
			division=0.022f;
			break;
		case 7:
			division=0.027f;
			break;
		case 8:
			division=0.0185f;
			break;
		case 9:
			division=0.026f;
			break;
		case 10:
			division=0.016f;
			break;
		case 11:
			division=0.022f;
			break;
		case 12:
			division=0.025f;
			break;
		case 13:
			division=0.024f;
			break;
		case 14:
			division=0.0265f;
			break;
		case 15:
			division=0.026f;
			break;
		case 16:
			division=0.023f;
			break;
		case 17:
			division=0.0275f;
			break;
		case 18:
			division=0.027f;
			break;
		case 19:
			division=0.026f;
			break;
		case 20:
			division=0.0285f;
			break;
		}
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(f_rotate==1)
		{			
			// f_rotate stays 1 after the reset, so turning continues from 0 until f_rotate is
			// changed elsewhere.
			angel-=(Time.time-startMoveTimeRotate)/division; 
			
			if(angel<=-360f)
			{
				angel=0f;
				Pcntr.sc01_strelka_complete();	
				shesterenka.GetComponent<sc01_shesterenka_class>().start_rotate();
			}
			startMoveTimeRotate = Time.time; 
			gameObject.transform.rotation = Quaternion.Euler(0,0,angel);			 
		}
	}
	void unlock()
	{
		ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
	}
}
