using UnityEngine;

/// <summary>
/// Close control on the options sub-menu (close_mm_opt): a click closes the sub-menu through
/// MainMenuGlobClass.PrepareForOpenSubMenu(empty), which releases the mouse locks taken when it
/// was opened over a scene, clears the optmenu mask and tells the scene
/// (OnClosedMenuOptionsOnScene).
/// </summary>
public class btn_close_opt_menu : MonoBehaviour
{
	private float TimeMDownFireOnce = -1f;

	//---------------------------------
	void OnMouseDown()
	{
		if (TimeMDownFireOnce + 0.11 > Time.time) { return; }
		if (GUIUtility.hotControl != 0) { return; }
		TimeMDownFireOnce = Time.time;

		ManagerSound.PlaySound("click_button", 2);
		MainMenuGlobClass.PrepareForOpenSubMenu(MainMenuGlobClass.En_typeSubMenu.empty);
	}
}
