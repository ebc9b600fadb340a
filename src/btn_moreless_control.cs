/*
 * Drives the main-menu toggle that expands or collapses extra buttons. b_less_active records which
 * label is shown, and ChangeTexture both sets it and rebuilds the button with the matching XML
 * text. A click starts the title-change animation and, depending on the current flag, either
 * reveals the profile and options buttons or starts the exit and achievement buttons' disappear
 * animations. Animation events then fade the label out in steps, swap it through ChangeTexture at
 * zero alpha, and fade the new label back in.
 */
using UnityEngine;

public class btn_moreless_control : MonoBehaviour
{

    public Sprite SpriteNorm;
    public Sprite SpriteHover;
    public Sprite SpritePressed;
    public Sprite SpriteInActive;

    /// <summary>
    /// False while the btn_more_mscr_mm text is shown and true while the btn_less_mscr_mm text is
    /// shown; only ChangeTexture writes it.
    /// </summary>
    private bool b_less_active;

    private Animator sp_anim;
    private GameObject TextObj;

    void Start()
    {
	    // Starting with the btn_more_mscr_mm text sets b_less_active to false, so the first click
	    // takes the reveal branch.
	    ChangeTexture(true);

	    button_scale_behav my_btn_scale = gameObject.GetComponent<button_scale_behav>();
	    my_btn_scale.InitMyButton(0.1f, 1.07f);
	    // After registering with MainMenuGlobClass, Start caches the Animator and the title text
	    // object that the click handler and fade events need. A click or fade event before Start
	    // has run would find them null.
	    MainMenuGlobClass.SetReferenceBtnMoreLessObj( gameObject );

	    sp_anim = gameObject.GetComponent<Animator>();

	    buttonfont_chang_img_behav my_btn_img = gameObject.GetComponent<buttonfont_chang_img_behav>();
	    TextObj = my_btn_img.GetTitleTextObj();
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

        sp_anim.SetTrigger("F_start_change_title");

	    // The flag is read before the title animation swaps the label, so it still describes the
	    // label that was clicked. For example, a click while the flag is false shows profile and
	    // options, and the flag only turns true later, in OnEndDisappearTitle.
	    if( b_less_active == false) {
		    MainMenuGlobClass.PBtnProfileObj.SetActive(true);
		    // The title text object is activated along with the button; if the image behaviour is
		    // missing, only the button object is activated.
		    buttonfont_chang_img_behav my_btn_img = MainMenuGlobClass.PBtnProfileObj.GetComponent<buttonfont_chang_img_behav>();
		    if(my_btn_img != null){
			    GameObject tmpTextObj = my_btn_img.GetTitleTextObj();
			    tmpTextObj.SetActive(true);
		    }
		    MainMenuGlobClass.PAnimatorBtnProfileObj.enabled = true;
		    MainMenuGlobClass.PAnimatorBtnProfileObj.SetTrigger("F_start_appear");

		    MainMenuGlobClass.PBtnOptionsObj.SetActive(true);

		    my_btn_img = MainMenuGlobClass.PBtnOptionsObj.GetComponent<buttonfont_chang_img_behav>();
		    if(my_btn_img != null){
			    GameObject tmpTextObj = my_btn_img.GetTitleTextObj();
			    tmpTextObj.SetActive(true);
		    }

		    MainMenuGlobClass.PAnimatorBtnOptionsObj.enabled = true;
		    MainMenuGlobClass.PAnimatorBtnOptionsObj.SetTrigger("F_start_appear");
	    }
	    else {
		    // Both Animators are enabled before either trigger is set, so each one can act on its
		    // disappear trigger.
		    MainMenuGlobClass.PAnimatorBtnExitObj.enabled = true;
		    MainMenuGlobClass.PAnimatorBtnAchievementObj.enabled = true;

		    MainMenuGlobClass.PAnimatorBtnExitObj.SetTrigger("F_start_disappear");
		    MainMenuGlobClass.PAnimatorBtnAchievementObj.SetTrigger("F_start_disappear");
	    }
	
    }

