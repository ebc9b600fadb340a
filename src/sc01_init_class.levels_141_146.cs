/*
 * Lays out the starting board for levels 141 to 146. Each method sets Pcntr.max_color and
 * Pcntr.num_rassada_max, writes colour codes into the 208 indices of Pcntr.Buf_Index with strided
 * while loops, and ends with a pass that gives each piece with a non-zero code the matching
 * sprite. The methods share the class field i as their loop counter and reset it before every
 * loop. Within a method, a later loop overwrites any index an earlier loop wrote. No method clears
 * Buf_Index first, so an index a method never writes keeps its value from before the call. A
 * stride of 16 moves one whole 16-index block, while strides 15 and 17 move one index less or more
 * per block, giving slanted runs.
 */
using UnityEngine;
public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// Level 141 fills every index with a three-colour cycle, then punches holes with runs and
	/// single indices set to 0.
	/// </summary>
	private void sc01_init_level_141 ()
	{
		// Only codes 1 to 3 are written here. num_rassada_max is 1, as in level 145; the other
		// levels in this file use 5.
		Pcntr.max_color = 3;  
		Pcntr.num_rassada_max = 1;

		// Example: this loop writes 1 to 0, 3, 6, 9, 12 and 15, then stops because 18 > 15. Each
		// later colour-1 loop covers the next 16-index block, with its start shifted so that block
		// 1 starts at 17 and block 2 at 34.
		i = 0;
		while (i <= 15) 
		{ 
			Pcntr.Buf_Index [i] = 1;
			i = i + 3;
		}
		i = 17;
		while (i <= 29) 
		{ 
			Pcntr.Buf_Index [i] = 1;
			i = i + 3; 
		}
		i = 34;
		while (i <= 46) 
		{ 
			Pcntr.Buf_Index [i] = 1;
			i = i + 3; 
		}
		i = 48;
		while (i <= 63) 
		{ 
			Pcntr.Buf_Index [i] = 1;
			i = i + 3; 
		}
		i = 65;
		while (i <= 77) 
		{ 
			Pcntr.Buf_Index [i] = 1;
			i = i + 3; 
		}
		i = 82;
		while (i <= 94) 
		{
			Pcntr.Buf_Index [i] = 1;
			i = i + 3; 
		}
		i = 96;
		while (i <= 111) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 113;
		while (i <= 125) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 130;
		while (i <= 142) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 144;
		while (i <= 159) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3;
		}
		i = 161;
		while (i <= 173) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 178;
		while (i <= 190) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 192;
		while (i <= 207) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}

		// Colour 2 and colour 3 use the same stride on the remaining residues of each block.
		// Checked block by block, the three passes together write every index from 0 to 207; for
		// example, block 1 gets 16 = 2, 17 = 1 and 18 = 3.
		i = 2;
		while (i <= 14) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 3; 
		}
		i = 16;
		while (i <= 31) 
		{
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 33;
		while (i <= 45) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 50;
		while (i <= 62) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 64;
		while (i <= 79) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 81;
		while (i <= 93) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 98;
		while (i <= 110) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 112;
		while (i <= 127) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 129;
		while (i <= 141) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 146;
		while (i <= 158) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 160;
		while (i <= 175) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 177;
		while (i <= 189) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 194;
		while (i <= 206) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}

		i = 1;
		while (i <= 13) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 18;
		while (i <= 30) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 32;
		while (i <= 47) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 49;
		while (i <= 61) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 66;
		while (i <= 78) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 80;
		while (i <= 95) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 97;
		while (i <= 109) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 114;
		while (i <= 126) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 128;
		while (i <= 143) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3;
		}
		i = 145;
		while (i <= 157) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 162;
		while (i <= 174) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 176;
		while (i <= 191) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 193;
		while (i <= 205) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		
		// Stride-16 holes: 16, 32, ... 176 and 31, 47, ... 191, which are the first and last index
		// of blocks 1 to 11. Indices 0, 15, 192 and 207 keep colour 1.
		i = 16; 
		while (i <= 176)
		{    
			Pcntr.Buf_Index[i] = 0;
			i = i + 16; 
		}
		i = 31; 
		while (i <= 191) 
		{    
			Pcntr.Buf_Index[i] = 0;
			i = i + 16; 
		}
		// These two loops clear the row runs 165..170 and 37..42, one cell at a time.
		i = 165;
		while (i <= 170) 
		{    
			Pcntr.Buf_Index[i] = 0;  
			i++; 
		}
		i = 37;
		while (i <= 42) 
		{    
			Pcntr.Buf_Index[i] = 0;  
			i++; 
		}

		
		// Stride-17 holes: 49, 66, 83, 100; 50, 67, 84; 107, 124, 141, 158; and 123, 140, 157.
		// Each bound stops its loop once the next step would pass it.
		i = 49; 
		while (i <= 100) 
		{    
			Pcntr.Buf_Index[i] = 0;   
			i = i + 17; 
		}
		i = 50; 
		while (i <= 84) 
		{    
			Pcntr.Buf_Index[i] = 0;   
			i = i + 17; 
		}
		i = 107; 
		while (i <= 158) 
		{    
			Pcntr.Buf_Index[i] = 0;   
			i = i + 17; 
		}
		i = 123;
		while (i <= 157)
		{    
			Pcntr.Buf_Index[i] = 0;  
			i = i + 17; 
		}
		
		// Stride-15 holes: 61, 76, 91; 62, 77, 92; 115, 130, 145; and 116, 131, 146.
		i = 61;
		while (i <= 91)
		{    
			Pcntr.Buf_Index[i] = 0;   
			i = i + 15; 
		}
		i = 62; 
		while (i <= 92) 
		{    
			Pcntr.Buf_Index[i] = 0; 
			i = i + 15;
		}
		i = 115;
		while (i <= 145)
		{    
			Pcntr.Buf_Index[i] = 0;   
			i = i + 15; 
		}
		i = 116;
		while (i <= 146)
		{    
			Pcntr.Buf_Index[i] = 0;  
			i = i + 15; 
		}
		
		Pcntr.Buf_Index[181] = 0;
		Pcntr.Buf_Index[186] = 0;
		Pcntr.Buf_Index[197] = 0;
		Pcntr.Buf_Index[202] = 0;
		Pcntr.Buf_Index[21] = 0;
		Pcntr.Buf_Index[10] = 0;
		Pcntr.Buf_Index[26] = 0;
		Pcntr.Buf_Index[5] = 0;

		// Draw pass: a non-zero code v puts mas_sprite[v] on mas_fishka[i]. Zero skips the piece,
		// so zeroing an index does not change the sprite that piece already shows. Each mas_fishka
		// entry from 0 to 207 must carry a SpriteRenderer.
		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index [i] != 0) 
			{ 
				Pcntr.mas_fishka [i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index [i]];
			}
			i++; 
		}
	}

	/// <summary>
	/// Level 142 uses four colour codes in stride-2 runs. Checked loop by loop, no index here is
	/// written twice.
	/// </summary>
	private void sc01_init_level_142 ()
	{
		Pcntr.max_color = 4;  
		Pcntr.num_rassada_max = 5;

		// Colour 1 runs are short in the top four blocks (5, 7, 9; 20..26; 37..41; 52..58), span
		// every other index of blocks 4 to 8, and narrow again at the bottom.
		i = 5;
		while (i <= 9) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 20;
		while (i <= 26) 
		{
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 37;
		while (i <= 41) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 52;
		while (i <= 58) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 65;
		while (i <= 79) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 80;
		while (i <= 94) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 97;
		while (i <= 111) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 112;
		while (i <= 126) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 129;
		while (i <= 143) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 148;
		while (i <= 154) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 165;
		while (i <= 169) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 180;
		while (i <= 186) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 197;
		while (i <= 201) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		// Colours 2 and 4 fill the gaps of blocks 4 to 8. For example, in block 4 colour 1 takes
		// 65, 67, ... 79, colour 4 takes 64, 66, 68, 70 and colour 2 takes 72, 74, 76, 78, which
		// covers the whole block.
		i = 72;
		while (i <= 78) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 2;
		}
		i = 89;
		while (i <= 95) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 2;
		}
		i = 104;
		while (i <= 110) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 2;
		}
		i = 121;
		while (i <= 127) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 2;
		}
		i = 136;
		while (i <= 142) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 2;
		}
		i =  64;
		while (i <= 70) 
		{ 
			Pcntr.Buf_Index[i] = 4;
			i = i + 2;
		}
		i = 81;
		while (i <= 87) 
		{ 
			Pcntr.Buf_Index[i] = 4;
			i = i + 2;
		}
		i = 96;
		while (i <= 102) 
		{ 
			Pcntr.Buf_Index[i] = 4;
			i = i + 2;
		}
		i = 113;
		while (i <= 119) 
		{ 
			Pcntr.Buf_Index[i] = 4;
			i = i + 2;
		}
		i = 128;
		while (i <= 134) 
		{ 
			Pcntr.Buf_Index[i] = 4;
			i = i + 2;
		}
		// Colour 3 fills the gaps beside the colour-1 runs in blocks 9 to 12, then in blocks 3
		// down to 0. For example, 149, 151, 153 sit between colour 1 at 148 to 154.
		i = 149;
		while (i <= 153) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 2;
		}
		i = 164;
		while (i <= 170) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 2;
		}
		i = 181;
		while (i <= 185) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 2;
		}
		i = 196;
		while (i <= 202) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 2;
		}
		i = 53;
		while (i <= 57)
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 2;
		}
		i = 36;
		while (i <= 42) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 2;
		}
		i = 21;
		while (i <= 25)
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 2;
		}
		i = 4;
		while (i <= 10) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 2;
		}

		// Indices such as 0 to 3 are not written by this method, so they are drawn only if
		// Buf_Index already held a non-zero code for them.
		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index [i] != 0) 
			{ 
				Pcntr.mas_fishka [i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index [i]];
			}
			i++; 
		}
	}

	/// <summary>
	/// Level 143 reuses level 141's three-colour cycle, adds a border of code 9 and clears several
	/// edge runs.
	/// </summary>
	private void sc01_init_level_143 ()
	{
		Pcntr.max_color = 3;  
		Pcntr.num_rassada_max = 5;
		// The colour-1 and colour-2 passes match level 141 exactly. The colour-3 pass stops at
		// 162..174; its missing indices in blocks 11 and 12 are cleared or set to 9 below.
		i = 0;
		while (i <= 15) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3;
		}
		i = 17;
		while (i <= 29) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 34;
		while (i <= 46) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 48;
		while (i <= 63) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 65;
		while (i <= 77) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 82;
		while (i <= 94) 
		{
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 96;
		while (i <= 111) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 113;
		while (i <= 125) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 130;
		while (i <= 142) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 144;
		while (i <= 159) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3;
		}
		i = 161;
		while (i <= 173) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 178;
		while (i <= 190) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		i = 192;
		while (i <= 207) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 3; 
		}
		
		i = 2;
		while (i <= 14) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 3; 
		}
		i = 16;
		while (i <= 31) 
		{
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 33;
		while (i <= 45) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 50;
		while (i <= 62) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 64;
		while (i <= 79) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 81;
		while (i <= 93) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 98;
		while (i <= 110) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 112;
		while (i <= 127) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 129;
		while (i <= 141) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 146;
		while (i <= 158) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 160;
		while (i <= 175) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 177;
		while (i <= 189) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		i = 194;
		while (i <= 206) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 3;
		}
		
		i = 1;
		while (i <= 13) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 18;
		while (i <= 30) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 32;
		while (i <= 47) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 49;
		while (i <= 61) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 66;
		while (i <= 78) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 80;
		while (i <= 95) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 97;
		while (i <= 109) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 114;
		while (i <= 126) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 128;
		while (i <= 143) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3;
		}
		i = 145;
		while (i <= 157) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		i = 162;
		while (i <= 174) 
		{
			Pcntr.Buf_Index[i] = 3;
			i = i + 3; 
		}
		
		// Code 9 goes to 15 and every 16th index after it (31, 47, ... 207, thirteen cells), then
		// to all of block 0. It is drawn as mas_sprite[9], so that array needs at least ten
		// entries.
		i = 15; 
		while (i <= 207) 
		{    
			Pcntr.Buf_Index[i] = 9;   
			i = i + 16; 
		}
		i = 0;
		while (i <= 15) 
		{    
			Pcntr.Buf_Index[i] = 9; 
			i++;
		}
		
		// Clears the first two indices of blocks 1 to 12 (16, 17, 32, 33, ... 192, 193), then
		// 176..190 and 192..206. The 9s at 191 and 207 stay because both runs end one short of
		// them.
		i = 16; 
		while (i <= 192) 
		{    
			Pcntr.Buf_Index[i] = 0;   
			i = i + 16; 
		}
		i = 17; 
		while (i <= 193) 
		{    
			Pcntr.Buf_Index[i] = 0;   
			i = i + 16; 
		}
		i = 176; 
		while (i <= 190) 
		{    
			Pcntr.Buf_Index[i] = 0;  
			i++;
		}
		i = 192;
		while (i <= 206) 
		{    
			Pcntr.Buf_Index[i] = 0;  
			i++;
		}

		// Same draw pass. The indices zeroed above keep whatever sprite their pieces showed
		// before.
		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index [i] != 0) 
			{ 
				Pcntr.mas_fishka [i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index [i]];
			}
			i++; 
		}
	}
	/// <summary>
	/// Level 144 builds a two-colour checkerboard, adds code-9 runs and then zeroes the corner
	/// cells.
	/// </summary>
	private void sc01_init_level_144 ()
	{
		Pcntr.max_color = 2;  
		Pcntr.num_rassada_max = 5;
		
		// Colour 1 takes even indices in even-numbered blocks and odd indices in odd-numbered
		// blocks, and colour 2 takes the rest. Together they write every index from 0 to 207.
		i = 0;
		while (i <= 14) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 17;
		while (i <= 31) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 32;
		while (i <= 46) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 49;
		while (i <= 63) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 64;
		while (i <= 78) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 81;
		while (i <= 95) 
		{
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 96;
		while (i <= 110) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 113;
		while (i <= 127) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 128;
		while (i <= 142) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 145;
		while (i <= 159) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 160;
		while (i <= 174) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 177;
		while (i <= 191) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 192;
		while (i <= 206) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		
		i = 1;
		while (i <= 15) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 2; 
		}
		i = 16;
		while (i <= 30) 
		{
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 33;
		while (i <= 47) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 48;
		while (i <= 62) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 65;
		while (i <= 79) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 80;
		while (i <= 94) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 97;
		while (i <= 111) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 112;
		while (i <= 126) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 129;
		while (i <= 143) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 144;
		while (i <= 158) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 161;
		while (i <= 175) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 176;
		while (i <= 190) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 193;
		while (i <= 207) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}

		// Code 9 overwrites 120, 136, 152, 168, 184 and 22, 38, 54, 70, 86 at stride 16, plus the
		// consecutive runs 121..125 and 82..85.
		i = 120;
		while (i <= 184) 
		{    
			Pcntr.Buf_Index[i] = 9;   
			i = i + 16; 
		}
		i = 22;
		while (i <= 86) 
		{
			Pcntr.Buf_Index[i] = 9;   
			i = i + 16; 
		}
		i = 121;
		while (i <= 125) 
		{    
			Pcntr.Buf_Index[i] = 9; 
			i++;
		}
		i = 82;
		while (i <= 85) 
		{    
			Pcntr.Buf_Index[i] = 9; 
			i++;
		}
		// Zeroes the first two and last two indices of blocks 0, 1, 11 and 12, sixteen cells in
		// all, so the draw pass skips them.
		Pcntr.Buf_Index[206] = 0;
		Pcntr.Buf_Index[207] = 0;
		Pcntr.Buf_Index[190] = 0;
		Pcntr.Buf_Index[191] = 0;
		Pcntr.Buf_Index[192] = 0;
		Pcntr.Buf_Index[193] = 0;
		Pcntr.Buf_Index[176] = 0;
		Pcntr.Buf_Index[177] = 0;
		Pcntr.Buf_Index[14] = 0;
		Pcntr.Buf_Index[15] = 0;
		Pcntr.Buf_Index[16] = 0;
		Pcntr.Buf_Index[17] = 0;
		Pcntr.Buf_Index[30] = 0;
		Pcntr.Buf_Index[31] = 0;
		Pcntr.Buf_Index[0] = 0;
		Pcntr.Buf_Index[1] = 0;
		

		// Same draw pass, reading mas_sprite[9] for the code-9 cells.
		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index [i] != 0) 
			{ 
				Pcntr.mas_fishka [i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index [i]];
			}
			i++; 
		}
	}
	/// <summary>
	/// Level 145 writes only slanted runs and single indices. Every other index keeps its earlier
	/// Buf_Index value.
	/// </summary>
	private void sc01_init_level_145 ()
	{
		Pcntr.max_color = 3;  
		Pcntr.num_rassada_max = 1;
		
		// Colour-1 slants: stride 15 gives 143, 158, 173, 188, 203 and 4, 19, 34, 49, 64. Stride
		// 17 gives 128, 145, 162, 179, 196 and 11, 28, 45, 62, 79.
		i = 143;
		while (i <= 203) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 15;
		}
		i = 4;
		while (i <= 64) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 15; 
		}
		
		i = 128;
		while (i <= 196) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 17;
		}
		i = 11;
		while (i <= 79) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 17; 
		}
		
		// Twelve single colour-1 indices, set directly.
		Pcntr.Buf_Index[205]=1;
		Pcntr.Buf_Index[190]=1;
		Pcntr.Buf_Index[175]=1;
		Pcntr.Buf_Index[194]=1;
		Pcntr.Buf_Index[177]=1;
		Pcntr.Buf_Index[160]=1;		
		Pcntr.Buf_Index[32]=1;		
		Pcntr.Buf_Index[17]=1;		
		Pcntr.Buf_Index[47]=1;		
		Pcntr.Buf_Index[30]=1;		
		Pcntr.Buf_Index[13]=1;		
		Pcntr.Buf_Index[2]=1;		
		
		// Colour 2 forms five parallel stride-15 runs whose starts fall 17 apart (107, 90, 73, 56,
		// 39). Each run is five cells long; for example, the first is 107, 122, 137, 152, 167.
		i = 107;
		while (i <= 167) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 15;
		}
		i = 90;
		while (i <= 150) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 15;
		}
		i = 73;
		while (i <= 133) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 15;
		}
		i = 56;
		while (i <= 116) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 15;
		}
		i = 39;
		while (i <= 99) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 15;
		}
		
		// Colour 3 repeats that band one index higher (108, 91, 74, 57, 40), so every colour-2
		// cell has a colour-3 cell at the next index.
		i = 108;
		while (i <= 168) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 15;
		}
		i = 91;
		while (i <= 151) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 15;
		}
		i = 74;
		while (i <= 134) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 15;
		}
		i = 57;
		while (i <= 117) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 15;
		}
		i = 40;
		while (i <= 100) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 15;
		}
		
		i = 108;
		while (i <= 168) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 15;
		}
		// More colour-3 slants: stride 15 from 3, 159, 142 and 5, and stride 17 from 10, 12, 129
		// and 144. Each bound sets the run length; for example, 12..63 gives 12, 29, 46, 63.
		i = 3;
		while (i <= 48) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 15;
		}		
		i = 159;
		while (i <= 204) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 15;
		}
		i = 142;
		while (i <= 202) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 15;
		}
		i = 5;
		while (i <= 65) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 15;
		}
		i = 10;
		while (i <= 78) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 17;
		}
		i = 12;
		while (i <= 63) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 17;
		}
		i = 129;
		while (i <= 197) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 17;
		}
		i = 144;
		while (i <= 195) 
		{ 
			Pcntr.Buf_Index[i] = 3;
			i = i + 17;
		}		
		
		// Same draw pass as the other levels.
		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index [i] != 0) 
			{ 
				Pcntr.mas_fishka [i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index [i]];
			}
			i++; 
		}
	}
	/// <summary>
	/// Level 146 builds a 1/2 checkerboard like level 144 with narrowed top blocks, then clears
	/// part of the last block and adds two colour-3 cells.
	/// </summary>
	private void sc01_init_level_146 ()
	{
		Pcntr.max_color = 3;  
		Pcntr.num_rassada_max = 5;
		
		// The first three blocks use narrower runs (4..11, 19..28, 34..45), so indices such as
		// 0..3 and 12..18 are not written. From block 3 on, the runs cover whole blocks as in
		// level 144.
		i = 4;
		while (i <= 10) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 19;
		while (i <= 27) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 34;
		while (i <= 44) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 49;
		while (i <= 63) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 64;
		while (i <= 78) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 81;
		while (i <= 95) 
		{
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 96;
		while (i <= 110) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 113;
		while (i <= 127) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 128;
		while (i <= 142) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 145;
		while (i <= 159) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2;
		}
		i = 160;
		while (i <= 174) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 177;
		while (i <= 191) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		i = 192;
		while (i <= 206) 
		{ 
			Pcntr.Buf_Index[i] = 1;
			i = i + 2; 
		}
		
		i = 5;
		while (i <= 11) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i = i + 2; 
		}
		i = 20;
		while (i <= 28) 
		{
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 35;
		while (i <= 45) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 50;
		while (i <= 62) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 65;
		while (i <= 79) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 80;
		while (i <= 94) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 97;
		while (i <= 111) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 112;
		while (i <= 126) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 129;
		while (i <= 143) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 144;
		while (i <= 158) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 161;
		while (i <= 175) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 176;
		while (i <= 190) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		i = 193;
		while (i <= 207) 
		{ 
			Pcntr.Buf_Index[i] = 2;
			i= i + 2;
		}
		// Zeroing 197..202 after the colour passes drops them from the draw pass, and those pieces
		// keep their earlier sprites.
		i = 197;
		while (i <= 202) 
		{    
			Pcntr.Buf_Index[i] = 0; 
			i++;
		}
		// Written last, these two indices replace the colour 1 they received from the 96..110 and
		// 113..127 runs.
		Pcntr.Buf_Index[104]=3;
		Pcntr.Buf_Index[119]=3;

		// Same draw pass; 104 and 119 now read mas_sprite[3].
		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index [i] != 0) 
			{ 
				Pcntr.mas_fishka [i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index [i]];
			}
			i++; 
		}
	}
}
