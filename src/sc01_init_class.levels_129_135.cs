/*
 * Fills in the starting grid of seven levels. Each method stores two limits in Pcntr.max_color and
 * Pcntr.num_rassada_max, writes cell values for indices 0 to 207 into the shared Pcntr.Buf_Index
 * array, and then copies the matching Pcntr.mas_sprite entry onto each Pcntr.mas_fishka object
 * whose value is non-zero. Writes run in order, so a later loop or assignment overwrites an
 * earlier value at the same index, and the sprite pass has to come last. No method clears
 * Buf_Index first, so any cell a method never writes keeps whatever the array held before the
 * call. Read as 13 blocks of 16 indices, a step of 16 reaches the same position in the next block,
 * 32 the block after that, and 15 or 17 a neighbouring position in the next block.
 */
using System.Collections.Generic;
using UnityEngine;
using Extensions;
using mas_massiv = System.Collections.Generic.List<System.Collections.Generic.List<MySprite>>;
using mas_string = System.Collections.Generic.List<string>;
using mas_color = System.Collections.Generic.List<UnityEngine.Color>;

//Этот класс управляет инициализацией задачи (начальное состояние уровня)
public partial class sc01_init_class : MonoBehaviour{

	//++++++++++++++++++++
	void sc01_init_level_129(){
		// In every method here, max_color equals the highest of the values 1 to 4 that the method
		// writes; 9 and 0 are not counted. Here all four values appear.
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max = 1;

		// Value 1 goes in short runs of every other index; for example 163 to 173 step 2 marks
		// 163, 165, 167, 169, 171 and 173.
		for(i = 163; i <= 173; i+=2){Pcntr.Buf_Index[i] = 1;}
		for(i = 132; i <= 138; i+=2){Pcntr.Buf_Index[i] = 1;}
		Pcntr.Buf_Index[141] = 1;
		Pcntr.Buf_Index[123] = 1;
		Pcntr.Buf_Index[100] = 1;
		Pcntr.Buf_Index[103] = 1;
		Pcntr.Buf_Index[105] = 1;
		Pcntr.Buf_Index[109] = 1;
		Pcntr.Buf_Index[91] = 1;
		Pcntr.Buf_Index[77] = 1;
		for(i = 68; i <= 74; i+=2){Pcntr.Buf_Index[i] = 1;}
		for(i = 35; i <= 45; i+=2){Pcntr.Buf_Index[i] = 1;}
		// Stepping by 32 marks 50, 82, 114 and 146, one index in every second block of 16.
		for(i = 50; i <= 146; i+=32){Pcntr.Buf_Index[i] = 1;}
		for(i = 177; i <= 189; i+=2){Pcntr.Buf_Index[i] = 2;}
		for(i = 148; i <= 156; i+=2){Pcntr.Buf_Index[i] = 2;}
		for(i = 117; i <= 121; i+=2){Pcntr.Buf_Index[i] = 2;}
		for(i = 85; i <= 89; i+=2){Pcntr.Buf_Index[i] = 2;}
		for(i = 52; i <= 60; i+=2){Pcntr.Buf_Index[i] = 2;}
		for(i = 17; i <= 29; i+=2){Pcntr.Buf_Index[i] = 2;}
		for(i = 49; i <= 145; i+=32){Pcntr.Buf_Index[i] = 2;}
		// This marks 67, 99 and 131; 67 and 131 are written again below with the same value.
		for(i = 67; i <= 131; i+=32){Pcntr.Buf_Index[i] = 2;}
		for(i = 46; i <= 174; i+=32){Pcntr.Buf_Index[i] = 2;}
		Pcntr.Buf_Index[131] = 2;
		Pcntr.Buf_Index[124] = 2;
		Pcntr.Buf_Index[106] = 2;
		Pcntr.Buf_Index[99] = 2;
		Pcntr.Buf_Index[92] = 2;
		Pcntr.Buf_Index[67] = 2;
		for(i = 34; i <= 162; i+=32){Pcntr.Buf_Index[i] = 3;}
		for(i = 61; i <= 157; i+=32){Pcntr.Buf_Index[i] = 3;}
		for(i = 164; i <= 172; i+=2){Pcntr.Buf_Index[i] = 3;}
		for(i = 133; i <= 139; i+=2){Pcntr.Buf_Index[i] = 3;}
		for(i = 69; i <= 75; i+=2){Pcntr.Buf_Index[i] = 3;}
		for(i = 36; i <= 44; i+=2){Pcntr.Buf_Index[i] = 3;}
		Pcntr.Buf_Index[116] = 3;
		Pcntr.Buf_Index[102] = 3;
		Pcntr.Buf_Index[104] = 3;
		Pcntr.Buf_Index[107] = 3;
		Pcntr.Buf_Index[84] = 3;
		for(i = 18; i <= 30; i+=2){Pcntr.Buf_Index[i] = 4;}
		for(i = 51; i <= 59; i+=2){Pcntr.Buf_Index[i] = 4;}
		for(i = 147; i <= 155; i+=2){Pcntr.Buf_Index[i] = 4;}
		for(i = 178; i <= 190; i+=2){Pcntr.Buf_Index[i] = 4;}
		for(i = 33; i <= 161; i+=32){Pcntr.Buf_Index[i] = 4;}
		// The run from 30 to 190 marks 30 and 190, which the runs above already set to 4, and adds
		// 62, 94, 126 and 158.
		for(i = 30; i <= 190; i+=32){Pcntr.Buf_Index[i] = 4;}
		Pcntr.Buf_Index[76] = 4;
		Pcntr.Buf_Index[83] = 4;
		Pcntr.Buf_Index[86] = 4;
		Pcntr.Buf_Index[88] = 4;
		Pcntr.Buf_Index[90] = 4;
		Pcntr.Buf_Index[101] = 4;
		Pcntr.Buf_Index[108] = 4;
		Pcntr.Buf_Index[118] = 4;
		Pcntr.Buf_Index[115] = 4;
		Pcntr.Buf_Index[120] = 4;
		Pcntr.Buf_Index[122] = 4;
		Pcntr.Buf_Index[140] = 4;

		// Visits all 208 cells. A value of 0 skips the cell, so its object keeps the sprite it
		// already had. Any other value is used directly as an index into mas_sprite, so that list
		// needs an entry for every value written, including 9 in the levels that use it.
		// GetComponent returns null when the object has no SpriteRenderer, and the assignment then
		// throws.
		for(i = 0; i <= 207; i++){
			if(Pcntr.Buf_Index[i] != 0){
			// i is not a local variable, so after this loop it is left at 208.
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}

		}

	}

