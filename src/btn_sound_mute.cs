using UnityEngine;

/// <summary>
/// Options control on sound_mute_mm_opt: shows whether the sound is muted and switches it on a
/// click. The setting lives in ManagerGlobaLFunc.PStrCurThrowScenes (soundMuting) and is saved at
/// once. It reads the setting when asked (SetSoundSlidersBeforeOpen), which may happen while it is
/// inactive and before its own Awake, so it keeps nothing from Awake or Start.
/// </summary>
public class btn_sound_mute : MonoBehaviour
{
	private const string def_sprite_on = "interface/opt_sound_on";
	private const string def_sprite_off = "interface/opt_sound_off";
	private float TimeMDownFireOnce = -1f;

	/// <summary>
	/// Shows the saved setting; called before the options sub-menu opens.
	/// </summary>
	public void SetSoundSlidersBeforeOpen()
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
		strThrow.soundMuting = !strThrow.soundMuting;
		ManagerSound.ApplySoundSettings();
		ShowState();
		ManagerSound.PlaySound("click_button", 2);

		ManagerGlobaLFunc.Instance.saveGame();
	}
	//---------------------------------
	/// <summary>
	/// The "on" sprite while the sound is heard, the "off" sprite otherwise.
	/// </summary>
	private void ShowState()
	{
		StructThrowScenes strThrow = ManagerGlobaLFunc.PStrCurThrowScenes;
		SpriteRenderer spRend = GetComponent<SpriteRenderer>();
		if (spRend == null) { return; }
		spRend.sprite = Resources.Load<Sprite>(!strThrow.soundMuting ? def_sprite_on : def_sprite_off);
	}
}
