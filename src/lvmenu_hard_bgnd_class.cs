using UnityEngine;

#pragma warning disable 108, 114

/// <summary>
/// Builds the hard level menu. Start loads the two continue-panel captions from the interface XML
/// and lays out level cells row by row, six to a row and up to five rows. It clones button_temp
/// once per level, passing each clone its index. If the stored hard sub-level is 1, it opens the
/// continue panel and its lock trigger right away.
/// </summary>
public class lvmenu_hard_bgnd_class : MonoBehaviour
{
    #region Fields 
    //Настраливаемые параметры
    public GameObject button_temp;
    public GameObject trigger_lock;

    public GameObject bg_continue;
    public GameObject btn_ok;
    public GameObject btn_no;
    public GameObject text_btn_ok;
    public GameObject text_btn_no;
    public GameObject text_continue_1;
    public GameObject text_continue_2;

    public float[] Xpos_kletka; //Все позиции
    public float[] Ypos_kletka; //Все позиции
    float Sdvig; //Базовый сдвиг
    float Sdvig_y;
    #endregion

    #region UnityMessages
    void Start()
    {
        //Текст над всплывающим окном
        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "text1_continue");
        string str_t1;
        if (xml_processing.GetLastXmlOperState())
            str_t1 = xml_processing.GetXmlAttrValue("name");
        else
            str_t1 = string.Empty;
        // A failed tag read leaves the caption as an empty string; the same string variable is
        // reused for the second caption.
        text_continue_1.GetComponent<TextMesh>().text = str_t1;

        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "text2_continue");
        if (xml_processing.GetLastXmlOperState())
            str_t1 = xml_processing.GetXmlAttrValue("name");
        else
            str_t1 = string.Empty;
        text_continue_2.GetComponent<TextMesh>().text = str_t1;

        // One x and one y entry per level. Only the first 30 cells (5 rows × 6) are computed; any
        // entries beyond that stay 0.
        Xpos_kletka = new float[UserDefinedClass.def_level_menu_hard_count];
        Ypos_kletka = new float[UserDefinedClass.def_level_menu_hard_count];
        
        Xpos_kletka[0]= -3.68f;
        Ypos_kletka[0]=  2.3f;
        Sdvig = 1.47f;
        Sdvig_y = 1.31f;
        int i=0,j=0,kol=0;
        // Cell index is j + i*6. For example, index 7 gives i=1, j=1, so x = -3.68 + 1.47 = -2.21
        // and y = 2.3 - 1.31 = 0.99.
        for (i = 0; i <= 4; i++)
        { 
            // These checks end both loops once one cell per level has been filled, so a partial
            // last row is allowed.
            if (kol >= UserDefinedClass.def_level_menu_hard_count)
                break;
            for (j = 0; j <= 5; j++)
            {
                Xpos_kletka[j + i * 6] = Xpos_kletka[0] + j * Sdvig;
                Ypos_kletka[j + i * 6] = Ypos_kletka[0] - i * Sdvig_y;
                kol++;
                if (kol >= UserDefinedClass.def_level_menu_hard_count)
                    break;
            }
        }

        for (j = 0; j <= UserDefinedClass.def_level_menu_hard_count - 1; j++)
        {
            GameObject lvmenu_button_temp = Instantiate(button_temp) as GameObject;
            // Every cell sits at depth 185.
            lvmenu_button_temp.transform.position = new Vector3(Xpos_kletka[j], Ypos_kletka[j], 185f);
            // The index is set before the clone is activated, so the button's Start reads its own
            // achievement entries.
            lvmenu_button_temp.GetComponent<lvmenu_hard_button_class>().num_button = j;
            lvmenu_button_temp.SetActive(true);
        } 

        // The no button on this panel resets this value to 0.
        if (ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_hard == 1)
        {
            trigger_lock.SetActive(true);

            bg_continue.SetActive(true);
            btn_ok.SetActive(true);
            btn_no.SetActive(true);
            text_btn_ok.SetActive(true);
            text_btn_no.SetActive(true);
            text_continue_1.SetActive(true);
            text_continue_2.SetActive(true);
        }
    }

    void Update()
    {
    }
    #endregion

} 
