/*
 * Sets up the starting board of the chosen hard level by writing numbers into the controller's
 * Buf_Index array and then showing the matching sprites. sc01_new_level reads Pcntr.level_hard and
 * runs one of thirty level routines. Each routine sets Pcntr.max_color, writes values from 1 up to
 * that maximum into chosen indices of Buf_Index, then walks indices 0 to 207 and gives each
 * non-zero cell of mas_fishka the sprite mas_sprite[value]. Pcntr is fetched in Start, so
 * sc01_new_level only works after Start has run. Buf_Index, mas_fishka and mas_sprite belong to
 * sc01_control_class and are shared with it.
 */
using UnityEngine;

/// <summary>
/// MonoBehaviour with no per-frame work; other scripts reach it only through the public
/// sc01_new_level.
/// </summary>
public class sc01_init_hard_class : MonoBehaviour {
	
	/// <summary>
	/// Controller found on ObjCtrlMinigame in Start. Every level routine reads and writes its
	/// fields without a null check, so it must not be used before Start.
	/// </summary>
	sc01_control_class Pcntr;
	/// <summary>
	/// Public, so it can be set from the Unity Inspector. It needs a sc01_control_class component:
	/// without one, GetComponent returns null and the first level routine fails on its first access
	/// to Pcntr.
	/// </summary>
	public GameObject ObjCtrlMinigame;
	
	/// <summary>
	/// Loop counter shared by every loop in the class. Each loop sets it before use, so no value
	/// carries over from one call to the next.
	/// </summary>
	int i;

	// Use this for initialization
	void Start () {
		// Caches the controller once, so the level routines don't repeat the lookup on each call.
		Pcntr=ObjCtrlMinigame.GetComponent<sc01_control_class>();
	}
	
	/// <summary>
	/// Dispatches on Pcntr.level_hard. Values 1 to 30 each run the routine with the same number;
	/// any other value matches no case, so nothing is written and no sprite changes. No routine
	/// clears Buf_Index first. Cells a routine does not list keep whatever value they already hold,
	/// so any reset of the board has to happen before this call.
	/// </summary>
	public void sc01_new_level()
	{
		// Example: level_hard 7 runs sc01_init_level_07, which sets max_color to 5 and lays out
		// that board.
		switch (Pcntr.level_hard)
		{
		case 1:
			sc01_init_level_01 ();
			break;
		case 2:
			sc01_init_level_02 ();
			break;
		case 3:
			sc01_init_level_03 ();
			break;
		case 4:
			sc01_init_level_04 ();
			break;
		case 5:
			sc01_init_level_05 ();
			break;
		case 6:
			sc01_init_level_06 ();
			break;
		case 7:
			sc01_init_level_07 ();
			break;
		case 8:
			sc01_init_level_08 ();
			break;
		case 9:
			sc01_init_level_09 ();
			break;
		case 10:
			sc01_init_level_10 ();
			break;
		case 11:
			sc01_init_level_11 ();
			break;
		case 12:
			sc01_init_level_12 ();
			break;
		case 13:
			sc01_init_level_13 ();
			break;
		case 14:
			sc01_init_level_14 ();
			break;
		case 15:
			sc01_init_level_15 ();
			break;
		case 16:
			sc01_init_level_16 ();
			break;
		case 17:
			sc01_init_level_17 ();
			break;
		case 18:
			sc01_init_level_18 ();
			break;
		case 19:
			sc01_init_level_19 ();
			break;
		case 20:
			sc01_init_level_20 ();
			break;
		case 21:
			sc01_init_level_21 ();
			break;
		case 22:
			sc01_init_level_22 ();
			break;
		case 23:
			sc01_init_level_23 ();
			break;
		case 24:
			sc01_init_level_24 ();
			break;
		case 25:
			sc01_init_level_25 ();
			break;
		case 26:
			sc01_init_level_26 ();
			break;
		case 27:
			sc01_init_level_27 ();
			break;
		case 28:
			sc01_init_level_28 ();
			break;
		case 29:
			sc01_init_level_29 ();
			break;
		case 30:
			sc01_init_level_30 ();
			break;
		}
	}
	
