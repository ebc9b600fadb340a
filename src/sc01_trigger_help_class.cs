/*
 * Opens the help panel in the scene01 minigame. A debounced click stops the strelka rotation,
 * flashes the pressed sprite for 0.2 s, plays a sound, then activates help_fon and calls its
 * help_begin. Hovering swaps between the glow and normal sprites.
 */
using UnityEngine;
using System.Diagnostics;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

//-----------------------------
public class sc01_trigger_help_class : MonoBehaviour
{
	private sc01_control_class Psc01_control_class;
	
	public GameObject ObjCtrlMinigame;
	private float TimeMDownFireOnce;
	
	public GameObject help_fon;
	
	public Sprite reset_push;
	public Sprite reset_glow;
	public Sprite reset_normal;
	
	private ManagerGlobaLFunc PMClobalFunc;
	
	//---------
	public GameObject strelka;
	
	void Start ()
	{
		PMClobalFunc = ManagerGlobaLFunc.Instance;
		// ObjCtrlMinigame must carry a sc01_control_class, and it is fetched once here.
		Psc01_control_class = ObjCtrlMinigame.GetComponent<sc01_control_class>();
	}
	//---------------------------------
	void  OnMouseDown()
	{
		if (TimeMDownFireOnce + 0.11>Time.time) { return; }
		// A click during an IMGUI interaction is dropped, but it still restarts the 0.11 s window.
		if (GUIUtility.hotControl!=0) { TimeMDownFireOnce = Time.time; return; }
	
		// The help opens with the timer hand (strelka) stopped where it stands.
		strelka.GetComponent<sc01_strelka_class>().f_rotate = 0;
		
		GetComponent<SpriteRenderer>().sprite = reset_push;
		Invoke("reset_back",0.2f);
		
		ManagerSound.PlaySound("reset",2);
		
		// The panel is activated before help_begin runs on it.
		help_fon.SetActive(true);
		help_fon.GetComponent<sc01_help_class>().help_begin();
		
		TimeMDownFireOnce = Time.time;
	}
	//---------------------------------
	void  reset_back(){
		GetComponent<SpriteRenderer>().sprite = reset_normal;
	}
	//--------------------------------
	void  OnMouseEnter(){
		GetComponent<SpriteRenderer>().sprite = reset_glow;
	}
	//--------------------------------
	void  OnMouseExit(){
		GetComponent<SpriteRenderer>().sprite = reset_normal;
	}
	//--------------------------------
	
	
	//---------------------------------
	void Update ()
	{
	}
}
