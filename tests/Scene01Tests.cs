using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// scene01 in the three modes (0 normal, 1 hard, 2 move), from the
/// main menu through a level menu, and the faults they rest on.
/// </summary>
public class Scene01Tests
{
	static readonly string[] ModeButton = { "btn_normal_mm", "btn_hard_mm", "btn_move_mm" };
	static readonly int[] LastLevel = { 150, 30, 20 };
	static readonly string[] Colour = { "", "yellow", "green", "red", "blue", "purple", "white", "orange", "", "brick" };

	/// <summary>The level button of a mode's level menu (grids of host/README.md).</summary>
	static string LevelButton(int mode, int level)
	{
		int n = level - 1;
		float x, y;
		if (mode == 0) { x = -4.69f + 0.67f * (n % 15); y = 2.68f - 0.67f * (n / 15); }
		else if (mode == 1) { x = -3.68f + 1.47f * (n % 6); y = 2.3f - 1.31f * (n / 6); }
		else { x = -2.94f + 1.47f * (n % 5); y = 2.3f - 1.31f * (n / 5); }
		return string.Format(CultureInfo.InvariantCulture, "clickat {0} {1}", x, y);
	}

	/// <summary>Main menu, the mode's level menu, level 1, until the board is revealed and unlocked.</summary>
	static void Enter(Play p, int mode)
	{
		p.Do("click " + ModeButton[mode], "wait 1", LevelButton(mode, 1));
		Ready(p);
	}

	/// <summary>Main menu, the mode's level menu, OK on the continue pop-up, until unlocked.</summary>
	static void Continue(Play p, int mode)
	{
		p.Do("click " + ModeButton[mode], "wait 1");
		Assert.Single(p.Shown("btn_ok"));
		p.Do("click btn_ok");
		Ready(p);
	}

	/// <summary>Until the level banner has gone: the board is revealed and input unlocked.</summary>
	static void Ready(Play p)
	{
		p.Do("wait 1.2");
		Assert.Equal("scene01", p.Do("scene"));
		for (int i = 0; i < 100 && p.Shown("info_begin").Length > 0; i++) p.Do("wait 0.1");
		Assert.Empty(p.Shown("info_begin"));
	}

	/// <summary>
	/// A board in progress written into the save as scene01 writes it (OnSaveGame): level, the
	/// sub-level flag, the cells, and the strips red next to the board, green in the middle,
	/// yellow outside.
	/// </summary>
	static Action<StructThrowScenes, StructSave_main_menu> Saved(int mode, int level, params int[] cellColour)
	{
		return (t, m) =>
		{
			int[] a;
			int left, right, up, down;
			if (mode == 0) { t.level = level; t.sub_level = 1; a = m.IndexStates; left = 208; right = 248; up = 288; down = 337; }
			else if (mode == 1) { t.level_hard = level; t.sub_level_hard = 1; a = m.IndexStates_hard; left = 208; right = 248; up = 288; down = 337; }
			else { t.level_move = level; t.sub_level_move = 1; a = m.IndexStates_move; left = 1769; right = 1809; up = 1849; down = 1898; }
			for (int i = 0; i < 39; i++) { a[left + i] = 1 + i % 3; a[right + i] = 3 - i % 3; }
			for (int i = 0; i < 48; i++) { a[up + i] = 1 + i / 16; a[down + i] = 3 - i / 16; }
			for (int i = 0; i + 1 < cellColour.Length; i += 2) a[cellColour[i]] = cellColour[i + 1];
		};
	}

	const int Red = 3, Green = 2, Orange = 7;

	/// <summary>Push the inner piece of the left strip in a row (of the bottom strip in a column).</summary>
	static string PushLeft(int row) { return string.Format(CultureInfo.InvariantCulture, "clickat -3.46 {0}", 2.4f - 0.4f * row); }
	static string PushUp(int col) { return string.Format(CultureInfo.InvariantCulture, "clickat {0} -2.85", -3f + 0.4f * col); }

