/*
 * Fills the shared Pcntr.Buf_Index table for levels 47 to 54 and then paints the board from it.
 * Each sc01_init_level_N method sets Pcntr.max_color and Pcntr.num_rassada_max, writes small
 * integer codes into Buf_Index with strided loops and single assignments, and then walks indices
 * 0..207. For every index holding a nonzero code, it puts mas_sprite[code] on the SpriteRenderer
 * of mas_fishka[i]. Writes run in order, so a later write to an index overrides an earlier one. No
 * method clears Buf_Index first, so any index a method never writes keeps the value it held before
 * the call.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {
	
	//снегурка
	
	//таблица 01-1
	void sc01_init_level_47() {
		// max_color 4 matches the highest code this method writes (4); code 0 is skipped when
		// painting.
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max = 1;
		
	    // A step of 17 from 19 gives ten cells: 19, 36, 53, 70, 87, 104, 121, 138, 155, 172. Index
	    // 172 is written again below with the same code, which changes nothing.
	    for (i=19; i<=172; i+=17) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[34] = 1;
		Pcntr.Buf_Index[51] = 1;
		Pcntr.Buf_Index[68] = 1;
		Pcntr.Buf_Index[72] = 1;
		Pcntr.Buf_Index[89] = 1;
		
		Pcntr.Buf_Index[28] = 1;
		Pcntr.Buf_Index[43] = 1;
		Pcntr.Buf_Index[45] = 1;
		Pcntr.Buf_Index[58] = 1;
		Pcntr.Buf_Index[60] = 1;
		Pcntr.Buf_Index[75] = 1;
		
		Pcntr.Buf_Index[102] = 1;
		Pcntr.Buf_Index[119] = 1;
		Pcntr.Buf_Index[116] = 1;
		Pcntr.Buf_Index[123] = 1;
		
		Pcntr.Buf_Index[131] = 1;
		Pcntr.Buf_Index[133] = 1;
		Pcntr.Buf_Index[140] = 1;
		
		Pcntr.Buf_Index[146] = 1;
		Pcntr.Buf_Index[148] = 1;
		Pcntr.Buf_Index[157] = 1;
		Pcntr.Buf_Index[163] = 1;
		Pcntr.Buf_Index[172] = 1;
		
		Pcntr.Buf_Index[100] = 2;
		Pcntr.Buf_Index[107] = 2;
		Pcntr.Buf_Index[115] = 2;
		Pcntr.Buf_Index[117] = 2;
		Pcntr.Buf_Index[122] = 2;
		Pcntr.Buf_Index[124] = 2;
		Pcntr.Buf_Index[130] = 2;
		Pcntr.Buf_Index[134] = 2;
		Pcntr.Buf_Index[137] = 2;
		Pcntr.Buf_Index[141] = 2;
		Pcntr.Buf_Index[145] = 2;
		Pcntr.Buf_Index[149] = 2;
		Pcntr.Buf_Index[154] = 2;
		Pcntr.Buf_Index[158] = 2;
		Pcntr.Buf_Index[162] = 2;
		Pcntr.Buf_Index[164] = 2;
		Pcntr.Buf_Index[171] = 2;
		Pcntr.Buf_Index[173] = 2;
		Pcntr.Buf_Index[179] = 2;
		Pcntr.Buf_Index[188] = 2;
		
		Pcntr.Buf_Index[147] = 3;
		Pcntr.Buf_Index[156] = 3;
		Pcntr.Buf_Index[132] = 3;
		Pcntr.Buf_Index[139] = 3;
		Pcntr.Buf_Index[118] = 3;
		Pcntr.Buf_Index[120] = 3;
		Pcntr.Buf_Index[103] = 3;
		Pcntr.Buf_Index[105] = 3;
		Pcntr.Buf_Index[86] = 3;
		Pcntr.Buf_Index[88] = 3;
		Pcntr.Buf_Index[71] = 3;
		Pcntr.Buf_Index[73] = 3;
		Pcntr.Buf_Index[35] = 3;
		Pcntr.Buf_Index[44] = 3;
		Pcntr.Buf_Index[52] = 3;
		Pcntr.Buf_Index[59] = 3;
		
		Pcntr.Buf_Index[84] = 4;
		Pcntr.Buf_Index[91] = 4;
		Pcntr.Buf_Index[67] = 4;
		Pcntr.Buf_Index[69] = 4;
		Pcntr.Buf_Index[74] = 4;
		Pcntr.Buf_Index[76] = 4;
		Pcntr.Buf_Index[50] = 4;
		Pcntr.Buf_Index[54] = 4;
		Pcntr.Buf_Index[57] = 4;
		Pcntr.Buf_Index[61] = 4;
		Pcntr.Buf_Index[33] = 4;
		Pcntr.Buf_Index[37] = 4;
		Pcntr.Buf_Index[42] = 4;
		Pcntr.Buf_Index[46] = 4;
		Pcntr.Buf_Index[18] = 4;
		Pcntr.Buf_Index[20] = 4;
		Pcntr.Buf_Index[27] = 4;
		Pcntr.Buf_Index[29] = 4;
		Pcntr.Buf_Index[12] = 4;
		Pcntr.Buf_Index[3] = 4;
		
		
	    // Painting needs at least 208 entries in Buf_Index and mas_fishka, and in mas_sprite one
	    // entry per code used (up to 4 here). An index holding 0 is skipped, so its sprite is not
	    // reset and keeps whatever it showed before.
	    for (i=0; i<=207; i++) {
			//обновление разметки
			if (Pcntr.Buf_Index[i] != 0) {
				// GetComponent runs once per painted cell, and the assignment depends on each
				// mas_fishka object carrying a SpriteRenderer.
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}// for (i...
	}//sc01_init_level_47	
	
	//лиса и ежик
	
	//таблица 01-1
	void sc01_init_level_48() {
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 7;
		
	    // Two runs with step 2 and starts of different parity: odd 17..29 here and even 34..46
	    // next, seven cells each.
	    for (i=17;i<=29;i+=2) Pcntr.Buf_Index[i] = 3;
	    for (i=34;i<=46;i+=2) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[49] = 3;
		Pcntr.Buf_Index[51] = 3;
		Pcntr.Buf_Index[53] = 3;
		Pcntr.Buf_Index[59] = 3;
		Pcntr.Buf_Index[61] = 3;
		Pcntr.Buf_Index[66] = 3;
		Pcntr.Buf_Index[68] = 3;
		Pcntr.Buf_Index[76] = 3;
		Pcntr.Buf_Index[78] = 3;
		Pcntr.Buf_Index[81] = 3;
		Pcntr.Buf_Index[83] = 3;
		Pcntr.Buf_Index[93] = 3;
		Pcntr.Buf_Index[98] = 3;
		Pcntr.Buf_Index[110] = 3;
		
		
	    for (i=177;i<=189;i+=2) Pcntr.Buf_Index[i] = 2;
	    for (i=162;i<=174;i+=2) Pcntr.Buf_Index[i] = 2;
		Pcntr.Buf_Index[145] = 2;
		Pcntr.Buf_Index[147] = 2;
		Pcntr.Buf_Index[149] = 2;
		Pcntr.Buf_Index[155] = 2;
		Pcntr.Buf_Index[157] = 2;
		Pcntr.Buf_Index[130] = 2;
		Pcntr.Buf_Index[132] = 2;
		Pcntr.Buf_Index[140] = 2;
		Pcntr.Buf_Index[142] = 2;
		Pcntr.Buf_Index[113] = 2;
		Pcntr.Buf_Index[115] = 2;
		Pcntr.Buf_Index[125] = 2;
		
		// Six step-17 runs of code 1, written after the 3s and 2s. For example, the run from 41
		// gives 41, 58, 75, 92, 109, and the run from 99 gives 99, 116, 133, 150, 167.
		for (i=41;i<=109;i+=17) Pcntr.Buf_Index[i] = 1;
		for (i=39;i<=124;i+=17) Pcntr.Buf_Index[i] = 1;
		for (i=54;i<=139;i+=17) Pcntr.Buf_Index[i] = 1;
		for (i=69;i<=154;i+=17) Pcntr.Buf_Index[i] = 1;
		for (i=84;i<=169;i+=17) Pcntr.Buf_Index[i] = 1;
		for (i=99;i<=167;i+=17) Pcntr.Buf_Index[i] = 1;
		
	    // Same painting pass: every nonzero code selects mas_sprite[code] for that cell, and zeros
	    // are left untouched.
	    for (i=0; i<=207; i++) {
			//обновление разметки
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}// for (i...
	}//sc01_init_level_48	
	

	//лиса и волк
	
	//таблица 01-1
	void sc01_init_level_49() {
		// Every run in this method steps by 32 from its start to its end bound. For example, the
		// first run writes code 1 at 17, 49, 81, 113, 145 and 177. The bracketed number in each
		// label above a run is that run's start index.
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 7;
		
//[17]RED
	    for (i=17;i<=177;i+=32) Pcntr.Buf_Index[i] = 1;
//[34]RED
	    for (i=34;i<=162;i+=32) Pcntr.Buf_Index[i] = 1;
//[23]BLUE
	    for (i=23;i<=183;i+=32) Pcntr.Buf_Index[i] = 1;
//[40]BLUE
	    for (i=40;i<=168;i+=32) Pcntr.Buf_Index[i] = 1;
//[45]GREEN
	    for (i=45;i<=173;i+=32) Pcntr.Buf_Index[i] = 1;
//[30]GREEN
	    for (i=30;i<=190;i+=32) Pcntr.Buf_Index[i] = 1;
		
//[33-1]
	    for (i=33;i<=161;i+=32) Pcntr.Buf_Index[i] = 2;
//[18-1]
	    for (i=18;i<=178;i+=32) Pcntr.Buf_Index[i] = 2;
//[20-1]
	    for (i=20;i<=180;i+=32) Pcntr.Buf_Index[i] = 2;
//[37-1]
	    for (i=37;i<=165;i+=32) Pcntr.Buf_Index[i] = 2;
//[42-1]
	    for (i=42;i<=170;i+=32) Pcntr.Buf_Index[i] = 2;
//[27-1]
	    for (i=27;i<=187;i+=32) Pcntr.Buf_Index[i] = 2;
//[29-1]
	    for (i=29;i<=189;i+=32) Pcntr.Buf_Index[i] = 2;
//[46-1]
	    for (i=46;i<=174;i+=32) Pcntr.Buf_Index[i] = 2;
		
//[36-2]
	    for (i=36;i<=164;i+=32) Pcntr.Buf_Index[i] = 3;
//[21-2]
	    for (i=21;i<=181;i+=32) Pcntr.Buf_Index[i] = 3;
//[39-2]
	    for (i=39;i<=167;i+=32) Pcntr.Buf_Index[i] = 3;
//[24-2]
	    for (i=24;i<=184;i+=32) Pcntr.Buf_Index[i] = 3;
//[26-2]
	    for (i=26;i<=186;i+=32) Pcntr.Buf_Index[i] = 3;
//[43-2]
	    for (i=43;i<=171;i+=32) Pcntr.Buf_Index[i] = 3;
		
	    // This pass runs only after all the step-32 runs, so any index written by two runs is
	    // painted with the later code.
	    for (i=0; i<=207; i++) {
			//обновление разметки
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}// for (i...
	}//sc01_init_level_49	
	
	
	//кот и собака
	
	//таблица 01-1
	void sc01_init_level_50() {
		// Three codes are written here (1, 2 and 3), matching max_color 3.
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;
		
//[front]RED-2
	    for(i=17; i<=170; i+=17) Pcntr.Buf_Index[i] = 2;
	    // The second run of code 2 gives 21, 38, 55, 72, 89, 106, 123, 140, 157, 174, running
	    // parallel to the run from 17 (17, 34, ..., 170).
	    for(i=21; i<=174; i+=17) Pcntr.Buf_Index[i] = 2;
		Pcntr.Buf_Index[161] = 2;
		Pcntr.Buf_Index[165] = 2;
		Pcntr.Buf_Index[146] = 2;
		Pcntr.Buf_Index[150] = 2;
		Pcntr.Buf_Index[131] = 2;
		Pcntr.Buf_Index[116] = 2;
		Pcntr.Buf_Index[97] = 2;
		Pcntr.Buf_Index[82] = 2;
		
//[in]GREEN-1
		Pcntr.Buf_Index[22] = 1;
		Pcntr.Buf_Index[26] = 1;
		Pcntr.Buf_Index[30] = 1;
		Pcntr.Buf_Index[37] = 1;
		Pcntr.Buf_Index[41] = 1;
		Pcntr.Buf_Index[45] = 1;
		Pcntr.Buf_Index[56] = 1;
		Pcntr.Buf_Index[60] = 1;
		Pcntr.Buf_Index[71] = 1;
		Pcntr.Buf_Index[75] = 1;
		Pcntr.Buf_Index[90] = 1;
		Pcntr.Buf_Index[94] = 1;
		Pcntr.Buf_Index[105] = 1;
		Pcntr.Buf_Index[109] = 1;
		Pcntr.Buf_Index[124] = 1;
		Pcntr.Buf_Index[139] = 1;
		Pcntr.Buf_Index[158] = 1;
		Pcntr.Buf_Index[173] = 1;
		Pcntr.Buf_Index[145] = 1;
		Pcntr.Buf_Index[162] = 1;
	    // Code 1 at 81, 98, 115, 132, 149, 166, in addition to the single writes above.
	    for (i=81; i<=166; i+=17) Pcntr.Buf_Index[i] = 1;

		
//[ext]BLUE-3
	    for (i=25; i<=110; i+=17) Pcntr.Buf_Index[i] = 3;
		// The run just above writes code 3 at 25, 42, 59, 76, 93, 110; these single writes add the
		// remaining 3s.
		Pcntr.Buf_Index[169] = 3;
		Pcntr.Buf_Index[154] = 3;
		Pcntr.Buf_Index[135] = 3;
		Pcntr.Buf_Index[120] = 3;
		Pcntr.Buf_Index[101] = 3;
		Pcntr.Buf_Index[86] = 3;
		Pcntr.Buf_Index[67] = 3;
		Pcntr.Buf_Index[52] = 3;
		Pcntr.Buf_Index[33] = 3;
		Pcntr.Buf_Index[18] = 3;
		Pcntr.Buf_Index[29] = 3;
		Pcntr.Buf_Index[46] = 3;
		
	    for (i=0; i<=207; i++) {
			//обновление разметки
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}// for (i...
	}//sc01_init_level_50	
	

	//стадо
	
	//таблица 01-1
 	void sc01_init_level_51() {
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max = 2;
		
//[главная строка]
	    for(i=4; i<=14; i+=2) Pcntr.Buf_Index[i] = 1;
	    // The main loops switch parity every 16 indices: 17..31 odd and 32..46 even get code 1.
	    // The auxiliary loops give code 2 to 16..30 even and 33..47 odd. With 16 indices per row,
	    // codes 1 and 2 therefore form a checkerboard.
	    for(i=17; i<=31; i+=2) Pcntr.Buf_Index[i] = 1;
	    for(i=32; i<=46; i+=2) Pcntr.Buf_Index[i] = 1;
	    for(i=49; i<=63; i+=2) Pcntr.Buf_Index[i] = 1;
	    for(i=64; i<=78; i+=2) Pcntr.Buf_Index[i] = 1;
	    for(i=81; i<=95; i+=2) Pcntr.Buf_Index[i] = 1;
	    for(i=96; i<=110; i+=2) Pcntr.Buf_Index[i] = 1;
	    for(i=113; i<=127; i+=2) Pcntr.Buf_Index[i] = 1;
	    for(i=128; i<=142; i+=2) Pcntr.Buf_Index[i] = 1;
	    for(i=145; i<=159; i+=2) Pcntr.Buf_Index[i] = 1;
	    for(i=160; i<=174; i+=2) Pcntr.Buf_Index[i] = 1;
	    for(i=177; i<=191; i+=2) Pcntr.Buf_Index[i] = 1;
	    for(i=192; i<=206; i+=2) Pcntr.Buf_Index[i] = 1;
		
//[вспомогательная строка] 
	    for(i=3; i<=15; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=16; i<=30; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=33; i<=47; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=48; i<=62; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=65; i<=79; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=80; i<=94; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=97; i<=111; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=112; i<=126; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=129; i<=143; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=144; i<=158; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=161; i<=175; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=176; i<=190; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=193; i<=207; i+=2) Pcntr.Buf_Index[i] = 2;
		
//[снеговик]
	    for(i=160; i<=162; i++) Pcntr.Buf_Index[i] = 0;
	    for(i=176; i<=178; i++) Pcntr.Buf_Index[i] = 0;
	    for(i=192; i<=194; i++) Pcntr.Buf_Index[i] = 0;
	    for(i=13; i<=18; i++) Pcntr.Buf_Index[i] = 0;
	    for(i=29; i<=34; i++) Pcntr.Buf_Index[i] = 0;
	    for(i=45; i<=47; i++) Pcntr.Buf_Index[i] = 0;
//[дерево]
	    for(i=7; i<=199; i+=16) Pcntr.Buf_Index[i] = 9;
	    for(i=8; i<=200; i+=16) Pcntr.Buf_Index[i] = 9;
	    for(i=96; i<=111; i++) Pcntr.Buf_Index[i] = 9;
	    // These zeros come after the 9s, so they hold for 173..175, 189..191 and 205..207. None of
	    // these indices lie on the 9 runs, so what they clear are checkerboard codes.
	    for(i=173; i<=175; i++) Pcntr.Buf_Index[i] = 0;
	    for(i=189; i<=191; i++) Pcntr.Buf_Index[i] = 0;
	    for(i=205; i<=207; i++) Pcntr.Buf_Index[i] = 0;
	    
	    for (i=0; i<=207; i++) {
			//обновление разметки
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}// for (i...
	}//sc01_init_level_51	
	
	
	//обед
	
	//таблица 01-1
	void sc01_init_level_52() {
		// Only codes 1 and 3 are written in this method, plus one explicit 0.
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;
		
//[left+]RED-1
	    for(i=74; i<=142; i+=17) Pcntr.Buf_Index[i] = 1;
	    for(i=55; i<=174; i+=17) Pcntr.Buf_Index[i] = 1;
	    for(i=36; i<=189; i+=17) Pcntr.Buf_Index[i] = 1;
	    // A step of 17 from 17 to 187 covers eleven cells: 17, 34, ..., 170, 187.
	    for(i=17; i<=187; i+=17) Pcntr.Buf_Index[i] = 1;
	    for(i=66; i<=185; i+=17) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[178] = 1;
		Pcntr.Buf_Index[161] = 1;
		Pcntr.Buf_Index[163] = 1;
		Pcntr.Buf_Index[29] = 1;
		Pcntr.Buf_Index[44] = 1;
		Pcntr.Buf_Index[46] = 1;
		// Index 83 lies on the run from 66 (66, 83, 100, ..., 185), so this write, placed after
		// that loop, removes that one cell from the run. Moved above the loop, it would be
		// overwritten back to 1.
		Pcntr.Buf_Index[83] = 0;

//[left-]BLUE-3
	    for(i=75; i<=126; i+=17) Pcntr.Buf_Index[i] = 3;
	    for(i=73; i<=158; i+=17) Pcntr.Buf_Index[i] = 3;
	    for(i=54; i<=190; i+=17) Pcntr.Buf_Index[i] = 3;
	    for(i=18; i<=188; i+=17) Pcntr.Buf_Index[i] = 3;
	    for(i=33; i<=186; i+=17) Pcntr.Buf_Index[i] = 3;
	    for(i=133; i<=184; i+=17) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[177] = 3;
		Pcntr.Buf_Index[162] = 3;
		Pcntr.Buf_Index[179] = 3;
		Pcntr.Buf_Index[28] = 3;
		Pcntr.Buf_Index[45] = 3;
		Pcntr.Buf_Index[30] = 3;
		
	    // Index 83 now holds 0, so this pass leaves its sprite as it was.
	    for (i=0; i<=207; i++) {
			//обновление разметки
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}// for (i...
	}//sc01_init_level_52	
	
	
	//Конвейер
	
	//таблица 01-1
	void sc01_init_level_53() {
		// This method writes all three codes 1, 2 and 3, matching max_color 3.
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 7;
		
//[23]
	    for(i=20; i<=65; i+=15) Pcntr.Buf_Index[i] = 3;
	    for(i=24; i<=84; i+=15) Pcntr.Buf_Index[i] = 3;
	    for(i=26; i<=71; i+=15) Pcntr.Buf_Index[i] = 3;
	    for(i=30; i<=90; i+=15) Pcntr.Buf_Index[i] = 3;
	    for(i=129; i<=180; i+=17) Pcntr.Buf_Index[i] = 3;
	    for(i=116; i<=184; i+=17) Pcntr.Buf_Index[i] = 3;
	    for(i=135; i<=186; i+=17) Pcntr.Buf_Index[i] = 3;
	    for(i=122; i<=190; i+=17) Pcntr.Buf_Index[i] = 3;
		
		Pcntr.Buf_Index[114] = 3;
		Pcntr.Buf_Index[120] = 3;
		Pcntr.Buf_Index[125] = 3;
		Pcntr.Buf_Index[142] = 3;
		
		Pcntr.Buf_Index[110] = 3;
		Pcntr.Buf_Index[107] = 3;
		Pcntr.Buf_Index[103] = 3;
		Pcntr.Buf_Index[101] = 3;
		Pcntr.Buf_Index[97] = 3;
		Pcntr.Buf_Index[82] = 3;
		
		// Indices 84 and 90 already got code 3 from the runs starting at 24 and 30, so those two
		// writes repeat the same value.
		Pcntr.Buf_Index[84] = 3;
		Pcntr.Buf_Index[88] = 3;
		Pcntr.Buf_Index[90] = 3;
		Pcntr.Buf_Index[93] = 3;
		Pcntr.Buf_Index[78] = 3;
		
//[24]
	    for(i=27; i<=87; i+=15) Pcntr.Buf_Index[i] = 1;
	    for(i=29; i<=74; i+=15) Pcntr.Buf_Index[i] = 1;
	    for(i=119; i<=187; i+=17) Pcntr.Buf_Index[i] = 1;
	    for(i=138; i<=189; i+=17) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[104] = 1;
		Pcntr.Buf_Index[106] = 1;
		Pcntr.Buf_Index[123] = 1;
		Pcntr.Buf_Index[91] = 1;
		
//[25]
	    for(i=21; i<=81; i+=15) Pcntr.Buf_Index[i] = 2;
	    for(i=23; i<=68; i+=15) Pcntr.Buf_Index[i] = 2;
	    for(i=113; i<=181; i+=17) Pcntr.Buf_Index[i] = 2;
	    for(i=132; i<=183; i+=17) Pcntr.Buf_Index[i] = 2;
		
		Pcntr.Buf_Index[117] = 2;
		Pcntr.Buf_Index[100] = 2;
		Pcntr.Buf_Index[109] = 2;
		Pcntr.Buf_Index[126] = 2;
		Pcntr.Buf_Index[141] = 2;
		
		Pcntr.Buf_Index[98] = 2;
		Pcntr.Buf_Index[85] = 2;
		Pcntr.Buf_Index[77] = 2;
		Pcntr.Buf_Index[94] = 2;
		
		
	    // Painting reads every code written above; in this level mas_sprite must hold entries 1 to
	    // 3.
	    for (i=0; i<=207; i++) {
			//обновление разметки
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}// for (i...
	}//sc01_init_level_53	
	
	
	//врачи
	
	//таблица 01-1
	void sc01_init_level_54() {
		// max_color 4 matches the highest code written here (4, the +x cells).
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max = 1;
		
//[+y]RED-2
	    for(i=19; i<=31; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=32; i<=46; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=49; i<=63; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=64; i<=78; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=81; i<=95; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=96; i<=110; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=113; i<=127; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=128; i<=142; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=145; i<=159; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=160; i<=174; i+=2) Pcntr.Buf_Index[i] = 2;
	    for(i=177; i<=191; i+=2) Pcntr.Buf_Index[i] = 2;

//[+x]YELLOW-4
	    for(i=20; i<=30; i+=2) Pcntr.Buf_Index[i] = 4;
	    for(i=33; i<=47; i+=2) Pcntr.Buf_Index[i] = 4;
	    for(i=48; i<=62; i+=2) Pcntr.Buf_Index[i] = 4;
	    for(i=65; i<=79; i+=2) Pcntr.Buf_Index[i] = 4;
	    for(i=80; i<=94; i+=2) Pcntr.Buf_Index[i] = 4;
	    for(i=97; i<=111; i+=2) Pcntr.Buf_Index[i] = 4;
	    for(i=112; i<=126; i+=2) Pcntr.Buf_Index[i] = 4;
	    for(i=129; i<=143; i+=2) Pcntr.Buf_Index[i] = 4;
	    for(i=144; i<=158; i+=2) Pcntr.Buf_Index[i] = 4;
	    for(i=161; i<=175; i+=2) Pcntr.Buf_Index[i] = 4;
	    for(i=176; i<=190; i+=2) Pcntr.Buf_Index[i] = 4;
		
//[-y]
	    for(i=16; i<=192; i+=16) Pcntr.Buf_Index[i] = 0;
	    for(i=31; i<=207; i+=16) Pcntr.Buf_Index[i] = 0;
		// 177 had code 2 from the 177..191 run, and 190 had code 4 from the 176..190 run; both are
		// cleared here.
		Pcntr.Buf_Index[177] = 0;
		Pcntr.Buf_Index[190] = 0;
		Pcntr.Buf_Index[17] = 0;
		Pcntr.Buf_Index[18] = 0;
		Pcntr.Buf_Index[33] = 0;
		
		Pcntr.Buf_Index[29] = 0;
		Pcntr.Buf_Index[30] = 0;
		Pcntr.Buf_Index[46] = 0;
		
//[Green]
		
	    for (i=71; i<=167; i+=32) Pcntr.Buf_Index[i] = 1;
	    // The green and blue runs come last, so they overwrite the checkerboard. The run from 56
	    // gives 56, 88, 120, 152, 184, and 56 itself ends with code 1 after getting 4 from the
	    // 48..62 loop.
	    for (i=56; i<=184; i+=32) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[69] = 1;
		Pcntr.Buf_Index[54] = 1;
		Pcntr.Buf_Index[86] = 1;
		Pcntr.Buf_Index[73] = 1;
		Pcntr.Buf_Index[58] = 1;
		Pcntr.Buf_Index[90] = 1;
		Pcntr.Buf_Index[105] = 1;
		Pcntr.Buf_Index[182] = 1;
		
//[Blue]
	    for (i=55; i<=183; i+=32) Pcntr.Buf_Index[i] = 3;
	    for (i=72; i<=168; i+=32) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[53] = 3;
		Pcntr.Buf_Index[85] = 3;
		Pcntr.Buf_Index[70] = 3;
		Pcntr.Buf_Index[57] = 3;
		Pcntr.Buf_Index[74] = 3;
		Pcntr.Buf_Index[89] = 3;
		Pcntr.Buf_Index[102] = 3;
		Pcntr.Buf_Index[185] = 3;
		
		
	    // Cells zeroed above are skipped here, so only the remaining 1..4 codes are painted.
	    for (i=0; i<=207; i++) {
			//обновление разметки
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}// for (i...
	}//sc01_init_level_54	

}
