using UnityEngine;

/// <summary>
/// Options control on ambient_mute_mm_opt: the ambient sound muted or heard (ambientMuting).
/// Nothing in the game plays ambient sound yet; the setting is kept for what will.
/// </summary>
public class btn_ambient_mute : btn_option_switch
{
	protected override string SpriteName { get { return "interface/opt_ambient"; } }

	protected override bool IsOn
	{
		get { return !ManagerGlobaLFunc.PStrCurThrowScenes.ambientMuting; }
		set { ManagerGlobaLFunc.PStrCurThrowScenes.ambientMuting = !value; }
	}

	/// <summary>
	/// Shows the saved setting; called before the options sub-menu opens.
	/// </summary>
	public void SetSoundSlidersBeforeOpen()
	{
		ShowState();
	}
}