	static T Read<T>(Play p, string file)
	{
		using (var r = new System.IO.StringReader(p.SaveFile(file)))
			return (T)new System.Xml.Serialization.XmlSerializer(typeof(T)).Deserialize(r);
	}

	static int Goal(sc01_control_class c, int pieces)
	{
		return (int)(pieces * (c.max_color == 2 ? 0.7f : c.max_color == 3 ? 0.5f : 0.3f));
	}

	static sc01_control_class Ctrl { get { return (sc01_control_class)UnityEngine.Object.FindObjectOfType(typeof(sc01_control_class)); } }

	static string Cell(int c)
	{
		return string.Format(CultureInfo.InvariantCulture, " {0:0.00} {1:0.00} ", Math.Round(-3 + 0.4 * (c % 16), 2) + 0.0, Math.Round(2.4 - 0.4 * (c / 16), 2) + 0.0);
	}

	/// <summary>The board pieces shown on the 13 x 16 board, by cell: the sprite name.</summary>
	static Dictionary<int, string> Board(Play p)
	{
		var board = new Dictionary<int, string>();
		foreach (string l in p.Shown("fishka(Clone)"))
		{
			string[] f = l.Split(' ');
			double x = double.Parse(f[1], CultureInfo.InvariantCulture), y = double.Parse(f[2], CultureInfo.InvariantCulture);
			int col = (int)Math.Round((x + 3) / 0.4), row = (int)Math.Round((2.4 - y) / 0.4);
			if (row >= 0 && row <= 12 && col >= 0 && col <= 15) board[col + 16 * row] = f[3];
		}
		return board;
	}

	static string Text(Play p, string name)
	{
		string l = p.Shown(name).Single();
		return l.Split('"')[1];
	}

