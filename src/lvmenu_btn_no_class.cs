/*
 * Drives the cancel button of the continue dialog. Start labels it from the interfaces XML. A
 * click clears sub_level, shows the pressed sprite, plays a sound and takes a full mouse lock.
 * After 0.2 s, reset_back restores the sprite, hides the lock trigger and queues fades for every
 * dialog piece. A further 0.2 s later, unlock releases the lock, so input stays blocked for about
 * 0.4 s after the click.
 */
using UnityEngine;
using System.Diagnostics;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

public class lvmenu_btn_no_class : MonoBehaviour {
	
	private ManagerGlobaLFunc PMClobalFunc;
	
	public GameObject text_button_cancel;
	
	public GameObject trigger_lock;
	public GameObject bg_continue;
	public GameObject btn_ok;
	public GameObject btn_no;
	public GameObject text_btn_ok;
	public GameObject text_btn_no;
	public GameObject text_continue_1;
	public GameObject text_continue_2;
	
    public Sprite button_push;
    public Sprite button_glow;
    public Sprite button_normal;
	
	public int num_button;
	
	private float TimeMDownFireOnce;
	
	void Start() {
		PMClobalFunc = ManagerGlobaLFunc.Instance;
		
        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces,"btn_cancel_profile_submenu_mm");
		string NameStr;
		if (xml_processing.GetLastXmlOperState()) { 
			NameStr = xml_processing.GetXmlAttrValue("name");
		} else {
			NameStr = string.Empty;
		}
		text_button_cancel.GetComponent<TextMesh>().text = NameStr;
		
    }
	//---------------------------------
	void OnMouseDown() {
		// Debounce: a press within 0.11 s of the last recorded time is ignored. With a last time
		// of 3.00, a click at 3.05 is dropped and one at 3.12 goes through.
		if (TimeMDownFireOnce + 0.11>Time.time) { return; }
		// While an IMGUI control owns the mouse, the click is swallowed, but the time is still
		// recorded so the debounce window restarts.
		if (GUIUtility.hotControl!=0) { TimeMDownFireOnce = Time.time; return; }
		
		// Clearing this stops the level screen's background from showing the dialog again the next
		// time its Start runs.
		ManagerGlobaLFunc.PStrCurThrowScenes.sub_level=0;
		
		GetComponent<SpriteRenderer>().sprite = button_push;
		ManagerSound.PlaySound("reset",2);
		
		Invoke("reset_back",0.2f);
		
		// The full lock is released only by unlock, which must use the same lock type.
		ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
		
		TimeMDownFireOnce = Time.time;
	}
	//
	private void reset_back() {
		GetComponent<SpriteRenderer>().sprite = button_normal;
		
		trigger_lock.SetActive(false);
		// Every dialog piece fades over 0.2 s; bg_continue and the two buttons are also switched off at the end.
		ManagerPackOperation.QueueAppearDisappearSprite(bg_continue,	0.2f, 0.0f, false, false, true, false);
		ManagerPackOperation.QueueAppearDisappearSprite(btn_ok,			0.2f, 0.0f, false, false, true, false);
		ManagerPackOperation.QueueAppearDisappearSprite(btn_no,			0.2f, 0.0f, false, false, true, false);
		ManagerPackOperation.QueueAppearDisappearSprite(text_btn_ok,	0.2f, 0.0f, false, false, false, false);
		ManagerPackOperation.QueueAppearDisappearSprite(text_btn_no,	0.2f, 0.0f, false, false, false, false);
		ManagerPackOperation.QueueAppearDisappearSprite(text_continue_1,0.2f, 0.0f, false, false, false, false);
		ManagerPackOperation.QueueAppearDisappearSprite(text_continue_2,0.2f, 0.0f, false, false, false, false);
		
		// Timed to fire when the 0.2 s fades queued above finish.
		Invoke("unlock",0.2f);
	}
	//
	void OnMouseEnter() {
        GetComponent<SpriteRenderer>().sprite = button_glow;
    }
    //-----------------------------
    void OnMouseExit() {
		
		// When AchievStates[num_button] is 0, the glow sprite is left in place on exit.
		if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates[num_button]==0) { return; }
		
        GetComponent<SpriteRenderer>().sprite = button_normal;
    }
	//
	void unlock(){
		// Releases the full lock taken in OnMouseDown.
		ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
	}
	//---------------------------------
	void Update() {}
}
