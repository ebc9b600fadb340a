using UnityEngine;

/// <summary>
/// Options control on sound_mute_mm_opt: the sound muted or heard (soundMuting), which
/// ManagerSound reads at each sound.
/// </summary>
public class btn_sound_mute : btn_option_switch
{
	protected override string SpriteName { get { return "interface/opt_sound"; } }

	protected override bool IsOn
	{
		get { return !ManagerGlobaLFunc.PStrCurThrowScenes.soundMuting; }
		set { ManagerGlobaLFunc.PStrCurThrowScenes.soundMuting = !value; }
	}

	/// <summary>
	/// Shows the saved setting; called before the options sub-menu opens.
	/// </summary>
	public void SetSoundSlidersBeforeOpen()
	{
		ShowState();
	}
}
