/*
 * Handles clicks on a button sprite. A click at least 0.11 s after the previous one, while no
 * IMGUI control is active, plays the reset sound, shows the pressed sprite for 0.2 s and advances
 * the help page; in game_mode 2 it also starts the strelka rotation. Hovering swaps between the
 * glow and normal sprites.
 */
using UnityEngine;

public class sc01_trigger_close_help_class : MonoBehaviour
{	
	private sc01_help_class Psc01_help_class;
	public GameObject ObjCtrlHelp;
	private float TimeMDownFireOnce;
	public  Sprite reset_push;
	public  Sprite reset_glow;
	public  Sprite reset_normal;
	private ManagerGlobaLFunc PMClobalFunc;
	public GameObject strelka;
	private sc01_control_class Pcntr;
	public GameObject control_obj;
	
	// Use this for initialization
	void Start ()
	{		
		PMClobalFunc = ManagerGlobaLFunc.Instance;	
		Psc01_help_class = ObjCtrlHelp.GetComponent <sc01_help_class>();		
		Pcntr = control_obj.GetComponent <sc01_control_class>();
	}
	
	void OnMouseDown()
	{
		if(TimeMDownFireOnce+0.11 < Time.time )
		{			
			if (GUIUtility.hotControl == 0)
			{			
				if(Pcntr.game_mode==2)
				{
					strelka.GetComponent<sc01_strelka_class>().start_rotate();
				}			
				ManagerSound.PlaySound("reset",2);
				gameObject.GetComponent<SpriteRenderer>().sprite=reset_push;
				Invoke("reset_back",0.2f);
				Psc01_help_class.next_page();
			}
			// The timestamp is updated even when hotControl blocks the click, so any click
			// restarts the 0.11 s window.
			TimeMDownFireOnce = Time.time;
		}
	}
	void reset_back()
	{
		gameObject.GetComponent<SpriteRenderer>().sprite=reset_normal;        
	}
	//............................................
	void OnMouseEnter()
	{
		gameObject.GetComponent<SpriteRenderer>().sprite=reset_glow;
		
	}
	
	//............................................
	void OnMouseExit()
	{
		gameObject.GetComponent<SpriteRenderer>().sprite=reset_normal;
	}
	
	// Update is called once per frame
	void Update ()
	{		
	}
}
