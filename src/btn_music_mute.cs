using UnityEngine;

/// <summary>
/// Options control on music_mute_mm_opt: the music muted or heard (musicMuting). Nothing in the
/// game plays music yet; the setting is kept for what will.
/// </summary>
public class btn_music_mute : btn_option_switch
{
	protected override string SpriteName { get { return "interface/opt_music"; } }

	protected override bool IsOn
	{
		get { return !ManagerGlobaLFunc.PStrCurThrowScenes.musicMuting; }
		set { ManagerGlobaLFunc.PStrCurThrowScenes.musicMuting = !value; }
	}

	/// <summary>
	/// Shows the saved setting; called before the options sub-menu opens.
	/// </summary>
	public void SetMusicSlidersBeforeOpen()
	{
		ShowState();
	}
}
