using UnityEngine;

/// <summary>
/// Light choice of the difficulty sub-menu (on btn_light_mode_mm_diffclt). Marked while
/// StructThrowScenes.DifficultMode is 0 (light mode; 0 light, 1 normal, 2 hard); a click stores 0,
/// refreshes the other two choices and saves. It must be active when the main-menu buttons wake
/// (they find it by name); its Start hides it again, with the sub-menu root
/// (MainMenuGlobClass.PSubMenuDifficultObj), unless the difficulty sub-menu is open, and
/// SetLightModeBeforeOpen (called before the sub-menu opens) shows it. It keeps nothing from Awake
/// or Start.
/// </summary>
public class btn_light_mm_diffclt : MonoBehaviour
{
	public const int def_difficult_mode = 0;
	private const string def_sprite_on = "interface/diffclt_light_on";
	private const string def_sprite_off = "interface/diffclt_light_off";
	private float TimeMDownFireOnce = -1f;

	void Start ()
	{
		if (MainMenuGlobClass.CurOpenSubMenu != MainMenuGlobClass.En_typeSubMenu.difficult) {
			if (MainMenuGlobClass.PSubMenuDifficultObj != null) {
				MainMenuGlobClass.PSubMenuDifficultObj.SetActive(false);
			}
			gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Shows the choice, marked when it is the saved difficulty.
	/// </summary>
	public void SetLightModeBeforeOpen()
	{
		gameObject.SetActive(true);
		ShowState();
	}
	//---------------------------------
	void OnMouseDown()
	{
		if (TimeMDownFireOnce + 0.11 > Time.time) { return; }
		if (GUIUtility.hotControl != 0) { return; }
		TimeMDownFireOnce = Time.time;

		ManagerGlobaLFunc.PStrCurThrowScenes.DifficultMode = def_difficult_mode;
		ManagerSound.PlaySound("click_button", 2);

		ShowState();
		// The other two choices are active while the sub-menu is open.
		GameObject objNormal = GameObject.Find("btn_normal_mode_mm_diffclt");
		if (objNormal != null) { objNormal.GetComponent<btn_normal_mm_diffclt>().SetNormalModeBeforeOpen(); }
		GameObject objHard = GameObject.Find("btn_hard_mode_mm_diffclt");
		if (objHard != null) { objHard.GetComponent<btn_hard_mm_diffclt>().SetHardModeBeforeOpen(); }
		ManagerGlobaLFunc.Instance.saveGame();
	}
	//---------------------------------
	private void ShowState()
	{
		SpriteRenderer spRend = GetComponent<SpriteRenderer>();
		if (spRend == null) { return; }
		bool bChosen = ManagerGlobaLFunc.PStrCurThrowScenes.DifficultMode == def_difficult_mode;
		spRend.sprite = Resources.Load<Sprite>(bChosen ? def_sprite_on : def_sprite_off);
	}
}
