using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// scene01 bonuses, shooting and move mode, and the faults mended on their path.
/// Boards come from a level as the game builds it, or from a board in progress in the save
/// (rows of 16: '.' empty, '1'..'7' a colour, '#' a brick), restored by the game's own code.
/// </summary>
public class BonusTests
{
	/// <summary>
	/// From the start of a level, the timer puts a bomb, lightning or colour-clear marker on a
	/// piece at 21 s; a push that clears a group with that cell fires it.
	/// </summary>
	[Fact]
	public void MarkersComeOnTheTimerAndFireWithTheirGroup()
	{
		// Seeds that bring each kind at the first tick are tried first, then the others in turn.
		foreach (var (kind, hint) in new[] { ("bomba", 3), ("molniya", 13), ("kill", 30) })
		{
			bool done = false;
			foreach (int seed in Enumerable.Range(1, 80).Prepend(hint))
			{
				if (done) break;
				using (var p = new Play("scene01", seed, Level(0, kind == "kill" ? 3 : 1)))
				{
					p.Do("wait 21.1");
					sc01_control_class c = C;
					int cell = kind == "kill" ? c.kill_place : c.bomba_place;
					if (cell == 300 || (kind != "kill" && c.bomba_temp.GetComponent<SpriteRenderer>().sprite.name != kind)) continue;
					string push = PushNextTo(cell);
					if (push == null) continue;
					done = true;
					string marker = kind == "kill" ? "color_kill" : "bomba";
					Assert.Contains(At(cell).Substring(8), p.Shown(marker).Single());
					char colour = (char)('0' + c.Buf_Index[cell]);
					int row = cell / 16, col = cell % 16;

					p.Do(push, "wait 0.3");
					string[] board = Board(p);
					Assert.Equal('.', board[row][col]);
					Assert.Contains("8.50 -0.72", p.Shown(marker).Single());
					if (kind == "bomba")
					{
						Assert.NotEmpty(p.Shown("vzryv(Clone)"));
						for (int r = Math.Max(0, row - 1); r <= Math.Min(12, row + 1); r++)
							for (int k = Math.Max(0, col - 1); k <= Math.Min(15, col + 1); k++) Assert.Equal('.', board[r][k]);
					}
					if (kind == "molniya")
					{
						Assert.NotEmpty(p.Shown("molniya_ver(Clone)"));
						Assert.Equal(new string('.', 16), board[row]);
						Assert.All(board, r => Assert.Equal('.', r[col]));
					}
					if (kind == "kill") Assert.Equal(0, Shown(board, colour));
				}
			}
			Assert.True(done, kind);
		}

		// The shuffle marker (4 colours: placed on the second tick of its timer) reshuffles the
		// strips when a flying piece passes it.
		using (var p = new Play("scene01", 1, Level(0, 5)))
		{
			string push = null;
			for (int i = 0; i < 40 && push == null; i++)
			{
				p.Do("wait 5");
				if (C.change_temp.transform.position.x < 4f) push = PushThrough(C.change_place);
			}
			Assert.NotNull(push);
			int[] before = Strips();
			p.Do(push, "wait 1");
			Assert.Contains("11.00 11.00", p.Shown("change").Single());
			int[] after = Strips();
			Assert.True(before.Zip(after, (x, y) => x != y).Count(d => d) > 50);
			Assert.NotEqual(0, Camera.main.eventMask);
		}
	}