	/// <summary>
	/// Five groups with one value each and max_color 5. The groups reuse one shape moved by fixed
	/// offsets. Subtracting 96 from each value-1 index gives the value-2 group (124→28, 139→43,
	/// 188→92), and the same shift takes value 3 to value 4 (115→19, 179→83). Value 3 is the
	/// value-1 shape moved back by 9 (124→115).
	/// </summary>
	void sc01_init_level_01()
	{
		Pcntr.max_color=5;
		
		// Values written here, 1 to 5, are also the indices later read from mas_sprite, so
		// mas_sprite needs entries at least up to 5.
		Pcntr.Buf_Index [124]=1;
		Pcntr.Buf_Index [139]=1;
		Pcntr.Buf_Index [141]=1;
		Pcntr.Buf_Index [154]=1;
		Pcntr.Buf_Index [158]=1;
		Pcntr.Buf_Index [171]=1;
		Pcntr.Buf_Index [173]=1;
		Pcntr.Buf_Index [188]=1;
		
		Pcntr.Buf_Index [28]=2;
		Pcntr.Buf_Index [43]=2;
		Pcntr.Buf_Index [45]=2;
		Pcntr.Buf_Index [58]=2;
		Pcntr.Buf_Index [62]=2;
		Pcntr.Buf_Index [75]=2;
		Pcntr.Buf_Index [77]=2;
		Pcntr.Buf_Index [92]=2;
		
		Pcntr.Buf_Index [115]=3;
		Pcntr.Buf_Index [130]=3;
		Pcntr.Buf_Index [132]=3;
		Pcntr.Buf_Index [145]=3;
		Pcntr.Buf_Index [149]=3;
		Pcntr.Buf_Index [162]=3;
		Pcntr.Buf_Index [164]=3;
		Pcntr.Buf_Index [179]=3;
		
		Pcntr.Buf_Index [19]=4;
		Pcntr.Buf_Index [34]=4;
		Pcntr.Buf_Index [36]=4;
		Pcntr.Buf_Index [49]=4;
		Pcntr.Buf_Index [53]=4;
		Pcntr.Buf_Index [66]=4;
		Pcntr.Buf_Index [68]=4;
		Pcntr.Buf_Index [83]=4;
		
		// Value 5 covers fourteen cells, pairs of neighbouring odd indices from 55/57 down to
		// 151/153, each pair 15 or 17 after the one before.
		Pcntr.Buf_Index [55]=5;
		Pcntr.Buf_Index [57]=5;
		Pcntr.Buf_Index [70]=5;
		Pcntr.Buf_Index [72]=5;
		Pcntr.Buf_Index [87]=5;
		Pcntr.Buf_Index [89]=5;
		Pcntr.Buf_Index [102]=5;
		Pcntr.Buf_Index [104]=5;
		Pcntr.Buf_Index [119]=5;
		Pcntr.Buf_Index [121]=5;
		Pcntr.Buf_Index [134]=5;
		Pcntr.Buf_Index [136]=5;
		Pcntr.Buf_Index [151]=5;
		Pcntr.Buf_Index [153]=5;
		
		
		
		// Covers every index from 0 to 207, so Buf_Index and mas_fishka need at least 208 entries.
		// It runs after all writes, so only each cell's final value is shown.
		for (i=0;i<=207;i++)
		{
			// Cells holding 0 are skipped, so their sprite is left as it was and mas_sprite[0] is
			// never read.
			if (Pcntr.Buf_Index[i]!=0)
			{
				// The stored value is used directly as the sprite index. For example,
				// Buf_Index[124]=1 gives mas_fishka[124] the sprite mas_sprite[1].
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// max_color is 5, but value 3 is never written, so this board starts with only values 1, 2, 4
	/// and 5.
	/// </summary>
	void sc01_init_level_02()
	{
		Pcntr.max_color=5;
		
		Pcntr.Buf_Index [71]=1;
		Pcntr.Buf_Index [73]=1;
		Pcntr.Buf_Index [86]=1;
		Pcntr.Buf_Index [88]=1;
		Pcntr.Buf_Index [103]=1;
		Pcntr.Buf_Index [105]=1;
		Pcntr.Buf_Index [118]=1;
		Pcntr.Buf_Index [120]=1;
		Pcntr.Buf_Index [135]=1;
		Pcntr.Buf_Index [137]=1;
		
		Pcntr.Buf_Index [163]=2;
		Pcntr.Buf_Index [165]=2;
		Pcntr.Buf_Index [146]=2;
		Pcntr.Buf_Index [148]=2;
		Pcntr.Buf_Index [131]=2;
		Pcntr.Buf_Index [133]=2;
		Pcntr.Buf_Index [114]=2;
		Pcntr.Buf_Index [116]=2;
		Pcntr.Buf_Index [91]=2;
		Pcntr.Buf_Index [93]=2;
		Pcntr.Buf_Index [74]=2;
		Pcntr.Buf_Index [76]=2;
		Pcntr.Buf_Index [59]=2;
		Pcntr.Buf_Index [61]=2;
		Pcntr.Buf_Index [42]=2;
		Pcntr.Buf_Index [44]=2;
		
		Pcntr.Buf_Index [35]=4;
		Pcntr.Buf_Index [37]=4;
		Pcntr.Buf_Index [50]=4;
		Pcntr.Buf_Index [52]=4;
		Pcntr.Buf_Index [67]=4;
		Pcntr.Buf_Index [69]=4;
		Pcntr.Buf_Index [82]=4;
		Pcntr.Buf_Index [84]=4;
		Pcntr.Buf_Index [123]=4;
		Pcntr.Buf_Index [125]=4;
		Pcntr.Buf_Index [138]=4;
		Pcntr.Buf_Index [140]=4;
		Pcntr.Buf_Index [155]=4;
		Pcntr.Buf_Index [157]=4;
		Pcntr.Buf_Index [170]=4;
		Pcntr.Buf_Index [172]=4;
		
		// Each loop steps by 32 and is paired with one that starts 17 later. Here the first writes
		// 34, 66, 98, 130, 162 (the next, 194, passes 162) and the second writes 51, 83, 115, 147.
		for(i=34;i<=162;i+=32)Pcntr.Buf_Index [i]=5;
		for(i=51;i<=147;i+=32)Pcntr.Buf_Index [i]=5;
		
		for(i=36;i<=164;i+=32)Pcntr.Buf_Index [i]=5;
		for(i=53;i<=149;i+=32)Pcntr.Buf_Index [i]=5;
		
		for(i=58;i<=154;i+=32)Pcntr.Buf_Index [i]=5;
		for(i=43;i<=171;i+=32)Pcntr.Buf_Index [i]=5;
		
		for(i=60;i<=156;i+=32)Pcntr.Buf_Index [i]=5;
		for(i=45;i<=173;i+=32)Pcntr.Buf_Index [i]=5;
		
		
		// These resets must follow the loops. Indices 109, 107, 100 and 98 were just set to 5 by
		// the loops starting at 45, 43, 36 and 34, and zeroing them opens four empty cells.
		// Because the render loop below skips zeros, this routine leaves their sprites unchanged.
		Pcntr.Buf_Index [109]=0;
		Pcntr.Buf_Index [107]=0;
		Pcntr.Buf_Index [100]=0;
		Pcntr.Buf_Index [98]=0;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Six values, so max_color is 6. Values 1, 2, 4 and 5 are few and scattered. Values 3 and 6
	/// fill fourteen cells each at neighbouring indices (70/71, 72/73, up to 136/137).
	/// </summary>
	void sc01_init_level_03()
	{
		Pcntr.max_color=6;
		
		Pcntr.Buf_Index [41]=1;
		Pcntr.Buf_Index [59]=1;
		Pcntr.Buf_Index [93]=1;
		Pcntr.Buf_Index [125]=1;
		Pcntr.Buf_Index [155]=1;
		Pcntr.Buf_Index [169]=1;
		
		
		Pcntr.Buf_Index [40]=2;
		Pcntr.Buf_Index [42]=2;
		
		Pcntr.Buf_Index [76]=2;
		Pcntr.Buf_Index [109]=2;
		Pcntr.Buf_Index [140]=2;
		Pcntr.Buf_Index [170]=2;
		Pcntr.Buf_Index [168]=2;
		
		// Value-3 cells are the indices one below the value-6 cells listed further down. For
		// example, 85, 87, 89 pair with 86, 88, 90.
		Pcntr.Buf_Index [70]=3;
		Pcntr.Buf_Index [72]=3;
		Pcntr.Buf_Index [85]=3;
		Pcntr.Buf_Index [87]=3;
		Pcntr.Buf_Index [89]=3;
		Pcntr.Buf_Index [100]=3;
		Pcntr.Buf_Index [102]=3;
		Pcntr.Buf_Index [104]=3;
		Pcntr.Buf_Index [106]=3;
		Pcntr.Buf_Index [117]=3;
		Pcntr.Buf_Index [119]=3;
		Pcntr.Buf_Index [121]=3;
		Pcntr.Buf_Index [134]=3;
		Pcntr.Buf_Index [136]=3;
		
		
		Pcntr.Buf_Index [37]=4;
		Pcntr.Buf_Index [39]=4;
		Pcntr.Buf_Index [67]=4;
		Pcntr.Buf_Index [98]=4;
		Pcntr.Buf_Index [131]=4;
		Pcntr.Buf_Index [165]=4;
		Pcntr.Buf_Index [167]=4;
		
		
		Pcntr.Buf_Index [38]=5;
		Pcntr.Buf_Index [52]=5;
		Pcntr.Buf_Index [82]=5;
		Pcntr.Buf_Index [114]=5;
		Pcntr.Buf_Index [148]=5;
		Pcntr.Buf_Index [166]=5;
		
		Pcntr.Buf_Index [71]=6;
		Pcntr.Buf_Index [73]=6;
		Pcntr.Buf_Index [86]=6;
		Pcntr.Buf_Index [88]=6;
		Pcntr.Buf_Index [90]=6;
		Pcntr.Buf_Index [101]=6;
		Pcntr.Buf_Index [103]=6;
		Pcntr.Buf_Index [105]=6;
		Pcntr.Buf_Index [107]=6;
		Pcntr.Buf_Index [118]=6;
		Pcntr.Buf_Index [120]=6;
		Pcntr.Buf_Index [122]=6;
		Pcntr.Buf_Index [135]=6;
		Pcntr.Buf_Index [137]=6;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Every run here is a step-2 loop of six cells. Example: 35 to 45 writes 35, 37, 39, 41, 43,
	/// 45.
	/// </summary>
	void sc01_init_level_04()
	{
		Pcntr.max_color=5;
		
		// Values 1 and 3 take alternate indices over the same stretch. Value 1 takes 35–45 odd and
		// 50–60 even; value 3 takes 34–44 even and 51–61 odd.
		for(i=35;i<=45;i+=2)Pcntr.Buf_Index [i]=1;
		for(i=50;i<=60;i+=2)Pcntr.Buf_Index [i]=1;
		
		// Value 2 gets three six-cell runs (82–92, 99–109, 114–124), one more than any other value
		// in this level.
		for(i=82;i<=92;i+=2)Pcntr.Buf_Index [i]=2;
		for(i=99;i<=109;i+=2)Pcntr.Buf_Index [i]=2;
		for(i=114;i<=124;i+=2)Pcntr.Buf_Index [i]=2;
		
		for(i=34;i<=44;i+=2)Pcntr.Buf_Index [i]=3;
		for(i=51;i<=61;i+=2)Pcntr.Buf_Index [i]=3;
		
		
		// Values 4 and 5 repeat the interleaving of 1 and 3 lower down. Value 4 takes 147–157 odd
		// and 162–172 even; value 5 takes 146–156 even and 163–173 odd.
		for(i=147;i<=157;i+=2)Pcntr.Buf_Index [i]=4;
		for(i=162;i<=172;i+=2)Pcntr.Buf_Index [i]=4;
		
		for(i=146;i<=156;i+=2)Pcntr.Buf_Index [i]=5;
		for(i=163;i<=173;i+=2)Pcntr.Buf_Index [i]=5;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Every loop steps by 17, and its upper bound sets the run length. Starting at 39 with bound
	/// 124 gives six cells: 39, 56, 73, 90, 107, 124. Starting at 40 with bound 108 gives five.
	/// </summary>
	void sc01_init_level_05()
	{
		Pcntr.max_color=5;
		
		for(i=39;i<=124;i+=17)Pcntr.Buf_Index [i]=1;
		for(i=68;i<=153;i+=17)Pcntr.Buf_Index [i]=1;
		
		for(i=38;i<=123;i+=17)Pcntr.Buf_Index [i]=2;
		for(i=84;i<=169;i+=17)Pcntr.Buf_Index [i]=2;
		
		for(i=40;i<=108;i+=17)Pcntr.Buf_Index [i]=3;
		for(i=69;i<=154;i+=17)Pcntr.Buf_Index [i]=3;
		// Values 3 and 5 each get three runs (starting at 40, 69, 98 and at 41, 53, 99); the other
		// values get two.
		for(i=98;i<=166;i+=17)Pcntr.Buf_Index [i]=3;
		
		for(i=54;i<=139;i+=17)Pcntr.Buf_Index [i]=4;
		for(i=83;i<=168;i+=17)Pcntr.Buf_Index [i]=4;
		
		for(i=41;i<=109;i+=17)Pcntr.Buf_Index [i]=5;
		for(i=53;i<=138;i+=17)Pcntr.Buf_Index [i]=5;
		for(i=99;i<=167;i+=17)Pcntr.Buf_Index [i]=5;
		
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Six values in ten- or eight-cell groups. The value-3 group is the value-5 group moved up by
	/// 5 (34→39, 85→90). The value-6 group is the value-4 group moved up by 5 (113→118, 164→169).
	/// </summary>
	void sc01_init_level_06()
	{
		Pcntr.max_color=6;
		
		Pcntr.Buf_Index [44]=1;
		Pcntr.Buf_Index [46]=1;
		Pcntr.Buf_Index [59]=1;
		Pcntr.Buf_Index [61]=1;
		Pcntr.Buf_Index [76]=1;
		Pcntr.Buf_Index [78]=1;
		Pcntr.Buf_Index [91]=1;
		Pcntr.Buf_Index [93]=1;
		
		Pcntr.Buf_Index [123]=2;
		Pcntr.Buf_Index [125]=2;
		Pcntr.Buf_Index [140]=2;
		Pcntr.Buf_Index [142]=2;
		Pcntr.Buf_Index [155]=2;
		Pcntr.Buf_Index [157]=2;
		Pcntr.Buf_Index [172]=2;
		Pcntr.Buf_Index [174]=2;
		
		// Value 3 adds pairs one index apart from value 5's (34/39, 36/41), so the two groups
		// never write the same cell.
		Pcntr.Buf_Index [39]=3;
		Pcntr.Buf_Index [41]=3;
		Pcntr.Buf_Index [54]=3;
		Pcntr.Buf_Index [56]=3;
		Pcntr.Buf_Index [58]=3;
		Pcntr.Buf_Index [71]=3;
		Pcntr.Buf_Index [73]=3;
		Pcntr.Buf_Index [86]=3;
		Pcntr.Buf_Index [88]=3;
		Pcntr.Buf_Index [90]=3;
		
		Pcntr.Buf_Index [113]=4;
		Pcntr.Buf_Index [115]=4;
		Pcntr.Buf_Index [117]=4;
		Pcntr.Buf_Index [130]=4;
		Pcntr.Buf_Index [132]=4;
		Pcntr.Buf_Index [145]=4;
		Pcntr.Buf_Index [147]=4;
		Pcntr.Buf_Index [149]=4;
		Pcntr.Buf_Index [162]=4;
		Pcntr.Buf_Index [164]=4;
		
		Pcntr.Buf_Index [34]=5;
		Pcntr.Buf_Index [36]=5;
		Pcntr.Buf_Index [49]=5;
		Pcntr.Buf_Index [51]=5;
		Pcntr.Buf_Index [53]=5;
		Pcntr.Buf_Index [66]=5;
		Pcntr.Buf_Index [68]=5;
		Pcntr.Buf_Index [81]=5;
		Pcntr.Buf_Index [83]=5;
		Pcntr.Buf_Index [85]=5;
		
		Pcntr.Buf_Index [118]=6;
		Pcntr.Buf_Index [120]=6;
		Pcntr.Buf_Index [122]=6;
		Pcntr.Buf_Index [135]=6;
		Pcntr.Buf_Index [137]=6;
		Pcntr.Buf_Index [150]=6;
		Pcntr.Buf_Index [152]=6;
		Pcntr.Buf_Index [154]=6;
		Pcntr.Buf_Index [167]=6;
		Pcntr.Buf_Index [169]=6;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Mixes step-2, step-15 and step-17 loops with single writes. For example, the loop starting
	/// at 102 writes 102, 119, 136, 153.
	/// </summary>
	void sc01_init_level_07()
	{
		Pcntr.max_color=5;
		
		for(i=83;i<=93;i+=2)Pcntr.Buf_Index [i]=1;
		
		// Two step-17 runs of value 1 (102–153 and 104–155), joined by the single cells 134 and
		// 149 written next.
		for(i=102;i<=153;i+=17)Pcntr.Buf_Index [i]=1;
		for(i=104;i<=155;i+=17)Pcntr.Buf_Index [i]=1;
		Pcntr.Buf_Index [134]=1;
		Pcntr.Buf_Index [149]=1;
		
		Pcntr.Buf_Index [98]=1;
		
		
		Pcntr.Buf_Index [40]=2;
		Pcntr.Buf_Index [42]=2;
		Pcntr.Buf_Index [44]=2;
		
		Pcntr.Buf_Index [57]=2;
		Pcntr.Buf_Index [59]=2;
		Pcntr.Buf_Index [61]=2;
		
		Pcntr.Buf_Index [72]=2;
		Pcntr.Buf_Index [74]=2;
		Pcntr.Buf_Index [76]=2;
		
		Pcntr.Buf_Index [172]=2;
		Pcntr.Buf_Index [170]=2;
		
		Pcntr.Buf_Index [187]=2;
		Pcntr.Buf_Index [189]=2;
		
		// Step-15 runs of value 3: 88, 103, 118, 133, 148 and 90, 105, 120, 135, 150. Five single
		// cells follow, plus the 82/84/86 row.
		for(i=88;i<=148;i+=15)Pcntr.Buf_Index [i]=3;
		for(i=90;i<=150;i+=15)Pcntr.Buf_Index [i]=3;
		Pcntr.Buf_Index [154]=3;
		Pcntr.Buf_Index [137]=3;
		Pcntr.Buf_Index [109]=3;
		Pcntr.Buf_Index [92]=3;
		Pcntr.Buf_Index [82]=3;
		Pcntr.Buf_Index [84]=3;
		Pcntr.Buf_Index [86]=3;
		
		
		// Three-cell step-2 rows of value 4 (34–38, 51–55, 66–70) sit between the six-cell rows of
		// value 5 (35–45, 50–60, 67–77) on the opposite parity.
		for(i=34;i<=38;i+=2)Pcntr.Buf_Index [i]=4;
		for(i=51;i<=55;i+=2)Pcntr.Buf_Index [i]=4;
		for(i=66;i<=70;i+=2)Pcntr.Buf_Index [i]=4;
		Pcntr.Buf_Index [163]=4;
		Pcntr.Buf_Index [165]=4;
		Pcntr.Buf_Index [178]=4;
		Pcntr.Buf_Index [180]=4;
		
		
		for(i=35;i<=45;i+=2)Pcntr.Buf_Index [i]=5;
		for(i=50;i<=60;i+=2)Pcntr.Buf_Index [i]=5;
		for(i=67;i<=77;i+=2)Pcntr.Buf_Index [i]=5;
		Pcntr.Buf_Index [164]=5;
		Pcntr.Buf_Index [171]=5;
		Pcntr.Buf_Index [179]=5;
		Pcntr.Buf_Index [188]=5;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Value 1 is the most written value here: four seven-cell step-2 runs plus eighteen single
	/// cells, against ten to thirteen cells for each other value.
	/// </summary>
	void sc01_init_level_08()
	{
		Pcntr.max_color=5;
		
		// Example: 65 to 77 by 2 writes the seven odd indices 65, 67, …, 77. The next run, 82 to
		// 94, switches to even indices.
		for(i=65;i<=77;i+=2)Pcntr.Buf_Index [i]=1;
		for(i=82;i<=94;i+=2)Pcntr.Buf_Index [i]=1;
		for(i=146;i<=158;i+=2)Pcntr.Buf_Index [i]=1;
		for(i=161;i<=173;i+=2)Pcntr.Buf_Index [i]=1;
		// Single value-1 cells filling gaps between the four runs; each is written only once.
		Pcntr.Buf_Index [131]=1;
		Pcntr.Buf_Index [133]=1;
		Pcntr.Buf_Index [137]=1;
		Pcntr.Buf_Index [139]=1;
		Pcntr.Buf_Index [141]=1;
		Pcntr.Buf_Index [116]=1;
		Pcntr.Buf_Index [122]=1;
		Pcntr.Buf_Index [124]=1;
		Pcntr.Buf_Index [107]=1;
		Pcntr.Buf_Index [50]=1;
		Pcntr.Buf_Index [52]=1;
		Pcntr.Buf_Index [54]=1;
		Pcntr.Buf_Index [58]=1;
		Pcntr.Buf_Index [60]=1;
		Pcntr.Buf_Index [35]=1;
		Pcntr.Buf_Index [37]=1;
		Pcntr.Buf_Index [43]=1;
		Pcntr.Buf_Index [20]=1;
		
		
		Pcntr.Buf_Index [36]=2;
		Pcntr.Buf_Index [51]=2;
		Pcntr.Buf_Index [53]=2;
		Pcntr.Buf_Index [66]=2;
		Pcntr.Buf_Index [68]=2;
		Pcntr.Buf_Index [70]=2;
		Pcntr.Buf_Index [81]=2;
		Pcntr.Buf_Index [83]=2;
		Pcntr.Buf_Index [85]=2;
		Pcntr.Buf_Index [87]=2;
		
		Pcntr.Buf_Index [100]=3;
		Pcntr.Buf_Index [115]=3;
		Pcntr.Buf_Index [117]=3;
		Pcntr.Buf_Index [130]=3;
		Pcntr.Buf_Index [132]=3;
		Pcntr.Buf_Index [134]=3;
		Pcntr.Buf_Index [145]=3;
		Pcntr.Buf_Index [147]=3;
		Pcntr.Buf_Index [149]=3;
		Pcntr.Buf_Index [151]=3;
		Pcntr.Buf_Index [162]=3;
		Pcntr.Buf_Index [164]=3;
		Pcntr.Buf_Index [166]=3;
		
		Pcntr.Buf_Index [123]=4;
		Pcntr.Buf_Index [138]=4;
		Pcntr.Buf_Index [140]=4;
		Pcntr.Buf_Index [153]=4;
		Pcntr.Buf_Index [155]=4;
		Pcntr.Buf_Index [157]=4;
		Pcntr.Buf_Index [168]=4;
		Pcntr.Buf_Index [170]=4;
		Pcntr.Buf_Index [172]=4;
		Pcntr.Buf_Index [174]=4;
		
		Pcntr.Buf_Index [27]=5;
		Pcntr.Buf_Index [42]=5;
		Pcntr.Buf_Index [44]=5;
		Pcntr.Buf_Index [57]=5;
		Pcntr.Buf_Index [59]=5;
		Pcntr.Buf_Index [61]=5;
		Pcntr.Buf_Index [72]=5;
		Pcntr.Buf_Index [74]=5;
		Pcntr.Buf_Index [76]=5;
		Pcntr.Buf_Index [78]=5;
		Pcntr.Buf_Index [89]=5;
		Pcntr.Buf_Index [91]=5;
		Pcntr.Buf_Index [93]=5;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Six values, so max_color is 6. The step-17 loops have differing lengths. The loop from 72
	/// with bound 106 writes only 72, 89, 106, while the one from 98 with bound 183 writes six
	/// cells up to 183.
	/// </summary>
	void sc01_init_level_09()
	{
		Pcntr.max_color=6;
		
		for (i=40;i<=108;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=72;i<=106;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=100;i<=151;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=98;i<=183;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=129;i<=180;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=27;i<=78;i+=17)Pcntr.Buf_Index [i]=1;
		
		Pcntr.Buf_Index [161]=1;
		Pcntr.Buf_Index [178]=1;
		
		Pcntr.Buf_Index [102]=1;
		Pcntr.Buf_Index [119]=1;
		
		Pcntr.Buf_Index [104]=1;
		
		// Two writes on one line; together with the loop starting at 27 they give value 1 the
		// cells 27, 29, 44, 46, 61, 78.
		Pcntr.Buf_Index [29]=1;  Pcntr.Buf_Index [46]=1;
		
		
		// Value-2 diagonals: 24, 41, 58, 75, 92, 109 and 56, 73, 90, 107. They run beside the
		// value-1 diagonals that start at 40 and 27.
		for (i=24;i<=109;i+=17)Pcntr.Buf_Index [i]=2;
		for (i=56;i<=107;i+=17)Pcntr.Buf_Index [i]=2;
		Pcntr.Buf_Index [105]=2;
		Pcntr.Buf_Index [137]=2;
		Pcntr.Buf_Index [139]=2;
		Pcntr.Buf_Index [141]=2;
		Pcntr.Buf_Index [154]=2;
		Pcntr.Buf_Index [156]=2;
		Pcntr.Buf_Index [169]=2;
		Pcntr.Buf_Index [171]=2;
		Pcntr.Buf_Index [186]=2;
		Pcntr.Buf_Index [88]=2;
		
		Pcntr.Buf_Index [21]=3;
		Pcntr.Buf_Index [36]=3;  Pcntr.Buf_Index [38]=3;
		Pcntr.Buf_Index [51]=3;  Pcntr.Buf_Index [53]=3;
		Pcntr.Buf_Index [66]=3;  Pcntr.Buf_Index [68]=3;  Pcntr.Buf_Index [70]=3;
		
		Pcntr.Buf_Index [22]=4;
		Pcntr.Buf_Index [37]=4;
		Pcntr.Buf_Index [52]=4;  Pcntr.Buf_Index [54]=4;
		Pcntr.Buf_Index [67]=4;  Pcntr.Buf_Index [69]=4;
		Pcntr.Buf_Index [99]=4; Pcntr.Buf_Index [101]=4; Pcntr.Buf_Index [103]=4;
		Pcntr.Buf_Index [116]=4; Pcntr.Buf_Index [118]=4;
		Pcntr.Buf_Index [133]=4; Pcntr.Buf_Index [135]=4;
		Pcntr.Buf_Index [150]=4;
		Pcntr.Buf_Index [167]=4;
		Pcntr.Buf_Index [28]=5;  Pcntr.Buf_Index [30]=5;
		Pcntr.Buf_Index [45]=5;  Pcntr.Buf_Index [62]=5;
		Pcntr.Buf_Index [145]=5;  Pcntr.Buf_Index [162]=5;
		Pcntr.Buf_Index [179]=5;
		Pcntr.Buf_Index [177]=5;
		
		Pcntr.Buf_Index [138]=6;
		Pcntr.Buf_Index [140]=6;
		Pcntr.Buf_Index [153]=6;
		Pcntr.Buf_Index [155]=6;
		Pcntr.Buf_Index [170]=6; Pcntr.Buf_Index [185]=6;
		
		
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Step-17 loops of value 1 start the layout. The first writes 17, 34, 51, 68, 85.
	/// </summary>
	void sc01_init_level_10()
	{
		Pcntr.max_color=5;
		
		for (i=17;i<=85;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=104;i<=155;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=119;i<=170;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=134;i<=185;i+=17)Pcntr.Buf_Index [i]=1;
		
		
		Pcntr.Buf_Index [29]=2; Pcntr.Buf_Index [44]=2;  Pcntr.Buf_Index [46]=2;
		Pcntr.Buf_Index [59]=2; Pcntr.Buf_Index [61]=2;  Pcntr.Buf_Index [76]=2;  Pcntr.Buf_Index [78]=2;  Pcntr.Buf_Index [93]=2;
		Pcntr.Buf_Index [120]=2; Pcntr.Buf_Index [135]=2; Pcntr.Buf_Index [137]=2;
		Pcntr.Buf_Index [152]=2; Pcntr.Buf_Index [154]=2; Pcntr.Buf_Index [169]=2;
		
		for (i=21;i<=72;i+=17)Pcntr.Buf_Index [i]=3;
		
		for (i=81;i<=132;i+=17)Pcntr.Buf_Index [i]=3;
		// A step-15 loop writes 87, 102, 117; its bound of 117 stops it after three cells.
		for (i=87;i<=117;i+=15)Pcntr.Buf_Index [i]=3;
		
		Pcntr.Buf_Index [20]=4;  Pcntr.Buf_Index [22]=4;
		Pcntr.Buf_Index [37]=4;  Pcntr.Buf_Index [39]=4;
		Pcntr.Buf_Index [54]=4;  Pcntr.Buf_Index [56]=4;
		Pcntr.Buf_Index [65]=4; Pcntr.Buf_Index [71]=4;
		Pcntr.Buf_Index [82]=4; Pcntr.Buf_Index [86]=4;
		Pcntr.Buf_Index [97]=4; Pcntr.Buf_Index [99]=4; Pcntr.Buf_Index [101]=4;
		Pcntr.Buf_Index [114]=4; Pcntr.Buf_Index [116]=4;
		Pcntr.Buf_Index [131]=4;
		
		// Step-15 run of value 5: 73, 88, 103, 118, 133, 148, plus four single cells around 45–77.
		for (i=73;i<=148;i+=15)Pcntr.Buf_Index [i]=5;
		Pcntr.Buf_Index [45]=5;
		Pcntr.Buf_Index [60]=5;  Pcntr.Buf_Index [62]=5;
		Pcntr.Buf_Index [77]=5;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Each value gets exactly three loops. Values 1 and 3 use step 2 (six-cell rows), values 2 and
	/// 5 use step 17, and values 4 and 6 use step 15. All diagonal loops write four cells, e.g. 67,
	/// 84, 101, 118.
	/// </summary>
	void sc01_init_level_11()
	{
		Pcntr.max_color=6;
		
		for (i=162;i<=172;i+=2)Pcntr.Buf_Index [i]=1;
		for (i=34;i<=44;i+=2)Pcntr.Buf_Index [i]=1;
		for (i=51;i<=61;i+=2)Pcntr.Buf_Index [i]=1;
		
		for (i=67;i<=118;i+=17)Pcntr.Buf_Index [i]=2;
		for (i=82;i<=133;i+=17)Pcntr.Buf_Index [i]=2;
		for (i=97;i<=148;i+=17)Pcntr.Buf_Index [i]=2;
		
		for (i=163;i<=173;i+=2)Pcntr.Buf_Index [i]=3;
		for (i=178;i<=188;i+=2)Pcntr.Buf_Index [i]=3;
		for (i=50;i<=60;i+=2)Pcntr.Buf_Index [i]=3;
		
		// Value 4 runs the other way to value 2: 68, 83, 98, 113 steps by 15 where value 2 steps
		// by 17.
		for (i=68;i<=113;i+=15)Pcntr.Buf_Index [i]=4;
		for (i=85;i<=130;i+=15)Pcntr.Buf_Index [i]=4;
		for (i=102;i<=147;i+=15)Pcntr.Buf_Index [i]=4;
		
		for (i=75;i<=126;i+=17)Pcntr.Buf_Index [i]=5;
		for (i=90;i<=141;i+=17)Pcntr.Buf_Index [i]=5;
		for (i=105;i<=156;i+=17)Pcntr.Buf_Index [i]=5;
		
		for (i=76;i<=121;i+=15)Pcntr.Buf_Index [i]=6;
		for (i=93;i<=138;i+=15)Pcntr.Buf_Index [i]=6;
		for (i=110;i<=155;i+=15)Pcntr.Buf_Index [i]=6;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Five values built from step-17 runs plus single cells. A bound cuts each run, e.g. 133 to
	/// 184 gives 133, 150, 167, 184.
	/// </summary>
	void sc01_init_level_12()
	{
		Pcntr.max_color=5;
		
		for (i=87;i<=172;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=133;i<=184;i+=17)Pcntr.Buf_Index [i]=1;
		Pcntr.Buf_Index [162]=1;
		Pcntr.Buf_Index [179]=1;
		Pcntr.Buf_Index [66]=1;
		Pcntr.Buf_Index [83]=1;
		Pcntr.Buf_Index [36]=1;
		Pcntr.Buf_Index [92]=1;
		Pcntr.Buf_Index [24]=1;
		Pcntr.Buf_Index [41]=1;
		
		for (i=103;i<=188;i+=17)Pcntr.Buf_Index [i]=2;
		for (i=132;i<=183;i+=17)Pcntr.Buf_Index [i]=2;
		Pcntr.Buf_Index [82]=2;
		Pcntr.Buf_Index [65]=2;
		Pcntr.Buf_Index [35]=2;
		Pcntr.Buf_Index [52]=2;
		Pcntr.Buf_Index [23]=2;
		Pcntr.Buf_Index [40]=2;
		
		for (i=119;i<=187;i+=17)Pcntr.Buf_Index [i]=3;
		for (i=27;i<=78;i+=17)Pcntr.Buf_Index [i]=3;
		Pcntr.Buf_Index [148]=3;
		Pcntr.Buf_Index [165]=3;
		Pcntr.Buf_Index [182]=3;
		Pcntr.Buf_Index [51]=3;
		Pcntr.Buf_Index [22]=3;
		Pcntr.Buf_Index [39]=3;
		Pcntr.Buf_Index [56]=3;
		
		for (i=118;i<=186;i+=17)Pcntr.Buf_Index [i]=4;
		// Only three cells: 147, 164, 181.
		for (i=147;i<=181;i+=17)Pcntr.Buf_Index [i]=4;
		for (i=26;i<=77;i+=17)Pcntr.Buf_Index [i]=4;
		for (i=21;i<=72;i+=17)Pcntr.Buf_Index [i]=4;
		Pcntr.Buf_Index [50]=4;
		Pcntr.Buf_Index [67]=4;
		
		for (i=117;i<=185;i+=17)Pcntr.Buf_Index [i]=5;
		for (i=122;i<=173;i+=17)Pcntr.Buf_Index [i]=5;
		for (i=25;i<=93;i+=17)Pcntr.Buf_Index [i]=5;
		Pcntr.Buf_Index [163]=5;
		Pcntr.Buf_Index [180]=5;
		Pcntr.Buf_Index [71]=5;
		Pcntr.Buf_Index [88]=5;
		Pcntr.Buf_Index [20]=5;
		Pcntr.Buf_Index [37]=5;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Six values. Each gets one step-15 loop and one step-17 loop, and value 1 gets a second
	/// step-15 loop (119, 134, 149, 164).
	/// </summary>
	void sc01_init_level_13()
	{
		Pcntr.max_color=6;
		
		// Example: 23 to 98 by 15 writes 23, 38, 53, 68, 83, 98.
		for (i=23;i<=98;i+=15)Pcntr.Buf_Index [i]=1;
		for (i=104;i<=189;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=119;i<=164;i+=15)Pcntr.Buf_Index [i]=1;
		
		for (i=55;i<=157;i+=17)Pcntr.Buf_Index [i]=2;
		for (i=70;i<=130;i+=15)Pcntr.Buf_Index [i]=2;
		Pcntr.Buf_Index [151]=2;
		Pcntr.Buf_Index [166]=2;
		Pcntr.Buf_Index [168]=2;
		
		for (i=39;i<=114;i+=15)Pcntr.Buf_Index [i]=3;
		for (i=88;i<=173;i+=17)Pcntr.Buf_Index [i]=3;
		Pcntr.Buf_Index [135]=3;
		Pcntr.Buf_Index [150]=3;
		Pcntr.Buf_Index [165]=3;
		
		for (i=56;i<=146;i+=15)Pcntr.Buf_Index [i]=4;
		for (i=73;i<=141;i+=17)Pcntr.Buf_Index [i]=4;
		Pcntr.Buf_Index [152]=4;
		Pcntr.Buf_Index [167]=4;
		Pcntr.Buf_Index [169]=4;
		
		for (i=87;i<=162;i+=15)Pcntr.Buf_Index [i]=5;
		for (i=40;i<=125;i+=17)Pcntr.Buf_Index [i]=5;
		Pcntr.Buf_Index [136]=5;
		Pcntr.Buf_Index [153]=5;
		Pcntr.Buf_Index [170]=5;
		
		for (i=103;i<=178;i+=15)Pcntr.Buf_Index [i]=6;
		for (i=24;i<=109;i+=17)Pcntr.Buf_Index [i]=6;
		Pcntr.Buf_Index [120]=6;
		Pcntr.Buf_Index [137]=6;
		Pcntr.Buf_Index [171]=6;
		Pcntr.Buf_Index [154]=6;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Five values. Several cells are written more than once with the same value, so the order of
	/// those writes does not change the result.
	/// </summary>
	void sc01_init_level_14()
	{
		Pcntr.max_color=5;
		
		for (i=44;i<=134;i+=15)Pcntr.Buf_Index [i]=1;
		for (i=70;i<=172;i+=17)Pcntr.Buf_Index [i]=1;
		Pcntr.Buf_Index [40]=1;
		Pcntr.Buf_Index [57]=1;
		Pcntr.Buf_Index [55]=1;
		Pcntr.Buf_Index [72]=1;
		
		Pcntr.Buf_Index [168]=2;
		Pcntr.Buf_Index [151]=2;
		Pcntr.Buf_Index [153]=2;
		Pcntr.Buf_Index [136]=2;
		
		Pcntr.Buf_Index [116]=2;
		Pcntr.Buf_Index [101]=2;
		
		Pcntr.Buf_Index [106]=2;
		Pcntr.Buf_Index [108]=2;
		
		Pcntr.Buf_Index [123]=2;
		Pcntr.Buf_Index [91]=2;
		Pcntr.Buf_Index [99]=2;
		Pcntr.Buf_Index [84]=2;
		Pcntr.Buf_Index [71]=2;
		
		Pcntr.Buf_Index [54]=2;
		Pcntr.Buf_Index [56]=2;
		Pcntr.Buf_Index [39]=2;
		
		// Value 3: 73, 88, …, 163 by 15 and 35, 52, …, 137 by 17. Both loops write 103, once each
		// with value 3.
		for (i=73;i<=163;i+=15)Pcntr.Buf_Index [i]=3;
		for (i=35;i<=137;i+=17)Pcntr.Buf_Index [i]=3;
		Pcntr.Buf_Index [135]=3;
		Pcntr.Buf_Index [150]=3;
		Pcntr.Buf_Index [152]=3;
		Pcntr.Buf_Index [167]=3;
		
		for (i=34;i<=102;i+=17)Pcntr.Buf_Index [i]=4;
		for (i=98;i<=183;i+=17)Pcntr.Buf_Index [i]=4;
		for (i=117;i<=162;i+=15)Pcntr.Buf_Index [i]=4;
		
		// Another step-15 run of value 4: 23, 38, 53, 68, 83, 98. Indices 68 and 98 were already 4
		// from the loops starting at 34 and 98, and 115 is written as 4 again below.
		for (i=23;i<=98;i+=15)Pcntr.Buf_Index [i]=4;
		
		Pcntr.Buf_Index [179]=4;
		Pcntr.Buf_Index [164]=4;
		Pcntr.Buf_Index [115]=4;
		Pcntr.Buf_Index [100]=4;
		Pcntr.Buf_Index [19]=4;
		Pcntr.Buf_Index [36]=4;
		
		// Value-5 runs overlap at their ends (109 from the first and third loops, 105 from the
		// second and fourth, 139 from the second and third). All write 5, so the overlaps leave
		// the same result.
		for (i=24;i<=109;i+=17)Pcntr.Buf_Index [i]=5;
		for (i=105;i<=173;i+=17)Pcntr.Buf_Index [i]=5;
		for (i=109;i<=184;i+=15)Pcntr.Buf_Index [i]=5;
		for (i=45;i<=105;i+=15)Pcntr.Buf_Index [i]=5;
		
		Pcntr.Buf_Index [171]=5;
		Pcntr.Buf_Index [188]=5;
		Pcntr.Buf_Index [107]=5;
		Pcntr.Buf_Index [124]=5;
		Pcntr.Buf_Index [43]=5;
		Pcntr.Buf_Index [28]=5;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Six values. Each gets two step-32 loops whose starts differ by 17 or 15, so one value's
	/// cells form a zigzag down the board.
	/// </summary>
	void sc01_init_level_15()
	{
		Pcntr.max_color=6;
		
		// Value 4: 18, 50, 82, 114, 146, 178 and 35, 67, 99, 131, 163.
		for (i=18;i<=178;i+=32)Pcntr.Buf_Index [i]=4;
		for (i=35;i<=163;i+=32)Pcntr.Buf_Index [i]=4;
		
		for (i=36;i<=164;i+=32)Pcntr.Buf_Index [i]=5;
		for (i=21;i<=181;i+=32)Pcntr.Buf_Index [i]=5;
		
		for (i=22;i<=182;i+=32)Pcntr.Buf_Index [i]=1;
		for (i=39;i<=167;i+=32)Pcntr.Buf_Index [i]=1;
		
		for (i=40;i<=168;i+=32)Pcntr.Buf_Index [i]=3;
		for (i=25;i<=185;i+=32)Pcntr.Buf_Index [i]=3;
		
		for (i=26;i<=186;i+=32)Pcntr.Buf_Index [i]=2;
		for (i=43;i<=171;i+=32)Pcntr.Buf_Index [i]=2;
		
		for (i=44;i<=172;i+=32)Pcntr.Buf_Index [i]=6;
		for (i=29;i<=189;i+=32)Pcntr.Buf_Index [i]=6;
		
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// The board is random. Random.Range with int arguments excludes its upper bound, so Range(1,
	/// 6) gives 1 to 5, matching max_color 5.
	/// </summary>
	void sc01_init_level_16()
	{
		Pcntr.max_color=5;
		
		// Nine eight-cell step-2 runs, alternating even and odd starts (32–46 even, 49–63 odd,
		// 64–78 even, …).
		for (i=32;i<=46;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 6);
		for (i=49;i<=63;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 6);
		for (i=64;i<=78;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 6);
		for (i=81;i<=95;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 6);
		for (i=96;i<=110;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 6);
		for (i=113;i<=127;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 6);
		for (i=128;i<=142;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 6);
		for (i=145;i<=159;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 6);
		for (i=160;i<=174;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 6);
		
		
		// These zeroing loops must follow the fill. They clear every index whose remainder mod 16
		// is 0, 1, 14 or 15, so each run loses both ends: 32 and 46 go from the first run, leaving
		// 34–44, and 49 and 63 from the second. That leaves six random cells per run, 54 in all.
		// Indices outside the runs, such as 0 and 207, are set to 0 as well.
		for (i=0;i<=192;i+=16)Pcntr.Buf_Index [i]=0;
		for (i=15;i<=207;i+=16)Pcntr.Buf_Index [i]=0;
		for (i=1;i<=193;i+=16)Pcntr.Buf_Index [i]=0;
		for (i=14;i<=206;i+=16)Pcntr.Buf_Index [i]=0;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Five values, built from diagonal loops and single cells. The last two single writes depend
	/// on coming after the loops.
	/// </summary>
	void sc01_init_level_17()
	{
		Pcntr.max_color=5;
		
		for (i=29;i<=89;i+=15)Pcntr.Buf_Index [i]=1;
		for (i=118;i<=178;i+=15)Pcntr.Buf_Index [i]=1;
		Pcntr.Buf_Index [168]=1;
		Pcntr.Buf_Index [183]=1;
		Pcntr.Buf_Index [109]=1;
		Pcntr.Buf_Index [94]=1;
		
		for (i=17;i<=102;i+=17)Pcntr.Buf_Index [i]=2;
		for (i=30;i<=105;i+=15)Pcntr.Buf_Index [i]=2;
		for (i=122;i<=190;i+=17)Pcntr.Buf_Index [i]=2;
		// Writes 117, 134, 151, 168 as 2. Index 168 already held 1 and is overwritten here, and
		// 134 is overwritten again as 3 by the loop starting at 119.
		for (i=117;i<=177;i+=17)Pcntr.Buf_Index [i]=2;
		
		for (i=28;i<=88;i+=15)Pcntr.Buf_Index [i]=3;
		for (i=119;i<=179;i+=15)Pcntr.Buf_Index [i]=3;
		Pcntr.Buf_Index [97]=3;
		Pcntr.Buf_Index [82]=3;
		Pcntr.Buf_Index [39]=3;
		Pcntr.Buf_Index [24]=3;
		
		for (i=18;i<=188;i+=17)Pcntr.Buf_Index [i]=4;
		Pcntr.Buf_Index [184]=4;
		Pcntr.Buf_Index [167]=4;
		Pcntr.Buf_Index [40]=4;
		Pcntr.Buf_Index [23]=4;
		
		for (i=19;i<=189;i+=17)Pcntr.Buf_Index [i]=5;
		Pcntr.Buf_Index [110]=5;
		Pcntr.Buf_Index [98]=5;
		Pcntr.Buf_Index [93]=5;
		Pcntr.Buf_Index [81]=5;
		
		// Sets 168 back to 1 after the value-2 loop starting at 117 changed it to 2. Moved above
		// that loop, this write would be lost.
		Pcntr.Buf_Index [168]=1;
		
		// Clears 151, which the same value-2 loop set. The render loop then skips it, so its
		// sprite is not changed here.
		Pcntr.Buf_Index [151]=0;
		
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// max_color is 6, but value 4 is never written. The board uses values 1, 2, 3, 5 and 6 only.
	/// </summary>
	void sc01_init_level_18()
	{
		Pcntr.max_color=6;
		
		for (i=121;i<=189;i+=17)Pcntr.Buf_Index [i]=1;
		Pcntr.Buf_Index [168]=1;
		Pcntr.Buf_Index [170]=1;
		Pcntr.Buf_Index [153]=1;
		Pcntr.Buf_Index [136]=1;
		Pcntr.Buf_Index [106]=1;
		Pcntr.Buf_Index [89]=1;
		for (i=102;i<=177;i+=15)Pcntr.Buf_Index [i]=2;
		for (i=134;i<=179;i+=15)Pcntr.Buf_Index [i]=2;
		Pcntr.Buf_Index [151]=2;
		Pcntr.Buf_Index [166]=2;
		Pcntr.Buf_Index [100]=2;
		Pcntr.Buf_Index [98]=2;
		Pcntr.Buf_Index [85]=2;
		
		// Value 3 gets twenty-four single cells, most of them between indices 18 and 82.
		Pcntr.Buf_Index [114]=3;
		Pcntr.Buf_Index [99]=3;
		Pcntr.Buf_Index [97]=3;
		Pcntr.Buf_Index [41]=3;
		Pcntr.Buf_Index [56]=3;
		Pcntr.Buf_Index [73]=3;
		Pcntr.Buf_Index [43]=3;
		Pcntr.Buf_Index [28]=3;
		Pcntr.Buf_Index [30]=3;
		Pcntr.Buf_Index [45]=3;
		Pcntr.Buf_Index [60]=3;
		Pcntr.Buf_Index [75]=3;
		Pcntr.Buf_Index [82]=3;
		Pcntr.Buf_Index [125]=3;
		Pcntr.Buf_Index [110]=3;
		Pcntr.Buf_Index [108]=3;
		Pcntr.Buf_Index [93]=3;
		Pcntr.Buf_Index [71]=3;
		Pcntr.Buf_Index [69]=3;
		Pcntr.Buf_Index [52]=3;
		Pcntr.Buf_Index [35]=3;
		Pcntr.Buf_Index [37]=3;
		Pcntr.Buf_Index [39]=3;
		Pcntr.Buf_Index [18]=3;
		
		// Four step-15 loops of value 5, three or five cells each, e.g. 118, 133, 148, 163, 178,
		// followed by ten single cells.
		for (i=118;i<=178;i+=15)Pcntr.Buf_Index [i]=5;
		for (i=135;i<=165;i+=15)Pcntr.Buf_Index [i]=5;
		for (i=107;i<=167;i+=15)Pcntr.Buf_Index [i]=5;
		for (i=139;i<=169;i+=15)Pcntr.Buf_Index [i]=5;
		Pcntr.Buf_Index [86]=5;
		Pcntr.Buf_Index [90]=5;
		Pcntr.Buf_Index [101]=5;
		Pcntr.Buf_Index [105]=5;
		Pcntr.Buf_Index [109]=5;
		Pcntr.Buf_Index [156]=5;
		Pcntr.Buf_Index [171]=5;
		Pcntr.Buf_Index [173]=5;
		Pcntr.Buf_Index [188]=5;
		Pcntr.Buf_Index [190]=5;
		
		Pcntr.Buf_Index [34]=6;
		Pcntr.Buf_Index [36]=6;
		Pcntr.Buf_Index [38]=6;
		Pcntr.Buf_Index [40]=6;
		Pcntr.Buf_Index [42]=6;
		Pcntr.Buf_Index [44]=6;
		
		Pcntr.Buf_Index [68]=6;
		Pcntr.Buf_Index [70]=6;
		Pcntr.Buf_Index [72]=6;
		Pcntr.Buf_Index [74]=6;
		
		Pcntr.Buf_Index [17]=6;
		Pcntr.Buf_Index [19]=6;
		Pcntr.Buf_Index [29]=6;
		Pcntr.Buf_Index [51]=6;
		Pcntr.Buf_Index [55]=6;
		Pcntr.Buf_Index [59]=6;
		
		
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Single writes only, no loops. Value 1 covers 28 cells, value 4 covers 20, values 2 and 6
	/// cover 12 each, and values 3 and 5 cover 11 each.
	/// </summary>
	void sc01_init_level_19()
	{
		Pcntr.max_color=6;
		
		// Value-1 cells spread from 26 to 182 in groups of neighbouring even indices (178–182,
		// 148–156, 114–118, 90–94).
		Pcntr.Buf_Index [182]=1;
		Pcntr.Buf_Index [180]=1;
		Pcntr.Buf_Index [178]=1;
		Pcntr.Buf_Index [161]=1;
		Pcntr.Buf_Index [148]=1;
		Pcntr.Buf_Index [150]=1;
		Pcntr.Buf_Index [152]=1;
		Pcntr.Buf_Index [154]=1;
		Pcntr.Buf_Index [156]=1;
		Pcntr.Buf_Index [129]=1;
		Pcntr.Buf_Index [131]=1;
		Pcntr.Buf_Index [114]=1;
		Pcntr.Buf_Index [116]=1;
		Pcntr.Buf_Index [118]=1;
		Pcntr.Buf_Index [99]=1;
		Pcntr.Buf_Index [90]=1;
		Pcntr.Buf_Index [92]=1;
		Pcntr.Buf_Index [94]=1;
		Pcntr.Buf_Index [73]=1;
		Pcntr.Buf_Index [51]=1;
		Pcntr.Buf_Index [53]=1;
		Pcntr.Buf_Index [55]=1;
		Pcntr.Buf_Index [59]=1;
		Pcntr.Buf_Index [62]=1;
		Pcntr.Buf_Index [41]=1;
		Pcntr.Buf_Index [26]=1;
		Pcntr.Buf_Index [28]=1;
		Pcntr.Buf_Index [30]=1;
		
		Pcntr.Buf_Index [56]=2;
		Pcntr.Buf_Index [58]=2;
		Pcntr.Buf_Index [60]=2;
		Pcntr.Buf_Index [121]=2;
		Pcntr.Buf_Index [125]=2;
		Pcntr.Buf_Index [123]=2;
		Pcntr.Buf_Index [142]=2;
		Pcntr.Buf_Index [153]=2;
		Pcntr.Buf_Index [174]=2;
		Pcntr.Buf_Index [185]=2;
		Pcntr.Buf_Index [187]=2;
		Pcntr.Buf_Index [189]=2;
		
		
		Pcntr.Buf_Index [67]=3;
		Pcntr.Buf_Index [52]=3;
		Pcntr.Buf_Index [25]=3;
		Pcntr.Buf_Index [27]=3;
		Pcntr.Buf_Index [29]=3;
		Pcntr.Buf_Index [46]=3;
		Pcntr.Buf_Index [57]=3;
		Pcntr.Buf_Index [78]=3;
		Pcntr.Buf_Index [89]=3;
		Pcntr.Buf_Index [91]=3;
		Pcntr.Buf_Index [93]=3;
		
		Pcntr.Buf_Index [17]=4;
		Pcntr.Buf_Index [19]=4;
		Pcntr.Buf_Index [21]=4;
		Pcntr.Buf_Index [49]=4;
		Pcntr.Buf_Index [38]=4;
		Pcntr.Buf_Index [70]=4;
		Pcntr.Buf_Index [76]=4;
		Pcntr.Buf_Index [81]=4;
		Pcntr.Buf_Index [83]=4;
		Pcntr.Buf_Index [85]=4;
		Pcntr.Buf_Index [108]=4;
		Pcntr.Buf_Index [113]=4;
		Pcntr.Buf_Index [115]=4;
		Pcntr.Buf_Index [117]=4;
		Pcntr.Buf_Index [134]=4;
		Pcntr.Buf_Index [145]=4;
		Pcntr.Buf_Index [166]=4;
		Pcntr.Buf_Index [177]=4;
		Pcntr.Buf_Index [179]=4;
		Pcntr.Buf_Index [181]=4;
		
		Pcntr.Buf_Index [155]=5;
		Pcntr.Buf_Index [140]=5;
		Pcntr.Buf_Index [82]=5;
		Pcntr.Buf_Index [84]=5;
		Pcntr.Buf_Index [86]=5;
		Pcntr.Buf_Index [65]=5;
		Pcntr.Buf_Index [54]=5;
		Pcntr.Buf_Index [33]=5;
		Pcntr.Buf_Index [18]=5;
		Pcntr.Buf_Index [20]=5;
		Pcntr.Buf_Index [22]=5;
		
		
		Pcntr.Buf_Index [122]=6;
		Pcntr.Buf_Index [124]=6;
		Pcntr.Buf_Index [126]=6;
		Pcntr.Buf_Index [137]=6;
		Pcntr.Buf_Index [147]=6;
		Pcntr.Buf_Index [149]=6;
		Pcntr.Buf_Index [151]=6;
		Pcntr.Buf_Index [158]=6;
		Pcntr.Buf_Index [169]=6;
		Pcntr.Buf_Index [186]=6;
		Pcntr.Buf_Index [188]=6;
		Pcntr.Buf_Index [190]=6;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Six values written several per line. Within a line, values 1, 2, 4 and 6 are mostly 4 apart
	/// (148, 152, 156).
	/// </summary>
	void sc01_init_level_20()
	{
		Pcntr.max_color=6;
		// Value 1 takes 19 cells. The step-4 spacing leaves the indices in between for the other
		// values, e.g. 149 and 153 are 6 and 150 and 154 are 4.
		Pcntr.Buf_Index [152]=1;  Pcntr.Buf_Index [156]=1;  Pcntr.Buf_Index [148]=1;
		Pcntr.Buf_Index [131]=1;  Pcntr.Buf_Index [135]=1;  Pcntr.Buf_Index [139]=1;
		Pcntr.Buf_Index [118]=1;  Pcntr.Buf_Index [122]=1;
		Pcntr.Buf_Index [101]=1;  Pcntr.Buf_Index [105]=1;  Pcntr.Buf_Index [108]=1;
		Pcntr.Buf_Index [86]=1;   Pcntr.Buf_Index [90]=1;
		Pcntr.Buf_Index [67]=1;  Pcntr.Buf_Index [71]=1;  Pcntr.Buf_Index [75]=1;
		Pcntr.Buf_Index [52]=1;  Pcntr.Buf_Index [56]=1;  Pcntr.Buf_Index [60]=1;
		
		Pcntr.Buf_Index [147]=2; Pcntr.Buf_Index [151]=2; Pcntr.Buf_Index [155]=2;
		Pcntr.Buf_Index [134]=2; Pcntr.Buf_Index [138]=2;
		Pcntr.Buf_Index [117]=2; Pcntr.Buf_Index [121]=2;
		Pcntr.Buf_Index [100]=2; Pcntr.Buf_Index [104]=2;
		Pcntr.Buf_Index [85]=2;  Pcntr.Buf_Index [89]=2;
		Pcntr.Buf_Index [70]=2;  Pcntr.Buf_Index [74]=2;
		Pcntr.Buf_Index [51]=2;  Pcntr.Buf_Index [55]=2;  Pcntr.Buf_Index [59]=2;
		
		// Values 3 and 5 are placed as scattered single cells (15 each) rather than in step-4
		// rows.
		Pcntr.Buf_Index [178]=3; Pcntr.Buf_Index [163]=3; Pcntr.Buf_Index [181]=3;
		Pcntr.Buf_Index [186]=3; Pcntr.Buf_Index [173]=3; Pcntr.Buf_Index [190]=3;
		Pcntr.Buf_Index [142]=3; Pcntr.Buf_Index [97]=3; Pcntr.Buf_Index [78]=3;
		Pcntr.Buf_Index [45]=3;  Pcntr.Buf_Index [30]=3; Pcntr.Buf_Index [26]=3;
		Pcntr.Buf_Index [21]=3;  Pcntr.Buf_Index [35]=3; Pcntr.Buf_Index [18]=3;
		
		Pcntr.Buf_Index [150]=4; Pcntr.Buf_Index [154]=4;
		Pcntr.Buf_Index [133]=4; Pcntr.Buf_Index [137]=4;
		Pcntr.Buf_Index [116]=4; Pcntr.Buf_Index [120]=4; Pcntr.Buf_Index [124]=4;
		Pcntr.Buf_Index [107]=4; Pcntr.Buf_Index [103]=4; Pcntr.Buf_Index [99]=4;
		Pcntr.Buf_Index [84]=4;  Pcntr.Buf_Index [88]=4; Pcntr.Buf_Index [92]=4;
		Pcntr.Buf_Index [69]=4;  Pcntr.Buf_Index [73]=4;
		Pcntr.Buf_Index [54]=4;  Pcntr.Buf_Index [58]=4;
		
		Pcntr.Buf_Index [177]=5; Pcntr.Buf_Index [189]=5; Pcntr.Buf_Index [162]=5;
		Pcntr.Buf_Index [165]=5; Pcntr.Buf_Index [170]=5; Pcntr.Buf_Index [172]=5;
		Pcntr.Buf_Index [141]=5; Pcntr.Buf_Index [98]=5; Pcntr.Buf_Index [77]=5;
		Pcntr.Buf_Index [44]=5;  Pcntr.Buf_Index [42]=5; Pcntr.Buf_Index [37]=5;
		Pcntr.Buf_Index [34]=5;  Pcntr.Buf_Index [17]=5; Pcntr.Buf_Index [29]=5;
		
		Pcntr.Buf_Index [149]=6; Pcntr.Buf_Index [153]=6;
		Pcntr.Buf_Index [132]=6; Pcntr.Buf_Index [136]=6; Pcntr.Buf_Index [140]=6;
		Pcntr.Buf_Index [115]=6; Pcntr.Buf_Index [119]=6; Pcntr.Buf_Index [123]=6;
		Pcntr.Buf_Index [102]=6; Pcntr.Buf_Index [106]=6;
		Pcntr.Buf_Index [83]=6;  Pcntr.Buf_Index [87]=6; Pcntr.Buf_Index [91]=6;
		Pcntr.Buf_Index [68]=6;  Pcntr.Buf_Index [72]=6; Pcntr.Buf_Index [76]=6;
		Pcntr.Buf_Index [53]=6;  Pcntr.Buf_Index [57]=6;
		
		
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Same layout as level 16, but Range(1, 7) gives values 1 to 6, matching max_color 6.
	/// </summary>
	void sc01_init_level_21()
	{
		Pcntr.max_color=6;
		
		// Nine eight-cell runs, each value drawn on its own for every cell.
		for (i=32;i<=46;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 7);
		for (i=49;i<=63;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 7);
		for (i=64;i<=78;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 7);
		for (i=81;i<=95;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 7);
		for (i=96;i<=110;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 7);
		for (i=113;i<=127;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 7);
		for (i=128;i<=142;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 7);
		for (i=145;i<=159;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 7);
		for (i=160;i<=174;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 7);
		
		
		// Trims both ends of each run as in level 16, leaving 54 random cells.
		for (i=0;i<=192;i+=16)Pcntr.Buf_Index [i]=0;
		for (i=15;i<=207;i+=16)Pcntr.Buf_Index [i]=0;
		for (i=1;i<=193;i+=16)Pcntr.Buf_Index [i]=0;
		for (i=14;i<=206;i+=16)Pcntr.Buf_Index [i]=0;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Five values built almost entirely from step-15 and step-17 loops, with six single writes.
	/// </summary>
	void sc01_init_level_22()
	{
		Pcntr.max_color=5;
		
		Pcntr.Buf_Index [165]=1;
		Pcntr.Buf_Index [182]=1;
		Pcntr.Buf_Index [180]=1;
		
		for (i=120;i<=188;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=135;i<=186;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=150;i<=184;i+=17)Pcntr.Buf_Index [i]=1;
		
		for (i=73;i<=158;i+=17)Pcntr.Buf_Index [i]=2;
		for (i=27;i<=78;i+=17)Pcntr.Buf_Index [i]=2;
		// Example: 19 to 49 by 15 writes 19, 34, 49.
		for (i=19;i<=49;i+=15)Pcntr.Buf_Index [i]=2;
		for (i=21;i<=81;i+=15)Pcntr.Buf_Index [i]=2;
		for (i=54;i<=129;i+=15)Pcntr.Buf_Index [i]=2;
		for (i=86;i<=146;i+=15)Pcntr.Buf_Index [i]=2;
		Pcntr.Buf_Index [25]=2;
		
		for (i=119;i<=187;i+=17)Pcntr.Buf_Index [i]=3;
		for (i=134;i<=185;i+=17)Pcntr.Buf_Index [i]=3;
		for (i=149;i<=183;i+=17)Pcntr.Buf_Index [i]=3;
		Pcntr.Buf_Index [179]=3;
		Pcntr.Buf_Index [164]=3;
		Pcntr.Buf_Index [181]=3;
		
		for (i=89;i<=157;i+=17)Pcntr.Buf_Index [i]=4;
		for (i=57;i<=142;i+=17)Pcntr.Buf_Index [i]=4;
		for (i=26;i<=94;i+=17)Pcntr.Buf_Index [i]=4;
		for (i=28;i<=62;i+=17)Pcntr.Buf_Index [i]=4;
		
		for (i=20;i<=65;i+=15)Pcntr.Buf_Index [i]=5;
		for (i=70;i<=145;i+=15)Pcntr.Buf_Index [i]=5;
		Pcntr.Buf_Index [22]=5;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Step-2 rows of four cells and step-32 columns. For example, 17 to 23 by 2 writes 17, 19, 21,
	/// 23.
	/// </summary>
	void sc01_init_level_23()
	{
		Pcntr.max_color=5;
		
		for (i=17;i<=23;i+=2)Pcntr.Buf_Index [i]=2;
		for (i=97;i<=103;i+=2)Pcntr.Buf_Index [i]=2;
		for (i=177;i<=183;i+=2)Pcntr.Buf_Index [i]=2;
		
		// Value 2 columns: 41, 73, 105, 137 and 45, 77, 109, 141, 173. The columns for values 1,
		// 3, 4 and 5 start at the indices in between (43, 44, 42, 40 and 46).
		for (i=41;i<=137;i+=32)Pcntr.Buf_Index [i]=2;
		for (i=45;i<=173;i+=32)Pcntr.Buf_Index [i]=2;
		// Single cells complete the lower rows: 168 as 2 here and 169 as 5 further down.
		Pcntr.Buf_Index [168]=2;
		
		for (i=113;i<=119;i+=2)Pcntr.Buf_Index [i]=1;
		for (i=33;i<=39;i+=2)Pcntr.Buf_Index [i]=1;
		for (i=43;i<=171;i+=32)Pcntr.Buf_Index [i]=1;
		
		for (i=129;i<=135;i+=2)Pcntr.Buf_Index [i]=3;
		for (i=49;i<=55;i+=2)Pcntr.Buf_Index [i]=3;
		for (i=44;i<=172;i+=32)Pcntr.Buf_Index [i]=3;
		
		for (i=145;i<=151;i+=2)Pcntr.Buf_Index [i]=4;
		for (i=65;i<=71;i+=2)Pcntr.Buf_Index [i]=4;
		for (i=42;i<=170;i+=32)Pcntr.Buf_Index [i]=4;
		
		
		for (i=81;i<=87;i+=2)Pcntr.Buf_Index [i]=5;
		for (i=161;i<=167;i+=2)Pcntr.Buf_Index [i]=5;
		for (i=40;i<=136;i+=32)Pcntr.Buf_Index [i]=5;
		for (i=46;i<=174;i+=32)Pcntr.Buf_Index [i]=5;
		Pcntr.Buf_Index [169]=5;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Single writes only, grouped by value: 12 cells of value 1, 16 each of 2 and 3, 12 of 4, and
	/// 13 each of 5 and 6.
	/// </summary>
	void sc01_init_level_24()
	{
		Pcntr.max_color=6;
		
		Pcntr.Buf_Index [29]=1;  Pcntr.Buf_Index [44]=1;  Pcntr.Buf_Index [46]=1;
		Pcntr.Buf_Index [61]=1;  Pcntr.Buf_Index [76]=1;
		Pcntr.Buf_Index [102]=1; Pcntr.Buf_Index [108]=1; Pcntr.Buf_Index [131]=1;
		Pcntr.Buf_Index [146]=1; Pcntr.Buf_Index [161]=1; Pcntr.Buf_Index [163]=1;
		Pcntr.Buf_Index [178]=1;
		
		Pcntr.Buf_Index [23]=2; Pcntr.Buf_Index [38]=2; Pcntr.Buf_Index [40]=2;
		Pcntr.Buf_Index [55]=2; Pcntr.Buf_Index [72]=2; Pcntr.Buf_Index [85]=2;
		Pcntr.Buf_Index [90]=2; Pcntr.Buf_Index [99]=2; Pcntr.Buf_Index [105]=2;
		Pcntr.Buf_Index [117]=2; Pcntr.Buf_Index [122]=2; Pcntr.Buf_Index [135]=2;
		Pcntr.Buf_Index [152]=2; Pcntr.Buf_Index [167]=2; Pcntr.Buf_Index [169]=2;
		Pcntr.Buf_Index [184]=2;
		
		Pcntr.Buf_Index [28]=3; Pcntr.Buf_Index [43]=3; Pcntr.Buf_Index [45]=3;
		Pcntr.Buf_Index [60]=3; Pcntr.Buf_Index [69]=3; Pcntr.Buf_Index [74]=3;
		Pcntr.Buf_Index [77]=3; Pcntr.Buf_Index [101]=3; Pcntr.Buf_Index [107]=3;
		Pcntr.Buf_Index [130]=3; Pcntr.Buf_Index [133]=3; Pcntr.Buf_Index [138]=3;
		Pcntr.Buf_Index [147]=3; Pcntr.Buf_Index [162]=3; Pcntr.Buf_Index [164]=3;
		Pcntr.Buf_Index [179]=3;
		
		Pcntr.Buf_Index [19]=4; Pcntr.Buf_Index [34]=4; Pcntr.Buf_Index [36]=4;
		Pcntr.Buf_Index [51]=4; Pcntr.Buf_Index [66]=4; Pcntr.Buf_Index [100]=4;
		Pcntr.Buf_Index [106]=4; Pcntr.Buf_Index [140]=4; Pcntr.Buf_Index [157]=4;
		Pcntr.Buf_Index [172]=4; Pcntr.Buf_Index [174]=4; Pcntr.Buf_Index [189]=4;
		
		Pcntr.Buf_Index [18]=5; Pcntr.Buf_Index [33]=5; Pcntr.Buf_Index [35]=5;
		Pcntr.Buf_Index [50]=5; Pcntr.Buf_Index [67]=5; Pcntr.Buf_Index [97]=5;
		Pcntr.Buf_Index [103]=5; Pcntr.Buf_Index [109]=5; Pcntr.Buf_Index [141]=5;
		Pcntr.Buf_Index [156]=5; Pcntr.Buf_Index [171]=5; Pcntr.Buf_Index [173]=5;
		Pcntr.Buf_Index [188]=5;
		
		Pcntr.Buf_Index [24]=6; Pcntr.Buf_Index [39]=6; Pcntr.Buf_Index [41]=6;
		Pcntr.Buf_Index [56]=6; Pcntr.Buf_Index [71]=6; Pcntr.Buf_Index [98]=6;
		Pcntr.Buf_Index [104]=6; Pcntr.Buf_Index [110]=6; Pcntr.Buf_Index [136]=6;
		Pcntr.Buf_Index [151]=6; Pcntr.Buf_Index [166]=6; Pcntr.Buf_Index [168]=6;
		Pcntr.Buf_Index [183]=6;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// First layout with seven values, so max_color is 7 and mas_sprite must have entries up to
	/// index 7.
	/// </summary>
	void sc01_init_level_25()
	{
		Pcntr.max_color=7;
		
		Pcntr.Buf_Index [52]=1; Pcntr.Buf_Index [67]=1; Pcntr.Buf_Index [69]=1;
		
		Pcntr.Buf_Index [58]=1; Pcntr.Buf_Index [73]=1; Pcntr.Buf_Index [75]=1;
		Pcntr.Buf_Index [84]=1; Pcntr.Buf_Index [90]=1;
		
		Pcntr.Buf_Index [57]=2; Pcntr.Buf_Index [59]=2; Pcntr.Buf_Index [74]=2;
		Pcntr.Buf_Index [89]=2; Pcntr.Buf_Index [91]=2;
		
		Pcntr.Buf_Index [115]=3; Pcntr.Buf_Index [117]=3; Pcntr.Buf_Index [132]=3;
		Pcntr.Buf_Index [147]=3; Pcntr.Buf_Index [149]=3;
		
		Pcntr.Buf_Index [51]=4; Pcntr.Buf_Index [53]=4; Pcntr.Buf_Index [68]=4;
		Pcntr.Buf_Index [83]=4; Pcntr.Buf_Index [85]=4;
		
		Pcntr.Buf_Index [121]=5; Pcntr.Buf_Index [123]=5; Pcntr.Buf_Index [138]=5;
		Pcntr.Buf_Index [153]=5; Pcntr.Buf_Index [155]=5;
		
		Pcntr.Buf_Index [116]=6; Pcntr.Buf_Index [122]=6; Pcntr.Buf_Index [131]=6;
		Pcntr.Buf_Index [133]=6; Pcntr.Buf_Index [137]=6; Pcntr.Buf_Index [139]=6;
		Pcntr.Buf_Index [148]=6; Pcntr.Buf_Index [154]=6;
		
		// Value 7 gets twenty cells, more than any other value in this level.
		Pcntr.Buf_Index [102]=7; Pcntr.Buf_Index [104]=7; Pcntr.Buf_Index [119]=7;
		Pcntr.Buf_Index [129]=7; Pcntr.Buf_Index [146]=7; Pcntr.Buf_Index [163]=7;
		Pcntr.Buf_Index [180]=7; Pcntr.Buf_Index [186]=7; Pcntr.Buf_Index [171]=7;
		Pcntr.Buf_Index [156]=7; Pcntr.Buf_Index [141]=7; Pcntr.Buf_Index [87]=7;
		Pcntr.Buf_Index [65]=7;  Pcntr.Buf_Index [50]=7;  Pcntr.Buf_Index [35]=7;
		Pcntr.Buf_Index [20]=7;  Pcntr.Buf_Index [26]=7;  Pcntr.Buf_Index [43]=7;
		Pcntr.Buf_Index [60]=7;  Pcntr.Buf_Index [77]=7;
		
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Seven values in single writes. The groups are not in numeric order: value 6 comes first, and
	/// value 4 has the fewest cells (five).
	/// </summary>
	void sc01_init_level_26()
	{
		Pcntr.max_color=7;
		
		Pcntr.Buf_Index [18]=6;  Pcntr.Buf_Index [20]=6;  Pcntr.Buf_Index [22]=6;
		Pcntr.Buf_Index [24]=6;  Pcntr.Buf_Index [33]=6;  Pcntr.Buf_Index [65]=6;
		Pcntr.Buf_Index [97]=6;  Pcntr.Buf_Index [188]=6; Pcntr.Buf_Index [190]=6;
		
		Pcntr.Buf_Index [52]=1;  Pcntr.Buf_Index [54]=1;  Pcntr.Buf_Index [56]=1;
		Pcntr.Buf_Index [58]=1;  Pcntr.Buf_Index [153]=1; Pcntr.Buf_Index [155]=1;
		Pcntr.Buf_Index [157]=1;
		
		Pcntr.Buf_Index [51]=2;  Pcntr.Buf_Index [53]=2;  Pcntr.Buf_Index [55]=2;
		Pcntr.Buf_Index [57]=2;  Pcntr.Buf_Index [83]=2;  Pcntr.Buf_Index [115]=2;
		Pcntr.Buf_Index [120]=2; Pcntr.Buf_Index [122]=2; Pcntr.Buf_Index [124]=2;
		Pcntr.Buf_Index [135]=2;
		
		Pcntr.Buf_Index [19]=3;  Pcntr.Buf_Index [21]=3;  Pcntr.Buf_Index [23]=3;
		Pcntr.Buf_Index [101]=3; Pcntr.Buf_Index [133]=3; Pcntr.Buf_Index [187]=3;
		Pcntr.Buf_Index [189]=3;
		
		Pcntr.Buf_Index [85]=4;  Pcntr.Buf_Index [87]=4;  Pcntr.Buf_Index [89]=4;
		Pcntr.Buf_Index [91]=4;  Pcntr.Buf_Index [117]=4;
		
		Pcntr.Buf_Index [67]=5;  Pcntr.Buf_Index [86]=5;  Pcntr.Buf_Index [88]=5;
		Pcntr.Buf_Index [90]=5;  Pcntr.Buf_Index [99]=5;  Pcntr.Buf_Index [154]=5;
		Pcntr.Buf_Index [156]=5;  Pcntr.Buf_Index [169]=5;
		
		Pcntr.Buf_Index [17]=7;  Pcntr.Buf_Index [49]=7;  Pcntr.Buf_Index [81]=7;
		Pcntr.Buf_Index [119]=7; Pcntr.Buf_Index [121]=7; Pcntr.Buf_Index [123]=7;
		Pcntr.Buf_Index [151]=7;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Seven values. Each gets two step-32 loops whose starts differ by 17 or 15, as in level 15.
	/// </summary>
	void sc01_init_level_27()
	{
		Pcntr.max_color=7;
		
		// Value 3: 17, 49, 81, 113, 145, 177 and 34, 66, 98, 130, 162.
		for (i=17;i<=177;i+=32)Pcntr.Buf_Index [i]=3;
		for (i=34;i<=162;i+=32)Pcntr.Buf_Index [i]=3;
		
		for (i=35;i<=163;i+=32)Pcntr.Buf_Index [i]=1;
		for (i=20;i<=180;i+=32)Pcntr.Buf_Index [i]=1;
		
		for (i=21;i<=181;i+=32)Pcntr.Buf_Index [i]=2;
		for (i=38;i<=166;i+=32)Pcntr.Buf_Index [i]=2;
		
		for (i=39;i<=167;i+=32)Pcntr.Buf_Index [i]=4;
		for (i=24;i<=184;i+=32)Pcntr.Buf_Index [i]=4;
		
		for (i=25;i<=185;i+=32)Pcntr.Buf_Index [i]=5;
		for (i=42;i<=170;i+=32)Pcntr.Buf_Index [i]=5;
		
		for (i=43;i<=171;i+=32)Pcntr.Buf_Index [i]=6;
		for (i=28;i<=188;i+=32)Pcntr.Buf_Index [i]=6;
		
		for (i=29;i<=189;i+=32)Pcntr.Buf_Index [i]=7;
		for (i=46;i<=174;i+=32)Pcntr.Buf_Index [i]=7;
		
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Same random layout as level 16, but Range(1, 8) gives values 1 to 7, matching max_color 7.
	/// </summary>
	void sc01_init_level_28()
	{
		Pcntr.max_color=7;
		
		// Nine eight-cell runs, each cell drawn on its own.
		for (i=32;i<=46;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 8);
		for (i=49;i<=63;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 8);
		for (i=64;i<=78;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 8);
		for (i=81;i<=95;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 8);
		for (i=96;i<=110;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 8);
		for (i=113;i<=127;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 8);
		for (i=128;i<=142;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 8);
		for (i=145;i<=159;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 8);
		for (i=160;i<=174;i+=2)Pcntr.Buf_Index [i]=Random.Range(1, 8);
		
		
		for (i=0;i<=192;i+=16)Pcntr.Buf_Index [i]=0;
		for (i=15;i<=207;i+=16)Pcntr.Buf_Index [i]=0;
		for (i=1;i<=193;i+=16)Pcntr.Buf_Index [i]=0;
		for (i=14;i<=206;i+=16)Pcntr.Buf_Index [i]=0;
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Seven values in step-32 columns. Values 1, 2, 4, 5 and 6 get one column each starting at an
	/// odd index from 19 to 27, and value 7 gets two (17 and 29).
	/// </summary>
	void sc01_init_level_29()
	{
		Pcntr.max_color=7;
		
		// Example: 27 to 187 by 32 writes 27, 59, 91, 123, 155, 187.
		for (i=27;i<=187;i+=32)Pcntr.Buf_Index [i]=1;
		for (i=25;i<=185;i+=32)Pcntr.Buf_Index [i]=2;
		for (i=23;i<=183;i+=32)Pcntr.Buf_Index [i]=4;
		for (i=19;i<=179;i+=32)Pcntr.Buf_Index [i]=5;
		for (i=21;i<=181;i+=32)Pcntr.Buf_Index [i]=6;
		for (i=17;i<=177;i+=32)Pcntr.Buf_Index [i]=7;
		for (i=29;i<=189;i+=32)Pcntr.Buf_Index [i]=7;
		
		// Value 3 fills seven columns starting at 33, 35, …, 45. Each starts 16 after a column
		// above, so value 3 sits between the other values' cells.
		for (i=33;i<=161;i+=32)Pcntr.Buf_Index [i]=3;
		for (i=35;i<=163;i+=32)Pcntr.Buf_Index [i]=3;
		for (i=37;i<=165;i+=32)Pcntr.Buf_Index [i]=3;
		for (i=39;i<=167;i+=32)Pcntr.Buf_Index [i]=3;
		for (i=41;i<=169;i+=32)Pcntr.Buf_Index [i]=3;
		for (i=43;i<=171;i+=32)Pcntr.Buf_Index [i]=3;
		for (i=45;i<=173;i+=32)Pcntr.Buf_Index [i]=3;
		
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Seven values, all from step-17 loops plus a few single cells.
	/// </summary>
	void sc01_init_level_30()
	{
		Pcntr.max_color=7;
		
		for (i=42;i<=93;i+=17)Pcntr.Buf_Index [i]=1;
		// Longest run here: 35, 52, 69, 86, 103, 120, 137, 154, 171, nine cells of value 1.
		for (i=35;i<=171;i+=17)Pcntr.Buf_Index [i]=1;
		for (i=130;i<=164;i+=17)Pcntr.Buf_Index [i]=1;
		
		for (i=37;i<=173;i+=17)Pcntr.Buf_Index [i]=2;
		for (i=98;i<=166;i+=17)Pcntr.Buf_Index [i]=2;
		Pcntr.Buf_Index [44]=2;
		Pcntr.Buf_Index [61]=2;
		
		for (i=34;i<=170;i+=17)Pcntr.Buf_Index [i]=3;
		for (i=41;i<=109;i+=17)Pcntr.Buf_Index [i]=3;
		Pcntr.Buf_Index [146]=3;
		Pcntr.Buf_Index [163]=3;
		
		for (i=43;i<=77;i+=17)Pcntr.Buf_Index [i]=4;
		for (i=36;i<=172;i+=17)Pcntr.Buf_Index [i]=4;
		for (i=114;i<=165;i+=17)Pcntr.Buf_Index [i]=4;
		
		for (i=82;i<=167;i+=17)Pcntr.Buf_Index [i]=5;
		for (i=38;i<=157;i+=17)Pcntr.Buf_Index [i]=5;
		Pcntr.Buf_Index [45]=5;
		
		for (i=40;i<=125;i+=17)Pcntr.Buf_Index [i]=6;
		for (i=50;i<=169;i+=17)Pcntr.Buf_Index [i]=6;
		Pcntr.Buf_Index [162]=6;
		
		for (i=39;i<=141;i+=17)Pcntr.Buf_Index [i]=7;
		for (i=66;i<=168;i+=17)Pcntr.Buf_Index [i]=7;
		
		
		
		for (i=0;i<=207;i++)
		{
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
	
	/// <summary>
	/// Empty per-frame hook. Board setup happens only when sc01_new_level is called.
	/// </summary>
	void Update () {
	}
}
