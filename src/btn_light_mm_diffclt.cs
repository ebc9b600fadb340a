using UnityEngine;

/// <summary>
/// Light choice of the difficulty sub-menu (on btn_light_mode_mm_diffclt): DifficultMode 0.
/// </summary>
public class btn_light_mm_diffclt : btn_mm_diffclt
{
	protected override int DifficultMode { get { return 0; } }

	protected override string SpriteName { get { return "interface/diffclt_light"; } }

	public void SetLightModeBeforeOpen()
	{
		ShowChoice();
	}
}