	//-----------------------------------------------------------------------
	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	public void LevelSetupShowsTheLevelBoardStripsAndGoalThenUnlocks(int mode)
	{
		using (var p = new Play())
		{
			Enter(p, mode);
			sc01_control_class c = Ctrl;
			// The board on screen is the level's data, the four strips are coloured.
			var expected = Enumerable.Range(0, 208).Where(i => c.Buf_Index[i] != 0).ToDictionary(i => i, i => Colour[c.Buf_Index[i]]);
			Assert.NotEmpty(expected);
			Assert.Equal(expected, Board(p));
			Assert.Equal(174, p.Shown("fishka_side(Clone)").Length);
			// The goal: a share of the level's colour pieces.
			Assert.Equal(Goal(c, expected.Values.Count(v => v != "brick")).ToString(), Text(p, "digit_to_next"));
			// Move mode counts the pieces left in the whole column and the pieces lost.
			if (mode == 2)
			{
				Assert.Equal(c.Buf_Index.Count(v => v != 0).ToString(), Text(p, "digit_ostalos"));
				Assert.Equal("0", Text(p, "digit_lose"));
			}
			// The banner and the overlays are gone.
			Assert.Empty(p.Shown("info_begin"));
			Assert.Empty(p.Shown("overlay_1"));
			// Input is unlocked: a push moves a strip.
			string before = string.Join("\n", p.Shown("fishka_side(Clone)"));
			int row = Enumerable.Range(0, 13).First(r => c.Buf_Index[16 * r] == 0);
			p.Do(PushLeft(row), "wait 1");
			Assert.NotEqual(before, string.Join("\n", p.Shown("fishka_side(Clone)")));
		}
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	public void APushFliesInClearsAGroupScrollsTheStripAndCountsDown(int mode)
	{
		// Red at (row 0, col 10) and (row 1, col 15); three greens apart.
		using (var p = new Play("main_menu", 1, Saved(mode, 1, 10, Red, 31, Red, 100, Green, 102, Green, 104, Green)))
		{
			Continue(p, mode);
			sc01_control_class c = Ctrl;
			int goal = Goal(c, 5);
			Assert.Equal(goal.ToString(), Text(p, "digit_to_next"));
			// B flies up column 10 and stops under the red at row 0; A flies along row 0 towards it.
			p.Do(PushUp(10), "wait 0.1", PushLeft(0), "wait 1");
			var board = Board(p);
			// B cleared with the red at row 0 while A was flying: A slid on to the far edge,
			// where it cleared with the red at row 1.
			foreach (int cell in new[] { 9, 10, 15, 26, 31 }) Assert.False(board.ContainsKey(cell), "cell " + cell);
			Assert.Contains(p.Shown("crash(Clone)"), l => l.Contains(Cell(31)));
			Assert.Equal(new[] { 100, 102, 104 }, board.Keys.OrderBy(k => k));
			// Both strip lines scrolled in: the middle colour is now next to the board.
			Assert.Contains(" green ", p.Shown("fishka_side(Clone)").Single(l => l.Contains(" -3.46 2.40 ")));
			Assert.Contains(" green ", p.Shown("fishka_side(Clone)").Single(l => l.Contains(" 1.00 -2.85 ")));
			Assert.Contains(" yellow ", p.Shown("fishka_side(Clone)").Single(l => l.Contains(" 1.00 -3.25 ")));
			// Two pieces fewer on the board than at the start.
			Assert.Equal(Math.Max(0, goal - 2).ToString(), Text(p, "digit_to_next"));
		}
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	public void AClearedBoardWinsStartsTheNextLevelAndAfterTheLastReturnsToTheMainMenu(int mode)
	{
		int last = LastLevel[mode];
		// The level before the last, one red next to the left strip's red.
		using (var p = new Play("main_menu", 1, Saved(mode, last - 1, 1, Red)))
		{
			Continue(p, mode);
			p.Do(PushLeft(0), "wait 0.5");
			// Marked done, the next open, saved; the next level's banner and board.
			var save = Read<StructSave_main_menu>(p, "main_menu.xml");
			var thr = Read<StructThrowScenes>(p, "StructThrowScenes.xml");
			int[] achiev = mode == 0 ? save.AchievStates : mode == 1 ? save.AchievStates_hard : save.AchievStates_move;
			Assert.Equal(2, achiev[last - 2]);
			Assert.Equal(1, achiev[last - 1]);
			Assert.Equal(last, mode == 0 ? thr.level : mode == 1 ? thr.level_hard : thr.level_move);
			Assert.Equal(last.ToString(), Text(p, "digit_level_begin"));
			Ready(p);
			Assert.NotEmpty(Board(p));
			// The arrow lit by the last clear is not carried into the next level.
			Assert.StartsWith("error:", p.Do("click trigger_next"));
		}
		// The last level; the other modes are further on.
		Action<StructThrowScenes, StructSave_main_menu> lastLevel = Saved(mode, last, 1, Red);
		using (var p = new Play("main_menu", 1, (t, m) => { t.level = 7; t.level_hard = 7; t.level_move = 7; lastLevel(t, m); }))
		{
			Continue(p, mode);
			p.Do(PushLeft(0), "wait 1");
			Assert.Equal("scene01", p.Do("scene"));
			p.Do("wait 4");
			Assert.Equal("main_menu", p.Do("scene"));
			var save = Read<StructSave_main_menu>(p, "main_menu.xml");
			var thr = Read<StructThrowScenes>(p, "StructThrowScenes.xml");
			Assert.Equal(2, (mode == 0 ? save.AchievStates : mode == 1 ? save.AchievStates_hard : save.AchievStates_move)[last - 1]);
			// Only the finished mode starts again from its first level.
			Assert.Equal(new[] { mode == 0 ? 1 : 7, mode == 1 ? 1 : 7, mode == 2 ? 1 : 7 }, new[] { thr.level, thr.level_hard, thr.level_move });
		}
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	public void TheNextArrowLightsAtTheGoalAndFinishesTheLevel(int mode)
	{
		// A pair to clear and a green that stays; move mode also has a piece below the view.
		int[] cells = mode == 2 ? new[] { 1, Red, 100, Green, 300, Green } : new[] { 1, Red, 100, Green };
		using (var p = new Play("main_menu", 1, Saved(mode, 1, cells)))
		{
			Continue(p, mode);
			Assert.Contains(" next_gray ", p.Shown("strelka_next").Single());
			Assert.StartsWith("error:", p.Do("click trigger_next"));
			p.Do(PushLeft(0), "wait 1");
			Assert.Equal("0", Text(p, "digit_to_next"));
			Assert.Contains(" next_normal ", p.Shown("strelka_next").Single());
			Assert.Equal(new[] { 100 }, Board(p).Keys);
			p.Do("click trigger_next", "wait 0.5");
			Assert.Equal("2", Text(p, "digit_level_begin"));
			var save = Read<StructSave_main_menu>(p, "main_menu.xml");
			int[] achiev = mode == 0 ? save.AchievStates : mode == 1 ? save.AchievStates_hard : save.AchievStates_move;
			Assert.Equal(new[] { 2, 1 }, achiev.Take(2));
			Ready(p);
			Assert.NotEmpty(Board(p));
			Assert.StartsWith("error:", p.Do("click trigger_next"));
		}
	}

	[Theory]
	[InlineData(0)]
	[InlineData(2)]
	public void HelpShowsTheWrappedTextStopsTheHandAndCloseHidesIt(int mode)
	{
		using (var p = new Play())
		{
			Enter(p, mode);
			Transform hand = Ctrl.strelka.transform;
			float a0 = hand.eulerAngles.z;
			p.Do("click trigger_help", "wait 0.5");
			Assert.Single(p.Shown("help_fon"));
			string[] rows = p.Do("screen").Split('\n').Where(l => l.StartsWith("help_stroka")).Select(l => l.Split('"')[1]).ToArray();
			string xml = System.IO.File.ReadAllText(System.IO.Path.Combine(AppContext.BaseDirectory, "Resources", "xml", "English", "minigame_help.xml"));
			Assert.True(rows.Length > 6);
			Assert.All(rows, r => Assert.True(r.Length > 0 && r.Length <= 72, r));
			Assert.Contains(string.Join(" ", rows.TakeWhile(r => !r.StartsWith("Click"))), xml);
			float a1 = hand.eulerAngles.z;
			p.Do("wait 1");
			Assert.Equal(a1, hand.eulerAngles.z);
			p.Do("click trigger_close_help", "wait 0.5");
			Assert.Empty(p.Shown("help_fon"));
			Assert.DoesNotContain("help_stroka", p.Do("screen"));
			float a2 = hand.eulerAngles.z;
			p.Do("wait 1");
			// Only move mode has a timer hand, turning again after help.
			if (mode == 2) Assert.NotEqual(a2, hand.eulerAngles.z);
			else Assert.Empty(p.Shown("strelka "));
		}
	}

	[Theory]
	[InlineData(0)]
	[InlineData(2)]
	public void TheMenuButtonOpensTheOptionsOverTheSceneAndItsCloseControlGivesTheSceneBack(int mode)
	{
		using (var p = new Play())
		{
			Enter(p, mode);
			sc01_control_class c = Ctrl;
			int row = Enumerable.Range(0, 13).First(r => c.Buf_Index[16 * r] == 0);
			Transform hand = c.strelka.transform;
			p.Do("click trigger_menu", "wait 0.5");
			Assert.Single(p.Shown("options_submenu_mm"));
			Assert.Single(p.Shown("sound_mute_mm_opt"));
			// The scene is locked: a push does nothing; the timer hand stands.
			string strips = string.Join("\n", p.Shown("fishka_side(Clone)"));
			float a = hand.eulerAngles.z;
			p.Do(PushLeft(row), "wait 1");
			Assert.Equal(strips, string.Join("\n", p.Shown("fishka_side(Clone)")));
			Assert.Equal(a, hand.eulerAngles.z);
			// The options work there.
			p.Do("click sound_mute_mm_opt");
			Assert.Contains(" opt_sound_off ", p.Shown("sound_mute_mm_opt").Single());
			p.Do("click close_mm_opt", "wait 0.5");
			Assert.Empty(p.Shown("options_submenu_mm"));
			Assert.Empty(p.Shown("sound_mute_mm_opt"));
			// The scene is back: the hand turns (move mode), a push moves the strip, the menu opens again.
			a = hand.eulerAngles.z;
			p.Do(PushLeft(row), "wait 1");
			Assert.NotEqual(strips, string.Join("\n", p.Shown("fishka_side(Clone)")));
			if (mode == 2) Assert.NotEqual(a, hand.eulerAngles.z);
			p.Do("click trigger_menu", "wait 0.5");
			Assert.Single(p.Shown("options_submenu_mm"));
		}
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	[InlineData(2)]
	public void LeavingSavesTheBoardAndTheNextRunContinuesIt(int mode)
	{
		using (var p = new Play())
		{
			Enter(p, mode);
			sc01_control_class c = Ctrl;
			int row = Enumerable.Range(0, 13).First(r => c.Buf_Index[16 * r] == 0);
			p.Do(PushLeft(row), "wait 1");
			var board = Board(p);
			string strips = string.Join("\n", p.Shown("fishka_side(Clone)"));
			p.Restart();
			var thr = Read<StructThrowScenes>(p, "StructThrowScenes.xml");
			Assert.Equal(1, mode == 0 ? thr.sub_level : mode == 1 ? thr.sub_level_hard : thr.sub_level_move);
			Continue(p, mode);
			Assert.Equal(board, Board(p));
			Assert.Equal(strips, string.Join("\n", p.Shown("fishka_side(Clone)")));
		}
	}

	//----------------------------------------------------------------------- faults

	/// <summary>A marker shown on the board (bomb, lightning or colour-clear), or null.</summary>
	static string MarkerOnBoard(Play p)
	{
		return p.Shown("bomba").Concat(p.Shown("color_kill")).FirstOrDefault(l =>
		{
			string[] f = l.Split(' ');
			return Math.Abs(double.Parse(f[1], CultureInfo.InvariantCulture)) <= 3.0 && Math.Abs(double.Parse(f[2], CultureInfo.InvariantCulture)) <= 2.4;
		});
	}

	[Fact]
	public void AWinLeavesNoNextArrowAndNoMarkerArmedForTheNextLevel()
	{
		// Won by Next with a marker still on the board: it must not stay armed, unseen, on level 2.
		using (var p = new Play("main_menu", 1, Saved(0, 1, 1, Red, 33, Red, 65, Red, 100, Green)))
		{
			Continue(p, 0);
			p.Do("wait 20");
			Assert.NotNull(MarkerOnBoard(p));
			sc01_control_class c = Ctrl;
			int marker = c.bomba_place != 300 ? c.bomba_place : c.kill_place;
			// Every pair but the marker's is cleared: the goal is reached.
			foreach (int row in new[] { 0, 2, 4 }.Where(r => marker != 16 * r + 1)) p.Do(PushLeft(row), "wait 1");
			p.Do("click trigger_next", "wait 0.5");
			Assert.Equal("2", Text(p, "digit_level_begin"));
			Assert.Null(MarkerOnBoard(p));
			Assert.Equal(new[] { 300, 300 }, new[] { c.bomba_place, c.kill_place });
		}
	}

	[Fact]
	public void MarkersKeepComingAfterATickWithFewerThanThreePieces()
	{
		// Two pieces at the first tick (21 s); then two pushes make four.
		using (var p = new Play("main_menu", 1, Saved(0, 1, 100, Green, 104, Green)))
		{
			Continue(p, 0);
			p.Do("wait 20");
			Assert.Null(MarkerOnBoard(p));
			p.Do(PushLeft(0), "wait 1", PushLeft(2), "wait 1");
			Assert.True(Board(p).Count >= 4);
			p.Do("wait 10");
			Assert.NotNull(MarkerOnBoard(p));
		}
	}

	[Fact]
	public void MoveModeRestoresThePiecesBelowTheViewAndCountsTheNewLevelFromZero()
	{
		// An orange below the view, where move level 1 has none of that colour.
		using (var p = new Play("main_menu", 1, Saved(2, 1, 1, Red, 100, Green, 208, Orange)))
		{
			Continue(p, 2);
			Assert.Contains(p.Shown("fishka(Clone)"), l => l.Contains(" -3.00 -2.80 orange "));
			p.Do(PushLeft(0), "wait 1");
			Assert.Equal("2", Text(p, "digit_ostalos"));
			p.Do("click trigger_next", "wait 0.5");
			Assert.Equal("2", Text(p, "digit_level_begin"));
			Assert.Equal(Ctrl.Buf_Index.Count(v => v != 0).ToString(), Text(p, "digit_ostalos"));
		}
	}

	[Fact]
	public void LeavingInTheFirstSecondKeepsTheSavedBoard()
	{
		using (var p = new Play("main_menu", 1, Saved(1, 3, 1, Red, 100, Green)))
		{
			p.Do("click btn_hard_mm", "wait 1", "click btn_ok", "wait 0.5");
			Assert.Equal("scene01", p.Do("scene"));
			p.Do("quit");
			Assert.Empty(PlayerLoop.Exceptions);
			p.Restart();
			Continue(p, 1);
			Assert.Equal(3, Ctrl.level_hard);
			Assert.Equal(new[] { 1, 100 }, Board(p).Keys.OrderBy(k => k));
		}
	}

	[Fact]
	public void MoveModeBoardStillRisesOnTheTimerAfterAShuffle()
	{
		// Level 2 has three colours (the marker needs three or more); an empty view; a piece far
		// below keeps the level from being won.
		using (var p = new Play("main_menu", 1, Saved(2, 2, 1600, Green)))
		{
			Continue(p, 2);
			// The shuffle marker comes on its timer; a piece pushed along its row passes it.
			string marker = null;
			for (int i = 0; i < 100 && marker == null; i++)
			{
				p.Do("wait 5");
				marker = p.Shown("change").FirstOrDefault(l => Math.Abs(double.Parse(l.Split(' ')[1], CultureInfo.InvariantCulture)) <= 3.0);
			}
			Assert.NotNull(marker);
			int row = (int)Math.Round((2.4 - double.Parse(marker.Split(' ')[2], CultureInfo.InvariantCulture)) / 0.4);
			p.Do(PushLeft(row), "wait 2");
			// It was taken (the strips were shuffled) and the piece went on to the far edge.
			Assert.Contains(" 11.00 11.00 ", p.Shown("change").Single());
			Assert.True(Board(p).ContainsKey(16 * row + 15));
			// Wait for the next rise, then push once more right after it.
			for (int i = 0; i < 100 && !Board(p).ContainsKey(16 * row - 1); i++) p.Do("wait 0.1");
			Assert.True(Board(p).ContainsKey(16 * row - 1));
			int row2 = row <= 6 ? 10 : 3;
			p.Do("wait 0.3", PushLeft(row2), "wait 1");
			Assert.True(Board(p).ContainsKey(16 * row2 + 15));
			// The next turn of the hand (about 9 s at this level) lifts it.
			p.Do("wait 9");
			Assert.True(Board(p).ContainsKey(16 * row2 - 1));
		}
	}
}
