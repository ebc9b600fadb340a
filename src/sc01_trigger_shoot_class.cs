/*
 * Passes debounced clicks to sc01_shoot_processing on the minigame's control class.
 */
using UnityEngine;
using System.Diagnostics;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

//-----------------------------
public class sc01_trigger_shoot_class : MonoBehaviour
{
	private sc01_control_class Psc01_control_class;
	
	public GameObject ObjCtrlMinigame;
	private float TimeMDownFireOnce;
	
	private ManagerGlobaLFunc PMClobalFunc;
	
	//---------
	void Start ()
	{
		PMClobalFunc = ManagerGlobaLFunc.Instance;
		Psc01_control_class = ObjCtrlMinigame.GetComponent<sc01_control_class>();
	}
	//---------------------------------
	void  OnMouseDown()
	{
		// Clicks within 0.11 s of the last recorded one are ignored, and an IMGUI-held mouse
		// restarts that window.
		if (TimeMDownFireOnce + 0.11>Time.time) { return; }
		if (GUIUtility.hotControl!=0) { TimeMDownFireOnce = Time.time; return; }
			
		Psc01_control_class.sc01_shoot_processing();
		
		TimeMDownFireOnce = Time.time;
	}
	//---------------------------------
	void Update ()
	{
	}
}
