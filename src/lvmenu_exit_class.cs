/*
 * Drives a back button that plays a click and asks the global manager to load main_menu. Hovering
 * switches between the glow and normal sprites.
 */
using UnityEngine;
using System.Diagnostics;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

public class lvmenu_exit_class : MonoBehaviour {
	
     private float TimeMDownFireOnce;
	
	public Sprite reset_push;
	public Sprite reset_glow;
	public Sprite reset_normal;
	
	private ManagerGlobaLFunc PMClobalFunc;

	void Start() {
		PMClobalFunc = ManagerGlobaLFunc.Instance;
	}
	//---------------------------------
	void OnMouseDown() {
		// Presses within 0.11 s of the last recorded time are ignored. An IMGUI-held mouse also
		// restarts that window.
		if (TimeMDownFireOnce + 0.11>Time.time) { return; }
		if (GUIUtility.hotControl!=0) { TimeMDownFireOnce = Time.time; return; }
		
		ManagerSound.PlaySound("click",2);
		PMClobalFunc.ExitCurrentSceneAndLoadNext("main_menu",false,true);
		
		TimeMDownFireOnce = Time.time;
	}
	//-------------
	void reset_back() {
		GetComponent<SpriteRenderer>().sprite = reset_normal;
	}
	//--------------
	void OnMouseEnter() {
        GetComponent<SpriteRenderer>().sprite = reset_glow;
    }
    //--------------
    void OnMouseExit() {
        GetComponent<SpriteRenderer>().sprite = reset_normal;
    }
	//------------
	void Update() {}
}