	//++++++++++++++++++++
	void sc01_init_level_130(){
		// Only 1 and 2 are used as fill values here; 9 is written on top of them later.
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max = 1;

		// Value 1 goes on even positions of even-numbered blocks and odd positions of odd-numbered
		// blocks, counting blocks from 0: 0 to 14, then 17 to 31, and so on. The next group fills
		// the other half with 2, so together they cover all 208 cells in an alternating pattern.
		for(i=0; i <= 14; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=17; i <= 31; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=32; i <= 46; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=49; i <= 63; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=64; i <= 78; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=81; i <= 95; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=96; i <= 110; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=113; i <= 127; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=128; i <= 142; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=145; i <= 159; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=160; i <= 174; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=177; i <= 191; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=192; i <= 206; i += 2){Pcntr.Buf_Index[i] = 1;}


		for(i=1; i <= 15; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=16; i <= 30; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=33; i <= 47; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=48; i <= 62; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=65; i <= 79; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=80; i <= 94; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=97; i <= 111; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=112; i <= 126; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=129; i <= 143; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=144; i <= 158; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=161; i <= 175; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=176; i <= 190; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=193; i <= 207; i += 2){Pcntr.Buf_Index[i] = 2;}

		// Setting cells to 0 after the fill removes a 3 by 3 corner: the last three positions of
		// the last three blocks. The render loop then leaves those objects' sprites unchanged.
		Pcntr.Buf_Index[173] = 0;
		Pcntr.Buf_Index[174] = 0;
		Pcntr.Buf_Index[175] = 0;
		Pcntr.Buf_Index[189] = 0;
		Pcntr.Buf_Index[190] = 0;
		Pcntr.Buf_Index[191] = 0;
		Pcntr.Buf_Index[205] = 0;
		Pcntr.Buf_Index[206] = 0;
		Pcntr.Buf_Index[207] = 0;

		// The same is done for the first three positions of the first three blocks; for example,
		// 17 was set to 1 above and is now 0.
		Pcntr.Buf_Index[0] = 0;
		Pcntr.Buf_Index[1] = 0;
		Pcntr.Buf_Index[2] = 0;
		Pcntr.Buf_Index[16] = 0;
		Pcntr.Buf_Index[17] = 0;
		Pcntr.Buf_Index[18] = 0;
		Pcntr.Buf_Index[32] = 0;
		Pcntr.Buf_Index[33] = 0;
		Pcntr.Buf_Index[34] = 0;

		// Value 9 is written after the fill so it replaces it. Step 15 marks 38, 53, 68, 83 and
		// 98, each one position earlier in the next block.
		for(i=38; i <= 98; i+=15){Pcntr.Buf_Index[i] = 9;}
		for(i=109; i <= 169; i+=15){Pcntr.Buf_Index[i] = 9;}
		// Step 16 keeps the same position in each block: 39, 55 and on to 167, with the run from
		// 40 to 168 beside it.
		for(i=39; i <= 167; i+=16){Pcntr.Buf_Index[i] = 9;}
		for(i=40; i <= 168; i+=16){Pcntr.Buf_Index[i] = 9;}

		for(i = 0; i <= 207; i++){
			if(Pcntr.Buf_Index[i] != 0){
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}

		}

	}