	/// <summary>
	/// A mushroom of type 1 (from the start of level 1) starts shooting with 5 shots: the
	/// crosshair follows the mouse, the strips are locked, a click on a coloured piece destroys it
	/// (an empty cell costs nothing), and the 5th shot ends shooting.
	/// </summary>
	[Fact]
	public void ShootingDestroysClickedPiecesUntilTheShotsRunOut()
	{
		for (int seed = 1; seed <= 60; seed++)
		{
			using (var p = new Play("scene01", seed))
			{
				p.Do("wait 27");
				sc01_grib_class grib = Grib();
				string push = grib != null && grib.grib_type == 1 ? PushThrough(grib.grib_place) : null;
				if (push == null) continue;

				p.Do(push, "wait 0.5");
				Assert.Single(p.Shown("shoot_lock1"));
				Assert.Contains("\"5\"", p.Shown("text_ostalos_shoot").Single());
				p.Do("move 0.5 -1.1");
				Assert.Contains("-1.10", p.Shown("cherta_horizont").Single());
				Assert.StartsWith("cherta_vertikal 0.50 ", p.Shown("cherta_vertikal").Single());

				string[] board = Board(p);
				int entry = Enumerable.Range(0, 13).First(r => board[r][0] == '.');
				p.Do($"clickat -3.46 {2.4f - 0.4f * entry:0.00}", "wait 0.5");
				Assert.Equal(board, Board(p));
				p.Do(At(Enumerable.Range(0, 208).First(i => C.Buf_Index[i] == 0)), "wait 0.1");
				Assert.Contains("\"5\"", p.Shown("text_ostalos_shoot").Single());

				int[] pieces = Enumerable.Range(0, 208).Where(i => C.Buf_Index[i] >= 1 && C.Buf_Index[i] <= 7).Take(5).ToArray();
				for (int k = 0; k < 5; k++)
				{
					p.Do(At(pieces[k]), "wait 0.1");
					Assert.Equal('.', Board(p)[pieces[k] / 16][pieces[k] % 16]);
					if (k < 4) Assert.Contains($"\"{4 - k}\"", p.Shown("text_ostalos_shoot").Single());
				}
				Assert.Empty(p.Shown("text_ostalos_shoot"));
				Assert.Empty(p.Shown("cherta_horizont"));
				Assert.Empty(p.Shown("shoot_lock1"));
				Assert.Equal(0, C.f_shoot);
				return;
			}
		}
		Assert.Fail("no seed brings a mushroom of type 1");
	}

	/// <summary>
	/// In move mode the timer hand turns; at each full turn the gear turns and the board rises
	/// a row, a piece pushed off the top counts as lost; a level won with no piece lost keeps its
	/// medal in the save, one won after a loss does not.
	/// </summary>
	[Fact]
	public void MoveModeRisesEachTurnAndKeepsTheMedalWhenNothingIsLost()
	{
		string[] rows = Enumerable.Repeat(new string('.', 16), 13).ToArray();
		rows[6] = "........1.......";
		string[] lost = (string[])rows.Clone();
		lost[0] = "...2............";
		string ones13 = new string('1', 13), ones16 = new string('1', 16);

		using (var p = new Play("scene01", 1, Saved(2, lost, ones13, ones13, ones16, ones16)))
		{
			p.Do("wait 3");
			Assert.NotEqual(0f, C.strelka.transform.eulerAngles.z);
			for (int i = 0; i < 40 && p.Shown("digit_lose").Single().Contains("\"0\""); i++) p.Do("wait 0.25");
			Assert.Contains("\"1\"", p.Shown("digit_lose").Single());
			p.Do("wait 1");
			string[] board = Board(p);
			Assert.Equal(new string('.', 16), board[0]);
			Assert.Equal("........1.......", board[5]);
			Assert.InRange(C.shesterenka.transform.eulerAngles.z, 29f, 35f);

			p.Do("clickat -3.46 0.40", "wait 1");
			Assert.Equal(2, SavedInts(p, "AchievStates_move")[0]);
			Assert.Equal(0, SavedInts(p, "AchievStates_medal")[0]);
		}
		using (var p = new Play("scene01", 1, Saved(2, rows, ones13, ones13, ones16, ones16)))
		{
			p.Do("wait 2", "clickat -3.46 0.00", "wait 1");
			Assert.Equal(2, SavedInts(p, "AchievStates_move")[0]);
			Assert.Equal(1, SavedInts(p, "AchievStates_medal")[0]);
		}
	}

