/*
 * Each method fills the shared buffer Pcntr.Buf_Index (indices 0 to 207) with sprite numbers for
 * one level, sets the level's max_color and num_rassada_max, and then copies those numbers into
 * sprites on the matching Pcntr.mas_fishka objects. Values are written in order: colour runs
 * first, then zeroing runs, so a later write always wins over an earlier one at the same index.
 * Every loop uses the class field i as its counter. Cells a method never writes keep whatever
 * value the buffer already held.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {
	/// <summary>
	/// Colours are laid out as three interleaved stride-3 stripes, then holes are cut with zeroing
	/// runs.
	/// </summary>
	void sc01_init_level_136 () {
		// Three matches the sprite values 1 to 3 written by the stripes below.
		Pcntr.max_color	 = 3;
		Pcntr.num_rassada_max = 5;

		// Picks indices 0, 3, 6, 9, 12, 15 (six cells); each run stays inside one block of 16
		// indices.
		for (i=0; i<=15; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=17; i<=29; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=34; i<=46; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=48; i<=63; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=65; i<=77; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=82; i<=94; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=96; i<=111; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=113; i<=125; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=130; i<=142; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=144; i<=159; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=161; i<=173; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=178; i<=190; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=192; i<=207; i+=3) Pcntr.Buf_Index[i] = 1;

		// Because 16 is one more than a multiple of 3, the colour starting a block rotates from
		// block to block: the block at 16 starts with 2, the block at 32 with 3, the block at 48
		// with 1 again.
		for (i=2; i<=14; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=16; i<=31; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=33; i<=45; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=50; i<=62; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=64; i<=79; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=81; i<=93; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=98; i<=110; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=112; i<=127; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=129; i<=141; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=146; i<=158; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=160; i<=175; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=177; i<=189; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=194; i<=206; i+=3) Pcntr.Buf_Index[i] = 2;

		// With the runs for 1 and 2, these cover every index from 0 to 207 exactly once, so
		// neighbouring indices inside a block never share a colour.
		for (i=1; i<=13; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=18; i<=30; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=32; i<=47; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=49; i<=61; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=66; i<=78; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=80; i<=95; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=97; i<=109; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=114; i<=126; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=128; i<=143; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=145; i<=157; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=162; i<=174; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=176; i<=191; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=193; i<=205; i+=3) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[182] = 3;


		Pcntr.Buf_Index[184] = 1;

		// Zeroing comes after all colour writes so these cells end as 0. Example: 119, 135, 151,
		// 167, 183, 199 are six cells 16 apart.
		for (i=119; i<=199; i+=16) Pcntr.Buf_Index[i] = 0;
		for (i=121; i<=201; i+=16) Pcntr.Buf_Index[i] = 0;
		for (i=7; i<=87; i+=16) Pcntr.Buf_Index[i] = 0;
		for (i=9; i<=89; i+=16) Pcntr.Buf_Index[i] = 0;
		for (i=176; i<=181; i++) Pcntr.Buf_Index[i] = 0;
		for (i=171; i<=185; i++) Pcntr.Buf_Index[i] = 0;
		for (i=128; i<=133; i++) Pcntr.Buf_Index[i] = 0;
		for (i=123; i<=127; i++) Pcntr.Buf_Index[i] = 0;
		for (i=80; i<=85; i++) Pcntr.Buf_Index[i] = 0;
		for (i=75; i<=79; i++) Pcntr.Buf_Index[i] = 0;
		for (i=32; i<=37; i++) Pcntr.Buf_Index[i] = 0;
		for (i=27; i<=31; i++) Pcntr.Buf_Index[i] = 0;

		// Zero cells are skipped, so their renderers keep their current sprite. Each non-zero
		// value is used directly as an index into Pcntr.mas_sprite.
		for (i=0; i<=207; i++) if (Pcntr.Buf_Index[i] != 0)
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];

	} 

	/// <summary>
	/// Same three-colour stripe layout as level 136; only the zeroing runs after it differ.
	/// </summary>
	void sc01_init_level_137 () {
		Pcntr.max_color	 = 3;
		Pcntr.num_rassada_max = 5;

		for (i=0; i<=15; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=17; i<=29; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=34; i<=46; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=48; i<=63; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=65; i<=77; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=82; i<=94; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=96; i<=111; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=113; i<=125; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=130; i<=142; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=144; i<=159; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=161; i<=173; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=178; i<=190; i+=3) Pcntr.Buf_Index[i] = 1;
		for (i=192; i<=207; i+=3) Pcntr.Buf_Index[i] = 1;

		for (i=2; i<=14; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=16; i<=31; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=33; i<=45; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=50; i<=62; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=64; i<=79; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=81; i<=93; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=98; i<=110; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=112; i<=127; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=129; i<=141; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=146; i<=158; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=160; i<=175; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=177; i<=189; i+=3) Pcntr.Buf_Index[i] = 2;
		for (i=194; i<=206; i+=3) Pcntr.Buf_Index[i] = 2;

		for (i=1; i<=13; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=18; i<=30; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=32; i<=47; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=49; i<=61; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=66; i<=78; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=80; i<=95; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=97; i<=109; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=114; i<=126; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=128; i<=143; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=145; i<=157; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=162; i<=174; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=176; i<=191; i+=3) Pcntr.Buf_Index[i] = 3;
		for (i=193; i<=205; i+=3) Pcntr.Buf_Index[i] = 3;

		// These short runs run across the boundary between the blocks at 0 and 16 and between
		// those at 16 and 32, e.g. 29 to 34 clears six cells.
		for (i=16; i<=18; i++) Pcntr.Buf_Index[i] = 0;
		for (i=29; i<=34; i++) Pcntr.Buf_Index[i] = 0;
		for (i=45; i<=47; i++) Pcntr.Buf_Index[i] = 0;
		// Clears 32 consecutive indices, two whole blocks of 16.
		for (i=80; i<=111; i++) Pcntr.Buf_Index[i] = 0;

		// Clears 7, 23, 39, 55; the next run clears the indices one higher.
		for (i=7; i<=55; i+=16) Pcntr.Buf_Index[i] = 0;
		for (i=8; i<=56; i+=16) Pcntr.Buf_Index[i] = 0;
		for (i=146; i<=194; i+=16) Pcntr.Buf_Index[i] = 0;
		for (i=147; i<=195; i+=16) Pcntr.Buf_Index[i] = 0;
		for (i=156; i<=204; i+=16) Pcntr.Buf_Index[i] = 0;
		for (i=157; i<=205; i+=16) Pcntr.Buf_Index[i] = 0;

		// Sprite pass, identical to level 136.
		for (i=0; i<=207; i++) if (Pcntr.Buf_Index[i] != 0)
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
	} 

	/// <summary>
	/// Every coloured cell is listed one by one rather than produced by loops.
	/// </summary>
	void sc01_init_level_138 () {

		// Four, matching the sprite values 1 to 4 written below.
		Pcntr.max_color	 = 4;
		Pcntr.num_rassada_max = 5;

		// Within each group the indices mostly step down by 4, so the four colours sit in short
		// alternating sequences.
		Pcntr.Buf_Index[189] = 1;
		Pcntr.Buf_Index[185] = 1;
		Pcntr.Buf_Index[181] = 1;
		Pcntr.Buf_Index[177] = 1;
		Pcntr.Buf_Index[155] = 1;
		Pcntr.Buf_Index[151] = 1;
		Pcntr.Buf_Index[147] = 1;
		Pcntr.Buf_Index[142] = 1;
		Pcntr.Buf_Index[123] = 1;
		Pcntr.Buf_Index[119] = 1;
		Pcntr.Buf_Index[115] = 1;
		Pcntr.Buf_Index[93] = 1;
		Pcntr.Buf_Index[89] = 1;
		Pcntr.Buf_Index[85] = 1;
		Pcntr.Buf_Index[81] = 1;
		Pcntr.Buf_Index[61] = 1;
		Pcntr.Buf_Index[57] = 1;
		Pcntr.Buf_Index[53] = 1;
		Pcntr.Buf_Index[49] = 1;
		Pcntr.Buf_Index[27] = 1;
		Pcntr.Buf_Index[23] = 1;
		Pcntr.Buf_Index[19] = 1;
		Pcntr.Buf_Index[190] = 2;
		Pcntr.Buf_Index[186] = 2;
		Pcntr.Buf_Index[182] = 2;
		Pcntr.Buf_Index[178] = 2;
		Pcntr.Buf_Index[158] = 2;
		Pcntr.Buf_Index[154] = 2;
		Pcntr.Buf_Index[150] = 2;
		Pcntr.Buf_Index[146] = 2;
		Pcntr.Buf_Index[124] = 2;
		Pcntr.Buf_Index[120] = 2;
		Pcntr.Buf_Index[116] = 2;
		Pcntr.Buf_Index[97] = 2;
		Pcntr.Buf_Index[92] = 2;
		Pcntr.Buf_Index[88] = 2;
		Pcntr.Buf_Index[84] = 2;
		Pcntr.Buf_Index[62] = 2;
		Pcntr.Buf_Index[58] = 2;
		Pcntr.Buf_Index[54] = 2;
		Pcntr.Buf_Index[50] = 2;
		Pcntr.Buf_Index[30] = 2;
		Pcntr.Buf_Index[26] = 2;
		Pcntr.Buf_Index[22] = 2;
		Pcntr.Buf_Index[18] = 2;
		Pcntr.Buf_Index[188] = 3;
		Pcntr.Buf_Index[184] = 3;
		Pcntr.Buf_Index[180] = 3;
		Pcntr.Buf_Index[161] = 3;
		Pcntr.Buf_Index[148] = 3;
		Pcntr.Buf_Index[152] = 3;
		Pcntr.Buf_Index[156] = 3;
		Pcntr.Buf_Index[126] = 3;
		Pcntr.Buf_Index[122] = 3;
		Pcntr.Buf_Index[118] = 3;
		Pcntr.Buf_Index[114] = 3;
		Pcntr.Buf_Index[94] = 3;
		Pcntr.Buf_Index[90] = 3;
		Pcntr.Buf_Index[86] = 3;
		Pcntr.Buf_Index[82] = 3;
		Pcntr.Buf_Index[60] = 3;
		Pcntr.Buf_Index[56] = 3;
		Pcntr.Buf_Index[52] = 3;
		Pcntr.Buf_Index[33] = 3;
		Pcntr.Buf_Index[28] = 3;
		Pcntr.Buf_Index[24] = 3;
		Pcntr.Buf_Index[20] = 3;
		Pcntr.Buf_Index[187] = 4;
		Pcntr.Buf_Index[183] = 4;
		Pcntr.Buf_Index[179] = 4;
		Pcntr.Buf_Index[157] = 4;
		Pcntr.Buf_Index[153] = 4;
		Pcntr.Buf_Index[149] = 4;
		Pcntr.Buf_Index[145] = 4;
		Pcntr.Buf_Index[125] = 4;
		Pcntr.Buf_Index[121] = 4;
		Pcntr.Buf_Index[117] = 4;
		Pcntr.Buf_Index[113] = 4;
		Pcntr.Buf_Index[91] = 4;
		Pcntr.Buf_Index[87] = 4;
		Pcntr.Buf_Index[83] = 4;
		Pcntr.Buf_Index[78] = 4;
		Pcntr.Buf_Index[59] = 4;
		Pcntr.Buf_Index[55] = 4;
		Pcntr.Buf_Index[51] = 4;
		Pcntr.Buf_Index[29] = 4;
		Pcntr.Buf_Index[25] = 4;
		Pcntr.Buf_Index[21] = 4;
		Pcntr.Buf_Index[17] = 4;

		// No zeroing step here, so only the listed cells get a new sprite.
		for (i=0; i<=207; i++) if (Pcntr.Buf_Index[i] != 0)
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];

	}

	/// <summary>
	/// Two colours in a checkerboard, with one value-9 cell every 16 indices and some cells
	/// cleared.
	/// </summary>
	void sc01_init_level_139 () {
		Pcntr.max_color	 = 2;
		Pcntr.num_rassada_max = 5;

		// Even indices get 1 in the blocks starting at 0, 32, 64 and so on; in the blocks starting
		// at 16, 48 and so on it moves to the odd indices.
		for (i=0; i<=14; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=17; i<=31; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=32; i<=46; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=49; i<=63; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=64; i<=78; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=81; i<=95; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=96; i<=110; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=113; i<=127; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=128; i<=142; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=145; i<=159; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=160; i<=174; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=177; i<=191; i+=2) Pcntr.Buf_Index[i] = 1;
		for (i=192; i<=206; i+=2) Pcntr.Buf_Index[i] = 1;

		// Fills exactly the indices the runs for 1 leave empty, so every index 0 to 207 holds 1 or
		// 2 at this point.
		for (i=1; i<=15; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=16; i<=30; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=33; i<=47; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=48; i<=62; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=65; i<=79; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=80; i<=94; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=97; i<=111; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=112; i<=126; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=129; i<=143; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=144; i<=158; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=161; i<=175; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=176; i<=190; i+=2) Pcntr.Buf_Index[i] = 2;
		for (i=193; i<=207; i+=2) Pcntr.Buf_Index[i] = 2;

		// Overwrites indices 15, 31, 47 and so on up to 207 (13 cells) with 9, which the sprite
		// pass uses as a sprite index like any other value.
		for (i=15; i<=207; i+=16) Pcntr.Buf_Index[i] = 9;

		// Clearing runs last, so these 16 cells end as 0 whatever was written above.
		Pcntr.Buf_Index[160] = 0;
		Pcntr.Buf_Index[161] = 0;
		Pcntr.Buf_Index[128] = 0;
		Pcntr.Buf_Index[129] = 0;
		Pcntr.Buf_Index[96] = 0;
		Pcntr.Buf_Index[97] = 0;
		Pcntr.Buf_Index[64] = 0;
		Pcntr.Buf_Index[65] = 0;
		Pcntr.Buf_Index[32] = 0;
		Pcntr.Buf_Index[33] = 0;
		Pcntr.Buf_Index[10] = 0;
		Pcntr.Buf_Index[12] = 0;
		Pcntr.Buf_Index[2] = 0;
		Pcntr.Buf_Index[4] = 0;
		Pcntr.Buf_Index[6] = 0;
		Pcntr.Buf_Index[8] = 0;

		// Sprite pass; Pcntr.mas_sprite must have at least 10 entries here because value 9 reaches
		// it.
		for (i=0; i<=207; i++) if (Pcntr.Buf_Index[i] != 0)
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
	} 

	/// <summary>
	/// Lines of colour are drawn with fixed strides, and later colours overwrite earlier ones where
	/// the lines cross.
	/// </summary>
	void sc01_init_level_140 () {
		Pcntr.max_color	 = 3;
		// Lower than the value 5 set by levels 136 to 139.
		Pcntr.num_rassada_max = 1;

		// Stride 15 hits 142, 157, 172, 187; the next run uses stride 17 from 129 (129, 146, 163,
		// 180).
		for (i=142; i<=187; i+=15) Pcntr.Buf_Index[i] = 1;
		for (i=129; i<=180; i+=17) Pcntr.Buf_Index[i] = 1;
		for (i=20; i<=65; i+=15) Pcntr.Buf_Index[i] = 1;
		for (i=27; i<=78; i+=17) Pcntr.Buf_Index[i] = 1;
		for (i=54; i<=150; i+=16) Pcntr.Buf_Index[i] = 1;
		// Covers 7, 23, 39 up to 199; 23, 55, 87, 119, 151 and 183 are later overwritten with 3 by
		// the stride-32 run starting at 23.
		for (i=7; i<=199; i+=16) Pcntr.Buf_Index[i] = 1;
		for (i=24; i<=184; i+=16) Pcntr.Buf_Index[i] = 1;
		for (i=41; i<=169; i+=16) Pcntr.Buf_Index[i] = 1;
		for (i=97; i<=111; i+=2) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[155] = 1;
		Pcntr.Buf_Index[140] = 1;
		Pcntr.Buf_Index[148] = 1;
		Pcntr.Buf_Index[131] = 1;
		Pcntr.Buf_Index[67] = 1;
		Pcntr.Buf_Index[52] = 1;
		Pcntr.Buf_Index[59] = 1;
		Pcntr.Buf_Index[76] = 1;

		// Written after colour 1, so where an index matches both, 2 wins.
		for (i=143; i<=203; i+=15) Pcntr.Buf_Index[i] = 2;
		for (i=128; i<=196; i+=17) Pcntr.Buf_Index[i] = 2;
		for (i=4; i<=64; i+=15) Pcntr.Buf_Index[i] = 2;
		for (i=11; i<=79; i+=17) Pcntr.Buf_Index[i] = 2;
		Pcntr.Buf_Index[171] = 2;
		Pcntr.Buf_Index[156] = 2;
		Pcntr.Buf_Index[141] = 2;
		Pcntr.Buf_Index[139] = 2;
		Pcntr.Buf_Index[164] = 2;
		Pcntr.Buf_Index[147] = 2;
		Pcntr.Buf_Index[130] = 2;
		Pcntr.Buf_Index[132] = 2;
		Pcntr.Buf_Index[66] = 2;
		Pcntr.Buf_Index[68] = 2;
		Pcntr.Buf_Index[51] = 2;
		Pcntr.Buf_Index[36] = 2;
		Pcntr.Buf_Index[75] = 2;
		Pcntr.Buf_Index[77] = 2;
		Pcntr.Buf_Index[60] = 2;
		Pcntr.Buf_Index[43] = 2;

		// Colour 3 is written last and so takes every index it shares with colours 1 or 2.
		// Example: the run from 8 hits 40 and 72, which the stride-16 run from 24 had set to 1.
		for (i=38; i<=168; i+=32) Pcntr.Buf_Index[i] = 3;
		for (i=23; i<=183; i+=32) Pcntr.Buf_Index[i] = 3;
		for (i=8; i<=200; i+=32) Pcntr.Buf_Index[i] = 3;
		for (i=57; i<=153; i+=32) Pcntr.Buf_Index[i] = 3;
		// Even indices 96 to 110 sit beside the odd indices 97 to 111 that got colour 1, so the
		// row alternates 3 and 1.
		for (i=96; i<=110; i+=2) Pcntr.Buf_Index[i] = 3;

		// Sprite pass, identical to the other levels.
		for (i=0; i<=207; i++) if (Pcntr.Buf_Index[i] != 0)
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];

	} 
}