	//++++++++++++++++++++
	void sc01_init_level_131(){
		Pcntr.max_color = 3;
		// num_rassada_max is 5 here, where levels 129 and 130 use 1; this code only stores the
		// value.
		Pcntr.num_rassada_max = 5;

		// Value 2 is the base fill; the 1, 3 and 9 writes that follow overwrite parts of it.
		for(i=5; i <= 9; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=22; i <= 26; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=37; i <= 41; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=48; i <= 62; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=65; i <= 79; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=80; i <= 94; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=97; i <= 111; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=112; i <= 126; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=129; i <= 143; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=144; i <= 158; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=165; i <= 169; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=182; i <= 186; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=197; i <= 201; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=64; i <= 128; i += 32){Pcntr.Buf_Index[i] = 1;}
		for(i=49; i <= 145; i += 32){Pcntr.Buf_Index[i] = 1;}
		for(i=51; i <= 147; i += 32){Pcntr.Buf_Index[i] = 1;}
		for(i=21; i <= 181; i += 32){Pcntr.Buf_Index[i] = 1;}
		for(i=6; i <= 198; i += 32){Pcntr.Buf_Index[i] = 1;}
		for(i=87; i <= 183; i += 32){Pcntr.Buf_Index[i] = 1;}
		for(i=64; i <= 128; i += 32){Pcntr.Buf_Index[i] = 1;}
		Pcntr.Buf_Index[100] = 1;Pcntr.Buf_Index[132] = 1;Pcntr.Buf_Index[98] = 1;
		for(i=63; i <= 159; i += 32){Pcntr.Buf_Index[i] = 3;}
		for(i=78; i <= 142; i += 32){Pcntr.Buf_Index[i] = 3;}
		for(i=76; i <= 140; i += 32){Pcntr.Buf_Index[i] = 3;}
		for(i=59; i <= 155; i += 32){Pcntr.Buf_Index[i] = 3;}
		for(i=10; i <= 202; i += 32){Pcntr.Buf_Index[i] = 3;}
		for(i=25; i <= 185; i += 32){Pcntr.Buf_Index[i] = 3;}
		for(i= 8; i <= 200; i += 32){Pcntr.Buf_Index[i] = 3;}
		Pcntr.Buf_Index[157] = 3; Pcntr.Buf_Index[61] = 3;

		// Value 9 comes last and overrides the base: 135 was set to 2 by the 129 to 143 run and
		// ends as 9.
		Pcntr.Buf_Index[135] = 9; Pcntr.Buf_Index[136] = 9; Pcntr.Buf_Index[130] = 9; Pcntr.Buf_Index[129] = 9;
		Pcntr.Buf_Index[125] = 9; Pcntr.Buf_Index[109] = 9; Pcntr.Buf_Index[93] = 9; Pcntr.Buf_Index[66] = 9;
		Pcntr.Buf_Index[67] = 9; Pcntr.Buf_Index[68] = 9; Pcntr.Buf_Index[74] = 9; Pcntr.Buf_Index[75] = 9;
		Pcntr.Buf_Index[55] = 9; Pcntr.Buf_Index[39] = 9; Pcntr.Buf_Index[23] = 9;

		for(i = 0; i <= 207; i++){
			if(Pcntr.Buf_Index[i] != 0){
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}

		}

	}

