/*
 * Builds the level-select screen at Start. It fills the two continue-dialog captions from the
 * interfaces XML, or leaves them empty if the read fails. It then lays out a 15-by-10 grid of 150
 * positions and clones button_temp at each one, tagging each clone with its index. When the shared
 * scene state has sub_level equal to 1, it also shows the continue dialog and its lock trigger.
 */
using UnityEngine;
using System.Diagnostics;
using System.Xml.XPath;
using Debug = UnityEngine.Debug;

public class lvmenu_bgnd_class : MonoBehaviour {
	
	public GameObject button_temp;
	
	public GameObject trigger_lock;
	public GameObject bg_continue;
	public GameObject btn_ok;
	public GameObject btn_no;
	public GameObject text_btn_ok;
	public GameObject text_btn_no;
	public GameObject text_continue_1;
	public GameObject text_continue_2;
	
	public float[] Xpos_kletka;
	public float[] Ypos_kletka;
	private float Sdvig;
	
	//--------
	void Start () {
		
		// The read result is kept as shared state, so GetLastXmlOperState and GetXmlAttrValue must
		// follow right after each ReadTagFromXmlFile call.
		xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces,"text1_continue");
		string NameStr;
		if (xml_processing.GetLastXmlOperState()) { 
			NameStr = xml_processing.GetXmlAttrValue("name");
		} else {
			NameStr = string.Empty;
		}
		text_continue_1.GetComponent<TextMesh>().text = NameStr;
		xml_processing.ReadTagFromXmlFile(En_typeXml.interfaces,"text2_continue");
		if (xml_processing.GetLastXmlOperState()) { 
			NameStr = xml_processing.GetXmlAttrValue("name");
		} else {
			NameStr = string.Empty;
		}
		text_continue_2.GetComponent<TextMesh>().text = NameStr;
		
		Xpos_kletka = new float[150];
		Ypos_kletka = new float[150];
		
		// The grid's top-left cell and the spacing between cells, in world units.
		Xpos_kletka[0] = -4.69f; Ypos_kletka[0] = 2.68f; Sdvig = 0.67f;
		
		int p=0, q=0;
		for (p=0;p<=9;p++) {
			for(q=0;q<=14;q++) {
				// Row p and column q map to index q+p*15. For example, p=1 and q=2 give index 17,
				// with X = -4.69+2*0.67 = -3.35 and Y = 2.68-0.67 = 2.01.
				Xpos_kletka[q+p*15] = Xpos_kletka[0] + q * Sdvig;
				Ypos_kletka[q+p*15] = Ypos_kletka[0] - p * Sdvig;
			}
		}
		
		for (q=0;q<=149;q++) {
			GameObject Objbutton1 = Instantiate(button_temp);
			// Every cell uses the same depth of 185.
			Objbutton1.transform.position = new Vector3(Xpos_kletka[q],Ypos_kletka[q],185);
			// num_button is assigned before activation, so the button's Start, which picks sprites
			// by this index, already sees it.
			Objbutton1.GetComponent<lvmenu_button_class>().num_button = q;
			Objbutton1.SetActive(true);
		}
		
		// A sub_level of 1 reopens the continue dialog. The cancel button sets it back to 0.
		if (ManagerGlobaLFunc.PStrCurThrowScenes.sub_level==1) {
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
	//-----------------------------
	void Update () {
	
	}
	
}
