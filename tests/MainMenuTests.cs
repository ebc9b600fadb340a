/*
 * Runs main menu jobs through a Play session: the entries to the normal, hard and move level
 * menus, the Options and Difficulty sub-menus, the More/Less toggle, and quitting. Assertions read
 * sprite names and captions from screen lines, the scene name, the saved StructThrowScenes.xml and
 * the played clips. The extra buttons exist only after More is clicked, so most tests click it and
 * wait for its animation first.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Main menu jobs, from the start.</summary>
public class MainMenuTests
{
	/// <summary>
	/// These six buttons are hidden until More is clicked.
	/// </summary>
	static readonly string[] Extra = { "btn_profile_mm", "btn_options_mm", "btn_credits_mm", "btn_achievement_mm", "btn_difficult_mm", "btn_exit_mm" };

	static string Sprite(Play p, string name)
	{
		// Field 3 of a screen line is the sprite name; Single fails if the object is missing or
		// duplicated.
		return p.Shown(name).Single().Split(' ')[3];
	}

	[Fact]
	public void HardAndMoveResetTheLevelPickAndLoadTheirMenus()
	{
		// is_level_menu starts at 7 so the reset to 0 is seen.
		using (var p = new Play("main_menu", 1, (t, s) => t.is_level_menu = 7))
		{
			p.Do("click btn_hard_mm", "wait 0.5");
			Assert.Equal("level_menu_hard", p.Do("scene"));
			Assert.Equal(0, ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu);
			// Exit returns to the main menu, where the Move entry can then be clicked.
			p.Do("click btn_exit", "wait 0.5", "click btn_move_mm", "wait 0.5");
			Assert.Equal("level_menu_move", p.Do("scene"));
		}
	}

	[Fact]
	public void NormalEntryLoadsTheNormalLevelMenu()
	{
		using (var p = new Play("main_menu", 1, (t, s) => t.is_level_menu = 7))
		{
			Assert.Contains("\"Normal\"", p.Shown("btn_normal_mm_title").Single());
			p.Do("click btn_normal_mm", "wait 0.5");
			Assert.Equal("level_menu", p.Do("scene"));
			Assert.Equal(0, ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu);
			// The normal menu builds all 150 buttons.
			Assert.Equal(150, p.Do("screen").Split('\n').Count(l => l.StartsWith("level_button")));
		}
	}

	// The options controls show the save, a click toggles, applies and saves; muted sound plays no click.
	[Fact]
	public void OptionsShowTheSavedSettingsAndToggleAndSaveThem()
	{
		using (var p = new Play("main_menu", 1, (t, s) => { t.soundMuting = true; t.fullScreen = false; }))
		{
			// The options buttons sit among the extra buttons, so More has to open first.
			p.Do("click btn_moreless_mm", "wait 1", "click btn_options_mm", "wait 0.2");
			Assert.Equal("opt_sound_off", Sprite(p, "sound_mute_mm_opt"));
			Assert.Equal("opt_music_on", Sprite(p, "music_mute_mm_opt"));
			Assert.Equal("opt_fullscreen_off", Sprite(p, "fullscreen_control_mm_opt"));
			Assert.DoesNotContain("click_button", AudioSource.PlayedClips);

			// The sound toggle is clicked first; once sound is unmuted, the later clicks can play
			// click_button, which the last check finds.
			p.Do("click sound_mute_mm_opt", "click music_mute_mm_opt", "click ambient_mute_mm_opt", "click fullscreen_control_mm_opt", "wait 0.2");
			Assert.Equal("opt_sound_on", Sprite(p, "sound_mute_mm_opt"));
			Assert.Equal("opt_ambient_off", Sprite(p, "ambient_mute_mm_opt"));
			// The full-screen toggle applies at once, as well as being saved.
			Assert.True(Screen.fullScreen);
			string save = p.SaveFile("StructThrowScenes.xml");
			Assert.Contains("<soundMuting>false</soundMuting>", save);
			Assert.Contains("<musicMuting>true</musicMuting>", save);
			Assert.Contains("<ambientMuting>true</ambientMuting>", save);
			Assert.Contains("<fullScreen>true</fullScreen>", save);
			Assert.Contains("click_button", AudioSource.PlayedClips);
		}
	}

	[Fact]
	public void DifficultyMarksTheSavedModeAndStoresTheChoice()
	{
		using (var p = new Play("main_menu", 1, (t, s) => t.DifficultMode = 2))
		{
			p.Do("click btn_moreless_mm", "wait 1", "click btn_difficult_mm", "wait 0.2");
			// A saved DifficultMode of 2 marks hard on and light off.
			Assert.Equal("diffclt_hard_on", Sprite(p, "btn_hard_mode_mm_diffclt"));
			Assert.Equal("diffclt_light_off", Sprite(p, "btn_light_mode_mm_diffclt"));
			p.Do("click btn_light_mode_mm_diffclt", "wait 0.2");
			Assert.Equal("diffclt_light_on", Sprite(p, "btn_light_mode_mm_diffclt"));
			Assert.Equal("diffclt_hard_off", Sprite(p, "btn_hard_mode_mm_diffclt"));
			// Choosing light writes 0 into the save.
			Assert.Contains("<DifficultMode>0</DifficultMode>", p.SaveFile("StructThrowScenes.xml"));
		}
	}

	// More/Less: the whole chain, through the links of Profile (whose Animator More must enable first,
	// btn_moreless_control.cs:66), Credits and Achievement.
	[Fact]
	public void MoreShowsAndLessHidesTheExtraButtonsWithAFadedCaption()
	{
		using (var p = new Play())
		{
			Assert.All(Extra, n => Assert.Empty(p.Shown(n)));
			p.Do("click btn_moreless_mm", "wait 0.16");
			// At 0.16 s the caption still reads "More" while it fades, at alpha 0.15.
			Assert.EndsWith("\"More\" 0.15", p.Shown("btn_moreless_mm_title").Single());
			p.Do("wait 1");
			// After the change finishes, the caption reads "Less" at full alpha and all six extra
			// buttons are shown.
			Assert.EndsWith("\"Less\" 1.00", p.Shown("btn_moreless_mm_title").Single());
			Assert.All(Extra, n => Assert.Single(p.Shown(n)));

			p.Do("click btn_moreless_mm", "wait 2");
			Assert.EndsWith("\"More\" 1.00", p.Shown("btn_moreless_mm_title").Single());
			Assert.All(Extra, n => Assert.Empty(p.Shown(n)));
		}
	}

	[Fact]
	public void ExitQuitsTheGame()
	{
		using (var p = new Play())
		{
			p.Do("click btn_moreless_mm", "wait 1", "click btn_exit_mm");
			Assert.True(Application.quitRequested);
			// Exit both asks the application to quit and ends the session.
			Assert.True(p.Session.Ended);
		}
	}

	// One sub-menu at a time; leaving the main menu closes the persistent options panel; the
	// difficulty choices are found again on the next visit.
	[Fact]
	public void SubMenusCloseEachOtherAndOnLeavingAndReopenOnTheNextVisit()
	{
		using (var p = new Play())
		{
			p.Do("click btn_moreless_mm", "wait 1", "click btn_difficult_mm", "wait 0.2", "click btn_options_mm", "wait 0.2");
			// Opening Options closed Difficulty.
			Assert.Empty(p.Shown("difficult_submenu_mm"));
			Assert.Single(p.Shown("options_submenu_mm"));
			p.Do("click btn_hard_mm", "wait 0.5");
			Assert.Empty(p.Shown("options_submenu_mm"));
			// Leaving for the hard level menu closes the options panel and its controls.
			Assert.Empty(p.Shown("sound_mute_mm_opt"));
			p.Do("click btn_exit", "wait 0.5", "click btn_moreless_mm", "wait 1", "click btn_difficult_mm", "wait 0.2");
			Assert.Equal("main_menu", p.Do("scene"));
			// With no difficulty chosen in this session, normal is marked on.
			Assert.Equal("diffclt_normal_on", Sprite(p, "btn_normal_mode_mm_diffclt"));
		}
	}
}