	/// <summary>
	/// The move levels are drawn 13 cells wide; on the 16-wide board they showed sheared.
	/// Level 1 now shows its symmetric picture, one column in.
	/// </summary>
	[Fact]
	public void MoveLevelShowsItsPictureOnTheSixteenWideBoard()
	{
		using (var p = new Play("scene01", 1, Level(2, 1)))
		{
			p.Do("wait 4");
			Assert.Equal(new[] {
				"................",
				"................",
				"......1.........",
				".......1........",
				".....21212......",
				"....21...12.....",
				"...21.....12....",
				"...12.....21....",
				"...21.....12....",
				"...12.....21....",
				"...21.....12....",
				"....21...12.....",
				".....21212......" }, Board(p));
		}
	}

	/// <summary>
	/// Level 141 clears its row runs 37..42 and 165..170 cell by cell; move level 20 closes the lower
	/// half of its figure with left-slanting diagonals. Both pictures come out whole.
	/// </summary>
	[Fact]
	public void LevelPicturesComeOutWhole()
	{
		using (var p = new Play("scene01", 1, Level(0, 141)))
		{
			p.Do("wait 4");
			string[] board = Board(p);
			Assert.Equal(".2132......1321.", board[2]);
			Assert.Equal(".1321......3213.", board[10]);
		}
		using (var p = new Play("scene01", 1, Level(2, 20)))
		{
			p.Do("wait 4");
			// The lower figure, rows 87..95 of the column, is a chevron: row 87 + k mirrors row 95 - k.
			string[] rows = Enumerable.Range(87, 9).Select(r => string.Concat(C.Buf_Index.Skip(16 * r).Take(16))).ToArray();
			Assert.Equal(rows.Take(4), rows.Reverse().Take(4));
		}
	}

	/// <summary>
	/// Seedlings: Start now starts the seedling timer; a piece pushed onto the
	/// seedling sends red beams that place new pieces on the free inner cells. With fewer than 10
	/// such cells it used to add 10 to num_new_balls (matching stopped for good), and it counted
	/// the mushroom's cell as free while the draw skips it (the draw never ended).
	/// </summary>
	[Fact]
	public void SeedlingPlacesAPieceOnEachFreeCellItCounts()
	{
		// 22 single-cell pockets between bricks, each reached by one push.
		string[] rows = new string[13];
		rows[0] = rows[12] = new string('.', 16);
		for (int r = 2; r <= 10; r++) rows[r] = r % 2 == 1 ? "..############.." : "################";
		rows[1] = rows[11] = "#.#.#.#.#.#.#.##";
		int[] pockets = Enumerable.Range(0, 208).Where(i => rows[i / 16][i % 16] == '.' && i >= 17 && i <= 190 && i % 16 != 0 && i % 16 != 15).ToArray();
		Assert.Equal(22, pockets.Length);
		string ones13 = new string('1', 13), ones16 = new string('1', 16);

		using (var p = new Play("scene01", 1, Saved(0, rows, ones13, ones13, ones16, ones16)))
		{
			for (int i = 0; i < 20 && C.num_rassada == 0; i++) p.Do("wait 1");
			int seedling = C.mas_rassada_place[0];
			Assert.Contains(At(seedling).Substring(8), p.Shown("rassada(Clone)").Single());
			foreach (int cell in pockets.Where(c => c != seedling).Take(16)) p.Do(PushThrough(cell), "wait 0.04");
			for (int i = 0; i < 20 && C.grib_est == 0; i++) p.Do("wait 1");
			int[] free = pockets.Where(c => C.Buf_Index[c] == 0 && c != seedling && c != C.grib_place).ToArray();
			Assert.Equal(4, free.Length);

			p.Do(PushThrough(seedling), "wait 2");
			Assert.Equal(0, C.num_new_balls);
			Assert.Empty(p.Shown("rassada(Clone)"));
			string[] board = Board(p);
			Assert.All(free.Append(seedling), c => Assert.NotEqual('.', board[c / 16][c % 16]));
		}
	}

