using UnityEngine;

/// <summary>
/// Options control on fullscreen_control_mm_opt: the game full screen or windowed (fullScreen),
/// applied to Screen.fullScreen.
/// </summary>
public class btn_fullscreen_contol : btn_option_switch
{
	protected override string SpriteName { get { return "interface/opt_fullscreen"; } }

	protected override bool IsOn
	{
		get { return ManagerGlobaLFunc.PStrCurThrowScenes.fullScreen; }
		set {
			ManagerGlobaLFunc.PStrCurThrowScenes.fullScreen = value;
			Screen.fullScreen = value;
		}
	}

	/// <summary>
	/// Shows the saved setting; called before the options sub-menu opens.
	/// </summary>
	public void SetFullScreenBeforeOpen()
	{
		ShowState();
	}
}
