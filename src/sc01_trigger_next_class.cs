/*
 * Drives the next button in the scene01 minigame. Its pressed, glow and normal sprites are shown
 * on the strelka object, not on this one. A debounced click plays a sound, deactivates this object
 * and calls next_processing on the minigame's control class.
 */
using UnityEngine;
using System.Diagnostics;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

//-----------------------------
public class sc01_trigger_next_class : MonoBehaviour
{
	private sc01_control_class Psc01_control_class;
	
	public GameObject ObjCtrlMinigame;
	public GameObject strelka;
	private float TimeMDownFireOnce;
	
     public Sprite reset_push;
     public Sprite reset_glow;
     public Sprite reset_normal;
	
	private ManagerGlobaLFunc PMClobalFunc;
	
	void  Start (){
		
		PMClobalFunc = ManagerGlobaLFunc.Instance;
		// The control class must be on ObjCtrlMinigame.
		Psc01_control_class = ObjCtrlMinigame.GetComponent<sc01_control_class>();
	}
	//---------------------------------
	void  OnMouseDown(){
		if (TimeMDownFireOnce + 0.11>Time.time) { return; }
		if (GUIUtility.hotControl!=0) { TimeMDownFireOnce = Time.time; return; }
		
		strelka.GetComponent<SpriteRenderer>().sprite = reset_push;
		
		ManagerSound.PlaySound("reset",2);
		
		// An inactive object gets no mouse events, so a second click cannot land while the next
		// step runs.
		gameObject.SetActive(false);
		
		Psc01_control_class.next_processing();
		
		TimeMDownFireOnce = Time.time;
	}
	//---------------------------------
	void  reset_back(){
		// Nothing in this class schedules reset_back, so strelka keeps the pressed sprite after a
		// click.
		strelka.GetComponent<SpriteRenderer>().sprite = reset_normal;
	}
	//--------------------------------
	void  OnMouseEnter(){
		strelka.GetComponent<SpriteRenderer>().sprite = reset_glow;
	}
	//--------------------------------
	void  OnMouseExit(){
		strelka.GetComponent<SpriteRenderer>().sprite = reset_normal;
	}
	//--------------------------------
	
	
	//---------------------------------
	void Update ()
	{
	}
}