	/// <summary>
	/// Mushroom beams: a flying piece passing a type-0 mushroom sends one beam per
	/// settled colour piece (at most 10), each removing a piece. The beams counted colour pieces
	/// but chose any non-empty cell, so they broke bricks (and could hit a piece still flying).
	/// </summary>
	[Fact]
	public void MushroomBeamsRemoveOnlyThePiecesTheyCount()
	{
		for (int seed = 1; seed <= 30; seed++)
		{
			using (var p = new Play("scene01", seed, BrickBoard()))
			{
				p.Do("wait 27");
				sc01_grib_class grib = Grib();
				if (grib == null || grib.grib_type != 0) continue;
				int bricks = Shown(Board(p), '#');
				int pieces = Shown(Board(p), '1') + Shown(Board(p), '2');

				p.Do("clickat -3.46 0.00", "wait 2");
				string[] board = Board(p);
				Assert.Equal(bricks, Shown(board, '#'));
				Assert.Equal('1', board[6][14]);
				Assert.True(Shown(board, '1') + Shown(board, '2') < pieces + 1);
				Assert.Equal(0, C.num_new_balls);
				Assert.Equal(0, C.Buf_move.Sum());
				return;
			}
		}
		Assert.Fail("no seed brings a mushroom of type 0");
	}

	/// <summary>
	/// Shooting: the mushroom is picked up by a flying piece, so the first shot can hit
	/// that piece before it lands. It left Buf_move at 1 (the cell was never matched again and
	/// blocked the move-mode rise) and the hidden piece still flying, to "land" when shown again.
	/// </summary>
	[Fact]
	public void ShootingAFlyingPieceStopsIt()
	{
		for (int seed = 1; seed <= 40; seed++)
		{
			using (var p = new Play("scene01", seed, BrickBoard()))
			{
				p.Do("wait 27");
				sc01_grib_class grib = Grib();
				if (grib == null || grib.grib_type != 1 || grib.grib_place % 16 > 10) continue;

				p.Do("clickat -3.46 0.00");
				for (int i = 0; i < 30 && C.f_shoot == 0; i++) p.Do("wait 0.02");
				Assert.Equal(1, C.Buf_move[110]);
				p.Do(At(110), "wait 0.5");
				Assert.Equal('.', Board(p)[6][14]);
				Assert.Contains("\"4\"", p.Shown("text_ostalos_shoot").Single());
				Assert.Equal(0, C.Buf_move.Sum());
				Assert.Equal(0, C.mas_fishka[110].GetComponent<sc01_fishka_main_class>().f_move);
				Assert.Equal(new Vector3(C.Xpos_kletka[110], C.Ypos_kletka[110], C.mas_fishka[110].transform.position.z), C.mas_fishka[110].transform.position);
				return;
			}
		}
		Assert.Fail("no seed brings a mushroom of type 1 early on the row");
	}

	/// <summary>
	/// Move mode: a match that frees the cell ahead of a flying piece moves that piece on
	/// to a new cell object; the object it left kept f_to_center = 1, so when the board rose with it
	/// later, its landing took the push branch: set_new_places never ran and the board stopped
	/// rising.
	/// </summary>
	[Fact]
	public void MoveModeKeepsRisingAfterAFlyingPieceIsMovedOn()
	{
		string[] rows = Enumerable.Repeat(new string('.', 16), 13).ToArray();
		rows[3] = "..........2#....";
		rows[4] = ".........#......";
		string up = "..........2.....".Replace('.', '1');

		using (var p = new Play("scene01", 1, Saved(2, rows, new string('1', 13), new string('1', 13), up, new string('1', 16))))
		{
			// The first piece flies along row 3 towards the 2; the second lands on the 2 and clears it.
			p.Do("wait 2", "clickat -3.46 1.20", "clickat 1.00 2.84", "wait 1");
			Assert.Equal("..........1#....", Board(p)[3]);
			p.Do("wait 20");
			string[] board = Board(p);
			Assert.Equal(".........#......", board[1]);
			Assert.Equal(0, C.f_in_moving);
		}
	}

