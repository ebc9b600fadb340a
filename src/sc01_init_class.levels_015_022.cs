/*
 * Fills the shared Pcntr.Buf_Index array of 208 cells with per-level values for levels 15 through
 * 22, then shows the result on screen. Each method sets Pcntr.max_color and Pcntr.num_rassada_max.
 * It then writes cell values through explicit indices or strided loops over the shared counter i,
 * and later writes override earlier ones. A stride of 16 revisits the same offset in each 16-index
 * block, while strides of 17 and 15 shift that offset one step right or left per block. Each
 * method ends with the same pass, which copies Pcntr.mas_sprite[value] onto Pcntr.mas_fishka[i]
 * for every non-zero cell.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// Places the values 1, 2 and 3 cell by cell, without loops. Only the listed indices are
	/// written, so any other cell keeps whatever Buf_Index already held.
	/// </summary>
	private void sc01_init_level_15()
	{
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 4;
		
		Pcntr.Buf_Index[17] = 1;
		Pcntr.Buf_Index[20] = 1;
		Pcntr.Buf_Index[23] = 1;
		Pcntr.Buf_Index[26] = 1;
		Pcntr.Buf_Index[29] = 1;
		
		Pcntr.Buf_Index[50] = 1;
		Pcntr.Buf_Index[53] = 1;
		Pcntr.Buf_Index[56] = 1;
		Pcntr.Buf_Index[59] = 1;
		Pcntr.Buf_Index[62] = 1;
		
		Pcntr.Buf_Index[81] = 1;
		Pcntr.Buf_Index[83] = 1;
		Pcntr.Buf_Index[86] = 1;
		Pcntr.Buf_Index[89] = 1;
		Pcntr.Buf_Index[92] = 1;

		Pcntr.Buf_Index[110] = 1;
		Pcntr.Buf_Index[118] = 1;
		Pcntr.Buf_Index[121] = 1;
		Pcntr.Buf_Index[124] = 1;
		Pcntr.Buf_Index[129] = 1;
		Pcntr.Buf_Index[131] = 1;
		
		Pcntr.Buf_Index[149] = 1;
		Pcntr.Buf_Index[152] = 1;
		Pcntr.Buf_Index[155] = 1;
		Pcntr.Buf_Index[158] = 1;
		
		Pcntr.Buf_Index[177] = 1;
		Pcntr.Buf_Index[180] = 1;
		Pcntr.Buf_Index[183] = 1;
		Pcntr.Buf_Index[186] = 1;
		Pcntr.Buf_Index[189] = 1;
		
		// The writes run as 1s, then 2s, then 3s, but no index appears in more than one group, so
		// their order does not change the result.
		Pcntr.Buf_Index[19] = 2;
		Pcntr.Buf_Index[22] = 2;
		Pcntr.Buf_Index[25] = 2;
		Pcntr.Buf_Index[28] = 2;
		
		Pcntr.Buf_Index[46] = 2;
		Pcntr.Buf_Index[51] = 2;
		Pcntr.Buf_Index[54] = 2;
		Pcntr.Buf_Index[57] = 2;
		Pcntr.Buf_Index[60] = 2;
		Pcntr.Buf_Index[65] = 2;
		
		Pcntr.Buf_Index[84] = 2;
		Pcntr.Buf_Index[87] = 2;
		Pcntr.Buf_Index[90] = 2;
		Pcntr.Buf_Index[93] = 2;
		
		Pcntr.Buf_Index[113] = 2;
		Pcntr.Buf_Index[115] = 2;
		Pcntr.Buf_Index[119] = 2;
		Pcntr.Buf_Index[122] = 2;
		Pcntr.Buf_Index[126] = 2;
		
		Pcntr.Buf_Index[140] = 2;
		Pcntr.Buf_Index[148] = 2;
		Pcntr.Buf_Index[151] = 2;
		Pcntr.Buf_Index[154] = 2;
		Pcntr.Buf_Index[161] = 2;
		
		Pcntr.Buf_Index[174] = 2;
		Pcntr.Buf_Index[179] = 2;
		Pcntr.Buf_Index[182] = 2;
		Pcntr.Buf_Index[185] = 2;
		Pcntr.Buf_Index[188] = 2;
		
		Pcntr.Buf_Index[18] = 3;
		Pcntr.Buf_Index[21] = 3;
		Pcntr.Buf_Index[24] = 3;
		Pcntr.Buf_Index[27] = 3;
		Pcntr.Buf_Index[30] = 3;
		
		Pcntr.Buf_Index[49] = 3;
		Pcntr.Buf_Index[52] = 3;
		Pcntr.Buf_Index[55] = 3;
		Pcntr.Buf_Index[58] = 3;
		Pcntr.Buf_Index[61] = 3;
		
		Pcntr.Buf_Index[85] = 3;
		Pcntr.Buf_Index[88] = 3;
		Pcntr.Buf_Index[91] = 3;
		Pcntr.Buf_Index[94] = 3;
		Pcntr.Buf_Index[97] = 3;
		Pcntr.Buf_Index[99] = 3;
		
		Pcntr.Buf_Index[117] = 3;
		Pcntr.Buf_Index[120] = 3;
		Pcntr.Buf_Index[123] = 3;
		
		Pcntr.Buf_Index[142] = 3;
		Pcntr.Buf_Index[145] = 3;
		Pcntr.Buf_Index[147] = 3;
		Pcntr.Buf_Index[150] = 3;
		Pcntr.Buf_Index[153] = 3;
		Pcntr.Buf_Index[156] = 3;
		
		Pcntr.Buf_Index[178] = 3;
		Pcntr.Buf_Index[181] = 3;
		Pcntr.Buf_Index[184] = 3;
		Pcntr.Buf_Index[187] = 3;
		Pcntr.Buf_Index[190] = 3;
		
		// This display pass is shared by every method here. A zero cell is skipped, so its
		// mas_fishka object keeps its current sprite, and a value v selects mas_sprite[v].
		// mas_fishka needs 208 entries, each with a SpriteRenderer, or GetComponent returns null.
		// mas_sprite must reach the largest value written, which is 9 in levels 17 and 22.
		for(i = 0; i<=207; i++)
		{
			if(Pcntr.Buf_Index[i]!=0)
			{
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}

	private void sc01_init_level_16()
	{
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 4;
		// The starts alternate between even and odd (22, 33, 48, 65, ...), giving a checkerboard
		// of 1s. The first run starts at 22, leaving 17..21 to the 2s and 3s written below.
		for(i = 22; i<=30; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 33; i<=47; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 48; i<=62; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 65; i<=79; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 80; i<=94; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 97; i<=111; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 112; i<=126; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 129; i<=143; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 144; i<=158; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 161; i<=175; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 176; i<=190; i+=2)
			Pcntr.Buf_Index[i] = 1;
		
		// These overwrite some of the 1s above; for example, 34 was set to 1 by the 33..47 loop
		// and becomes 2 here.
		Pcntr.Buf_Index[17] = 2;
		Pcntr.Buf_Index[19] = 2;
		Pcntr.Buf_Index[21] = 2;
		
		Pcntr.Buf_Index[27] = 2;
		Pcntr.Buf_Index[29] = 2;
		Pcntr.Buf_Index[34] = 2;
		
		Pcntr.Buf_Index[44] = 2;
		Pcntr.Buf_Index[46] = 2;
		Pcntr.Buf_Index[49] = 2;
		Pcntr.Buf_Index[61] = 2;
		Pcntr.Buf_Index[78] = 2;
		Pcntr.Buf_Index[81] = 2;
		Pcntr.Buf_Index[113] = 2;
		Pcntr.Buf_Index[142] = 2;
		Pcntr.Buf_Index[145] = 2;
		Pcntr.Buf_Index[157] = 2;
		Pcntr.Buf_Index[162] = 2;
		Pcntr.Buf_Index[172] = 2;
		Pcntr.Buf_Index[174] = 2;
		
		Pcntr.Buf_Index[177] = 2;
		Pcntr.Buf_Index[179] = 2;
		Pcntr.Buf_Index[181] = 2;
		Pcntr.Buf_Index[187] = 2;
		Pcntr.Buf_Index[189] = 2;
		
		Pcntr.Buf_Index[18] = 3;
		Pcntr.Buf_Index[20] = 3;
		Pcntr.Buf_Index[26] = 3;
		Pcntr.Buf_Index[28] = 3;
		Pcntr.Buf_Index[30] = 3;
		
		Pcntr.Buf_Index[33] = 3;
		Pcntr.Buf_Index[35] = 3;
		Pcntr.Buf_Index[45] = 3;
		Pcntr.Buf_Index[50] = 3;
		Pcntr.Buf_Index[62] = 3;
		Pcntr.Buf_Index[65] = 3;
		Pcntr.Buf_Index[94] = 3;
		Pcntr.Buf_Index[126] = 3;
		Pcntr.Buf_Index[129] = 3;
		Pcntr.Buf_Index[146] = 3;
		Pcntr.Buf_Index[158] = 3;
		Pcntr.Buf_Index[161] = 3;
		Pcntr.Buf_Index[163] = 3;
		Pcntr.Buf_Index[173] = 3;
		Pcntr.Buf_Index[178] = 3;
		Pcntr.Buf_Index[180] = 3;
		Pcntr.Buf_Index[186] = 3;
		Pcntr.Buf_Index[188] = 3;
		Pcntr.Buf_Index[190] = 3;

		// This runs after all value writes, so it wins. It clears offset 0 of each 16-index block
		// (0, 16, ..., 192) and offset 15 (15, 31, ..., 207). For example, 47 was 1 from the
		// 33..47 loop and ends as 0.
		for(i = 0; i<=192; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 15; i<=207; i+=16)
			Pcntr.Buf_Index[i] = 0;
		
		for(i = 0; i<=207; i++)
		{
			if(Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}

	private void sc01_init_level_17()
	{
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 4;
		
		// Steps of 17 move one offset to the right per 16-index block, drawing diagonals: 113..181
		// touches 113, 130, 147, 164 and 181.
		for(i = 113; i<=181; i+=17)
			Pcntr.Buf_Index[i] = 1;
		for(i = 115; i<=183; i+=17)
			Pcntr.Buf_Index[i] = 1;
		for(i = 117; i<=185; i+=17)
			Pcntr.Buf_Index[i] = 1;
		for(i = 119; i<=187; i+=17)
			Pcntr.Buf_Index[i] = 1;
		
		for(i = 40; i<=142; i+=17)
			Pcntr.Buf_Index[i] = 2;
		for(i = 72; i<=174; i+=17)
			Pcntr.Buf_Index[i] = 2;
		for(i = 104; i<=189; i+=17)
			Pcntr.Buf_Index[i] = 2;
		
		for(i = 24; i<=126; i+=17)
			Pcntr.Buf_Index[i] = 3;
		for(i = 56; i<=158; i+=17)
			Pcntr.Buf_Index[i] = 3;
		for(i = 88; i<=190; i+=17)
			Pcntr.Buf_Index[i] = 3;
		for(i = 120; i<=188; i+=17)
			Pcntr.Buf_Index[i] = 3;
		for(i = 118; i<=186; i+=17)
			Pcntr.Buf_Index[i] = 3;
		for(i = 116; i<=184; i+=17)
			Pcntr.Buf_Index[i] = 3;
		for(i = 114; i<=182; i+=17)
			Pcntr.Buf_Index[i] = 3;
		
		// Value 9 fills offsets 0..7 of the first seven blocks (0..7 through 96..103). Every
		// diagonal cell above lies at offset 8 or beyond, so the order relative to those loops
		// does not matter.
		for(i = 0; i<=7; i++)
			Pcntr.Buf_Index[i] = 9;
		for(i = 16; i<=23; i++)
			Pcntr.Buf_Index[i] = 9;
		for(i = 32; i<=39; i++)
			Pcntr.Buf_Index[i] = 9;
		for(i = 48; i<=55; i++)
			Pcntr.Buf_Index[i] = 9;
		for(i = 64; i<=71; i++)
			Pcntr.Buf_Index[i] = 9;
		for(i = 80; i<=87; i++)
			Pcntr.Buf_Index[i] = 9;
		for(i = 96; i<=103; i++)
			Pcntr.Buf_Index[i] = 9;
		
		for(i = 0; i<=207; i++)
		{
			if(Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}

	private void sc01_init_level_18()
	{
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max = 1;
		
		// These rows of 4s shrink from seven cells to four: 34..46 step 2 gives 34, 36, ..., 46
		// (seven cells), while 100..106 gives four.
		for(i = 34; i<=46; i+=2)
			Pcntr.Buf_Index[i] = 4;
		for(i = 49; i<=61; i+=2)
			Pcntr.Buf_Index[i] = 4;
		for(i = 66; i<=76; i+=2)
			Pcntr.Buf_Index[i] = 4;
		for(i = 83; i<=91; i+=2)
			Pcntr.Buf_Index[i] = 4;
		for(i = 100; i<=106; i+=2)
			Pcntr.Buf_Index[i] = 4;
		
		// These rows of 2s grow from four cells (116..122) back to seven (178..190). No 1s or 3s
		// are written in this method.
		for(i = 116; i<=122; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 131; i<=139; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 146; i<=156; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 161; i<=173; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 178; i<=190; i+=2)
			Pcntr.Buf_Index[i] = 2;

		for(i = 0; i<=207; i++)
		{
			if(Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}

	private void sc01_init_level_19()
	{
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max = 4;
		
		// Together with the 2 loops below, this covers every index 0..207. Even-numbered blocks of
		// 16 get 1 on even indices, odd-numbered blocks get 1 on odd indices, and the 2 loops take
		// the complement.
		for(i = 0; i<=14; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 17; i<=31; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 32; i<=46; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 49; i<=63; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 64; i<=78; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 81; i<=95; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 96; i<=110; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 113; i<=127; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 128; i<=142; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 145; i<=159; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 160; i<=174; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 177; i<=191; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 192; i<=206; i+=2)
			Pcntr.Buf_Index[i] = 1;
		
		for(i = 1; i<=15; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 16; i<=30; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 33; i<=47; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 48; i<=62; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 65; i<=79; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 80; i<=94; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 97; i<=111; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 112; i<=126; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 129; i<=143; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 144; i<=158; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 161; i<=175; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 176; i<=190; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 193; i<=207; i+=2)
			Pcntr.Buf_Index[i] = 2;
		
		// The cut-outs run after both fills, so they win. 140..204 and 141..205 step 16 clear
		// offsets 12 and 13 from block 8 downward (140, 156, 172, 188, 204). The 3..35 and 4..36
		// runs do the same for offsets 3 and 4 in blocks 0..2.
		Pcntr.Buf_Index[44] = 0;
		Pcntr.Buf_Index[45] = 0;
		for(i = 96; i<=109; i++)
			Pcntr.Buf_Index[i] = 0;
		for(i = 112; i<=125; i++)
			Pcntr.Buf_Index[i] = 0;
		for(i = 89; i<=93; i++)
			Pcntr.Buf_Index[i] = 0;
		for(i = 74; i<=77; i++)
			Pcntr.Buf_Index[i] = 0;
		for(i = 59; i<=61; i++)
			Pcntr.Buf_Index[i] = 0;
		for(i = 140; i<=204; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 141; i<=205; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 3; i<=35; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 4; i<=36; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 166; i<=198; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 167; i<=199; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 0; i<=207; i++)
		{
			if(Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}

	private void sc01_init_level_20()
	{
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 4;
		
		// This checkerboard of 2s covers blocks 1 to 11 only (17..191); blocks 0 and 12 are not
		// written by it.
		for(i = 17; i<=31; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 32; i<=46; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 49; i<=63; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 64; i<=78; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 81; i<=95; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 96; i<=110; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 113; i<=127; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 128; i<=142; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 145; i<=159; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 160; i<=174; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 177; i<=191; i+=2)
			Pcntr.Buf_Index[i] = 2;
		
		// This clears offsets 15 and 0 after the 2s but before the 3s and 1s. The inner pattern
		// below lies on offsets 3..12, so it is untouched.
		for(i = 31; i<=207; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 16; i<=192; i+=16)
			Pcntr.Buf_Index[i] = 0;
		
		for(i = 51; i<=59; i+=2)
			Pcntr.Buf_Index[i] = 3;
		for(i = 68; i<=76; i+=2)
			Pcntr.Buf_Index[i] = 3;
		for(i = 132; i<=140; i+=2)
			Pcntr.Buf_Index[i] = 3;
		// The bound 156 is even while the start is odd, so the loop stops at 155. That gives 147,
		// 149, 151, 153 and 155: five cells, like the 51..59 row.
		for(i = 147; i<=156; i+=2)
			Pcntr.Buf_Index[i] = 3;
		
		Pcntr.Buf_Index[83] = 3;
		Pcntr.Buf_Index[91] = 3;
		Pcntr.Buf_Index[100] = 3;
		Pcntr.Buf_Index[108] = 3;
		Pcntr.Buf_Index[115] = 3;
		Pcntr.Buf_Index[123] = 3;
		
		// The 1s are written last, so they replace 2s in those cells; for example, 85 was 2 from
		// the 81..95 loop.
		for(i = 85; i<=89; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 102; i<=106; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 117; i<=121; i+=2)
			Pcntr.Buf_Index[i] = 1;
		
		for(i = 0; i<=207; i++)
		{
			if(Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}

	private void sc01_init_level_21()
	{
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;
		
		// Step-17 and step-15 runs cross. For example, 17, 34, 51, 68 and 21, 36, 51, 66 share 51,
		// but both write 1, so the crossing does not depend on order.
		for(i = 17; i<=68; i+=17)
			Pcntr.Buf_Index[i] = 1;
		for(i = 26; i<=77; i+=17)
			Pcntr.Buf_Index[i] = 1;
		for(i = 130; i<=181; i+=17)
			Pcntr.Buf_Index[i] = 1;
		for(i = 139; i<=190; i+=17)
			Pcntr.Buf_Index[i] = 1;
		for(i = 21; i<=66; i+=15)
			Pcntr.Buf_Index[i] = 1;
		for(i = 30; i<=75; i+=15)
			Pcntr.Buf_Index[i] = 1;
		for(i = 132; i<=177; i+=15)
			Pcntr.Buf_Index[i] = 1;
		for(i = 141; i<=186; i+=15)
			Pcntr.Buf_Index[i] = 1;
		// Block 6 (96..111) alternates 2 on even indices (this loop) and 3 on odd indices (the
		// 97..111 loop below).
		for(i = 96; i<=110; i+=2)
			Pcntr.Buf_Index[i] = 2;
		// A step of 32 skips one block each time, so offsets 7 and 8 alternate between 2 and 3
		// down the board. 23, 55, 87, ... get 2 on offset 7, while 7, 39, 71, ... get 3 there, and
		// offset 8 mirrors this.
		for(i = 23; i<=183; i+=32)
			Pcntr.Buf_Index[i] = 2;
		for(i = 8; i<=200; i+=32)
			Pcntr.Buf_Index[i] = 2;
		for(i = 18; i<=69; i+=17)
			Pcntr.Buf_Index[i] = 3;
		for(i = 27; i<=78; i+=17)
			Pcntr.Buf_Index[i] = 3;
		for(i = 129; i<=180; i+=17)
			Pcntr.Buf_Index[i] = 3;
		for(i = 138; i<=189; i+=17)
			Pcntr.Buf_Index[i] = 3;
		for(i = 142; i<=187; i+=15)
			Pcntr.Buf_Index[i] = 3;
		for(i = 133; i<=178; i+=15)
			Pcntr.Buf_Index[i] = 3;
		for(i = 20; i<=65; i+=15)
			Pcntr.Buf_Index[i] = 3;
		for(i = 29; i<=74; i+=15)
			Pcntr.Buf_Index[i] = 3;
		for(i = 97; i<=111; i+=2)
			Pcntr.Buf_Index[i] = 3;
		for(i = 7; i<=199; i+=32)
			Pcntr.Buf_Index[i] = 3;
		for(i = 24; i<=184; i+=32)
			Pcntr.Buf_Index[i] = 3;
		
		for(i = 0; i<=207; i++)
		{
			if(Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}

	private void sc01_init_level_22()
	{
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max = 5;
		// This is the same full 1/2 checkerboard as in level 19, later carved by the zero and 9
		// writes.
		for(i = 0; i<=14; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 17; i<=31; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 32; i<=46; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 49; i<=63; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 64; i<=78; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 81; i<=95; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 96; i<=110; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 113; i<=127; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 128; i<=142; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 145; i<=159; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 160; i<=174; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 177; i<=191; i+=2)
			Pcntr.Buf_Index[i] = 1;
		for(i = 192; i<=206; i+=2)
			Pcntr.Buf_Index[i] = 1;
		
		for(i = 1; i<=15; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 16; i<=30; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 33; i<=47; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 48; i<=62; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 65; i<=79; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 80; i<=94; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 97; i<=111; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 112; i<=126; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 129; i<=143; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 144; i<=158; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 161; i<=175; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 176; i<=190; i+=2)
			Pcntr.Buf_Index[i] = 2;
		for(i = 193; i<=207; i+=2)
			Pcntr.Buf_Index[i] = 2;
		
		// This clears offsets 0 and 15 of the blocks plus runs along the top (6..14) and bottom
		// (193..195, 202..205), overriding the checkerboard.
		for(i = 16; i<=192; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 31; i<=207; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 0; i<=80; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 144; i<=192; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 31; i<=111; i+=16)
			Pcntr.Buf_Index[i] = 0;
		for(i = 6; i<=14; i++)
			Pcntr.Buf_Index[i] = 0;
		for(i = 193; i<=195; i++)
			Pcntr.Buf_Index[i] = 0;
		for(i = 202; i<=205; i++)
			Pcntr.Buf_Index[i] = 0;
		
		// The 9s are written after the zeroing, so they refill some cleared cells: 96 was zeroed
		// by the 16..192 loop and ends as 9. The 15..90 step 15 run shifts one offset left per
		// block: 15, 30, 45, 60, 75, 90.
		for(i = 96; i<=105; i++)
			Pcntr.Buf_Index[i] = 9;
		for(i = 121; i<=201; i+=16)
			Pcntr.Buf_Index[i] = 9;
		for(i = 15; i<=90; i+=15)
			Pcntr.Buf_Index[i] = 9;
		
		// This is the final write before display, so 206, which the 192..206 loop set to 1, ends
		// as 0.
		Pcntr.Buf_Index[206] = 0;
		
		for(i = 0; i<=207; i++)
		{
			if(Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}
}
