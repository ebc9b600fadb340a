/*
 * Checks the three level menus (normal, hard and move) against a table of grid geometry. At turns
 * a cell index into the world point the click and move commands take, Button reads that cell's
 * sprite name from its screen line, and Board captures the piece lines of scene01 so that a saved
 * board can be compared. Save states given to Play set which cells show as done, open or locked,
 * and which menus open with the continue popup.
 */
using System.Linq;
using Xunit;

/// <summary>The three level menus: normal, hard and move.</summary>
public class LevelMenuTests
{
	// scene, grid size, first cell, steps right / down
	static readonly (string scene, int count, float x0, float y0, float dx, float dy)[] Menus =
	{
		("level_menu", 150, -4.69f, 2.68f, 0.67f, 0.67f),
		("level_menu_hard", 30, -3.68f, 2.3f, 1.47f, 1.31f),
		("level_menu_move", 20, -2.94f, 2.3f, 1.47f, 1.31f),
	};

	/// <summary>
	/// Columns per grid: 150 cells in 15 columns, 30 in 6, and any other count, here 20, in 5.
	/// </summary>
	static int Columns(int count) { return count == 150 ? 15 : count == 30 ? 6 : 5; }

	/// <summary>World point of cell i of a menu, as the host's commands take it.</summary>
	static string At((string scene, int count, float x0, float y0, float dx, float dy) m, int i)
	{
		int c = Columns(m.count);
		// The column is i % c and the row is i / c; y goes down per row. For example, hard menu
		// cell 7: column 1 and row 1 give x -3.68 + 1.47 = -2.21 and y 2.3 - 1.31 = 0.99, so
		// "-2.21 0.99".
		return (m.x0 + (i % c) * m.dx).ToString("0.00") + " " + (m.y0 - (i / c) * m.dy).ToString("0.00");
	}

	static string Button(Play p, (string scene, int count, float x0, float y0, float dx, float dy) m, int i)
	{
		// The fourth field of a screen line is the sprite name; Single throws if no button, or
		// more than one, sits at that point.
		return p.Shown("level_button(Clone)").Single(l => l.StartsWith("level_button(Clone) " + At(m, i) + " ")).Split(' ')[3];
	}

	static string Board(Play p)
	{
		// Only the lines starting with "fishka" are kept, in screen order, so two boards compare
		// equal only if their pieces match line for line.
		return string.Join("\n", p.Do("screen").Split('\n').Where(l => l.StartsWith("fishka")));
	}

	[Fact]
	public void GridsShowDoneOpenLockedAndMedalFromTheSaveAndOpenLevelsGlow()
	{
		using (var p = new Play("level_menu", 1, (t, s) =>
		{
			// A state of 2 shows green (done), 1 shows blue (open) and 0 shows grey (locked).
			s.AchievStates[0] = 2; s.AchievStates[1] = 1;
			s.AchievStates_hard[0] = 2; s.AchievStates_hard[1] = 1;
			s.AchievStates_move[0] = 2; s.AchievStates_move[1] = 1; s.AchievStates_medal[0] = 1;
		}))
		{
			foreach (var m in Menus)
			{
				p.Restart(m.scene);
				Assert.Equal(m.count, p.Shown("level_button(Clone)").Length);
				Assert.Equal("button_green_normal", Button(p, m, 0));
				Assert.Equal("button_blue_normal", Button(p, m, 1));
				Assert.Equal("button_grey", Button(p, m, 2));
				Assert.Equal("button_grey", Button(p, m, m.count - 1));
				// AchievStates_medal applies only to the move menu, so only that menu shows a
				// medal.
				Assert.Equal(m.scene == "level_menu_move" ? 1 : 0, p.Shown("medal").Length);

				p.Do("move " + At(m, 1));
				Assert.Equal("button_blue_glow", Button(p, m, 1));
				p.Do("move " + At(m, 2));
				// Moving off an open cell drops its glow; a locked cell never glows.
				Assert.Equal("button_blue_normal", Button(p, m, 1));
				Assert.Equal("button_grey", Button(p, m, 2));
			}
		}
	}

