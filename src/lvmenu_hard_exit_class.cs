using UnityEngine;

#pragma warning disable 108, 114

/// <summary>
/// Back button on the hard level menu. It returns to "main_menu" with a click sound and shows a
/// glow sprite while the pointer is over it.
/// </summary>
public class lvmenu_hard_exit_class : MonoBehaviour
{
    #region Fields
    float TimeMDownFireOnce = 0;
    public Sprite reset_push;
    public Sprite reset_glow;
    public Sprite reset_normal;
    private ManagerGlobaLFunc PMClobalFunc;
    #endregion

    #region UnityMessages 
    void Start()
    {
        PMClobalFunc = ManagerGlobaLFunc.Instance;
    }
 
    void OnMouseDown()
    {
        // Clicks within 0.11 s of the previous accepted one are ignored. When an IMGUI control
        // holds the mouse, a click only restarts that window.
        if (TimeMDownFireOnce + 0.11 < Time.time)
        {
            if (GUIUtility.hotControl == 0)
            { 
                ManagerSound.PlaySound("click");
                PMClobalFunc.ExitCurrentSceneAndLoadNext("main_menu", false, true);
            }
            TimeMDownFireOnce = Time.time;
        }
    }
    void reset_back()
    {
        //change sprite
        gameObject.GetComponent<SpriteRenderer>().sprite = reset_normal;
    }
    void OnMouseEnter()
    {
        gameObject.GetComponent<SpriteRenderer>().sprite = reset_glow;
    }
    void OnMouseExit()
    {
        gameObject.GetComponent<SpriteRenderer>().sprite = reset_normal;
    } 
	void Update () 
	{		
	} 
    #endregion
}
