using UnityEngine;

/// <summary>
/// Hard choice of the difficulty sub-menu (on btn_hard_mode_mm_diffclt): DifficultMode 2.
/// </summary>
public class btn_hard_mm_diffclt : btn_mm_diffclt
{
	protected override int DifficultMode { get { return 2; } }

	protected override string SpriteName { get { return "interface/diffclt_hard"; } }

	public void SetHardModeBeforeOpen()
	{
		ShowChoice();
	}
}
