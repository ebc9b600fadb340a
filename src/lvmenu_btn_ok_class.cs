/*
 * Drives the OK button of the continue dialog. Start labels it from the interfaces XML. A
 * debounced click shows the pressed sprite, plays a sound, sets game_mode to 0 and asks the global
 * manager to leave for scene01. reset_back puts the normal sprite back 0.2 s later.
 */
using UnityEngine;
using System.Diagnostics;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

public class lvmenu_btn_ok_class : MonoBehaviour {
	
	private ManagerGlobaLFunc PMClobalFunc;
	
	public GameObject text_button_ok;
	
    public Sprite button_push;
    public Sprite button_glow;
    public Sprite button_normal;
	
	public int num_button;
	
	private float TimeMDownFireOnce;
	
	void Start() {
		PMClobalFunc = ManagerGlobaLFunc.Instance;
		
        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces,"btn_ok_profile_submenu_mm");
		string NameStr;
		if (xml_processing.GetLastXmlOperState()) { 
			NameStr = xml_processing.GetXmlAttrValue("name");
		} else {
			NameStr = string.Empty;
		}
		text_button_ok.GetComponent<TextMesh>().text = NameStr;
    }
	//---------------------------------
	void OnMouseDown() {
		// Presses within 0.11 s of the last recorded time are ignored.
		if (TimeMDownFireOnce + 0.11>Time.time) { return; }
		if (GUIUtility.hotControl!=0) { TimeMDownFireOnce = Time.time; return; }
			
		GetComponent<SpriteRenderer>().sprite = button_push;
		ManagerSound.PlaySound("reset",2);
		
		Invoke("reset_back",0.2f);
		
		// Set before the scene change is requested, so the value is in place when the load starts.
		// sub_level is left as it is here.
		ManagerGlobaLFunc.PStrCurThrowScenes.game_mode=0;
		
		PMClobalFunc.ExitCurrentSceneAndLoadNext("scene01",false,true);

		TimeMDownFireOnce = Time.time;
	}
	//
	void reset_back() {
		GetComponent<SpriteRenderer>().sprite = button_normal;
	}
	//
	void OnMouseEnter() {
        GetComponent<SpriteRenderer>().sprite = button_glow;
    }
    //-----------------------------
    void OnMouseExit() {
		// When AchievStates[num_button] is 0, the glow sprite stays after the cursor leaves.
		if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates[num_button]==0) { return; }
		
        GetComponent<SpriteRenderer>().sprite = button_normal;
    }
	//---------------------------------
	void Update() {}
}
