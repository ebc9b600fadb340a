/*
 * Sets up the starting board for levels 55 to 61 by writing values into chosen slots of the shared
 * Pcntr.Buf_Index buffer and then giving the matching game objects their sprites. Each method
 * first sets Pcntr.max_color and Pcntr.num_rassada_max, then fills slots with single assignments
 * and stepped loops. Later writes overwrite earlier ones, so the order of the blocks decides the
 * final layout. Every method ends with the same pass over indices 0–207, which copies
 * Pcntr.mas_sprite[value] onto the SpriteRenderer of Pcntr.mas_fishka at that index and skips
 * slots holding 0. Slots a method never writes keep whatever value they already held, and that
 * pass reads them too.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// Fills blocks of 16 slots with values 1 and 2 alternating by step 2, and the phase flips from
	/// block to block: 1 goes to 0,2,…,14 and then to 17,19,…,31, while 2 takes 1,3,…,15 and then
	/// 16,18,…,30. Clears and 9s are then laid over this pattern.
	/// </summary>
	void sc01_init_level_55()
	{
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max = 5;

		// i is not a local in these methods, so each for statement sets its own start value and
		// does not rely on the value the previous loop left behind.
		for(i=0; i<=14; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=17; i<=31; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=32; i<=46; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=49; i<=63; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=64; i<=78; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=81; i<=95; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=96; i<=110; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=113; i<=127; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=128; i<=142; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=145; i<=159; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=160; i<=174; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=177; i<=191; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=192; i<=206; i = i + 2)
			Pcntr.Buf_Index[i] = 1;




		for(i=1; i<=15; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=16; i<=30; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=33; i<=47; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=48; i<=62; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=65; i<=79; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=80; i<=94; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=97; i<=111; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=112; i<=126; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=129; i<=143; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=144; i<=158; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=161; i<=175; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=176; i<=190; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=193; i<=207; i = i + 2)
			Pcntr.Buf_Index[i] = 2;




		// A step of 16 hits the same offset in consecutive blocks, so 2,18,34,50,66 and
		// 3,19,35,51,67 become 0, and likewise 140…204 and 141…205. These clears run after the
		// color loops; placed earlier, the color loops would write over them.
		for(i=2; i<=66; i=i+16)
			Pcntr.Buf_Index[i] = 0;

		for(i=3; i<=67; i=i+16)
			Pcntr.Buf_Index[i] = 0;

		for(i=140; i<=204; i=i+16)
			Pcntr.Buf_Index[i] = 0;

		for(i=141; i<=205; i=i+16)
			Pcntr.Buf_Index[i] = 0;



		// Clears two runs of five slots, 43–47 and 59–63, which lie next to the stride-16 holes
		// above.
		for(i=43; i<=47; i++)
			Pcntr.Buf_Index[i] = 0;

		for(i=59; i<=63; i++)
			Pcntr.Buf_Index[i] = 0;




		// Value 9 is written last, over the alternating pattern, as three runs of three: 118–120,
		// 102–104 and 86–88. It is above max_color, and because the final pass uses it as an index
		// into mas_sprite, that collection must have at least ten entries.
		for(i=118; i<=120; i++)
			Pcntr.Buf_Index[i] = 9;

		for(i=102; i<=104; i++)
			Pcntr.Buf_Index[i] = 9;

		for(i=86; i<=88; i++)
			Pcntr.Buf_Index[i] = 9;


		// A slot holding 0 gets no sprite assignment, so its object keeps its current sprite. Any
		// nonzero value v must be a valid index into mas_sprite.
		for(i=0; i<=207; i++)
		{
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}

	}




	/// <summary>
	/// Places values 1, 2 and 3 one slot at a time, then adds stride-32 loops. These land at the
	/// same offset in every other block of 16, so each loop draws a sparse vertical line.
	/// </summary>
	void sc01_init_level_56()
	{
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;


		Pcntr.Buf_Index[33] = 1;
		Pcntr.Buf_Index[18] = 1;
		Pcntr.Buf_Index[20] = 1;
		Pcntr.Buf_Index[37] = 1;
		Pcntr.Buf_Index[65] = 1;
		Pcntr.Buf_Index[69] = 1;
		Pcntr.Buf_Index[42] = 1;
		Pcntr.Buf_Index[74] = 1;
		Pcntr.Buf_Index[27] = 1;
		Pcntr.Buf_Index[29] = 1;
		Pcntr.Buf_Index[46] = 1;
		Pcntr.Buf_Index[78] = 1;
		Pcntr.Buf_Index[133] = 1;
		Pcntr.Buf_Index[165] = 1;
		Pcntr.Buf_Index[154] = 1;
		Pcntr.Buf_Index[186] = 1;
		Pcntr.Buf_Index[182] = 1;

			
			
		Pcntr.Buf_Index[17] = 2;
		Pcntr.Buf_Index[21] = 2;
		Pcntr.Buf_Index[49] = 2;
		Pcntr.Buf_Index[53] = 2;
		Pcntr.Buf_Index[58] = 2;
		Pcntr.Buf_Index[26] = 2;
		Pcntr.Buf_Index[30] = 2;
		Pcntr.Buf_Index[62] = 2;
			
			
			
		Pcntr.Buf_Index[149] = 3;
		Pcntr.Buf_Index[138] = 3;
		Pcntr.Buf_Index[170] = 3;
		Pcntr.Buf_Index[181] = 3;
		Pcntr.Buf_Index[185] = 3;




		// Each loop stops at its last hit within the bound: 35..163 gives five slots
		// (35,67,99,131,163), and 24..184 gives six (24,56,88,120,152,184).
		for(i=35; i<=163; i=i+32)
			Pcntr.Buf_Index[i] = 1;

		for(i=39; i<=167; i=i+32)
			Pcntr.Buf_Index[i] = 1;

		for(i=24; i<=184; i=i+32)
			Pcntr.Buf_Index[i] = 1;

		for(i=44; i<=172; i=i+32)
			Pcntr.Buf_Index[i] = 1;




		for(i=19; i<=179; i=i+32)
			Pcntr.Buf_Index[i] = 2;

		for(i=28; i<=188; i=i+32)
			Pcntr.Buf_Index[i] = 2;




		for(i=23; i<=183; i=i+32)
			Pcntr.Buf_Index[i] = 3;

		for(i=40; i<=168; i=i+32)
			Pcntr.Buf_Index[i] = 3;




		for(i=0; i<=207; i++)
		{
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
		
	}




	/// <summary>
	/// Uses three values with num_rassada_max 8. No slot written here receives two different
	/// values, so the relative order of the color blocks does not change the result; 173 is written
	/// twice, both times with 3.
	/// </summary>
	void sc01_init_level_57()
	{
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 8;


		Pcntr.Buf_Index[70] = 1;
		Pcntr.Buf_Index[55] = 1;
		Pcntr.Buf_Index[40] = 1;
		Pcntr.Buf_Index[57] = 1;
		Pcntr.Buf_Index[74] = 1;
		Pcntr.Buf_Index[59] = 1;
		Pcntr.Buf_Index[44] = 1;
		Pcntr.Buf_Index[29] = 1;
		Pcntr.Buf_Index[101] = 1;
		Pcntr.Buf_Index[106] = 1;


		
		// Stride-32 loops for value 2: 17,49,81,113; 34,66,98,130,162; 61,93,125,157;
		// 46,78,110,142.
		for(i=17; i<=113; i=i+32)
			Pcntr.Buf_Index[i] = 2;

		for(i=34; i<=162; i=i+32)
			Pcntr.Buf_Index[i] = 2;

		for(i=61; i<=157; i=i+32)
			Pcntr.Buf_Index[i] = 2;

		for(i=46; i<=142; i=i+32)
			Pcntr.Buf_Index[i] = 2;



		// Odd slots 181–187 and 149–153 get 2, and the later step-2 loops give value 3 to the even
		// slots between them (150–156 and 180–188), so these rows alternate 2 and 3.
		for(i=181; i<=187; i=i+2)
			Pcntr.Buf_Index[i] = 2;

		for(i=149; i<=153; i=i+2)
			Pcntr.Buf_Index[i] = 2;


		Pcntr.Buf_Index[179] = 2;
		Pcntr.Buf_Index[147] = 2;
		Pcntr.Buf_Index[172] = 2;
		Pcntr.Buf_Index[138] = 2;
		Pcntr.Buf_Index[100] = 2;
		Pcntr.Buf_Index[102] = 2;
		Pcntr.Buf_Index[105] = 2;
		Pcntr.Buf_Index[107] = 2;
		Pcntr.Buf_Index[68] = 2;
		Pcntr.Buf_Index[51] = 2;
		Pcntr.Buf_Index[76] = 2;




		for(i=33; i<=129; i=i+32)
			Pcntr.Buf_Index[i] = 3;

		for(i=18; i<=146; i=i+32)
			Pcntr.Buf_Index[i] = 3;

		for(i=45; i<=173; i=i+32)
			Pcntr.Buf_Index[i] = 3;

		for(i=30; i<=126; i=i+32)
			Pcntr.Buf_Index[i] = 3;



		for(i=150; i<=156; i=i+2)
			Pcntr.Buf_Index[i] = 3;

		for(i=180; i<=188; i=i+2)
			Pcntr.Buf_Index[i] = 3;


		Pcntr.Buf_Index[163] = 3;
		Pcntr.Buf_Index[173] = 3;
		Pcntr.Buf_Index[133] = 3;

		Pcntr.Buf_Index[35] = 3;
		Pcntr.Buf_Index[67] = 3;
		Pcntr.Buf_Index[52] = 3;
		Pcntr.Buf_Index[69] = 3;
		Pcntr.Buf_Index[54] = 3;
		Pcntr.Buf_Index[39] = 3;
		Pcntr.Buf_Index[56] = 3;
		Pcntr.Buf_Index[73] = 3;
		Pcntr.Buf_Index[75] = 3;
		Pcntr.Buf_Index[60] = 3;



		for(i=0; i<=207; i++)
		{
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
		
	}




	/// <summary>
	/// Uses four values with num_rassada_max 1. Values 1 and 2 come in interleaved pairs, for
	/// example 6 and 8 get 1 while 7 and 9 get 2.
	/// </summary>
	void sc01_init_level_58()
	{
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max = 1;


		Pcntr.Buf_Index[6] = 1;
		Pcntr.Buf_Index[8] = 1;

		Pcntr.Buf_Index[21] = 1;
		Pcntr.Buf_Index[23] = 1;

		Pcntr.Buf_Index[25] = 1;
		Pcntr.Buf_Index[27] = 1;

		Pcntr.Buf_Index[36] = 1;
		Pcntr.Buf_Index[38] = 1;

		Pcntr.Buf_Index[40] = 1;
		Pcntr.Buf_Index[42] = 1;

		Pcntr.Buf_Index[55] = 1;
		Pcntr.Buf_Index[57] = 1;

		Pcntr.Buf_Index[70] = 1;
		Pcntr.Buf_Index[72] = 1;



		Pcntr.Buf_Index[7] = 2;
		Pcntr.Buf_Index[9] = 2;

		Pcntr.Buf_Index[20] = 2;
		Pcntr.Buf_Index[22] = 2;

		Pcntr.Buf_Index[24] = 2;
		Pcntr.Buf_Index[26] = 2;

		Pcntr.Buf_Index[37] = 2;
		Pcntr.Buf_Index[39] = 2;

		Pcntr.Buf_Index[41] = 2;
		Pcntr.Buf_Index[43] = 2;

		Pcntr.Buf_Index[54] = 2;
		Pcntr.Buf_Index[56] = 2;

		Pcntr.Buf_Index[71] = 2;
		Pcntr.Buf_Index[73] = 2;

			


		// A step of 17 moves one block forward and one slot right, so each loop traces a diagonal
		// whose length is set by its end bound: 93..110 gives 93,110, while 81..183 gives
		// 81,98,115,132,149,166,183.
		for(i=93; i<=110; i=i+17)
			Pcntr.Buf_Index[i] = 3;

		for(i=91; i<=125; i=i+17)
			Pcntr.Buf_Index[i] = 3;

		for(i=89; i<=140; i=i+17)
			Pcntr.Buf_Index[i] = 3;

		for(i=87; i<=155; i=i+17)
			Pcntr.Buf_Index[i] = 3;

		for(i=85; i<=170; i=i+17)
			Pcntr.Buf_Index[i] = 3;

		for(i=83; i<=185; i=i+17)
			Pcntr.Buf_Index[i] = 3;

		for(i=81; i<=183; i=i+17)
			Pcntr.Buf_Index[i] = 3;




		// Value 4 takes the diagonals next to those of value 3, so slots 81–94 alternate 3,4,3,4
		// and the same alternation carries down each diagonal.
		for(i=97; i<=182; i=i+17)
			Pcntr.Buf_Index[i] = 4;

		for(i=82; i<=184; i=i+17)
			Pcntr.Buf_Index[i] = 4;

		for(i=84; i<=169; i=i+17)
			Pcntr.Buf_Index[i] = 4;

		for(i=86; i<=154; i=i+17)
			Pcntr.Buf_Index[i] = 4;

		for(i=88; i<=139; i=i+17)
			Pcntr.Buf_Index[i] = 4;

		for(i=90; i<=124; i=i+17)
			Pcntr.Buf_Index[i] = 4;

		for(i=92; i<=109; i=i+17)
			Pcntr.Buf_Index[i] = 4;

		 // 94 is set on its own and closes the run 81–94 with value 4.
		 Pcntr.Buf_Index[94] = 4;



		for(i=0; i<=207; i++)
		{
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
		
	}




	/// <summary>
	/// Repeats the alternating 1/2 layout of level 55 for blocks 16–191 only, so slots 0–15 and
	/// 192–207 are not written by these loops.
	/// </summary>
	void sc01_init_level_59()
	{
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max = 5;

		for(i=17; i<=31; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=32; i<=46; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=49; i<=63; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=64; i<=78; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=81; i<=95; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=96; i<=110; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=113; i<=127; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=128; i<=142; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=145; i<=159; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=160; i<=174; i = i + 2)
			Pcntr.Buf_Index[i] = 1;

		for(i=177; i<=191; i = i + 2)
			Pcntr.Buf_Index[i] = 1;



		for(i=16; i<=30; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=33; i<=47; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=48; i<=62; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=65; i<=79; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=80; i<=94; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=97; i<=111; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=112; i<=126; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=129; i<=143; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=144; i<=158; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=161; i<=175; i = i + 2)
			Pcntr.Buf_Index[i] = 2;

		for(i=176; i<=190; i = i + 2)
			Pcntr.Buf_Index[i] = 2;



		// Starting at 16 and at 31 with step 16 zeroes the first and the last slot of each block:
		// 16,32,…,192 and 31,47,…,207.
		for(i=16; i<=192; i=i+16)
			Pcntr.Buf_Index[i] = 0;

		for(i=31; i<=207; i=i+16)
			Pcntr.Buf_Index[i] = 0;




		// Value 9 is written after the clears in runs of three or four, for example 18–20, 86–89
		// and 187–189.
		Pcntr.Buf_Index[18] = 9;
		Pcntr.Buf_Index[19] = 9;
		Pcntr.Buf_Index[20] = 9;

		Pcntr.Buf_Index[27] = 9;
		Pcntr.Buf_Index[28] = 9;
		Pcntr.Buf_Index[29] = 9;

		Pcntr.Buf_Index[34] = 9;
		Pcntr.Buf_Index[35] = 9;
		Pcntr.Buf_Index[36] = 9;

		Pcntr.Buf_Index[43] = 9;
		Pcntr.Buf_Index[44] = 9;
		Pcntr.Buf_Index[45] = 9;

		Pcntr.Buf_Index[86] = 9;
		Pcntr.Buf_Index[87] = 9;
		Pcntr.Buf_Index[88] = 9;
		Pcntr.Buf_Index[89] = 9;

		Pcntr.Buf_Index[118] = 9;
		Pcntr.Buf_Index[119] = 9;
		Pcntr.Buf_Index[120] = 9;
		Pcntr.Buf_Index[121] = 9;

		Pcntr.Buf_Index[102] = 9;
		Pcntr.Buf_Index[103] = 9;
		Pcntr.Buf_Index[104] = 9;
		Pcntr.Buf_Index[105] = 9;

		Pcntr.Buf_Index[162] = 9;
		Pcntr.Buf_Index[163] = 9;
		Pcntr.Buf_Index[164] = 9;

		Pcntr.Buf_Index[171] = 9;
		Pcntr.Buf_Index[172] = 9;
		Pcntr.Buf_Index[173] = 9;

		Pcntr.Buf_Index[178] = 9;
		Pcntr.Buf_Index[179] = 9;
		Pcntr.Buf_Index[180] = 9;

		Pcntr.Buf_Index[187] = 9;
		Pcntr.Buf_Index[188] = 9;
		Pcntr.Buf_Index[189] = 9;



		for(i=0; i<=207; i++)
		{
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
		
	}




	/// <summary>
	/// Draws diagonal lines with steps 15 and 17 and vertical lines with step 32, then finishes
	/// with short alternating runs near the middle.
	/// </summary>
	void sc01_init_level_60()
	{
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;

		for(i=14; i<=89; i = i + 15)
			Pcntr.Buf_Index[i] = 1;

		for(i=121; i<=206; i = i + 17)
			Pcntr.Buf_Index[i] = 1;

		for(i=8; i<=200; i = i + 32)
			Pcntr.Buf_Index[i] = 1;

		// 106–110 get 1 here, and 107 and 109 are rewritten to 2 further down, so this run ends as
		// 1,2,1,2,1.
		for(i=106; i<=110; i++)
			Pcntr.Buf_Index[i] = 1;


		for(i=13; i<=73; i = i + 15)
			Pcntr.Buf_Index[i] = 2;

		for(i=15; i<=105; i = i + 15)
			Pcntr.Buf_Index[i] = 2;

		for(i=117; i<=192; i = i + 15)
			Pcntr.Buf_Index[i] = 2;

		for(i=134; i<=194; i = i + 15)
			Pcntr.Buf_Index[i] = 2;

		for(i=137; i<=205; i = i + 17)
			Pcntr.Buf_Index[i] = 2;

		for(i=122; i<=207; i = i + 17)
			Pcntr.Buf_Index[i] = 2;

		for(i=0; i<=102; i = i + 17)
			Pcntr.Buf_Index[i] = 2;

		for(i=2; i<=70; i = i + 17)
			Pcntr.Buf_Index[i] = 2;

		// Together with 97, 99 and 101 set to 3 below, slots 96–101 end as 2,3,2,3,2,3.
		Pcntr.Buf_Index[111] = 2;
		Pcntr.Buf_Index[109] = 2;
		Pcntr.Buf_Index[107] = 2;
		Pcntr.Buf_Index[100] = 2;
		Pcntr.Buf_Index[98] = 2;
		Pcntr.Buf_Index[96] = 2;



		// Value 3 loops start one slot away from value 2 loops, for example 1,18,35 next to
		// 0,17,34, so neighbouring diagonals differ in color.
		for(i=1; i<=86; i = i + 17)
			Pcntr.Buf_Index[i] = 3;

		for(i=118; i<=193; i = i + 15)
			Pcntr.Buf_Index[i] = 3;

		for(i=7; i<=199; i = i + 32)
			Pcntr.Buf_Index[i] = 3;

		Pcntr.Buf_Index[97] = 3;
		Pcntr.Buf_Index[99] = 3;
		Pcntr.Buf_Index[101] = 3;


		for(i=0; i<=207; i++)
		{
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
		
	}




	/// <summary>
	/// Three values repeat with step 3 in each block: 0 gets 1, 1 gets 3 and 2 gets 2. Since 16 is
	/// not a multiple of 3, the phase shifts from block to block, so 16 gets 2, 17 gets 1 and 18
	/// gets 3.
	/// </summary>
	void sc01_init_level_61()
	{
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 8;



		for(i=0; i<=15; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=17; i<=29; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=34; i<=46; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=48; i<=63; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=65; i<=77; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=82; i<=94; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=96; i<=111; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=113; i<=125; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=130; i<=142; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=144; i<=159; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=161; i<=173; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=178; i<=190; i = i + 3)
			Pcntr.Buf_Index[i] = 1;

		for(i=192; i<=207; i = i + 3)
			Pcntr.Buf_Index[i] = 1;






		for(i=2; i<=14; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=16; i<=31; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=33; i<=45; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=50; i<=62; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=64; i<=79; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=81; i<=93; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=98; i<=110; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=112; i<=127; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=129; i<=141; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=146; i<=158; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=160; i<=175; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=177; i<=189; i = i + 3)
			Pcntr.Buf_Index[i] = 2;

		for(i=194; i<=206; i = i + 3)
			Pcntr.Buf_Index[i] = 2;



		for(i=1; i<=13; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=18; i<=30; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=32; i<=47; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=49; i<=61; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=66; i<=78; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=80; i<=95; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=97; i<=109; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=114; i<=126; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=128; i<=143; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=145; i<=157; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=162; i<=174; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=176; i<=191; i = i + 3)
			Pcntr.Buf_Index[i] = 3;

		for(i=193; i<=205; i = i + 3)
			Pcntr.Buf_Index[i] = 3;




		// All clears follow the color runs so that the zeros are the values that remain. They
		// remove the first and last slot of each block as in level 59, then single slots and short
		// runs.
		for(i=16; i<=192; i=i+16)
			Pcntr.Buf_Index[i] = 0;

		for(i=31; i<=207; i=i+16)
			Pcntr.Buf_Index[i] = 0;


		Pcntr.Buf_Index[17] = 0;
		Pcntr.Buf_Index[18] = 0;
		Pcntr.Buf_Index[29] = 0;

		Pcntr.Buf_Index[30] = 0;
		Pcntr.Buf_Index[49] = 0;
		Pcntr.Buf_Index[62] = 0;
		Pcntr.Buf_Index[65] = 0;
		Pcntr.Buf_Index[66] = 0;
		Pcntr.Buf_Index[77] = 0;
		Pcntr.Buf_Index[78] = 0;
		Pcntr.Buf_Index[129] = 0;
		Pcntr.Buf_Index[145] = 0;
		Pcntr.Buf_Index[142] = 0;
		Pcntr.Buf_Index[158] = 0;




		for(i=53; i<=58; i++)
			Pcntr.Buf_Index[i] = 0;

		for(i=70; i<=73; i++)
			Pcntr.Buf_Index[i] = 0;

		for(i=132; i<=139; i++)
			Pcntr.Buf_Index[i] = 0;

		for(i=148; i<=155; i++)
			Pcntr.Buf_Index[i] = 0;

		for(i=166; i<=169; i++)
			Pcntr.Buf_Index[i] = 0;

		for(i=182; i<=185; i++)
			Pcntr.Buf_Index[i] = 0;

		// Whole blocks 0–15 and 192–207 end as 0, so none of the color runs above leaves a nonzero
		// slot there, and the render pass gives those objects no sprite.
		for(i=192; i<=207; i++)
			Pcntr.Buf_Index[i] = 0;

		for(i=0; i<=15; i++)
			Pcntr.Buf_Index[i] = 0;






		for(i=0; i<=207; i++)
		{
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
		
	}

}