	//++++++++++++++++++++
	void sc01_init_level_132(){
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;

		// Each step-32 run fills one position in every second block, and the paired runs (0 to 192
		// and 17 to 177) stagger between neighbouring blocks. As a result, value 3 covers
		// positions 0 to 4, value 1 covers 5 to 10 and value 2 covers 11 to 15. Positions skipped
		// by the stagger, such as index 1, are not written.
		for(i=0; i <= 192; i += 32){Pcntr.Buf_Index[i] = 3;}
		for(i= 17; i <= 177; i += 32){Pcntr.Buf_Index[i] = 3;}
		for(i=  2; i <= 194; i += 32){Pcntr.Buf_Index[i] = 3;}
		for(i= 19; i <= 179; i += 32){Pcntr.Buf_Index[i] = 3;}
		for(i= 4; i <= 196; i += 32){Pcntr.Buf_Index[i] = 3;}

		for(i=5; i <= 197; i += 32){Pcntr.Buf_Index[i] = 1;}
		for(i=22; i <= 182; i += 32){Pcntr.Buf_Index[i] = 1;}
		for(i=7; i <= 199; i += 32){Pcntr.Buf_Index[i] = 1;}
		for(i=24; i <= 184; i += 32){Pcntr.Buf_Index[i] = 1;}
		for(i=9; i <= 201; i += 32){Pcntr.Buf_Index[i] = 1;}
		for(i=26; i <= 186; i += 32){Pcntr.Buf_Index[i] = 1;}

		for(i=11; i <= 203; i += 32){Pcntr.Buf_Index[i] = 2;}
		for(i=28; i <= 188; i += 32){Pcntr.Buf_Index[i] = 2;}
		for(i=13; i <= 205; i += 32){Pcntr.Buf_Index[i] = 2;}
		for(i=30; i <= 190; i += 32){Pcntr.Buf_Index[i] = 2;}
		for(i=15; i <= 207; i += 32){Pcntr.Buf_Index[i] = 2;}

		// Positions 5 to 10 of blocks 4 through 8 become 9, a 6 by 5 area written over the earlier
		// values; for example, 69 was set to 1 by the run starting at 5 and becomes 9.
		for(i = 133; i <= 138; i ++){Pcntr.Buf_Index[i] = 9;}
		for(i = 117; i <= 122; i ++){Pcntr.Buf_Index[i] = 9;}
		for(i = 101; i <= 106; i ++){Pcntr.Buf_Index[i] = 9;}
		for(i =  85; i <= 90;  i ++){Pcntr.Buf_Index[i] = 9;}
		for(i =  69; i <= 74;  i ++){Pcntr.Buf_Index[i] = 9;}


		for(i = 0; i <= 207; i++){
			if(Pcntr.Buf_Index[i] != 0){
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}

		}
	}



