/*
 * Opens the options menu from inside a scene. A debounced click first asks the shared interface
 * mask whether options may open and marks them open. It then finds the four option buttons once by
 * object name and has them load their current slider and fullscreen states. Next it turns on the
 * menu camera and locks mouse input for everything except the options menu. Outside main_menu it
 * also locks the map, diary, help and menu buttons one by one, then prepares the options submenu
 * and fires the scene's open-options handler.
 */
using UnityEngine;
using System.Diagnostics;
using System.Linq;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

//-----------------------------
public class sc01_trigger_menu_class : MonoBehaviour
{
	private sc01_control_class Psc01_control_class;
	
	public GameObject ObjCtrlMinigame;
	private float TimeMDownFireOnce;
	
	public Sprite reset_push;
	public Sprite reset_glow;
	public Sprite reset_normal;
	
	private ManagerGlobaLFunc PMClobalFunc;
	
	private btn_sound_mute Pbtn_sound_mute;
	private btn_music_mute Pbtn_music_mute;
	private btn_fullscreen_contol Pbtn_fullscreen_contol;
	private btn_ambient_mute Pbtn_ambient_mute;
	
	//---------
	void Start ()
	{
		PMClobalFunc = ManagerGlobaLFunc.Instance;
		Psc01_control_class = ObjCtrlMinigame.GetComponent<sc01_control_class>();
	}
	//---------------------------------
	void  OnMouseDown()
	{
		if (TimeMDownFireOnce + 0.11>Time.time) { return; }
		// Unlike the other buttons, a click taken by IMGUI here does not restart the debounce
		// window.
		if (GUIUtility.hotControl!=0) { return; }
			
		// A refused open still records the time, so repeated clicks stay debounced.
		if (!ManagerGlobaLFunc.CanOpenInterface(En_maskInterface.optmenu)) { TimeMDownFireOnce = Time.time; return; }
		// Marks options as open in the shared mask before any other step.
		ManagerGlobaLFunc.SetMaskOpenedInterface(true,En_maskInterface.optmenu);
		
		GetComponent<SpriteRenderer>().sprite = reset_push;
		Invoke("reset_back",0.2f);
		
		ManagerSound.PlaySound("reset",2);
		
//--------------------------
		if (Pbtn_sound_mute==null || Pbtn_music_mute==null || Pbtn_ambient_mute==null || Pbtn_fullscreen_contol==null) {
			// Runs only while at least one of the four references is null, and each match needs
			// the exact object name. Once all four are found, later clicks skip this loop.
			foreach (GameObject obj in MainMenuGlobClass.ListOptions) {
				if (obj.name=="sound_mute_mm_opt") { Pbtn_sound_mute = obj.GetComponent<btn_sound_mute>(); }
				else if (obj.name=="music_mute_mm_opt") { Pbtn_music_mute = obj.GetComponent<btn_music_mute>(); }
				else if (obj.name=="ambient_mute_mm_opt") { Pbtn_ambient_mute = obj.GetComponent<btn_ambient_mute>(); }
				else if (obj.name=="fullscreen_control_mm_opt") { Pbtn_fullscreen_contol = obj.GetComponent<btn_fullscreen_contol>(); }
			}
		}
		Debug.Log("in mOnMouseDown "+gameObject.name);
		ManagerSound.PlaySound("click_button",2);
		
		// Each control loads its current values before the menu is shown.
		Pbtn_sound_mute.SetSoundSlidersBeforeOpen();
		Pbtn_music_mute.SetMusicSlidersBeforeOpen();
		Pbtn_ambient_mute.SetSoundSlidersBeforeOpen();
		Pbtn_fullscreen_contol.SetFullScreenBeforeOpen();
		
		ManagerGlobaLFunc.PMenuCamera.gameObject.SetActive(true);
		
		// Blocks every mouse target except the options menu.
		ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.all_but_opt_menu);
		// In main_menu only the general lock above applies.
		if (ManagerGlobaLFunc.sceneCurName!="main_menu") {
			ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj,ManagerGlobaLFunc.ObjBtnMap);
			// The diary button is locked only in scenes whose name does not contain "hog".
			if (!ManagerGlobaLFunc.sceneCurName.Contains("hog")) { ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj,ManagerGlobaLFunc.ObjBtnDiary); }
			ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj,ManagerGlobaLFunc.ObjHelpFilling_inv_anim);
			ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj,ManagerGlobaLFunc.ObjBtnMenu);
		}
		// Prepares the options submenu after all locks are in place, then notifies scene
		// listeners.
		MainMenuGlobClass.PrepareForOpenSubMenu(MainMenuGlobClass.En_typeSubMenu.options);
		ManagerGlobaLFunc.OnOpenMenuOptionsOnSceneHandler();
		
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
