/*
 * Sets up the main-menu difficulty button. Awake caches the three difficulty-mode button
 * components by scene object name. Start builds the button's sprites and label and hands them to
 * the image and scale behaviours. A click prepares those three mode buttons and then asks
 * MainMenuGlobClass to open the difficult sub-menu. The remaining handlers run from this button's
 * animation: halfway through appearing it reveals the exit button, halfway through disappearing it
 * starts the profile button's disappear animation, and at the end of disappearing it deactivates
 * itself.
 */
using UnityEngine;
using System.Collections;

public class btn_difficult_control : MonoBehaviour
{

    public Sprite SpriteNorm;
    public Sprite SpriteHover;
    public Sprite SpritePressed;
    public Sprite SpriteInActive;

    private btn_light_mm_diffclt Pbtn_light_mode;
    private btn_normal_mm_diffclt Pbtn_normal_mode;
    private btn_hard_mm_diffclt Pbtn_hard_mode;

    private StructThrowScenes PStr_main_menu;
    private Animator animator_text;
    private GameObject TextObj;

    void Awake()
    {
	    // GameObject.Find returns only active objects, so all three mode buttons must be active
	    // when Awake runs; a missing one gives null and the GetComponent call on it throws.
	    Pbtn_light_mode  = GameObject.Find("btn_light_mode_mm_diffclt").GetComponent<btn_light_mm_diffclt>();
	    Pbtn_normal_mode = GameObject.Find("btn_normal_mode_mm_diffclt").GetComponent<btn_normal_mm_diffclt>(); 
	    Pbtn_hard_mode   = GameObject.Find("btn_hard_mode_mm_diffclt").GetComponent<btn_hard_mm_diffclt>() ;
    }
    void Start()
    {
        // The local is never constructed, so C# requires every field of this struct to be assigned
        // before it is passed to InitMyButton; a field added to the struct must be set here as
        // well.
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
        mScrStructDefineGuiBtnWithFont.posOffset      	= new Vector3(-0.1f, 0.0f, 0.0f);


        // The label text comes from this button's entry in the interfaces XML. When the read
        // reports failure, GetXmlAttrValue is not called and the label is left empty.
        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "btn_dfclt_mscr_mm");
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

	    // Each mode button is prepared before PrepareForOpenSubMenu runs, so all three are set up
	    // before the sub-menu starts opening.
	    Pbtn_light_mode.SetLightModeBeforeOpen();
	    Pbtn_normal_mode.SetNormalModeBeforeOpen();
	    Pbtn_hard_mode.SetHardModeBeforeOpen();

        MainMenuGlobClass.PrepareForOpenSubMenu(MainMenuGlobClass.En_typeSubMenu.difficult);
    }

    //Start from animation
    void OnHalfEndAppear()
    {
	    // The exit object is activated before its Animator is enabled and triggered. Its title
	    // text object, reached through the image behaviour, is activated too; without that
	    // behaviour only the button object is switched on.
	    MainMenuGlobClass.PBtnExitObj.SetActive(true);
	    buttonfont_chang_img_behav my_btn_img = MainMenuGlobClass.PBtnExitObj.GetComponent<buttonfont_chang_img_behav>();
	    if(my_btn_img != null){
		    GameObject tmpTextObj = my_btn_img.GetTitleTextObj();
		    tmpTextObj.SetActive(true);
	    }

	    MainMenuGlobClass.PAnimatorBtnExitObj.enabled = true;
    	MainMenuGlobClass.PAnimatorBtnExitObj.SetTrigger("F_start_appear");
    }

    //Start from animation
    void OnEndAppear()
    {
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
	    MainMenuGlobClass.PAnimatorBtnProfileObj.enabled = true;
	    MainMenuGlobClass.PAnimatorBtnProfileObj.SetTrigger("F_start_disappear");
    }

    //Start from animation
    void OnEndDisappear() 
    {
		// Deactivating stops this button's updates and animation until something calls
		// SetActive(true) on it again.
		gameObject.SetActive(false);
    }
}
