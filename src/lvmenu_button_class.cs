/*
 * Drives one cell of the level grid. At Start it loads the shared main-menu save if no cell has
 * loaded it yet, then picks a sprite set by the cell's achievement state: green for 2, blue for 1,
 * grey otherwise. Cells in state 0 ignore hover and clicks. A click on any other cell stores the
 * 1-based level number and loads scene01.
 */
using UnityEngine;
using System.Diagnostics;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

public class lvmenu_button_class : MonoBehaviour {
	
	private ManagerGlobaLFunc PMClobalFunc;
	
    public Sprite button_green_push;
    public Sprite button_green_glow;
    public Sprite button_green_normal;
	
    public Sprite button_blue_push;
    public Sprite button_blue_glow;
    public Sprite button_blue_normal;
	
    public Sprite button_grey;
	
	private Sprite[] mas_sprite;
	
	public int num_button;
	
	private float TimeMDownFireOnce;
	
	void Start() {
		
		PMClobalFunc = ManagerGlobaLFunc.Instance;
		
		// The save is held in a static field, so the first cell to start loads it and every later
		// cell reuses it.
		if (UserDefinedClass.PStrSave_scene_main_menu==null) { 
			UserDefinedClass.PStrSave_scene_main_menu = (StructSave_main_menu) PMClobalFunc.GetSaveSceneStruct("main_menu");
		}
		
		// Slot 0 holds the pressed sprite, slot 1 the glow and slot 2 the normal one. For any
		// state other than 1 or 2 the slots stay null. The handlers below return on state 0 before
		// reading them.
		mas_sprite = new Sprite[3];
		if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates[num_button]==2) { 
			mas_sprite[0] = button_green_push;
			mas_sprite[1] = button_green_glow;
			mas_sprite[2] = button_green_normal;
			GetComponent<SpriteRenderer>().sprite = mas_sprite[2];
			
		} else if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates[num_button]==1) {
			mas_sprite[0] = button_blue_push;
			mas_sprite[1] = button_blue_glow;
			mas_sprite[2] = button_blue_normal;
			GetComponent<SpriteRenderer>().sprite = mas_sprite[2];
			
		} else {
			GetComponent<SpriteRenderer>().sprite = button_grey;
		}
    }
	//---------------------------------
	void OnMouseDown() {
		if (TimeMDownFireOnce + 0.11>Time.time) { return; }
		// Locked cells drop the click without touching the debounce time.
		if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates[num_button]==0) { return; }
		if (GUIUtility.hotControl!=0) { TimeMDownFireOnce = Time.time; return; }
		
		// Stores the level as 1-based: button 0 becomes 1 and button 149 becomes 150.
		ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu = num_button+1;
		
		GetComponent<SpriteRenderer>().sprite = mas_sprite[0];
		
		Invoke("reset_back",0.2f);
		
		ManagerGlobaLFunc.PStrCurThrowScenes.game_mode=0;
		
		// Uses the same scene name and flags as the continue dialog's OK button.
		PMClobalFunc.ExitCurrentSceneAndLoadNext("scene01",false,true);
		
		TimeMDownFireOnce = Time.time;
	}
	//
	void reset_back() {
		// Puts back the normal sprite of the set chosen at Start.
		GetComponent<SpriteRenderer>().sprite = mas_sprite[2];
	}
	//
	void OnMouseEnter() {
		if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates[num_button]==0) { return; }
		
        GetComponent<SpriteRenderer>().sprite = mas_sprite[1];
    }
    //-----------------------------
    void OnMouseExit() {
		if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates[num_button]==0) { return; }
		
        GetComponent<SpriteRenderer>().sprite = mas_sprite[2];
    }
	//---------------------------------
	void Update() {}
}
