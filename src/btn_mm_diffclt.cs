using UnityEngine;

/// <summary>
/// What the three choices of the difficulty sub-menu (btn_light_mm_diffclt, btn_normal_mm_diffclt,
/// btn_hard_mm_diffclt) share. A choice is marked while StructThrowScenes.DifficultMode is its
/// mode (0 light, 1 normal, 2 hard); a click stores its mode, refreshes the choices and saves. The
/// choices must be active when the main-menu buttons wake (they find them by name); their Start
/// hides them again, with the sub-menu root (MainMenuGlobClass.PSubMenuDifficultObj), unless the
/// difficulty sub-menu is open, and each one's ...ModeBeforeOpen (called before the sub-menu
/// opens) shows it. They keep nothing from Awake or Start.
/// </summary>
public abstract class btn_mm_diffclt : MonoBehaviour
{
	private float TimeMDownFireOnce = -1f;

	protected abstract int DifficultMode { get; }

	/// <summary>
	/// Sprite path without its "_on"/"_off" end.
	/// </summary>
	protected abstract string SpriteName { get; }

	void Start ()
	{
		if (MainMenuGlobClass.CurOpenSubMenu != MainMenuGlobClass.En_typeSubMenu.difficult) {
			MainMenuGlobClass.PSubMenuDifficultObj.SetActive(false);
			gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Shows the choice, marked when it is the saved difficulty.
	/// </summary>
	protected void ShowChoice()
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

		ManagerGlobaLFunc.PStrCurThrowScenes.DifficultMode = DifficultMode;
		ManagerSound.PlaySound("click_button", 2);

		// The other choices are active while the sub-menu is open.
		foreach (btn_mm_diffclt choice in FindObjectsOfType<btn_mm_diffclt>()) {
			choice.ShowState();
		}
		ManagerGlobaLFunc.Instance.saveGame();
	}
	//---------------------------------
	private void ShowState()
	{
		bool bChosen = ManagerGlobaLFunc.PStrCurThrowScenes.DifficultMode == DifficultMode;
		GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(SpriteName + (bChosen ? "_on" : "_off"));
	}
}
