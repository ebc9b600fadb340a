using UnityEngine;

/// <summary>
/// Options control on fullscreen_control_mm_opt: shows whether the game is full screen and switches
/// it on a click. The setting lives in ManagerGlobaLFunc.PStrCurThrowScenes (fullScreen) and is
/// saved at once. It reads the setting when asked (SetFullScreenBeforeOpen), which may happen while
/// it is inactive and before its own Awake, so it keeps nothing from Awake or Start.
/// </summary>
public class btn_fullscreen_contol : MonoBehaviour
{
	private const string def_sprite_on = "interface/opt_fullscreen_on";
	private const string def_sprite_off = "interface/opt_fullscreen_off";
	private float TimeMDownFireOnce = -1f;

	/// <summary>
	/// Shows the saved setting; called before the options sub-menu opens.
	/// </summary>
	public void SetFullScreenBeforeOpen()
	{
		ShowState();
	}
	//---------------------------------
	void OnMouseDown()
	{
		if (TimeMDownFireOnce + 0.11 > Time.time) { return; }
		if (GUIUtility.hotControl != 0) { return; }
		TimeMDownFireOnce = Time.time;

		StructThrowScenes strThrow = ManagerGlobaLFunc.PStrCurThrowScenes;
		strThrow.fullScreen = !strThrow.fullScreen;
		Screen.fullScreen = strThrow.fullScreen;
		ShowState();
		ManagerSound.PlaySound("click_button", 2);

		ManagerGlobaLFunc.Instance.saveGame();
	}
	//---------------------------------
	/// <summary>
	/// The "on" sprite while the game is full screen, the "off" sprite otherwise.
	/// </summary>
	private void ShowState()
	{
		StructThrowScenes strThrow = ManagerGlobaLFunc.PStrCurThrowScenes;
		SpriteRenderer spRend = GetComponent<SpriteRenderer>();
		if (spRend == null) { return; }
		spRend.sprite = Resources.Load<Sprite>(strThrow.fullScreen ? def_sprite_on : def_sprite_off);
	}
}
