/*
 * Sets up the main-menu exit button and quits the application when it is clicked. Start builds the
 * sprite and label settings, caches the ManagerGlobaLFunc instance for the click handler, and
 * initialises the image and scale behaviours. A click plays the click sound, logs the name stored
 * in the main_menu save struct and calls Application.Quit. Halfway through its disappear animation
 * the button starts the difficulty button's disappear animation, and at the end it deactivates
 * itself.
 */
using UnityEngine;
using System.Collections;

public class btn_exit_control : MonoBehaviour
{

    public Sprite SpriteNorm;
    public Sprite SpriteHover;
    public Sprite SpritePressed;
    public Sprite SpriteInActive;

    private ManagerGlobaLFunc PMClobalFunc;

    private Animator animator_text;
    private GameObject TextObj;

    void Start()
    {
        // The struct local is left unconstructed, so C# requires every field to be assigned before
        // it can be passed on.
        StructDefineGuiBtnWithFont mScrStructDefineGuiBtnWithFont;

        buttonfont_chang_img_behav my_btn_img = gameObject.GetComponent<buttonfont_chang_img_behav>();

        mScrStructDefineGuiBtnWithFont.SpriteNorm      = SpriteNorm;
        mScrStructDefineGuiBtnWithFont.SpriteHover     = SpriteHover;
        mScrStructDefineGuiBtnWithFont.SpritePressed   = SpritePressed;
        mScrStructDefineGuiBtnWithFont.SpriteInActive  = SpriteInActive;

        mScrStructDefineGuiBtnWithFont.numAtlas        = 22;
        mScrStructDefineGuiBtnWithFont.nameNorm        = "mm_empty_btn";
        mScrStructDefineGuiBtnWithFont.nameHover       = "mm_empty_btn_h";
        mScrStructDefineGuiBtnWithFont.namePressed     = "mm_empty_btn_d";
        mScrStructDefineGuiBtnWithFont.nameInActive    = "mm_empty_btn_i";

        mScrStructDefineGuiBtnWithFont.characterSize   = 0.12f;
        mScrStructDefineGuiBtnWithFont.ColorHover      = Color.white;
        mScrStructDefineGuiBtnWithFont.ColorInActive   = Color.white;
        mScrStructDefineGuiBtnWithFont.ColorNormal     = Color.white;
        mScrStructDefineGuiBtnWithFont.ColorPressed    = Color.white;

        mScrStructDefineGuiBtnWithFont.fontSize        = 28;
        mScrStructDefineGuiBtnWithFont.fontStyle       = FontStyle.BoldAndItalic;

        mScrStructDefineGuiBtnWithFont.bCopyTag		   = false;
        mScrStructDefineGuiBtnWithFont.bMakeAsChild    = true;

        mScrStructDefineGuiBtnWithFont.fontTemplateType= En_typeFontTemplate.arial_font;
        mScrStructDefineGuiBtnWithFont.textRotation    = Quaternion.identity;
        mScrStructDefineGuiBtnWithFont.posOffset    = new Vector3(0.0f, 0.0f, 0.0f);

        // Cached here because mOnMouseDown needs it; a click that arrives before Start has run
        // would find it null.
        PMClobalFunc = ManagerGlobaLFunc.Instance;

        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "btn_exit_mscr_mm");
        if( xml_processing.GetLastXmlOperState() ) {
            mScrStructDefineGuiBtnWithFont.Text = xml_processing.GetXmlAttrValue("name");
        }
        else {
            mScrStructDefineGuiBtnWithFont.Text = string.Empty;
        }

        my_btn_img.InitMyButton(mScrStructDefineGuiBtnWithFont);

        button_scale_behav my_btn_scale = gameObject.GetComponent<button_scale_behav>();
        my_btn_scale.InitMyButton(0.1f, 1.04f);
    }

    void mOnMouseEnter()
    {
        Debug.Log("in mOnMouseEnter " + gameObject.name);
    }
      
    void mOnMouseExit()
    {
        Debug.Log("in mOnMouseExit " + gameObject.name);
    }

    void mOnMouseDown()
    {
        Debug.Log("in mOnMouseDown " + gameObject.name);

        ManagerSound.PlaySound("click_button", 2); //Mode=2 - play one sound

        // The explicit cast throws InvalidCastException if the object stored under main_menu is
        // not a StructSave_main_menu.
        StructSave_main_menu mScrStructSave_main_menu = (StructSave_main_menu ) PMClobalFunc.GetSaveSceneStruct("main_menu");
        Debug.Log(mScrStructSave_main_menu.structName);
        // Application.Quit is ignored inside the Unity editor, so there the log line is the only
        // visible effect of the click.
        Application.Quit();
    }
    
    //Start from animation
    void OnHalfEndAppear()
    {
    }

    //Start from animation
    void OnEndAppear()
    {
	    // Only starts DelayedEndAppear, which waits two frames with yield return null and then
	    // ends.
	    StartCoroutine(DelayedEndAppear());
    }

    IEnumerator  DelayedEndAppear()
    {
	    yield return null;
	    yield return null;
    }

    //Start from animation
    void OnHalfEndDisappear()
    {
	    // The Animator is enabled before SetTrigger so the difficulty button can act on the
	    // trigger. This continues the chain in which the difficulty button later starts the
	    // profile button's disappear animation.
	    MainMenuGlobClass.PAnimatorBtnDifficultObj.enabled = true;
	    MainMenuGlobClass.PAnimatorBtnDifficultObj.SetTrigger("F_start_disappear");
    }

    //Start from animation
    void OnEndDisappear() 
    {
		gameObject.SetActive(false);
    }
}