	//++++++++++++++++++++
	void sc01_init_level_133(){
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;

		// Step 15 moves one position back per block: 141, 156, 171, 186, 201.
		for(i=141; i <= 201; i += 15){Pcntr.Buf_Index[i] = 1;}
		for(i= 79; i <= 139; i += 15){Pcntr.Buf_Index[i] = 1;}
		// Its bound of 144 limits this run to 99, 114, 129 and 144.
		for(i= 99; i <= 144; i += 15){Pcntr.Buf_Index[i] = 1;}
		for(i=  7; i <= 97;  i += 15){Pcntr.Buf_Index[i] = 1;}

		Pcntr.Buf_Index[203] = 1;Pcntr.Buf_Index[169] = 1;Pcntr.Buf_Index[111] = 1;Pcntr.Buf_Index[161] = 1;
		Pcntr.Buf_Index[77] = 1;Pcntr.Buf_Index[69] = 1;Pcntr.Buf_Index[35] = 1;Pcntr.Buf_Index[5] = 1;

		for(i= 95; i <= 185; i += 15){Pcntr.Buf_Index[i] = 2;}
		for(i= 74; i <= 164; i += 15){Pcntr.Buf_Index[i] = 2;}
		for(i= 12; i <= 72;  i += 15){Pcntr.Buf_Index[i] = 2;}
		for(i= 53; i <= 128; i += 15){Pcntr.Buf_Index[i] = 2;}
		for(i=  6; i <= 51;  i += 15){Pcntr.Buf_Index[i] = 2;}

		Pcntr.Buf_Index[23] = 2;
		Pcntr.Buf_Index[81] = 2;
		Pcntr.Buf_Index[10] = 2;
		Pcntr.Buf_Index[44] = 2;
		Pcntr.Buf_Index[78] = 2;
		Pcntr.Buf_Index[93] = 2;
		Pcntr.Buf_Index[1] = 2;
		Pcntr.Buf_Index[115] = 2;
		Pcntr.Buf_Index[145] = 2;
		Pcntr.Buf_Index[160] = 2;
		Pcntr.Buf_Index[202] = 2;
		Pcntr.Buf_Index[187] = 2;
		Pcntr.Buf_Index[157] = 2;
		Pcntr.Buf_Index[123] = 2;
		Pcntr.Buf_Index[191] = 2;
		Pcntr.Buf_Index[206] = 2;
		Pcntr.Buf_Index[181] = 2;
		Pcntr.Buf_Index[166] = 2;
		Pcntr.Buf_Index[136] = 2;
		Pcntr.Buf_Index[102] = 2;

		for(i=120; i <= 180; i += 15){Pcntr.Buf_Index[i] = 3;}
		for(i= 28; i <= 118; i += 15){Pcntr.Buf_Index[i] = 3;}
		Pcntr.Buf_Index[182] = 3;
		Pcntr.Buf_Index[148] = 3;
		Pcntr.Buf_Index[190] = 3;
		Pcntr.Buf_Index[207] = 3;
		Pcntr.Buf_Index[90] = 3;
		Pcntr.Buf_Index[56] = 3;
		Pcntr.Buf_Index[11] = 3;
		Pcntr.Buf_Index[26] = 3;
		Pcntr.Buf_Index[0] = 3;
		Pcntr.Buf_Index[2] = 3;
		
		
		for(i = 0; i <= 207; i++){
			if(Pcntr.Buf_Index[i] != 0){
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}

		}
	}

