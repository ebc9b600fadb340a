using UnityEngine;

/// <summary>
/// Normal choice of the difficulty sub-menu (on btn_normal_mode_mm_diffclt): DifficultMode 1.
/// </summary>
public class btn_normal_mm_diffclt : btn_mm_diffclt
{
	protected override int DifficultMode { get { return 1; } }

	protected override string SpriteName { get { return "interface/diffclt_normal"; } }

	public void SetNormalModeBeforeOpen()
	{
		ShowChoice();
	}
}
