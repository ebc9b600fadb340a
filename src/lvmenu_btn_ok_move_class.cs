using UnityEngine;

#pragma warning disable 108, 114

/// <summary>
/// Start button for move mode. It reads its caption tag from the interface XML and shows an empty
/// string if the read fails. A debounced click shows the pressed sprite, plays a sound, sets game
/// mode 2 and hands control to the global manager to load "scene01". Hover swaps in the glow
/// sprite.
/// </summary>
public class lvmenu_btn_ok_move_class : MonoBehaviour
{
    #region Fields 
    private ManagerGlobaLFunc PMClobalFunc;

    //Настраливаемые параметры
    public GameObject text_button_ok;
    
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

        //Текст кнопки "Начать" (перезапись)
        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "btn_ok_profile_submenu_mm");
        string str_btn_ok;
        if (xml_processing.GetLastXmlOperState())
            str_btn_ok = xml_processing.GetXmlAttrValue("name");
        else
            str_btn_ok = string.Empty;
        text_button_ok.GetComponent<TextMesh>().text = str_btn_ok;
    }

    void OnMouseDown()
    {
        // A click counts only if more than 0.11 s have passed since the last one. Clicks blocked
        // by an active IMGUI control still update the timestamp.
        if (TimeMDownFireOnce + 0.11 < Time.time)
        {
            if (GUIUtility.hotControl == 0)
            {
                //change sprite
                gameObject.GetComponent<SpriteRenderer>().sprite = button_push;
                ManagerSound.PlaySound("reset");
                Invoke("reset_back", 0.2f);
                // Move mode is 2, while the hard menu's buttons store 1.
                ManagerGlobaLFunc.PStrCurThrowScenes.game_mode = 2;
                PMClobalFunc.ExitCurrentSceneAndLoadNext("scene01", false, true);
            }
            TimeMDownFireOnce = Time.time;
        }
    }
    void reset_back()
    {
        //change sprite
        gameObject.GetComponent<SpriteRenderer>().sprite = button_normal;
    }
    void OnMouseEnter()
    {
        gameObject.GetComponent<SpriteRenderer>().sprite = button_glow;
    }
    void OnMouseExit()
    {
        // num_button must index the move achievement array. Exit keeps the glow sprite when that
        // state is 0.
        if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates_move[num_button] == 0)
            return;
        gameObject.GetComponent<SpriteRenderer>().sprite = button_normal;
    } 
	void Update () 
	{		
	}
    #endregion
}
