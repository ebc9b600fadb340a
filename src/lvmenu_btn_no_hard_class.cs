/*
 * Drives the "no" button of the hard level menu's continue panel. Start fills the cancel caption
 * from the interface XML. A click clears the stored hard sub-level, shows the pressed sprite,
 * plays a sound and locks all mouse input. After 0.2 s, reset_back restores the sprite, turns off
 * the lock trigger and queues 0.2 s appear/disappear animations for each panel piece. Another 0.2
 * s later, unlock releases the mouse.
 */
using UnityEngine;

#pragma warning disable 108, 114

public class lvmenu_btn_no_hard_class : MonoBehaviour
{
    #region Fields 
    private ManagerGlobaLFunc PMClobalFunc;

    //Настраливаемые параметры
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
    float TimeMDownFireOnce;
    #endregion

    #region UnityMessages
    void Start()
    {
        PMClobalFunc = ManagerGlobaLFunc.Instance;

        //Текст кнопки "Назад" (перезапись)
        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "btn_cancel_profile_submenu_mm");
        // If the tag read fails, the caption becomes an empty string instead of keeping its scene
        // text.
        string str_btn_cancel;
        if (xml_processing.GetLastXmlOperState())
            str_btn_cancel = xml_processing.GetXmlAttrValue("name");
        else
            str_btn_cancel = string.Empty;
        text_button_cancel.GetComponent<TextMesh>().text = str_btn_cancel;
    }

    void OnMouseDown()
    {
        // A click less than 0.11 s after the last accepted one is ignored. The timestamp is
        // refreshed even when the GUI check below blocks the click.
        if (TimeMDownFireOnce + 0.11 < Time.time)
        {
            if (GUIUtility.hotControl == 0)
            {
                // With sub_level_hard at 0, lvmenu_hard_bgnd_class does not open this panel the
                // next time the hard menu starts.
                ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_hard = 0;
                //change sprite
                gameObject.GetComponent<SpriteRenderer>().sprite = button_push;
                ManagerSound.PlaySound("reset");
                Invoke("reset_back", 0.2f);
                // The full lock lasts until unlock, about 0.4 s after the click: 0.2 s here plus
                // 0.2 s in reset_back.
                ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
            }
            TimeMDownFireOnce = Time.time;
        }
    }

    void reset_back()
    {
        //change sprite
        gameObject.GetComponent<SpriteRenderer>().sprite = button_normal;

        trigger_lock.SetActive(false);

        ManagerPackOperation.QueueAppearDisappearSprite(bg_continue, 0.2f, 0f, false, false, true);
        ManagerPackOperation.QueueAppearDisappearSprite(btn_ok, 0.2f, 0f, false, false, true);
        ManagerPackOperation.QueueAppearDisappearSprite(btn_no, 0.2f, 0f, false, false, true);
        ManagerPackOperation.QueueAppearDisappearSprite(text_btn_ok, 0.2f);
        ManagerPackOperation.QueueAppearDisappearSprite(text_btn_no, 0.2f);
        ManagerPackOperation.QueueAppearDisappearSprite(text_continue_1, 0.2f);
        ManagerPackOperation.QueueAppearDisappearSprite(text_continue_2, 0.2f);

        Invoke("unlock", 0.2f);
    }

    void OnMouseEnter()
    {
        gameObject.GetComponent<SpriteRenderer>().sprite = button_glow;
    }

    void OnMouseExit()
    {
        // num_button must index the hard achievement array. For state 0 the current sprite is
        // kept.
        if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates_hard[num_button] == 0)
            return;
        gameObject.GetComponent<SpriteRenderer>().sprite = button_normal;
    }

    void unlock()
    {
        ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
    }
	
	void Update () 
	{
	}
    #endregion
}
