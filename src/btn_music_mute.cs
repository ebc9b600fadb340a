using UnityEngine;

/// <summary>
/// Options control on music_mute_mm_opt: shows whether the music is muted and switches it on a
/// click. The setting lives in ManagerGlobaLFunc.PStrCurThrowScenes (musicMuting) and is saved at
/// once. It reads the setting when asked (SetMusicSlidersBeforeOpen), which may happen while it is
/// inactive and before its own Awake, so it keeps nothing from Awake or Start.
/// </summary>
public class btn_music_mute : MonoBehaviour
{
	private const string def_sprite_on = "interface/opt_music_on";
	private const string def_sprite_off = "interface/opt_music_off";
	private float TimeMDownFireOnce = -1f;

	/// <summary>
	/// Shows the saved setting; called before the options sub-menu opens.
	/// </summary>
	public void SetMusicSlidersBeforeOpen()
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
		// Nothing in the game plays music yet; the setting is kept for what will.
		strThrow.musicMuting = !strThrow.musicMuting;
		ShowState();
		ManagerSound.PlaySound("click_button", 2);

		ManagerGlobaLFunc.Instance.saveGame();
	}
	//---------------------------------
	/// <summary>
	/// The "on" sprite while the music is heard, the "off" sprite otherwise.
	/// </summary>
	private void ShowState()
	{
		StructThrowScenes strThrow = ManagerGlobaLFunc.PStrCurThrowScenes;
		SpriteRenderer spRend = GetComponent<SpriteRenderer>();
		if (spRend == null) { return; }
		spRend.sprite = Resources.Load<Sprite>(!strThrow.musicMuting ? def_sprite_on : def_sprite_off);
	}
}
