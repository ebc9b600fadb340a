/*
 * Sets up the board for levels 77 to 85, one method per level, on a board of 208 cells indexed 0
 * to 207. Each method writes two level settings onto the shared Pcntr object and fills
 * Pcntr.Buf_Index with small integers using loops and single assignments. It then paints every
 * cell whose value is nonzero by giving the SpriteRenderer of Pcntr.mas_fishka[i] the sprite
 * Pcntr.mas_sprite[value]. Writes run in order, so a later write to an index replaces an earlier
 * one. Buf_Index is not cleared on entry, so a cell a method never writes keeps its old value and
 * is painted too if that value is nonzero.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class sc01_init_class : MonoBehaviour {
#region sc01_init_level_77
	/// <summary>
	/// Builds the level in layers. Values 2 and 4 fill alternate cells of indexes 0 to 111, and
	/// values 1 and 3 fill alternate cells of 112 to 207. A run of zeroes then cuts gaps and
	/// corners out of what was filled.
	/// </summary>
	private void sc01_init_level_77() {
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max = 1;

		// A run steps by 2, for example 0, 2, ..., 14. The next run starts at 17, one past 16, so
		// if the indexes are read as rows of 16, the row start flips parity each row and the two
		// values form a checkerboard.
		for (i = 0; i <= 14; i = i + 2) { Pcntr.Buf_Index[i] = 2; }//первый слева цвет св оранжв+ все 2 цвет 
		for (i = 17; i <= 31; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 32; i <= 46; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 49; i <= 63; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 64; i <= 78; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 81; i <= 95; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 100; i <= 110; i = i + 2) { Pcntr.Buf_Index[i] = 2; }

		// Value 4 takes the opposite parity in each row, so it lands on exactly the cells the
		// value-2 runs skip.
		for (i = 1; i <= 15; i = i + 2) { Pcntr.Buf_Index[i] = 4; }//все 4 цвет  
		for (i = 16; i <= 30; i = i + 2) { Pcntr.Buf_Index[i] = 4; }
		for (i = 33; i <= 47; i = i + 2) { Pcntr.Buf_Index[i] = 4; }
		for (i = 48; i <= 62; i = i + 2) { Pcntr.Buf_Index[i] = 4; }
		for (i = 65; i <= 79; i = i + 2) { Pcntr.Buf_Index[i] = 4; }
		for (i = 80; i <= 94; i = i + 2) { Pcntr.Buf_Index[i] = 4; }
		for (i = 97; i <= 111; i = i + 2) { Pcntr.Buf_Index[i] = 4; }

		// Value 1 takes odd cells in rows starting at 113, 145 and 177, and even cells in rows
		// starting at 128, 160 and 192.
		for (i = 113; i <= 127; i = i + 2) { Pcntr.Buf_Index[i] = 1; }//все 1 цвет  красн спереди
		for (i = 128; i <= 142; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 145; i <= 159; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 160; i <= 174; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 177; i <= 191; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 192; i <= 206; i = i + 2) { Pcntr.Buf_Index[i] = 1; }

		//цвет 3 желтый фон все
		for (i = 112; i <= 126; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		// Value 3 pairs with value 1 in the same way, so together they cover indexes 112 to 207.
		for (i = 129; i <= 143; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		for (i = 144; i <= 158; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		for (i = 161; i <= 175; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		for (i = 176; i <= 190; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		for (i = 193; i <= 207; i = i + 2) { Pcntr.Buf_Index[i] = 3; }

		// Zeroing has to come after the color fills, or the fills would overwrite it. For example,
		// 196 received 1 from the 192..206 run and is cleared here.
		for (i = 196; i <= 203; i++) { Pcntr.Buf_Index[i] = 0; }//оставили белый + пробел
		for (i = 181; i <= 186; i++) { Pcntr.Buf_Index[i] = 0; }

		// Each corner clears three cells spread across neighbouring rows, for example 192, 193 and
		// 194 at one end and 205, 206 and 207 at the other.
		Pcntr.Buf_Index[192] = 0; Pcntr.Buf_Index[193] = 0; Pcntr.Buf_Index[194] = 0;//левый нижний угол
		Pcntr.Buf_Index[205] = 0; Pcntr.Buf_Index[206] = 0; Pcntr.Buf_Index[207] = 0;//левый верхний угол
		Pcntr.Buf_Index[190] = 0; Pcntr.Buf_Index[191] = 0; Pcntr.Buf_Index[176] = 0;//правый нижний угол
		Pcntr.Buf_Index[177] = 0; Pcntr.Buf_Index[160] = 0; Pcntr.Buf_Index[175] = 0;//правый верхний угол

		Pcntr.Buf_Index[128] = 0; Pcntr.Buf_Index[143] = 0; Pcntr.Buf_Index[112] = 0;//центр нижний
		Pcntr.Buf_Index[113] = 0; Pcntr.Buf_Index[126] = 0; Pcntr.Buf_Index[127] = 0;

		Pcntr.Buf_Index[109] = 0; Pcntr.Buf_Index[110] = 0; Pcntr.Buf_Index[111] = 0;//центр верхний
		Pcntr.Buf_Index[96] = 0; Pcntr.Buf_Index[97] = 0; Pcntr.Buf_Index[98] = 0;

		Pcntr.Buf_Index[80] = 0; Pcntr.Buf_Index[81] = 0; Pcntr.Buf_Index[64] = 0;//левый нижний угол2
		Pcntr.Buf_Index[94] = 0; Pcntr.Buf_Index[95] = 0; Pcntr.Buf_Index[79] = 0;//левый верхний угол2.

		Pcntr.Buf_Index[32] = 0; Pcntr.Buf_Index[16] = 0; Pcntr.Buf_Index[17] = 0;//центр нижний2
		Pcntr.Buf_Index[30] = 0; Pcntr.Buf_Index[31] = 0; Pcntr.Buf_Index[47] = 0;
		// 13 got 4, 14 got 2 and 15 got 4 from the runs above, and all three are cleared here.
		Pcntr.Buf_Index[13] = 0; Pcntr.Buf_Index[14] = 0; Pcntr.Buf_Index[15] = 0;//центр нижний3
		Pcntr.Buf_Index[55] = 0; Pcntr.Buf_Index[56] = 0; Pcntr.Buf_Index[0] = 0;
		Pcntr.Buf_Index[1] = 0; Pcntr.Buf_Index[2] = 0;

		for (i = 38; i <= 41; i++) { Pcntr.Buf_Index[i] = 0; }//центр нижний3
		for (i = 21; i <= 26; i++) { Pcntr.Buf_Index[i] = 0; }//центр нижний3

		// With 0 to 2, 13 to 15 and now 4 to 11 cleared, the first 16 indexes keep only 3 (value
		// 4) and 12 (value 2).
		for (i = 4; i <= 11; i++) { Pcntr.Buf_Index[i] = 0; }//центр3






		//если там цыфра изменить sprite с нулем не трогать 
		for (i = 0; i <= 207; i++) {
			// A 0 leaves the cell's current sprite untouched. Any other value indexes mas_sprite,
			// so that array must be longer than the largest value written above. The cell must
			// also have a SpriteRenderer, or GetComponent returns null and the assignment throws.
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}





	}//sc01_init_level_77
	//sc01_init_level_77

	#endregion
#region sc01_init_level_78
	private void sc01_init_level_78() {
		// Lays value-1 paths first, adds value-2 and value-3 cells around them, and finally clears
		// two cells of the central path.
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 1;

		// Short runs of three alternate cells, for example 17, 19, 21, then 26, 28, 30 in the same
		// row.
		for (i = 17; i <= 21; i = i + 2) { Pcntr.Buf_Index[i] = 1; }//neweli puti----------------1
		for (i = 26; i <= 30; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 64; i <= 68; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 75; i <= 79; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 97; i <= 111; i = i + 2) { Pcntr.Buf_Index[i] = 1; }


		for (i = 129; i <= 135; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 139; i <= 143; i = i + 2) { Pcntr.Buf_Index[i] = 1; }//развилка
		for (i = 176; i <= 180; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 186; i <= 190; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		//****************╔══════════════════════╗╔══════════════════════╗******Начало центрального пути^^^^ слева направо********
		for (i = 21; i <= 197; i = i + 32) { Pcntr.Buf_Index[i] = 1; }
		for (i = 39; i <= 167; i = i + 32) { Pcntr.Buf_Index[i] = 1; }
		for (i = 56; i <= 152; i = i + 32) { Pcntr.Buf_Index[i] = 1; }
		// 4, 36, 68 and 11, 43, 75 are the three-cell columns at the two sides.
		for (i = 4; i <= 68; i = i + 32) { Pcntr.Buf_Index[i] = 1; }
		for (i = 11; i <= 75; i = i + 32) { Pcntr.Buf_Index[i] = 1; }

		Pcntr.Buf_Index[197] = 1; Pcntr.Buf_Index[165] = 1; Pcntr.Buf_Index[148] = 1;//центральные сверху вниз
		Pcntr.Buf_Index[154] = 1; Pcntr.Buf_Index[203] = 1; Pcntr.Buf_Index[53] = 1; Pcntr.Buf_Index[58] = 1;

		//╚══════════════════════╝╚══════════════════════╝********конец центрального пути^^^^ слева направо********

		for (i = 96; i <= 102; i = i + 2) { Pcntr.Buf_Index[i] = 2; }//цвет 2
		// Values 2 and 3 go on cells the paths above did not take, so they mostly sit beside the
		// value-1 cells instead of replacing them.
		Pcntr.Buf_Index[87] = 2; Pcntr.Buf_Index[65] = 2;
		for (i = 67; i <= 69; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 72; i <= 78; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		Pcntr.Buf_Index[52] = 2; Pcntr.Buf_Index[55] = 2; Pcntr.Buf_Index[59] = 2;
		Pcntr.Buf_Index[37] = 2; Pcntr.Buf_Index[40] = 2; Pcntr.Buf_Index[42] = 2;
		Pcntr.Buf_Index[16] = 2; Pcntr.Buf_Index[18] = 2; Pcntr.Buf_Index[20] = 2;
		Pcntr.Buf_Index[27] = 2; Pcntr.Buf_Index[29] = 2; Pcntr.Buf_Index[31] = 2;
		Pcntr.Buf_Index[10] = 2; Pcntr.Buf_Index[5] = 2;

		//3
		for (i = 104; i <= 110; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		Pcntr.Buf_Index[119] = 3;//33*33*33*33*33*33*33*33
		Pcntr.Buf_Index[128] = 3; Pcntr.Buf_Index[130] = 3; Pcntr.Buf_Index[132] = 3;
		Pcntr.Buf_Index[136] = 3; Pcntr.Buf_Index[138] = 3; Pcntr.Buf_Index[140] = 3; Pcntr.Buf_Index[142] = 3;
		Pcntr.Buf_Index[149] = 3; Pcntr.Buf_Index[151] = 3; Pcntr.Buf_Index[164] = 3;
		Pcntr.Buf_Index[168] = 3; Pcntr.Buf_Index[170] = 3; Pcntr.Buf_Index[177] = 3; Pcntr.Buf_Index[179] = 3;//33*33*33*33*33*33*33*33
		Pcntr.Buf_Index[181] = 3; Pcntr.Buf_Index[187] = 3; Pcntr.Buf_Index[189] = 3; Pcntr.Buf_Index[191] = 3;
		Pcntr.Buf_Index[196] = 3; Pcntr.Buf_Index[202] = 3;

		//пробел
		Pcntr.Buf_Index[117] = 0; Pcntr.Buf_Index[85] = 0;





		//если там цыфра изменить sprite с нулем не трогать 
		for (i = 0; i <= 207; i++) {
			// 85 and 117 were given 1 by the step-32 path loop and then zeroed, so they are
			// skipped here and keep whatever sprite they already had.
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}




	}//void sc01_init_level_78
	//void sc01_init_level_78
	#endregion
#region sc01_init_level_79
	private void sc01_init_level_79() {
		//1 3 2
		//3 1 2
		//2 3 1
		//legko
		Pcntr.max_color = 3;
		// The 1-3-2 grid noted above is drawn with diagonals.
		Pcntr.num_rassada_max = 5;

		// A step of 15 walks one diagonal: 15, 30, ..., 195, thirteen cells. The value depends on
		// the start modulo 15. Starts 15, 63, 111 and 159 (remainders 0, 3, 6, 9) get 3. Starts
		// 31, 79, 127 and 175 (1, 4, 7, 10) get 1. Starts 47, 95, 143 and 191 (2, 5, 8, 11) get 2.
		// The result is repeating 3-1-2 bands.
		for (i = 15; i <= 195; i = i + 15) { Pcntr.Buf_Index[i] = 3; }

		for (i = 63; i <= 198; i = i + 15) { Pcntr.Buf_Index[i] = 3; }
		for (i = 111; i <= 201; i = i + 15) { Pcntr.Buf_Index[i] = 3; }
		for (i = 159; i <= 204; i = i + 15) { Pcntr.Buf_Index[i] = 3; }


		// Alternate-cell runs near the top add value 3 off the diagonals, for example 22, 24, 26,
		// 28.
		for (i = 22; i <= 28; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		for (i = 37; i <= 43; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		for (i = 54; i <= 58; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		for (i = 69; i <= 73; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		Pcntr.Buf_Index[207] = 3;

		for (i = 31; i <= 196; i = i + 15) { Pcntr.Buf_Index[i] = 1; }

		for (i = 79; i <= 199; i = i + 15) { Pcntr.Buf_Index[i] = 1; }
		for (i = 127; i <= 202; i = i + 15) { Pcntr.Buf_Index[i] = 1; }
		for (i = 175; i <= 205; i = i + 15) { Pcntr.Buf_Index[i] = 1; }

		for (i = 47; i <= 197; i = i + 15) { Pcntr.Buf_Index[i] = 2; }

		for (i = 95; i <= 200; i = i + 15) { Pcntr.Buf_Index[i] = 2; }
		for (i = 143; i <= 203; i = i + 15) { Pcntr.Buf_Index[i] = 2; }
		for (i = 191; i <= 206; i = i + 15) { Pcntr.Buf_Index[i] = 2; }

		//right
		for (i = 65; i <= 161; i = i + 32) { Pcntr.Buf_Index[i] = 2; }

		//left
		for (i = 82; i <= 178; i = i + 32) { Pcntr.Buf_Index[i] = 2; }

		//right2
		for (i = 67; i <= 163; i = i + 32) { Pcntr.Buf_Index[i] = 2; }

		//left2
		for (i = 84; i <= 148; i = i + 32) { Pcntr.Buf_Index[i] = 2; }

		//если там цыфра изменить sprite с нулем не трогать 
		for (i = 0; i <= 207; i++) {
			// The step-32 value-2 columns written last, 65 to 161 and 82 to 178 among them, take
			// precedence over anything set earlier at the same index.
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}



	}
	#endregion
#region sc01_init_level_80

	/// <summary>
	/// The plainest layout: only value 2, on alternate cells, with max_color set to 2.
	/// </summary>
	private void sc01_init_level_80() {
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max = 5;

		// Rows of 16 alternate between starting on an even and an odd index: 0, 17, 32, 49, 64,
		// 81, 96.
		for (i = 0; i <= 14; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 17; i <= 31; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 32; i <= 46; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 49; i <= 63; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 64; i <= 78; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 81; i <= 95; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 96; i <= 110; i = i + 2) { Pcntr.Buf_Index[i] = 2; }

		// The pattern continues from 113, because the row after the one starting at 96 begins on
		// an odd index. All 104 alternate cells end up with value 2.
		for (i = 113; i <= 127; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 128; i <= 142; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 145; i <= 159; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 160; i <= 174; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 177; i <= 191; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 192; i <= 206; i = i + 2) { Pcntr.Buf_Index[i] = 2; }

		//если там цыфра изменить sprite с нулем не трогать 
		for (i = 0; i <= 207; i++) {
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}



	}
	#endregion
#region sc01_init_level_81

	/// <summary>
	/// Draws value-3, value-1 and value-2 diagonals with a step of 15, then marks one row and one
	/// column with value 9.
	/// </summary>
	private void sc01_init_level_81() {
		//1  1  2
		//3  1  3
		//1  2  1
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 1;

		// 94 to 184 in steps of 15 gives 94, 109, 124, 139, 154, 169, 184, seven cells. The starts
		// of the later loops differ by 2, so neighbouring diagonals alternate values.
		for (i = 94; i <= 184; i = i + 15) { Pcntr.Buf_Index[i] = 3; }//к кому 94 столбец+11 чтоб дойти
		for (i = 62; i <= 182; i = i + 15) { Pcntr.Buf_Index[i] = 3; }
		for (i = 45; i <= 180; i = i + 15) { Pcntr.Buf_Index[i] = 3; }
		for (i = 43; i <= 178; i = i + 15) { Pcntr.Buf_Index[i] = 3; }
		for (i = 41; i <= 146; i = i + 15) { Pcntr.Buf_Index[i] = 3; }
		for (i = 39; i <= 114; i = i + 15) { Pcntr.Buf_Index[i] = 3; }
		for (i = 37; i <= 82; i = i + 15) { Pcntr.Buf_Index[i] = 3; }

		// Value 1 fills the diagonals from 44 and 46, which sit between the value-3 diagonals from
		// 43 and 45.
		for (i = 44; i <= 179; i = i + 15) { Pcntr.Buf_Index[i] = 1; }
		for (i = 46; i <= 181; i = i + 15) { Pcntr.Buf_Index[i] = 1; }
		for (i = 78; i <= 183; i = i + 15) { Pcntr.Buf_Index[i] = 1; }

		// Value 2 takes the remaining even starts 38, 40 and 42. Their bounds get shorter toward
		// the left, as the value-3 bounds do.
		for (i = 38; i <= 98; i = i + 15) { Pcntr.Buf_Index[i] = 2; }
		for (i = 40; i <= 130; i = i + 15) { Pcntr.Buf_Index[i] = 2; }
		// The value-9 loops that follow mark indexes 1 to 15 and every 16th index from 0. The
		// bound 14 * 14 = 196 stops the second loop at 192, giving 13 cells.
		for (i = 42; i <= 162; i = i + 15) { Pcntr.Buf_Index[i] = 2; }

		//сверху
		for (i = 1; i <= 15; i = i + 1) { Pcntr.Buf_Index[i] = 9; }
		//слева
		for (i = 0; i <= (14) * 14; i = i + 16) { Pcntr.Buf_Index[i] = 9; }

		//если там цыфра изменить sprite с нулем не трогать 
		for (i = 0; i <= 207; i++) {
			// Cells set to 9 take mas_sprite[9], so mas_sprite needs at least ten entries for this
			// level.
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];

			}
		}


	}
	#endregion
#region sc01_init_level_82

	/// <summary>
	/// Pairs values so that neighbours alternate: 1 with 3, and 4 with 2. Stripes run in steps of
	/// 32, and short runs step by 2.
	/// </summary>
	private void sc01_init_level_82() {
		//4спрайт желтый 3
		//4спрайт2 желтый 3
		//4спрайт2 цы4 фон 
		//2спрайт нет 
		//2спрайт2 цы4 2улей
		//ч ч Ч ч
		//ч л ч ч
		//з ч з з
		//з з з ч
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max = 5;

		// 17..29 odd gets 1 and 34..46 even gets 1, while 18..30 even and 33..45 odd get 3 below,
		// so each value-1 cell has a value-3 neighbour on the same run.
		for (i = 17; i <= 29; i = i + 2) { Pcntr.Buf_Index[i] = 1; }//центральная черная полоса фонь 1
		for (i = 34; i <= 46; i = i + 2) { Pcntr.Buf_Index[i] = 1; }//фон спрайт
		for (i = 121; i <= 125; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 138; i <= 142; i = i + 2) { Pcntr.Buf_Index[i] = 1; }

		for (i = 18; i <= 30; i = i + 2) { Pcntr.Buf_Index[i] = 3; }//спрайт2 фон цы3
		for (i = 33; i <= 45; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		for (i = 122; i <= 126; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		for (i = 137; i <= 141; i = i + 2) { Pcntr.Buf_Index[i] = 3; }


		// The same interleaving with 4 and 2: 69..77 odd and 86..94 even get 4, while 70..78 even
		// and 85..93 odd get 2.
		for (i = 69; i <= 77; i = i + 2) { Pcntr.Buf_Index[i] = 4; }
		for (i = 86; i <= 94; i = i + 2) { Pcntr.Buf_Index[i] = 4; }
		for (i = 70; i <= 78; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 85; i <= 93; i = i + 2) { Pcntr.Buf_Index[i] = 2; }

		//полоса фон черный
		for (i = 49; i <= 177; i = i + 32) { Pcntr.Buf_Index[i] = 1; }
		// Together with the loop above, value 1 lands on 49, 81, 113, 145, 177 and 66, 98, 130,
		// 162. The three single assignments extend that stripe.
		for (i = 66; i <= 162; i = i + 32) { Pcntr.Buf_Index[i] = 1; }
		Pcntr.Buf_Index[153] = 1; Pcntr.Buf_Index[170] = 1; Pcntr.Buf_Index[185] = 1;
		//полоса2 фон желтый
		for (i = 65; i <= 161; i = i + 32) { Pcntr.Buf_Index[i] = 3; }
		// The paired stripe in value 3 uses the neighbouring indexes 65, 97, 129, 161 and 50, 82,
		// 114, 146, 178.
		for (i = 50; i <= 178; i = i + 32) { Pcntr.Buf_Index[i] = 3; }
		Pcntr.Buf_Index[154] = 3; Pcntr.Buf_Index[169] = 3; Pcntr.Buf_Index[186] = 3;

		//3линия3 улей цвет 4
		for (i = 101; i <= 165; i = i + 32) { Pcntr.Buf_Index[i] = 4; }
		// Value 4 lands on 101, 133, 165 and 118, 150, 182. The value-2 loops below take 117, 149,
		// 181 and 102, 134, 166 beside them.
		for (i = 118; i <= 182; i = i + 32) { Pcntr.Buf_Index[i] = 4; }


		//линия2 улей цвет 2
		for (i = 117; i <= 181; i = i + 32) { Pcntr.Buf_Index[i] = 2; }
		for (i = 102; i <= 166; i = i + 32) { Pcntr.Buf_Index[i] = 2; }

		//если там цыфра изменить sprite с нулем не трогать 
		for (i = 0; i <= 207; i++) {
			// Cells this level never writes are skipped only if Buf_Index already held 0 there.
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}



	}

	#endregion
#region sc01_init_level_83

	/// <summary>
	/// Fills 112 to 207 with value 2 on alternate cells, then places pairs of 1 and 3 on 49 to 110
	/// along with a few single cells.
	/// </summary>
	private void sc01_init_level_83() {
		//ф з з з 
		//з з з ч  ч=бел 
		//з з з ф  ф=фон
		//з з з з
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;

		for (i = 112; i <= 126; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 129; i <= 143; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 144; i <= 158; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 161; i <= 175; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 176; i <= 190; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 193; i <= 207; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		// The odd runs 67..77 and 101..109 get 1, and the run 84..94 gets 1 on even cells, because
		// row parity flips at 80.
		for (i = 67; i <= 77; i = i + 2) { Pcntr.Buf_Index[i] = 1; }//1 это столбец не спмое поле.
		for (i = 84; i <= 94; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 101; i <= 109; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		Pcntr.Buf_Index[50] = 1; Pcntr.Buf_Index[62] = 1; Pcntr.Buf_Index[41] = 1; Pcntr.Buf_Index[24] = 1; Pcntr.Buf_Index[9] = 1;

		// Value 3 takes the partners of the value-1 cells, for example 66..78 even beside 67..77
		// odd. 66..78 has seven cells against six for value 1.
		for (i = 66; i <= 78; i = i + 2) { Pcntr.Buf_Index[i] = 3; }//фон 
		for (i = 83; i <= 93; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		for (i = 100; i <= 110; i = i + 2) { Pcntr.Buf_Index[i] = 3; }
		//diagonal
		Pcntr.Buf_Index[49] = 3; Pcntr.Buf_Index[51] = 3; Pcntr.Buf_Index[61] = 3; Pcntr.Buf_Index[57] = 3;
		Pcntr.Buf_Index[40] = 3; Pcntr.Buf_Index[23] = 3; Pcntr.Buf_Index[25] = 3; Pcntr.Buf_Index[8] = 3;

		//если там цыфра изменить sprite с нулем не трогать 
		for (i = 0; i <= 207; i++) {
			// With 2 for the lower block and 1 and 3 higher up, max_color 3 matches the largest
			// value written in this level.
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}



	}
	#endregion
#region sc01_init_level_84

	/// <summary>
	/// Places value-2 runs on every other row, then lays value-1 columns and short runs over them.
	/// </summary>
	private void sc01_init_level_84() {
		//ф з ч ч ч з ч з
		//ч ф ч ч з*з   з*зbug з 
		//ч ч з з з ч ф ч
		//з ч з з ч Ф ч ч
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;
		// Each value-2 run covers seven even cells, for example 18 to 30. The runs start 32 apart,
		// so every other row of 16 gets one.
		for (i = 18; i <= 30; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 50; i <= 62; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 82; i <= 94; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 114; i <= 126; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 146; i <= 158; i = i + 2) { Pcntr.Buf_Index[i] = 2; }
		for (i = 178; i <= 190; i = i + 2) { Pcntr.Buf_Index[i] = 2; }


		// Odd runs 21..29, 55..61 and 89..93 shrink by one cell each time, so value 1 forms a
		// wedge.
		for (i = 21; i <= 29; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 55; i <= 61; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		for (i = 89; i <= 93; i = i + 2) { Pcntr.Buf_Index[i] = 1; }
		// A step of 32 from 34, 36, 70 and 104 gives columns such as 34, 66, 98, 130, 162. None of
		// these fall on the even value-2 runs above, so those cells stay 2.
		for (i = 34; i <= 162; i = i + 32) { Pcntr.Buf_Index[i] = 1; }
		for (i = 36; i <= 164; i = i + 32) { Pcntr.Buf_Index[i] = 1; }
		for (i = 70; i <= 166; i = i + 32) { Pcntr.Buf_Index[i] = 1; }
		for (i = 104; i <= 168; i = i + 32) { Pcntr.Buf_Index[i] = 1; }

		//1 это столбец не спмое поле.
		Pcntr.Buf_Index[170] = 1; Pcntr.Buf_Index[138] = 1; Pcntr.Buf_Index[123] = 1;
		Pcntr.Buf_Index[125] = 1; Pcntr.Buf_Index[157] = 1; Pcntr.Buf_Index[172] = 1;

		//если там цыфра изменить sprite с нулем не трогать 
		for (i = 0; i <= 207; i++) {
			// Every index this level writes gets either 1 or 2.
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}



	}
	#endregion
#region sc01_init_level_85

	/// <summary>
	/// Builds the level from diagonals, using steps of 17 and 15 and a few step-32 columns, writing
	/// values 1, then 2, then 3. Any index that two loops share ends with the later value.
	/// </summary>
	private void sc01_init_level_85() {
		//ф з ч ч з з л
		//ч л л ч з з з
		//з ч ч л ч з ч
		//з з ч з з ч ч
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 1;

		// 16 to 84 in steps of 17 gives 16, 33, 50, 67, 84, five cells on one diagonal.
		for (i = 16; i <= 84; i = i + 17) { Pcntr.Buf_Index[i] = 1; }
		for (i = 1; i <= 35; i = i + 17) { Pcntr.Buf_Index[i] = 1; }
		for (i = 65; i <= 99; i = i + 17) { Pcntr.Buf_Index[i] = 1; }
		for (i = 7; i <= 41; i = i + 17) { Pcntr.Buf_Index[i] = 1; }
		for (i = 22; i <= 56; i = i + 17) { Pcntr.Buf_Index[i] = 1; }
		for (i = 54; i <= 88; i = i + 17) { Pcntr.Buf_Index[i] = 1; }
		// 103, 120, 137, 154, and 139 to 190 in the next loop, continue the value-1 diagonals in
		// the lower part.
		for (i = 103; i <= 154; i = i + 17) { Pcntr.Buf_Index[i] = 1; }
		for (i = 139; i <= 190; i = i + 17) { Pcntr.Buf_Index[i] = 1; }
		for (i = 133; i <= 184; i = i + 17) { Pcntr.Buf_Index[i] = 1; }
		Pcntr.Buf_Index[205] = 1; Pcntr.Buf_Index[135] = 1; Pcntr.Buf_Index[152] = 1;
		Pcntr.Buf_Index[146] = 1; Pcntr.Buf_Index[148] = 1; Pcntr.Buf_Index[163] = 1;
		Pcntr.Buf_Index[178] = 1; Pcntr.Buf_Index[193] = 1; Pcntr.Buf_Index[9] = 1;

		// A step of 15 runs along the other diagonal: 14, 29, 44.
		for (i = 14; i <= 44; i = i + 15) { Pcntr.Buf_Index[i] = 1; }
		for (i = 31; i <= 91; i = i + 15) { Pcntr.Buf_Index[i] = 1; }
		for (i = 78; i <= 108; i = i + 15) { Pcntr.Buf_Index[i] = 1; }

		for (i = 15; i <= 75; i = i + 15) { Pcntr.Buf_Index[i] = 2; }
		for (i = 47; i <= 107; i = i + 15) { Pcntr.Buf_Index[i] = 2; }
		// 0, 17, 34, 51, 68 and 32, 49, 66, 83, 100 put value 2 between the value-1 diagonals from
		// 16 and 65.
		for (i = 0; i <= 68; i = i + 17) { Pcntr.Buf_Index[i] = 2; }
		for (i = 32; i <= 100; i = i + 17) { Pcntr.Buf_Index[i] = 2; }

		Pcntr.Buf_Index[109] = 2; Pcntr.Buf_Index[13] = 2; Pcntr.Buf_Index[98] = 2; Pcntr.Buf_Index[2] = 2;//end

		// Value-3 columns step by 32: 23, 55, 87, 119, 151, 183 and 8, 40, 72, 104, 136, 168.
		for (i = 23; i <= 183; i = i + 32) { Pcntr.Buf_Index[i] = 3; }
		for (i = 8; i <= 168; i = i + 32) { Pcntr.Buf_Index[i] = 3; }
		for (i = 132; i <= 177; i = i + 15) { Pcntr.Buf_Index[i] = 3; }
		// 138, 155, 172, 189, 206. Bounds such as 206 keep every write inside 0 to 207, the range
		// the paint loop reads.
		for (i = 138; i <= 206; i = i + 17) { Pcntr.Buf_Index[i] = 3; }
		Pcntr.Buf_Index[157] = 3; Pcntr.Buf_Index[153] = 3; Pcntr.Buf_Index[134] = 3;
		Pcntr.Buf_Index[149] = 3; Pcntr.Buf_Index[194] = 3; Pcntr.Buf_Index[57] = 3;
		Pcntr.Buf_Index[38] = 3; Pcntr.Buf_Index[25] = 3; Pcntr.Buf_Index[6] = 3;//end


		//если там цыфра изменить sprite с нулем не трогать 
		for (i = 0; i <= 207; i++) {
			// After this loop the class member i is left at 208, as it is at the end of every
			// method here.
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}



	}
	#endregion
}
