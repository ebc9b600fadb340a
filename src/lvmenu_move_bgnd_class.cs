using UnityEngine;

#pragma warning disable 108, 114

/// <summary>
/// Builds the move level menu. Start fills the two continue-panel captions from the interface XML
/// and computes cell centres five to a row, up to four rows. It clones button_temp once per level,
/// giving each clone its index. If the stored move sub-level is 1, it opens the continue panel and
/// its lock trigger.
/// </summary>
public class lvmenu_move_bgnd_class : MonoBehaviour 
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

    // расположение кнопок по центрам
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
        // A failed read gives an empty caption; str_t1 is reused for the second caption.
        text_continue_1.GetComponent<TextMesh>().text = str_t1;

        xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces, "text2_continue");
        if (xml_processing.GetLastXmlOperState())
            str_t1 = xml_processing.GetXmlAttrValue("name");
        else
            str_t1 = string.Empty;
        text_continue_2.GetComponent<TextMesh>().text = str_t1;

        // Arrays sized to the level count. Only the first 20 cells (4 rows × 5) are computed, and
        // any further entries stay 0.
        Xpos_kletka = new float[UserDefinedClass.def_level_menu_move_count]; 
        Ypos_kletka = new float[UserDefinedClass.def_level_menu_move_count];
        
        Xpos_kletka[0]= -2.94f;
        Ypos_kletka[0]=  2.3f;
        Sdvig = 1.47f;
        Sdvig_y = 1.31f;
        int i=0,j=0,kol=0;
        // Cell index is j + i*5. For example, index 6 gives i=1, j=1, so x = -2.94 + 1.47 = -1.47
        // and y = 2.3 - 1.31 = 0.99.
        for (i = 0; i <= 3; i++) 
        {
            // Both loops stop as soon as one cell per level is filled, which allows a short last
            // row.
            if (kol >= UserDefinedClass.def_level_menu_move_count)
                break;
            for (j = 0; j <= 4; j++)
            {
                Xpos_kletka[j + i * 5] = Xpos_kletka[0] + j * Sdvig;
                Ypos_kletka[j + i * 5] = Ypos_kletka[0] - i * Sdvig_y;
                kol++;
                if (kol >= UserDefinedClass.def_level_menu_move_count)
                    break;
            }
        }

        for (j = 0; j <= UserDefinedClass.def_level_menu_move_count-1; j++)
        {
            GameObject lvmenu_button_temp = Instantiate(button_temp) as GameObject;
            // All cells are placed at depth 185.
            lvmenu_button_temp.transform.position = new Vector3(Xpos_kletka[j], Ypos_kletka[j], 185f);
            // num_button is set before activation so the clone's Start reads the right achievement
            // and medal entries.
            lvmenu_button_temp.GetComponent<lvmenu_move_button_class>().num_button = j;
            lvmenu_button_temp.SetActive(true);
        }

        // lvmenu_btn_no_move_class sets this value back to 0.
        if (ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_move == 1)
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

    void Update ()
    {
    }
    #endregion

}
