using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Main-menu registry and sub-menu switch. The scene's set-up fills the button and Animator
/// references, the option controls in ListOptions and the roots of the two sub-menus; the buttons
/// read them. One sub-menu is open at a time.
/// </summary>
public static class MainMenuGlobClass
{
	public enum En_typeSubMenu { empty, options, difficult }

	/// <summary>
	/// The sub-menu open now.
	/// </summary>
	public static En_typeSubMenu CurOpenSubMenu = En_typeSubMenu.empty;

	/// <summary>
	/// Root object of the options sub-menu (kept across scenes, drawn by the menu camera).
	/// </summary>
	public static GameObject PSubMenuOptionsObj;
	/// <summary>
	/// Root object of the difficulty sub-menu.
	/// </summary>
	public static GameObject PSubMenuDifficultObj;

	/// <summary>
	/// The four option controls: sound_mute_mm_opt, music_mute_mm_opt, ambient_mute_mm_opt,
	/// fullscreen_control_mm_opt. Never null.
	/// </summary>
	public static List<GameObject> ListOptions = new List<GameObject>();

	public static GameObject PBtnExitObj;
	public static GameObject PBtnProfileObj;
	public static GameObject PBtnOptionsObj;
	public static GameObject PBtnCreditsObj;

	public static Animator PAnimatorBtnExitObj;
	public static Animator PAnimatorBtnProfileObj;
	public static Animator PAnimatorBtnDifficultObj;
	public static Animator PAnimatorBtnOptionsObj;
	public static Animator PAnimatorBtnAchievementObj;
	public static Animator PAnimatorBtnCreditsObj;

	//-----------------------------------------------------------------------
	/// <summary>
	/// The More/Less button registers here; nothing asks for it back, so it is not kept.
	/// </summary>
	public static void SetReferenceBtnMoreLessObj(GameObject obj)
	{
	}

	/// <summary>
	/// Closes the open sub-menu and opens the requested one; `empty` only closes. Opening the
	/// options shows its root and the option controls (their opener hid them). Closing the options
	/// undoes what opening it over a scene did (sc01_trigger_menu_class): the mouse locks, the
	/// interface mask, and tells the scene.
	/// </summary>
	public static void PrepareForOpenSubMenu(En_typeSubMenu typeSubMenu)
	{
		if (CurOpenSubMenu != En_typeSubMenu.empty && CurOpenSubMenu != typeSubMenu) {
			CloseSubMenu(CurOpenSubMenu);
		}

		switch (typeSubMenu) {
			case En_typeSubMenu.options:
				PSubMenuOptionsObj.SetActive(true);
				foreach (GameObject obj in ListOptions) {
					obj.SetActive(true);
				}
				break;

			case En_typeSubMenu.difficult:
				PSubMenuDifficultObj.SetActive(true);
				break;
		}
		CurOpenSubMenu = typeSubMenu;
	}

	private static void CloseSubMenu(En_typeSubMenu typeSubMenu)
	{
		switch (typeSubMenu) {
			case En_typeSubMenu.options:
				// The option controls go with their root.
				PSubMenuOptionsObj.SetActive(false);
				ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.all_but_opt_menu);
				ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjBtnMap);
				ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjBtnDiary);
				ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjHelpFilling_inv_anim);
				ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.singleObj, ManagerGlobaLFunc.ObjBtnMenu);
				ManagerGlobaLFunc.SetMaskOpenedInterface(false, En_maskInterface.optmenu);
				ManagerGlobaLFunc.OnClosedMenuOptionsOnSceneHandler();
				break;

			case En_typeSubMenu.difficult:
				PSubMenuDifficultObj.SetActive(false);
				break;
		}
	}
}
