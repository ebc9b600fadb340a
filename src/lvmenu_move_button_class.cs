using UnityEngine;

#pragma warning disable 108, 114

/// <summary>
/// One cell of the move level grid. Start turns the first child on only when the saved medal state
/// at num_button is 1. It picks the green sprite set for move achievement state 2, blue for 1 and
/// grey otherwise, with mas_sprite holding push, glow and normal at indices 0 to 2. A click on an
/// unlocked cell stores level num_button+1 and game mode 2, plays a sound and loads "scene01".
/// </summary>
public class lvmenu_move_button_class : MonoBehaviour
{
    #region Fields
    private ManagerGlobaLFunc PMClobalFunc;

    //Настраливаемые параметры
    public Sprite button_green_push;
    public Sprite button_green_glow;
    public Sprite button_green_normal;
    public Sprite button_blue_push;
    public Sprite button_blue_glow;
    public Sprite button_blue_normal;
    public Sprite button_grey;
    Sprite[] mas_sprite;

    public int num_button;
    float TimeMDownFireOnce;

    #endregion

    #region UnityMessages
    void Start()
    {
        PMClobalFunc = ManagerGlobaLFunc.Instance;
        
        // The shared main menu save data is loaded only if nothing has filled it yet. Every later
        // array read depends on it.
        if (UserDefinedClass.PStrSave_scene_main_menu == null)
            UserDefinedClass.PStrSave_scene_main_menu = (StructSave_main_menu)PMClobalFunc.GetSaveSceneStruct("main_menu");
        mas_sprite = new Sprite[3];
        
        // Needs at least one child; the child shows or hides according to the medal state.
        if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates_medal[num_button] == 1)
            gameObject.transform.GetChild(0).gameObject.SetActive(true);
        else
            gameObject.transform.GetChild(0).gameObject.SetActive(false);
        
        if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates_move[num_button] == 2)
        {
            mas_sprite[0] = button_green_push;
            mas_sprite[1] = button_green_glow;
            mas_sprite[2] = button_green_normal;
            gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[2];
        }
        else if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates_move[num_button] == 1)
        {
            mas_sprite[0] = button_blue_push;
            mas_sprite[1] = button_blue_glow;
            mas_sprite[2] = button_blue_normal;
            gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[2];
        }
        else
        {
            // Grey cells leave mas_sprite null. The state-0 early returns in the mouse handlers
            // keep them from reading it.
            gameObject.GetComponent<SpriteRenderer>().sprite = button_grey;
        }
    }

    void OnMouseDown()
    {
        if (TimeMDownFireOnce + 0.11 < Time.time)
        {
            // Returning here skips the timestamp update, so locked cells never affect the 0.11 s
            // debounce.
            if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates_move[num_button] == 0)
                return;

            if (GUIUtility.hotControl == 0)
            {
                // For example, num_button 2 stores level 3.
                ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu = num_button + 1;
                //change sprite
                gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[0];
                ManagerSound.PlaySound("reset");
                Invoke("reset_back", 0.2f);
                ManagerGlobaLFunc.PStrCurThrowScenes.game_mode = 2;
                PMClobalFunc.ExitCurrentSceneAndLoadNext("scene01", false, true);
            }
            TimeMDownFireOnce = Time.time;
        }
    }

    void reset_back()
    {
        //change sprite
        gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[2];
    }


    void OnMouseEnter()
    {
        if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates_move[num_button] == 0)
            return;
        gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[1];
    }

    void OnMouseExit()
    {
        if (UserDefinedClass.PStrSave_scene_main_menu.AchievStates_move[num_button] == 0)
            return;
        gameObject.GetComponent<SpriteRenderer>().sprite = mas_sprite[2];
    }
	
	void Update () 
	{	
	}
    #endregion
}