	//++++++++++++++++++++
	void sc01_init_level_134(){
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max = 5;

		// Step 17 moves one position forward per block, so each run is a diagonal: 64, 81, 98 and
		// on to 200.
		for(i=64; i <=200; i += 17){Pcntr.Buf_Index[i] = 1;}
		for(i= 4; i <=191; i += 17){Pcntr.Buf_Index[i] = 1;}
		for(i= 12; i <=63;  i += 17){Pcntr.Buf_Index[i] = 1;}

		for(i=128; i <=196; i += 17){Pcntr.Buf_Index[i] = 2;}
		// Starting from 0, the run reaches 204, one cell in each of the 13 blocks.
		for(i=  0; i <=204; i += 17){Pcntr.Buf_Index[i] = 2;}
		for(i=  8; i <=127; i += 17){Pcntr.Buf_Index[i] = 2;}

		for(i= 80; i <=199; i += 17){Pcntr.Buf_Index[i] = 3;}
		// The run 3, 20, and on ends exactly on 207, the last cell.
		for(i=  3; i <=207; i += 17){Pcntr.Buf_Index[i] = 3;}
		for(i= 11; i <=79;  i += 17){Pcntr.Buf_Index[i] = 3;}

		for(i=144; i <=195; i += 17){Pcntr.Buf_Index[i] = 4;}
		for(i=  7; i <=143; i += 17){Pcntr.Buf_Index[i] = 4;}
		for(i= 16; i <=203; i += 17){Pcntr.Buf_Index[i] = 4;}


		for(i = 0; i <= 207; i++){
			if(Pcntr.Buf_Index[i] != 0){
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}

		}		
	}


	//++++++++++++++++++++
	void sc01_init_level_135(){
		// Same alternating 1 and 2 fill as level 130, but different cells are cleared afterwards
		// and no 9 is written.
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max = 1;

		for(i=0; i <= 14; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=17; i <= 31; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=32; i <= 46; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=49; i <= 63; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=64; i <= 78; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=81; i <= 95; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=96; i <= 110; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=113; i <= 127; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=128; i <= 142; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=145; i <= 159; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=160; i <= 174; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=177; i <= 191; i += 2){Pcntr.Buf_Index[i] = 1;}
		for(i=192; i <= 206; i += 2){Pcntr.Buf_Index[i] = 1;}


		for(i=1; i <= 15; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=16; i <= 30; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=33; i <= 47; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=48; i <= 62; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=65; i <= 79; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=80; i <= 94; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=97; i <= 111; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=112; i <= 126; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=129; i <= 143; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=144; i <= 158; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=161; i <= 175; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=176; i <= 190; i += 2){Pcntr.Buf_Index[i] = 2;}
		for(i=193; i <= 207; i += 2){Pcntr.Buf_Index[i] = 2;}

		// With these bounds each step-32 loop hits two cells: 163 and 195, then 161 and 193, 1 and
		// 33, and 3 and 35.
		for(i = 163; i <= 195; i += 32){Pcntr.Buf_Index[i] = 0;}
		for(i = 161; i <= 193; i += 32){Pcntr.Buf_Index[i] = 0;}
		for(i = 1; i <= 49; i += 32){Pcntr.Buf_Index[i] = 0;}
		for(i = 3; i <= 51; i += 32){Pcntr.Buf_Index[i] = 0;}
		// Positions 0 to 3 of blocks 5 and 8 are cleared. For example, 80 was set to 2 above, so
		// the render loop now skips it and mas_fishka[80] keeps its earlier sprite.
		for(i=80; i <=83; i ++){Pcntr.Buf_Index[i] = 0;}
		for(i=128; i <=131; i ++){Pcntr.Buf_Index[i] = 0;}

		for(i = 0; i <= 207; i++){
			if(Pcntr.Buf_Index[i] != 0){
			Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}

		}		
	}

}