	[Fact]
	public void AnOpenLevelLoadsScene01InItsModeAndALockedOneIgnoresTheClick()
	{
		using (var p = new Play("level_menu", 1, (t, s) =>
		{
			// Index 2, level 3, is open in each mode; level 4 stays locked.
			s.AchievStates[2] = 1; s.AchievStates_hard[2] = 1; s.AchievStates_move[2] = 1;
		}))
		{
			for (int mode = 0; mode < 3; mode++)
			{
				var m = Menus[mode];
				p.Restart(m.scene);
				// Cell 3 is locked, so the click is ignored and the menu stays.
				p.Do("clickat " + At(m, 3), "wait 0.3");
				Assert.Equal(m.scene, p.Do("scene"));

				p.Do("clickat " + At(m, 2), "wait 1.5");
				Assert.Equal("scene01", p.Do("scene"));
				var t = ManagerGlobaLFunc.PStrCurThrowScenes;
				Assert.Equal(mode, t.game_mode);
				// The level fields hold 1-based numbers: cell index 2 gives 3.
				Assert.Equal(3, t.is_level_menu);
				Assert.Equal(3, new[] { t.level, t.level_hard, t.level_move }[mode]);
			}
		}
	}

	[Fact]
	public void ContinuePopupBlocksTheGridOkResumesTheSavedBoardNoDeclinesIt()
	{
		using (var p = new Play())
		{
			for (int mode = 0; mode < 3; mode++)
			{
				var m = Menus[mode];
				// A board in progress: level 1, one piece pushed in from the left strip, the player quits.
				p.Restart(m.scene);
				// Level 1 is played and one piece is pushed; leaving then keeps the board as saved
				// progress.
				p.Do("clickat " + At(m, 0), "wait 4", "clickat -3.46 1.6", "wait 2");
				string saved = Board(p);
				p.Restart(m.scene);
				Assert.Single(p.Shown("bg_continue"));
				// While the popup is up, a click on an open cell does not load the level.
				p.Do("clickat " + At(m, 0), "wait 0.3");
				Assert.Equal(m.scene, p.Do("scene"));

				p.Do("click btn_ok", "wait 4");
				Assert.Equal("scene01", p.Do("scene"));
				Assert.Equal(saved, Board(p));

				p.Restart(m.scene);
				p.Do("click btn_no", "wait 0.5");
				var t = ManagerGlobaLFunc.PStrCurThrowScenes;
				// No clears the in-progress level for that mode only.
				Assert.Equal(0, new[] { t.sub_level, t.sub_level_hard, t.sub_level_move }[mode]);
				Assert.Empty(p.Shown("bg_continue"));
				Assert.Empty(p.Shown("btn_ok"));
				p.Do("clickat " + At(m, 0), "wait 4");
				Assert.Equal("scene01", p.Do("scene"));
				// A fresh level 1 is dealt, so the board differs from the saved one.
				Assert.NotEqual(saved, Board(p));
			}
		}
	}

	[Fact]
	public void ExitReturnsToTheMainMenu()
	{
		using (var p = new Play())
		{
			foreach (var m in Menus)
			{
				p.Restart(m.scene);
				p.Do("click btn_exit", "wait 0.2");
				Assert.Equal("main_menu", p.Do("scene"));
			}
		}
	}

	/// <summary>
	/// a23: after No, OK and No only faded and kept their colliders, so a click where the hidden OK
	/// was started scene01. The mouse stays locked until the fade ends, then the grid answers.
	/// </summary>
	[Fact]
	public void AfterNoTheHiddenOkIsDeadTheFadeIsLockedAndThenTheGridAnswers()
	{
		// A sub_level of 1 in every mode makes each menu open with the continue popup.
		using (var p = new Play("level_menu", 1, (t, s) => { t.sub_level = 1; t.sub_level_hard = 1; t.sub_level_move = 1; }))
		{
			foreach (var m in Menus)
			{
				p.Restart(m.scene);
				p.Do("click btn_no", "wait 0.22");
				p.Do("clickat " + At(m, 0), "wait 0.3");
				Assert.Equal(m.scene, p.Do("scene"));

				p.Do("clickat -1 -0.6", "wait 0.3");
				Assert.Equal(m.scene, p.Do("scene"));
				p.Do("clickat " + At(m, 0), "wait 0.3");
				Assert.Equal("scene01", p.Do("scene"));
				p.Do("wait 1.5");
			}
		}
	}
}