    public void ChangeTexture(bool bmore)
    {
        // Unlike the other buttons, this one uses a 0.115 character size, font size 24, Normal
        // style and cust_font1. The unconstructed struct still needs every field assigned before
        // InitMyButton.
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

        mScrStructDefineGuiBtnWithFont.characterSize   = 0.115f;
        mScrStructDefineGuiBtnWithFont.ColorHover      = Color.white;
        mScrStructDefineGuiBtnWithFont.ColorInActive   = Color.white;
        mScrStructDefineGuiBtnWithFont.ColorNormal     = Color.white;
        mScrStructDefineGuiBtnWithFont.ColorPressed    = Color.white;

        mScrStructDefineGuiBtnWithFont.fontSize        = 24;
        mScrStructDefineGuiBtnWithFont.fontStyle       = FontStyle.Normal;

        mScrStructDefineGuiBtnWithFont.bCopyTag		   = false;
        mScrStructDefineGuiBtnWithFont.bMakeAsChild    = true;
        mScrStructDefineGuiBtnWithFont.fontTemplateType= En_typeFontTemplate.cust_font1;
        mScrStructDefineGuiBtnWithFont.textRotation    = Quaternion.identity;
        mScrStructDefineGuiBtnWithFont.posOffset       = Vector3.zero;

        // The flag and the XML key are set together, so the flag always matches the text
        // requested. A failed read still flips the flag but leaves the label empty.
        if(bmore == true)
        {
            b_less_active = false;

            xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "btn_more_mscr_mm");
            if( xml_processing.GetLastXmlOperState() ) {
                mScrStructDefineGuiBtnWithFont.Text = xml_processing.GetXmlAttrValue("name");
            }
            else {
                mScrStructDefineGuiBtnWithFont.Text = string.Empty;
            }
        }
        else
        {
            b_less_active = true;
            xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "btn_less_mscr_mm");
            if( xml_processing.GetLastXmlOperState() ) {
                mScrStructDefineGuiBtnWithFont.Text = xml_processing.GetXmlAttrValue("name");
            }
            else {
                mScrStructDefineGuiBtnWithFont.Text = string.Empty;
            }
        }

        my_btn_img.InitMyButton(mScrStructDefineGuiBtnWithFont);
    }

  
    /// <summary>
    /// These disappear events lower alpha to 0.7, 0.5, 0.3 and 0.15, and OnEndDisappearTitle
    /// finishes at 0.
    /// </summary>
    void On1_5_DisappearTitle(){
	    // Color is a struct, so the copy has to be edited and written back to material.color.
	    // Renderer.material is this renderer's own material instance, so the fade does not reach
	    // other objects.
	    Color tmpColor = TextObj.GetComponent<Renderer>().material.color;
	    tmpColor.a = 0.7f;
	    TextObj.GetComponent<Renderer>().material.color = tmpColor;
    }
    void On2_5_DisappearTitle(){
	    Color tmpColor = TextObj.GetComponent<Renderer>().material.color;
	    tmpColor.a = 0.5f;
	    TextObj.GetComponent<Renderer>().material.color = tmpColor;
    }
    void On3_5_DisappearTitle(){
	    Color tmpColor = TextObj.GetComponent<Renderer>().material.color;
	    tmpColor.a = 0.3f;
	    TextObj.GetComponent<Renderer>().material.color = tmpColor;
    }
    void On4_5_DisappearTitle(){
	    Color tmpColor = TextObj.GetComponent<Renderer>().material.color;
	    tmpColor.a = 0.15f;
	    TextObj.GetComponent<Renderer>().material.color = tmpColor;
    }
 
    //Start from animation
    void OnEndDisappearTitle()
    {
	    Color tmpColor = TextObj.GetComponent<Renderer>().material.color;
	    tmpColor.a = 0.0f;
	    TextObj.GetComponent<Renderer>().material.color = tmpColor;

	    // At zero alpha the text is swapped to the opposite state: a false flag loads
	    // btn_less_mscr_mm and sets the flag true, and a true flag loads btn_more_mscr_mm and sets
	    // it false.
	    if(b_less_active == false)
		    ChangeTexture(false);
	    else
		    ChangeTexture(true);
    }

    /// <summary>
    /// The appear events raise alpha in equal steps of 0.2, from 0.2 up to 1.0 in
    /// On5_5_AppearTitle.
    /// </summary>
    void On1_5_AppearTitle(){
	    Color tmpColor = TextObj.GetComponent<Renderer>().material.color;
	    tmpColor.a = 0.2f;
	    TextObj.GetComponent<Renderer>().material.color = tmpColor;
    }
    void On2_5_AppearTitle(){
	    Color tmpColor = TextObj.GetComponent<Renderer>().material.color;
	    tmpColor.a = 0.4f;
	    TextObj.GetComponent<Renderer>().material.color = tmpColor;
    }
    void On3_5_AppearTitle(){
	    Color tmpColor = TextObj.GetComponent<Renderer>().material.color;
	    tmpColor.a = 0.6f;
	    TextObj.GetComponent<Renderer>().material.color = tmpColor;
    }
    void On4_5_AppearTitle(){
	    Color tmpColor = TextObj.GetComponent<Renderer>().material.color;
	    tmpColor.a = 0.8f;
	    TextObj.GetComponent<Renderer>().material.color = tmpColor;
    }
    void On5_5_AppearTitle(){
	    Color tmpColor = TextObj.GetComponent<Renderer>().material.color;
	    tmpColor.a = 1.0f;
	    TextObj.GetComponent<Renderer>().material.color = tmpColor;
    }

}
