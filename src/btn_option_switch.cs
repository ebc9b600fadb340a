using UnityEngine;

/// <summary>
/// What the four options controls (btn_sound_mute, btn_music_mute, btn_ambient_mute,
/// btn_fullscreen_contol) share: each shows one on/off setting of
/// ManagerGlobaLFunc.PStrCurThrowScenes with its "_on" or "_off" sprite and switches it on a click,
/// applies it and saves at once. The setting is read when asked (the control's ...BeforeOpen),
/// which may happen while it is inactive and before its own Awake, so it keeps nothing from Awake
/// or Start.
/// </summary>
public abstract class btn_option_switch : MonoBehaviour
{
	private float TimeMDownFireOnce = -1f;

	/// <summary>
	/// Sprite path without its "_on"/"_off" end.
	/// </summary>
	protected abstract string SpriteName { get; }

	/// <summary>
	/// The setting, true while it is on (the sound heard, the game full screen); setting it makes
	/// the game follow.
	/// </summary>
	protected abstract bool IsOn { get; set; }

	//---------------------------------
	void OnMouseDown()
	{
		if (TimeMDownFireOnce + 0.11 > Time.time) { return; }
		if (GUIUtility.hotControl != 0) { return; }
		TimeMDownFireOnce = Time.time;

		IsOn = !IsOn;
		ShowState();
		ManagerSound.PlaySound("click_button", 2);

		ManagerGlobaLFunc.Instance.saveGame();
	}
	//---------------------------------
	protected void ShowState()
	{
		GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>(SpriteName + (IsOn ? "_on" : "_off"));
	}
}
