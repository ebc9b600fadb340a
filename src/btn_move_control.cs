/*
 * Sets up the main-menu move button. Its click closes any open sub-menu and leaves for the
 * level_menu_move scene. Awake caches the ManagerGlobaLFunc instance and the three difficulty-mode
 * buttons. Start fills the label settings, using a posOffset of 0.12 on y, and initialises the
 * image and scale behaviours. mOnMouseDown is public, so other components can call it directly.
 */
using UnityEngine;

public class btn_move_control : MonoBehaviour
{

    public Sprite SpriteNorm;
    public Sprite SpriteHover;
    public Sprite SpritePressed;
    public Sprite SpriteInActive;

    private btn_light_mm_diffclt Pbtn_light_mode;
    private btn_normal_mm_diffclt Pbtn_normal_mode;
    private btn_hard_mm_diffclt Pbtn_hard_mode;

    private ManagerGlobaLFunc PMClobalFunc;
    private GameObject TextObj;

    void Awake()
    {
        // Taken in Awake, so the instance is ready before any click reaches mOnMouseDown.
        PMClobalFunc                    = ManagerGlobaLFunc.Instance;

	    // These lookups depend on the named objects being active at Awake, because GameObject.Find
	    // ignores inactive ones; a missing object makes GetComponent throw on null.
	    Pbtn_light_mode  = GameObject.Find("btn_light_mode_mm_diffclt").GetComponent<btn_light_mm_diffclt>();
	    Pbtn_normal_mode = GameObject.Find("btn_normal_mode_mm_diffclt").GetComponent<btn_normal_mm_diffclt>(); 
	    Pbtn_hard_mode   = GameObject.Find("btn_hard_mode_mm_diffclt").GetComponent<btn_hard_mm_diffclt>() ;
    }
    void Start()
    {
        // Because the struct local is unconstructed, C# rejects passing it until every field below
        // has been assigned.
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
        mScrStructDefineGuiBtnWithFont.posOffset       = new Vector3(0.0f, 0.12f, 0.0f);


        // The label comes from the btn_move_mscr_mm entry in the interfaces XML. An unsuccessful
        // read leaves the text empty.
        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "btn_move_mscr_mm");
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

    public void mOnMouseDown()
    {
        Debug.Log("in mOnMouseDown " + gameObject.name);

        ManagerSound.PlaySound("click_button", 2); //Mode=2 - play one sound

        // Only an open sub-menu is switched to empty; when CurOpenSubMenu is already empty, the
        // call is skipped.
        if ( MainMenuGlobClass.CurOpenSubMenu != MainMenuGlobClass.En_typeSubMenu.empty ) {
            MainMenuGlobClass.PrepareForOpenSubMenu(MainMenuGlobClass.En_typeSubMenu.empty);
        }


        // is_level_menu is set to 0 before the scene call, so the static struct already holds it
        // when the transition starts.
        ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu = 0;
        PMClobalFunc.ExitCurrentSceneAndLoadNext("level_menu_move", false, true);
    }

   

}
