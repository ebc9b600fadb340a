/*
 * Seven level set-up routines, for levels 94 to 100, fill the shared grid buffer Pcntr.Buf_Index
 * with cell values and then paint the matching sprites. Each routine first sets Pcntr.max_color
 * and Pcntr.num_rassada_max. It then writes values in several passes, and a later write to an
 * index replaces an earlier one, so the order of the passes shapes the final layout. The index
 * arithmetic treats the 208 cells (0 to 207) as 13 rows of 16: a step of 16 stays in one column,
 * 17 and 15 run diagonally, and 32 moves down two rows. Every routine ends by copying
 * Pcntr.mas_sprite[value] onto the SpriteRenderer of Pcntr.mas_fishka[index] for each nonzero
 * value; the loop counter i is a class field that each loop resets.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {

	//--------
	void sc01_init_level_94()
	{
		// Level 94 draws crossing diagonal lines without clearing the board first, so any index it
		// never writes keeps whatever Buf_Index already held. Color 1 goes down first and colors
		// 2, 4 and 3 follow, so wherever two passes share an index the later color stays.
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max = 5;
		// A step of 17 moves one row down and one column right: 21, 38, 55, 72, which is four
		// cells.
		i = 21;
		while (i <= 72)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 17;
		}
		
		i = 50;
		while (i <= 101)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 17;
		}
		
		i = 136;
		while (i <= 187)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 17;
		}
		
		i = 105;
		while (i <= 173)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 17;
		}
		// A step of 15 moves one row down and one column left: 45, 60, 75, 90.
		i = 45;
		while (i <= 90)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 15;
		}
		// Single color-1 cells spaced by 15 form short down-left runs of three, such as 151, 166,
		// 181 and 27, 42, 57.
		Pcntr.Buf_Index[181] = 1;
		Pcntr.Buf_Index[166] = 1;
		Pcntr.Buf_Index[151] = 1;
		Pcntr.Buf_Index[146] = 1;
		Pcntr.Buf_Index[131] = 1;
		Pcntr.Buf_Index[116] = 1;
		Pcntr.Buf_Index[57] = 1;
		Pcntr.Buf_Index[42] = 1;
		Pcntr.Buf_Index[27] = 1;
		
		//-----
		i = 19;
		// The color-2 line from 19 with step 17 (19, 36, ..., 189, eleven cells) and the line from
		// 29 with step 15 (29, 44, ..., 179, eleven cells) both reach 104 (19 + 5×17 and 29 +
		// 5×15), so the two lines cross there.
		while (i <= 189)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 17;
		}
		
		i = 29;
		while (i <= 179)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 15;
		}
		
		// The color-4 lines start one index before the color-2 lines and cross at 103 (18 + 5×17
		// and 28 + 5×15), giving a doubled X through the middle rows.
		i = 18;
		while (i <= 188)
		{
			Pcntr.Buf_Index[i] = 4;
			i += 17;
		}
		
		i = 28;
		while (i <= 178)
		{
			Pcntr.Buf_Index[i] = 4;
			i += 15;
		}
		
		// Color 3 is written after colors 2 and 4, so at any index those passes share, color 3 is
		// the value left.
		i = 102;
		while (i <= 162)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 15;
		}
		
		i = 135;
		while (i <= 180)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 15;
		}
		
		i = 61;
		while (i <= 106)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 15;
		}
		
		i = 26;
		while (i <= 71)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 15;
		}
		Pcntr.Buf_Index[20] = 3;
		Pcntr.Buf_Index[37] = 3;
		Pcntr.Buf_Index[54] = 3;
		Pcntr.Buf_Index[34] = 3;
		Pcntr.Buf_Index[51] = 3;
		Pcntr.Buf_Index[68] = 3;
		Pcntr.Buf_Index[85] = 3;
		
		Pcntr.Buf_Index[152] = 3;
		Pcntr.Buf_Index[169] = 3;
		Pcntr.Buf_Index[186] = 3;
		
		Pcntr.Buf_Index[123] = 3;
		Pcntr.Buf_Index[140] = 3;
		Pcntr.Buf_Index[157] = 3;
		
		// In the render pass a zero entry is skipped, so that cell's sprite is left as it was
		// rather than cleared. A nonzero value is used directly as an index into mas_sprite, so
		// mas_sprite needs an entry for every value written above.
		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i++;
		}
	}
	
	//--------
	void sc01_init_level_95()
	{
		// Level 95 builds a two-color checkerboard and then overwrites some cells with 9 and some
		// with 0. Only colors 1 and 2 appear in the fill, which matches max_color = 2.
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max = 2;
	//----------	
		i = 0;
		// Rows alternate their starting offset. Row 0 takes color 1 at the even indices 0 to 14,
		// and row 1 (16 to 31) takes it at the odd indices 17 to 31, so neighbors in a row or a
		// column never share a color.
		while (i <= 14)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 17;
		while (i <= 31)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 32;
		while (i <= 46)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 49;
		while (i <= 63)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 64;
		while (i <= 78)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 81;
		while (i <= 95)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 96;
		while (i <= 110)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 113;
		while (i <= 127)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 128;
		while (i <= 142)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 145;
		while (i <= 159)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 160;
		while (i <= 174)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 177;
		while (i <= 191)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 192;
		while (i <= 206)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		// Color 2 fills the other cells: odd indices in row 0, even ones in row 1, and so on.
		// Together the two color passes cover all 208 cells exactly once.
		i = 1;
		while (i <= 15)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 16;
		while (i <= 30)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 33;
		while (i <= 47)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 48;
		while (i <= 62)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 65;
		while (i <= 79)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 80;
		while (i <= 94)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 97;
		while (i <= 111)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 112;
		while (i <= 126)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 129;
		while (i <= 143)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 144;
		while (i <= 158)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 161;
		while (i <= 175)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 176;
		while (i <= 190)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		i = 193;
		while (i <= 207)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		
		//--------
		i = 92;
		// Value 9 overwrites the checkerboard in four places: row 5 columns 12 to 15 (92 to 95),
		// row 7 columns 0 to 4 (112 to 116), and two vertical runs, 154, 170, 186, 202 and 5, 21,
		// 37, 53.
		while (i <= 95)
		{
			Pcntr.Buf_Index[i] = 9;
			i++;
		}
		
		i = 112;
		while (i <= 116)
		{
			Pcntr.Buf_Index[i] = 9;
			i++;
		}
		
		i = 154;
		while (i <= 202)
		{
			Pcntr.Buf_Index[i] = 9;
			i += 16;
		}
		
		i = 5;
		while (i <= 53)
		{
			Pcntr.Buf_Index[i] = 9;
			i += 16;
		}

		// The zeros come last and cut a six-cell triangle from each corner, for example 13, 14,
		// 15, 30, 31, 47 at the top right and 0, 1, 2, 16, 17, 32 at the top left.
		Pcntr.Buf_Index[13] = 0;
		Pcntr.Buf_Index[14] = 0;
		Pcntr.Buf_Index[15] = 0;

		Pcntr.Buf_Index[30] = 0;
		Pcntr.Buf_Index[31] = 0;

		Pcntr.Buf_Index[47] = 0;
		Pcntr.Buf_Index[32] = 0;

		Pcntr.Buf_Index[16] = 0;
		Pcntr.Buf_Index[17] = 0;
		Pcntr.Buf_Index[0] = 0;
		Pcntr.Buf_Index[1] = 0;
		Pcntr.Buf_Index[2] = 0;
		Pcntr.Buf_Index[160] = 0;
		Pcntr.Buf_Index[176] = 0;
		Pcntr.Buf_Index[177] = 0;
		Pcntr.Buf_Index[192] = 0;
		Pcntr.Buf_Index[193] = 0;
		Pcntr.Buf_Index[194] = 0;
		Pcntr.Buf_Index[175] = 0;
		Pcntr.Buf_Index[190] = 0;
		Pcntr.Buf_Index[191] = 0;
		Pcntr.Buf_Index[205] = 0;
		Pcntr.Buf_Index[206] = 0;
		Pcntr.Buf_Index[207] = 0;





		// The carved corners hold zero, so this pass leaves their sprites untouched.
		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i++;
		}
	}

	//--------
	void sc01_init_level_96()
	{
		// Level 96 lays three colors in diagonal stripes over every cell, then zeroes cells in the
		// columns nearest each side and fills the bottom row with 9.
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;
		//----------	
		i = 0;
		// A stride of 3 over rows of 16 shifts the pattern one column right on each row. Row 0
		// takes color 1 at 0, 3, ..., 15 and row 1 takes it at 17, 20, ..., 29, so equal colors
		// form diagonals. Rows that start at column 0 fit six cells and the other rows fit five.
		while (i <= 15)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 17;
		while (i <= 29)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 34;
		while (i <= 46)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 48;
		while (i <= 63)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 65;
		while (i <= 77)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 82;
		while (i <= 94)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 96;
		while (i <= 111)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 113;
		while (i <= 125)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 130;
		while (i <= 142)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 144;
		while (i <= 159)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 161;
		while (i <= 173)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 178;
		while (i <= 190)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 192;
		while (i <= 207)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		// Within each row the three color runs start at three different columns, for example 0 for
		// color 1, 2 for color 2 and 1 for color 3 on row 0, so the three passes together fill
		// rows 0 to 12 completely.
		i = 2;
		while (i <= 14)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 16;
		while (i <= 31)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 33;
		while (i <= 45)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 50;
		while (i <= 62)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 64;
		while (i <= 79)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 81;
		while (i <= 93)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 98;
		while (i <= 110)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 112;
		while (i <= 127)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 129;
		while (i <= 141)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 146;
		while (i <= 158)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 160;
		while (i <= 175)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 177;
		while (i <= 189)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}

		i = 194;
		while (i <= 206)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 1;
		while (i <= 13)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 18;
		while (i <= 30)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 32;
		while (i <= 47)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 49;
		while (i <= 61)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 66;
		while (i <= 78)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 80;
		while (i <= 95)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 97;
		while (i <= 109)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 114;
		while (i <= 126)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 128;
		while (i <= 143)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 145;
		while (i <= 157)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 162;
		while (i <= 174)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 176;
		while (i <= 191)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 193;
		while (i <= 205)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}

		//--------
		i = 0;
		// Columns 0 and 15 are zeroed on every row. The later loops zero shorter column spans that
		// mirror each other: column 1 for rows 1 to 8 (17 to 129), column 2 for rows 2 to 7,
		// column 3 for rows 3 to 6, and columns 12, 13 and 14 in the same way on the right.
		while (i <= 192)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}
		
		i = 15;
		while (i <= 207)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}

		i = 17;
		while (i <= 129)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}
		i = 34;
		while (i <= 114)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}
		i = 51;
		while (i <= 99)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}
		i = 60;
		while (i <= 108)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}
		i = 45;
		while (i <= 125)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}
		i = 30;
		while (i <= 142)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}

		//------------
		i = 192;
		// Row 12 (192 to 207) is set to 9 after the column clears, so 192 and 207, which were just
		// zeroed, end up holding 9.
		while (i <= 207)
		{
			Pcntr.Buf_Index[i] = 9;
			i++;
		}



		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i++;
		}
	}

	//--------
	void sc01_init_level_97()
	{
		// Level 97 has no full-board fill, so only the indices written here change in Buf_Index
		// and all others keep their earlier values.
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 1;
		//--------------
		i = 180;
		// Color 3 runs with a step of 2 along rows, taking every other cell, for example 180, 182,
		// 184, 186 on row 11.
		while (i <= 186)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 2;
		}
		
		i = 144;
		while (i <= 158)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 2;
		}
		
		i = 112;
		while (i <= 126)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 2;
		}

		i = 101;
		while (i <= 105)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 2;
		}
		
		i = 80;
		while (i <= 94)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 2;
		}
		
		i = 48;
		while (i <= 62)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 2;
		}
		
		i = 20;
		while (i <= 26)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 2;
		}




		// A step of 32 skips one row each time, so each color-1 column fills every other row, for
		// example 49, 81, 113, 145 in column 1.
		i = 49;
		while (i <= 145)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 32;
		}

		i = 51;
		while (i <= 147)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 32;
		}

		i = 4;
		while (i <= 196)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 32;
		}

		i = 6;
		while (i <= 198)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 32;
		}

		//--------------------
		i = 59;
		// Color 2 uses the same step-32 pattern in columns 8, 10, 11, 13 and 15, none of which the
		// color-1 runs touch.
		while (i <= 155)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 32;
		}
		
		i = 61;
		while (i <= 157)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 32;
		}
		
		i = 63;
		while (i <= 159)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 32;
		}
		
		i = 8;
		while (i <= 200)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 32;
		}
		
		i = 10;
		while (i <= 202)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 32;
		}

		// This render pass paints only the nonzero cells, as in the routines above.
		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i++;
		}
	}

	//--------------
	void sc01_init_level_98()
	{
		// Level 98 builds a checkerboard of colors 1 and 2 on rows 1 to 11 only. It then clears
		// the edges and scattered cells and adds color-3 columns last.
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;
		//----------	
		i = 17;
		while (i <= 31)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 32;
		while (i <= 46)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 49;
		while (i <= 63)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 64;
		while (i <= 78)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 81;
		while (i <= 95)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 96;
		while (i <= 110)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 113;
		while (i <= 127)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 128;
		while (i <= 142)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 145;
		while (i <= 159)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 160;
		while (i <= 174)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		i = 177;
		while (i <= 191)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 2;
		}
		
		//------------
		i = 16;
		while (i <= 30)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}

		i = 33;
		while (i <= 47)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}

		i = 48;
		while (i <= 62)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}

		i = 65;
		while (i <= 79)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}

		i = 80;
		while (i <= 94)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}

		i = 97;
		while (i <= 111)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}

		i = 112;
		while (i <= 126)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}

		i = 129;
		while (i <= 143)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}

		i = 144;
		while (i <= 158)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}

		i = 161;
		while (i <= 175)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}

		i = 176;
		while (i <= 190)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 2;
		}
		//--------
		i = 0;
		// Columns 0 and 15 are zeroed on every row, so only columns 1 to 14 of the checkerboard
		// remain.
		while (i <= 192)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}
		
		i = 15;
		while (i <= 207)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}

		// These scattered zeros open gaps inside the checkerboard, and each of these cells is
		// skipped by the render pass.
		Pcntr.Buf_Index[193] = 0;
		Pcntr.Buf_Index[194] = 0;

		Pcntr.Buf_Index[177] = 0;
		Pcntr.Buf_Index[181] = 0;
		Pcntr.Buf_Index[186] = 0;

		Pcntr.Buf_Index[160] = 0;
		Pcntr.Buf_Index[113] = 0;
		Pcntr.Buf_Index[129] = 0;
		Pcntr.Buf_Index[145] = 0;

		Pcntr.Buf_Index[130] = 0;
		Pcntr.Buf_Index[126] = 0;
		Pcntr.Buf_Index[141] = 0;
		Pcntr.Buf_Index[142] = 0;
		Pcntr.Buf_Index[158] = 0;
		Pcntr.Buf_Index[190] = 0;
		Pcntr.Buf_Index[81] = 0;
		Pcntr.Buf_Index[65] = 0;
		Pcntr.Buf_Index[66] = 0;
		Pcntr.Buf_Index[49] = 0;
		Pcntr.Buf_Index[62] = 0;
		Pcntr.Buf_Index[77] = 0;
		Pcntr.Buf_Index[78] = 0;
		Pcntr.Buf_Index[94] = 0;
		Pcntr.Buf_Index[30] = 0;
		Pcntr.Buf_Index[26] = 0;
		Pcntr.Buf_Index[21] = 0;
		Pcntr.Buf_Index[17] = 0;

		// Cells 8 and 12 on row 0 and cells 200 and 204 on row 12 lie outside the checkerboard
		// rows, and these writes give them color 1.
		Pcntr.Buf_Index[200] = 1;
		Pcntr.Buf_Index[204] = 1;
		Pcntr.Buf_Index[12] = 1;
		Pcntr.Buf_Index[8] = 1;

		// Six step-32 runs of color 3 cover columns 2 to 7, each on every other row. For example,
		// 3, 35, 67, ..., 195 starts on row 0, and 18, 50, ..., 178 starts on row 1.
		i = 18;
		while (i <= 178)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 32;
		}

		i = 3;
		while (i <= 195)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 32;
		}
		
		i = 20;
		while (i <= 180)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 32;
		}
		
		i = 37;
		while (i <= 165)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 32;
		}
		
		i = 22;
		while (i <= 182)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 32;
		}
		
		i = 7;
		while (i <= 199)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 32;
		}

		// These are three single color-3 cells in column 1, on rows 2, 6 and 10.
		Pcntr.Buf_Index[161] = 3;
		Pcntr.Buf_Index[97] = 3;
		Pcntr.Buf_Index[33] = 3;








		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i++;
		}
	}
	
	//----------
	void sc01_init_level_99()
	{
		// Level 99 repeats the three-color diagonal stripes of level 96 over every cell, then
		// carves a staircase of zeros and adds cells with value 9.
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 1;
		//----------	
		i = 0;
		while (i <= 15)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 17;
		while (i <= 29)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 34;
		while (i <= 46)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 48;
		while (i <= 63)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 65;
		while (i <= 77)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 82;
		while (i <= 94)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 96;
		while (i <= 111)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 113;
		while (i <= 125)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 130;
		while (i <= 142)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 144;
		while (i <= 159)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 161;
		while (i <= 173)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 178;
		while (i <= 190)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 192;
		while (i <= 207)
		{
			Pcntr.Buf_Index[i] = 1;
			i += 3;
		}
		
		i = 2;
		while (i <= 14)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 16;
		while (i <= 31)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 33;
		while (i <= 45)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 50;
		while (i <= 62)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 64;
		while (i <= 79)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 81;
		while (i <= 93)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 98;
		while (i <= 110)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 112;
		while (i <= 127)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 129;
		while (i <= 141)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 146;
		while (i <= 158)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 160;
		while (i <= 175)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 177;
		while (i <= 189)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 194;
		while (i <= 206)
		{
			Pcntr.Buf_Index[i] = 2;
			i += 3;
		}
		
		i = 1;
		while (i <= 13)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 18;
		while (i <= 30)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 32;
		while (i <= 47)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 49;
		while (i <= 61)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 66;
		while (i <= 78)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 80;
		while (i <= 95)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 97;
		while (i <= 109)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 114;
		while (i <= 126)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 128;
		while (i <= 143)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 145;
		while (i <= 157)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 162;
		while (i <= 174)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 176;
		while (i <= 191)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}
		
		i = 193;
		while (i <= 205)
		{
			Pcntr.Buf_Index[i] = 3;
			i += 3;
		}


		
		
		
		
		
		
		//--------
		i = 192;
		// The zeros form a staircase in the lower left. Row 12 loses columns 0 to 9, and each row
		// above loses one column fewer (176 to 184, 160 to 167, and so on), ending with only 48 on
		// row 3.
		while (i <= 201)
		{
			Pcntr.Buf_Index[i] = 0;
			i ++;
		}
		
		i = 176;
		while (i <= 184)
		{
			Pcntr.Buf_Index[i] = 0;
			i ++;
		}
		
		i = 160;
		while (i <= 167)
		{
			Pcntr.Buf_Index[i] = 0;
			i ++;
		}


		i = 144;
		while (i <= 150)
		{
			Pcntr.Buf_Index[i] = 0;
			i ++;
		}

		i = 128;
		while (i <= 133)
		{
			Pcntr.Buf_Index[i] = 0;
			i ++;
		}

		i = 112;
		while (i <= 116)
		{
			Pcntr.Buf_Index[i] = 0;
			i ++;
		}

		i = 96;
		while (i <= 99)
		{
			Pcntr.Buf_Index[i] = 0;
			i ++;
		}
		
		i = 80;
		while (i <= 82)
		{
			Pcntr.Buf_Index[i] = 0;
			i ++;
		}

		Pcntr.Buf_Index[64] = 0;
		Pcntr.Buf_Index[65] = 0;
		Pcntr.Buf_Index[48] = 0;

		//------------
		i = 7;
		// The value 9 fills row 0 from column 7 to 15, then column 15 from row 1 to row 7: 31, 47,
		// ..., 127, which is seven cells.
		while (i <= 15)
		{
			Pcntr.Buf_Index[i] = 9;
			i ++;
		}
		
		i = 31;
		while (i <= 127)
		{
			Pcntr.Buf_Index[i] = 9;
			i += 16;
		}
		//-------------
		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i++;
		}
	}
	
	//-------------
	void sc01_init_level_100()
	{
		// Level 100 has no fixed colors. Each checkerboard cell of rows 1 to 11 gets a random
		// value, and max_color is 4.
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max = 5;
		
		i = 17;
		while (i <= 31)
		{
			// With int arguments Random.Range excludes the upper bound, so each value is 1, 2, 3
			// or 4. A new board is drawn on every call, and neighboring cells may share a color.
			Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 5);
			i += 2;
		}
		
		i = 32;
		while (i <= 46)
		{
			
			Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 5);
			i += 2;
		}
		
		i = 49;
		while (i <= 63)
		{
			Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 5);
			i += 2;
		}
		
		i = 64;
		while (i <= 78)
		{
			Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 5);
			i += 2;
		}
		
		i = 81;
		while (i <= 95)
		{
			Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 5);
			i += 2;
		}
		
		i = 96;
		while (i <= 110)
		{
			Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 5);
			i += 2;
		}
		
		i = 113;
		while (i <= 127)
		{
			Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 5);
			i += 2;
		}
		
		i = 128;
		while (i <= 142)
		{
			Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 5);
			i += 2;
		}
		
		i = 145;
		while (i <= 159)
		{
			Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 5);
			i += 2;
		}
		
		i = 160;
		while (i <= 174)
		{
			Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 5);
			i += 2;
		}
		
		i = 177;
		while (i <= 191)
		{
			Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 5);
			i += 2;
		}

		
		
		
		//--------
		i = 0;
		// The edge columns are cleared after the random fill, which overwrites the random values
		// placed there, such as 31 and 32.
		while (i <= 192)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}
		
		i = 15;
		while (i <= 207)
		{
			Pcntr.Buf_Index[i] = 0;
			i += 16;
		}
		
		// Rows 0 and 12 and the skipped checkerboard cells of rows 1 to 11 are never written here.
		// They keep their earlier Buf_Index values, and this pass paints a sprite for any of them
		// that are nonzero.
		i = 0;
		while (i <= 207) {
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i++;
		}

	}


}