	/// <summary>
	/// Lightning released the full mouse lock 1.5 s after it struck, a lock it never
	/// took. When it cleared the board, that was the lock of the level change: the next level
	/// could be played while still being revealed.
	/// </summary>
	[Fact]
	public void LightningThatWinsTheLevelLeavesTheNextOneLockedUntilShown()
	{
		string[] rows = Enumerable.Repeat(new string('.', 16), 13).ToArray();
		rows[5] = "...1....2...1...";
		string ones13 = new string('1', 13), twos16 = new string('2', 16);

		foreach (int seed in Enumerable.Range(1, 40))
		{
			using (var p = new Play("scene01", seed, Saved(0, rows, ones13, ones13, twos16, twos16)))
			{
				p.Do("wait 21.1");
				if (C.bomba_place == 300 || C.bomba_temp.GetComponent<SpriteRenderer>().sprite.name != "molniya") continue;
				string push = PushNextTo(C.bomba_place);
				if (push == null) continue;

				p.Do(push, "wait 1.6");
				Assert.Contains("\"2\"", p.Shown("digit_level_begin").Single());
				Assert.Equal(0, Camera.main.eventMask);
				return;
			}
		}
		Assert.Fail("no seed brings lightning");
	}

	static int[] Strips()
	{
		sc01_control_class c = C;
		return c.mas_fishka_left.Concat(c.mas_fishka_right).Concat(c.mas_fishka_up).Concat(c.mas_fishka_down)
			.Select(f => f.GetComponent<sc01_fishka_side_class>().color_index).ToArray();
	}

	/// <summary>A level chosen in the level menu: mode 0 level or move level, no board in progress.</summary>
	static Action<StructThrowScenes, StructSave_main_menu> Level(int mode, int level)
	{
		return (t, s) => { t.game_mode = mode; t.is_level_menu = level; if (mode == 0) t.level = level; else t.level_move = level; };
	}

	/// <summary>
	/// A level-1 board in progress in the save (mode 0 or 2): 13 rows, and one colour per strip line
	/// (left and right per row, up and down per column) for all three pieces of that line.
	/// </summary>
	/// <summary>Bricks with free top and bottom rows, row 6 free up to the right edge and five pieces set in.</summary>
	static Action<StructThrowScenes, StructSave_main_menu> BrickBoard()
	{
		string[] rows = Enumerable.Repeat(new string('#', 16), 13).ToArray();
		rows[0] = rows[12] = new string('.', 16);
		rows[6] = "...............#";
		rows[2] = "###1#####2######";
		rows[9] = "##2#####1####1##";
		string ones13 = new string('1', 13), ones16 = new string('1', 16);
		return Saved(0, rows, ones13, ones13, ones16, ones16);
	}

	static Action<StructThrowScenes, StructSave_main_menu> Saved(int mode, string[] rows, string left, string right, string up, string down)
	{
		return (t, s) =>
		{
			t.game_mode = mode;
			t.is_level_menu = 1;
			int[] a = mode == 0 ? s.IndexStates : s.IndexStates_move;
			if (mode == 0) { t.level = 1; t.sub_level = 1; } else { t.level_move = 1; t.sub_level_move = 1; }
			for (int i = 0; i < 208; i++) { char ch = rows[i / 16][i % 16]; a[i] = ch == '.' ? 0 : ch == '#' ? 9 : ch - '0'; }
			int b = mode == 0 ? 208 : 1769;
			for (int j = 0; j < 39; j++) { a[b + j] = left[j / 3] - '0'; a[b + 40 + j] = right[j / 3] - '0'; }
			for (int j = 0; j < 48; j++) { a[b + 80 + j] = up[j % 16] - '0'; a[b + 129 + j] = down[j % 16] - '0'; }
		};
	}

	static int[] SavedInts(Play p, string element)
	{
		return XDocument.Parse(p.SaveFile("main_menu.xml")).Descendants(element).Single().Elements().Select(e => int.Parse(e.Value)).ToArray();
	}

