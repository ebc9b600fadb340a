/*
 * Sets up the main-menu options button and the four option controls it opens. Awake finds the
 * sound, music and ambient mute buttons and the fullscreen control, first by scene name and then
 * through MainMenuGlobClass.ListOptions, and deactivates all four. Start builds the button's
 * sprites and a language-dependent label before initialising the image and scale behaviours. A
 * click has every option control load its current settings and then asks MainMenuGlobClass to open
 * the options sub-menu. Halfway through its appear animation the button reveals the credits
 * button.
 */
using UnityEngine;
using System.Collections;

public class btn_options_control : MonoBehaviour
{

    public Sprite SpriteNorm;
    public Sprite SpriteHover;
    public Sprite SpritePressed;
    public Sprite SpriteInActive;

    private btn_sound_mute Pbtn_sound_mute;
    private btn_music_mute Pbtn_music_mute;
    private btn_ambient_mute Pbtn_ambient_mute;
    private btn_fullscreen_contol Pbtn_fullscreen_contol;

    private StructThrowScenes PStr_main_menu;
    private Animator animator_text;
    private GameObject TextObj;

    void Awake()
    {
       
        // GameObject.Find skips inactive objects, so any control that is already inactive comes
        // back null here.
        GameObject tmp_obj = GameObject.Find("sound_mute_mm_opt");
        if (tmp_obj != null) {
	        Pbtn_sound_mute = tmp_obj.GetComponent<btn_sound_mute>();
        }
        else {
            Pbtn_sound_mute = null;
        }
        tmp_obj = GameObject.Find("music_mute_mm_opt");
        if (tmp_obj != null) {
	        Pbtn_music_mute = tmp_obj.GetComponent<btn_music_mute>();
        }
        else {
            Pbtn_music_mute = null;
        }
        tmp_obj = GameObject.Find("ambient_mute_mm_opt");
        if (tmp_obj != null) {
            Pbtn_ambient_mute = tmp_obj.GetComponent<btn_ambient_mute>();
        }
        else {
            Pbtn_ambient_mute = null;
        }
        tmp_obj = GameObject.Find("fullscreen_control_mm_opt");
        if (tmp_obj != null) {
	        Pbtn_fullscreen_contol = tmp_obj.GetComponent<btn_fullscreen_contol>();
        }
        else {
            Pbtn_fullscreen_contol = null;
        }

        // If any lookup failed, ListOptions is scanned by object name. Each matching entry
        // overwrites its reference, even one that Find had already set.
        if(Pbtn_sound_mute == null || Pbtn_music_mute == null || Pbtn_fullscreen_contol == null || Pbtn_ambient_mute == null ) {
            foreach( GameObject tmp_gobj in MainMenuGlobClass.ListOptions ) {
                if( tmp_gobj.name == "sound_mute_mm_opt" ) {
                    Pbtn_sound_mute = tmp_gobj.GetComponent<btn_sound_mute>();
                }
                else if( tmp_gobj.name == "music_mute_mm_opt" ) {
                    Pbtn_music_mute = tmp_gobj.GetComponent<btn_music_mute>();
                }
                else if( tmp_gobj.name == "fullscreen_control_mm_opt" ) {
                    Pbtn_fullscreen_contol = tmp_gobj.GetComponent<btn_fullscreen_contol>();
                }
                else if( tmp_gobj.name == "ambient_mute_mm_opt" ) {
                    Pbtn_ambient_mute = tmp_gobj.GetComponent<btn_ambient_mute>();
                }
            }
        }
	    // All four references must be set by this point: a control found neither by Find nor in
	    // ListOptions makes these calls throw on null. Once the controls are deactivated here, a
	    // later GameObject.Find for these names returns null, and the ListOptions fallback covers
	    // that case.
	    Pbtn_ambient_mute.gameObject.SetActive(false);
	    Pbtn_sound_mute.gameObject.SetActive(false);
	    Pbtn_music_mute.gameObject.SetActive(false);
	    Pbtn_fullscreen_contol.gameObject.SetActive(false);
    }

    void Start()
    {
        // The struct is never constructed, so each of its fields must be assigned before
        // InitMyButton is called.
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
	    // German and French get font size 19 and any other language gets 28. The check is an exact
	    // string match, so any other spelling of CurLanguage also gets 28.
	    if(UserDefinedClass.CurLanguage == "German" || UserDefinedClass.CurLanguage == "French"){
		    mScrStructDefineGuiBtnWithFont.fontSize        = 19;
	    }
	    else{
	        mScrStructDefineGuiBtnWithFont.fontSize        = 28;
	    }
        mScrStructDefineGuiBtnWithFont.fontStyle       = FontStyle.BoldAndItalic;

        mScrStructDefineGuiBtnWithFont.bCopyTag		   = false;
        mScrStructDefineGuiBtnWithFont.bMakeAsChild    = true;

        mScrStructDefineGuiBtnWithFont.fontTemplateType= En_typeFontTemplate.arial_font;
        mScrStructDefineGuiBtnWithFont.textRotation    = Quaternion.identity;
        mScrStructDefineGuiBtnWithFont.posOffset       = Vector3.zero;


        // Text comes from the btn_opt_mscr_mm entry in the interfaces XML. A failed read leaves
        // the label empty.
        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "btn_opt_mscr_mm");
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

    	// Each control loads its settings before PrepareForOpenSubMenu(options), so the sliders
    	// and fullscreen state are already set when the sub-menu starts opening.
    	Pbtn_ambient_mute.SetSoundSlidersBeforeOpen();
        Pbtn_sound_mute.SetSoundSlidersBeforeOpen();
	    Pbtn_music_mute.SetMusicSlidersBeforeOpen();
        Pbtn_fullscreen_contol.SetFullScreenBeforeOpen();

        MainMenuGlobClass.PrepareForOpenSubMenu(MainMenuGlobClass.En_typeSubMenu.options);
    }

    //Start from animation
    void OnHalfEndAppear()
    {
	    // The credits object and its title text are activated before its Animator is enabled and
	    // the appear trigger is set. Without the image behaviour, only the object itself is
	    // activated.
	    MainMenuGlobClass.PBtnCreditsObj.SetActive(true);
	    buttonfont_chang_img_behav my_btn_img = MainMenuGlobClass.PBtnCreditsObj.GetComponent<buttonfont_chang_img_behav>();
	    if(my_btn_img != null){
		    GameObject tmpTextObj = my_btn_img.GetTitleTextObj();
		    tmpTextObj.SetActive(true);
	    }
	    MainMenuGlobClass.PAnimatorBtnCreditsObj.enabled = true;
    	MainMenuGlobClass.PAnimatorBtnCreditsObj.SetTrigger("F_start_appear");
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
    }

    //Start from animation
    void OnEndDisappear() 
    {
		// Only the options button itself is deactivated here; the option controls found in Awake
		// are not touched.
		gameObject.SetActive(false);
    }


   

}
