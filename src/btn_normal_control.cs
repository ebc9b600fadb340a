/*
 * Builds the look of one main-menu caption button and, when it is clicked, leaves for the level
 * menu scene. Awake keeps the manager instance. Start then fills a button description with the
 * inspector sprites, atlas sprite names, white colours and font settings, takes the caption from
 * the interfaces text file, and passes all of it to buttonfont_chang_img_behav. It also sets up
 * hover growth through button_scale_behav. A click reaches mOnMouseDown by name from
 * buttonfont_chang_img_behav, which has already shown the pressed look.
 */
using UnityEngine;

/// <summary>
/// Main-menu button that closes any open sub-menu and loads the normal level menu scene (the entry
/// the first commit lacks; made after btn_hard_control).
/// </summary>
public class btn_normal_control : MonoBehaviour
{

    public Sprite SpriteNorm;
    public Sprite SpriteHover;
    public Sprite SpritePressed;
    public Sprite SpriteInActive;

    private ManagerGlobaLFunc PMClobalFunc;

    void Awake()
    {
        PMClobalFunc                    = ManagerGlobaLFunc.Instance;
    }
    void Start()
    {
        // The compiler accepts this local, declared without new, at the InitMyButton call only
        // because every one of its fields is assigned below, so a field added to the struct needs
        // a line here too.
        StructDefineGuiBtnWithFont mScrStructDefineGuiBtnWithFont;

        buttonfont_chang_img_behav my_btn_img = gameObject.GetComponent<buttonfont_chang_img_behav>();

        // Any sprite left empty in the inspector is loaded from the atlas instead; for example, an
        // empty SpriteHover gives Resources path "atlas22/mm_empty_btn_h".
        mScrStructDefineGuiBtnWithFont.SpriteNorm      = SpriteNorm;
        mScrStructDefineGuiBtnWithFont.SpriteHover     = SpriteHover;
        mScrStructDefineGuiBtnWithFont.SpritePressed   = SpritePressed;
        mScrStructDefineGuiBtnWithFont.SpriteInActive  = SpriteInActive;

        mScrStructDefineGuiBtnWithFont.numAtlas        = 22;
        mScrStructDefineGuiBtnWithFont.nameNorm        = "mm_empty_btn";
        mScrStructDefineGuiBtnWithFont.nameHover       = "mm_empty_btn_h";
        mScrStructDefineGuiBtnWithFont.namePressed     = "mm_empty_btn_d";
        mScrStructDefineGuiBtnWithFont.nameInActive    = "mm_empty_btn_i";

        // With all four colours white, the caption keeps its colour whatever the state.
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
        mScrStructDefineGuiBtnWithFont.posOffset       = new Vector3(0.0f, 0.0f, 0.0f);


        // The caption is the name attribute of the tag; when the tag is missing, the caption is
        // empty.
        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "btn_normal_mscr_mm");
        if( xml_processing.GetLastXmlOperState() ) {
            mScrStructDefineGuiBtnWithFont.Text = xml_processing.GetXmlAttrValue("name");
        }
        else {
            mScrStructDefineGuiBtnWithFont.Text = string.Empty;
        }
        my_btn_img.InitMyButton(mScrStructDefineGuiBtnWithFont);

	    // InitMyButton takes the current size as the normal one, so it runs here, before any hover
	    // can enlarge the button: 1.04 times in 0.1 s.
	    button_scale_behav my_btn_scale = gameObject.GetComponent<button_scale_behav>();
	    my_btn_scale.InitMyButton(0.1f, 1.04f);

    }

    public void mOnMouseDown()
    {
        Debug.Log("in mOnMouseDown " + gameObject.name);

        ManagerSound.PlaySound("click_button", 2); //Mode=2 - play one sound

        // Any open sub-menu is closed before the scene is left.
        MainMenuGlobClass.PrepareForOpenSubMenu(MainMenuGlobClass.En_typeSubMenu.empty);

        ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu = 0;
        PMClobalFunc.ExitCurrentSceneAndLoadNext("level_menu", false, true);
    }

}