	/// <summary>The inner strip pieces: where to click, the board cell it enters at, its step.</summary>
	static IEnumerable<(string click, int entry, int step, int colour)> Inner()
	{
		sc01_control_class c = C;
		for (int r = 0; r < 13; r++)
		{
			yield return ($"clickat -3.46 {2.4f - 0.4f * r:0.00}", r * 16, 1, c.mas_fishka_left[3 * r + 2].GetComponent<sc01_fishka_side_class>().color_index);
			yield return ($"clickat 3.46 {2.4f - 0.4f * r:0.00}", r * 16 + 15, -1, c.mas_fishka_right[3 * r].GetComponent<sc01_fishka_side_class>().color_index);
		}
		for (int k = 0; k < 16; k++)
		{
			yield return ($"clickat {-3f + 0.4f * k:0.00} 2.84", k, 16, c.mas_fishka_up[32 + k].GetComponent<sc01_fishka_side_class>().color_index);
			yield return ($"clickat {-3f + 0.4f * k:0.00} -2.85", 192 + k, -16, c.mas_fishka_down[k].GetComponent<sc01_fishka_side_class>().color_index);
		}
	}

	/// <summary>The cells a piece pushed from this entry flies over, up to where it stops.</summary>
	static List<int> Path(int entry, int step)
	{
		int[] b = C.Buf_Index;
		var path = new List<int>();
		if (b[entry] != 0) return path;
		for (int s = entry; ; s += step)
		{
			path.Add(s);
			int n = s + step;
			if (n < 0 || n > 207 || (Math.Abs(step) == 1 && n / 16 != s / 16) || b[n] != 0) return path;
		}
	}

	/// <summary>A push whose piece stops next to the cell with the cell's colour, or null.</summary>
	static string PushNextTo(int cell)
	{
		foreach (var p in Inner())
		{
			List<int> path = Path(p.entry, p.step);
			if (path.Count == 0 || p.colour != C.Buf_Index[cell]) continue;
			int s = path[path.Count - 1];
			if (s == cell - 16 || s == cell + 16 || ((s == cell - 1 || s == cell + 1) && s / 16 == cell / 16)) return p.click;
		}
		return null;
	}

	/// <summary>A push whose piece flies over the cell, or null.</summary>
	static string PushThrough(int cell)
	{
		return Inner().Where(p => Path(p.entry, p.step).Contains(cell)).Select(p => p.click).FirstOrDefault();
	}

	static sc01_control_class C => GameObject.Find("sc01_control").GetComponent<sc01_control_class>();

	/// <summary>The mushroom on the board (a clone of grib_temp), or null.</summary>
	static sc01_grib_class Grib() => UnityEngine.Object.FindObjectsOfType<sc01_grib_class>().FirstOrDefault(g => g.name.EndsWith("(Clone)"));

	static readonly Dictionary<string, char> Cells = new Dictionary<string, char> {
		{ "yellow", '1' }, { "green", '2' }, { "red", '3' }, { "blue", '4' }, { "purple", '5' },
		{ "white", '6' }, { "orange", '7' }, { "brick", '#' } };

	/// <summary>The board rows 0..12 as the screen shows the pieces.</summary>
	static string[] Board(Play p)
	{
		char[][] g = Enumerable.Range(0, 13).Select(_ => new string('.', 16).ToCharArray()).ToArray();
		foreach (string line in p.Shown("fishka(Clone)"))
		{
			string[] f = line.Split(' ');
			int col = (int)Math.Round((float.Parse(f[1]) + 3f) / 0.4f), row = (int)Math.Round((2.4f - float.Parse(f[2])) / 0.4f);
			if (row >= 0 && row < 13 && col >= 0 && col < 16) g[row][col] = Cells[f[3]];
		}
		return g.Select(r => new string(r)).ToArray();
	}

	static int Shown(string[] board, char c) => board.Sum(r => r.Count(x => x == c));

	static string At(int cell) => $"clickat {-3f + 0.4f * (cell % 16):0.00} {2.4f - 0.4f * (cell / 16):0.00}";
}
