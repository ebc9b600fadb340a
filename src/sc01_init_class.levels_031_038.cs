/*
 * Builds the starting boards for levels 31 to 38. Each method sets Pcntr.max_color and
 * Pcntr.num_rassada_max, then writes codes into cells 0 to 207 of Pcntr.Buf_Index. A final pass
 * gives every non-zero cell the sprite that Pcntr.mas_sprite holds at that code. Codes 1 to 4 and
 * 9 appear, so mas_sprite needs those indices, and mas_fishka needs 208 objects that each carry a
 * SpriteRenderer. Nothing is cleared first: untouched cells keep whatever Buf_Index held before,
 * and zero cells keep their current sprite. In every method, max_color equals the highest code
 * from 1 to 4 it writes.
 */
using UnityEngine;
using UnityEngine.UI;



public partial class sc01_init_class : MonoBehaviour {

	/// <summary>
	/// Level 31 places codes 1, 2 and 3 along runs with strides 17, 15 and 32, adds single cells,
	/// and finishes with a stride-16 run of code 9.
	/// </summary>
	void sc01_init_level_31() {
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max=1;

		// The stride-17 run from 33 marks 33, 50, 67 and 84; the next step, 101, passes the bound,
		// so the loop stops.
		for (i=33;i<=84;i+=17) { Pcntr.Buf_Index [i] = 1; }
		for (i=106;i<=174;i+=17) { Pcntr.Buf_Index [i] = 1; }
		for (i=116;i<=161;i+=15) { Pcntr.Buf_Index [i] = 1; }
		for (i=46;i<=91;i+=15) { Pcntr.Buf_Index [i] = 1; }
		// The stride-32 run from 69 gives 69, 101 and 133. Cell 106 is written with 1 both by the
		// loop from 106 and by the one from 74 (74, 106, 138).
		for (i=69;i<=133;i+=32) { Pcntr.Buf_Index [i] = 1; }
		for (i=22;i<=182;i+=32) { Pcntr.Buf_Index [i] = 1; }
		for (i=25;i<=185;i+=32) { Pcntr.Buf_Index [i] = 1; }
		for (i=74; i<=138; i +=32) { Pcntr.Buf_Index [i] = 1; }

		for (i=17;i<=85;i +=17) { Pcntr.Buf_Index [i] = 2; }
		for (i=49;i<=117;i +=17) { Pcntr.Buf_Index [i] = 2; }
		for (i=81; i<=132; i +=17) { Pcntr.Buf_Index [i] = 2; }
		for (i=113;i<=147;i +=17) { Pcntr.Buf_Index [i] = 2; }
		// Single cells fill spots the loops skip. A later write to the same cell replaces an
		// earlier one, so reordering these lines against the loops can change the board.
		Pcntr.Buf_Index [145] = 2;
		Pcntr.Buf_Index [162] = 2;
		Pcntr.Buf_Index [177] = 2;
		for (i=103;i<=137;i +=17) { Pcntr.Buf_Index [i] = 2; }
		for (i=135;i<=169;i +=17) { Pcntr.Buf_Index [i] = 2; }
		Pcntr.Buf_Index [167] = 2;
		for (i=71;i<=190;i +=17) { Pcntr.Buf_Index [i] = 2; }
		for (i=39;i<=158;i +=17) { Pcntr.Buf_Index [i] = 2; }
		for (i=75;i<=126;i +=17) { Pcntr.Buf_Index [i] = 2; }
		for (i=60;i<=94;i +=17) { Pcntr.Buf_Index [i] = 2; }
		Pcntr.Buf_Index [41] = 2;
		Pcntr.Buf_Index [45] = 2;
		Pcntr.Buf_Index [62] = 2;
		Pcntr.Buf_Index [30] = 2;

		// This run of code 3 covers 38, 70, 102, 134 and 166.
		for (i=38;i<=166;i +=32) { Pcntr.Buf_Index [i] = 3; }
		for (i=55;i<=151;i +=32) { Pcntr.Buf_Index [i] = 3; }
		for (i=40;i<=168;i +=32) { Pcntr.Buf_Index [i] = 3; }
		Pcntr.Buf_Index [65] = 3;
		Pcntr.Buf_Index [78] = 3;
		Pcntr.Buf_Index [82] = 3;
		Pcntr.Buf_Index [93] = 3;
		Pcntr.Buf_Index [97] = 3;
		Pcntr.Buf_Index [99] = 3;
		Pcntr.Buf_Index [108] = 3;
		Pcntr.Buf_Index [110] = 3;
		Pcntr.Buf_Index [114] = 3;
		Pcntr.Buf_Index [125] = 3;
		Pcntr.Buf_Index [129] = 3;
		Pcntr.Buf_Index [142] = 3;

		// Code 9 goes into 15, 31, 47, …, 207, which is thirteen cells 16 apart. None of them
		// received a colour code above, so no earlier write is overwritten.
		for (i=15;i<=207;i +=16) { Pcntr.Buf_Index[i]=9; }
		// A code c selects mas_sprite[c]; for example, cell 15 with code 9 gets mas_sprite[9].
		// Cells left at 0 are skipped.
		for (i=0; i<=207; i++) {
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka [i].gameObject.GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index[i]] ;
			}
		}

	}

	/// <summary>
	/// Level 32 lays an alternating 1/2 pattern over cells 16 to 191, clears some cells to 0, then
	/// places code 9 on chosen cells; only codes 1 and 2 are colours, hence max_color 2.
	/// </summary>
	void sc01_init_level_32() {
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max=5;

		// Each 16-cell block gets one code on odd cells and the other on even cells. Here odd
		// cells 17 to 31 get 1 and, by the loop from 16, even cells 16 to 30 get 2. The next block
		// flips: even 32 to 46 get 1 and odd 33 to 47 get 2, so cells 16 apart also differ.
		for(i=17;i<=31;i+=2) {Pcntr.Buf_Index[i] = 1;}
		for(i=32;i<=46;i+=2) {Pcntr.Buf_Index[i] = 1;}
		for(i=49;i<=63;i+=2) {Pcntr.Buf_Index[i] = 1;}
		for(i=64;i<=78;i+=2) {Pcntr.Buf_Index[i] = 1;}
		for(i=81;i<=95;i+=2) {Pcntr.Buf_Index[i] = 1;}
		for(i=96;i<=110;i+=2) {Pcntr.Buf_Index[i] = 1;}
		for(i=113;i<=127;i+=2) {Pcntr.Buf_Index[i] = 1;}
		for(i=128;i<=142;i+=2) {Pcntr.Buf_Index[i] = 1;}
		for(i=145;i<=159;i+=2) {Pcntr.Buf_Index[i] = 1;}
		for(i=160;i<=174;i+=2) {Pcntr.Buf_Index[i] = 1;}
		for(i=177;i<=191;i+=2) {Pcntr.Buf_Index[i] = 1;}
		for(i=16;i<=30;i+=2) {Pcntr.Buf_Index[i] = 2;}
		for(i=33;i<=47;i+=2) {Pcntr.Buf_Index[i] = 2;}
		for(i=48;i<=62;i+=2) {Pcntr.Buf_Index[i] = 2;}
		for(i=65;i<=79;i+=2) {Pcntr.Buf_Index[i] = 2;}
		for(i=80;i<=94;i+=2) {Pcntr.Buf_Index[i] = 2;}
		for(i=97;i<=111;i+=2) {Pcntr.Buf_Index[i] = 2;}
		for(i=112;i<=126;i+=2) {Pcntr.Buf_Index[i] = 2;}
		for(i=129;i<=143;i+=2) {Pcntr.Buf_Index[i] = 2;}
		for(i=144;i<=158;i+=2) {Pcntr.Buf_Index[i] = 2;}
		for(i=161;i<=175;i+=2) {Pcntr.Buf_Index[i] = 2;}
		for(i=176;i<=190;i+=2) {Pcntr.Buf_Index[i] = 2;}
		// Zeroing runs after the fill, so it wins. Cells 16, 48, 80, 112, 144, 176 and 31, 63, 95,
		// 127, 159, 191 drop to 0 and are skipped by the sprite pass.
		for(i=16;i<=192;i+=32){Pcntr.Buf_Index[i] = 0;}
		for(i=31;i<=207;i+=32){Pcntr.Buf_Index[i] = 0;}
		// Code 9 replaces the pattern at these cells; a colour loop placed after these lines would
		// undo them.
		Pcntr.Buf_Index[ 24 ] = 9;
		Pcntr.Buf_Index[ 26 ] = 9;
		Pcntr.Buf_Index[ 25 ] = 9;
		Pcntr.Buf_Index[ 35 ] = 9;
		Pcntr.Buf_Index[ 51 ] = 9;
		Pcntr.Buf_Index[ 67 ] = 9;
		Pcntr.Buf_Index[ 83 ] = 9;
		Pcntr.Buf_Index[ 101 ] = 9;
		Pcntr.Buf_Index[ 102 ] = 9;
		Pcntr.Buf_Index[ 103 ] = 9;
		Pcntr.Buf_Index[ 104 ] = 9;
		Pcntr.Buf_Index[ 163 ] = 9;
		Pcntr.Buf_Index[ 164 ] = 9;
		Pcntr.Buf_Index[ 165 ] = 9;
		Pcntr.Buf_Index[ 166 ] = 9;
		Pcntr.Buf_Index[ 140 ] = 9;
		Pcntr.Buf_Index[ 156 ] = 9;
		Pcntr.Buf_Index[ 172 ] = 9;
		Pcntr.Buf_Index[ 188 ] = 9;
		for ( i = 0 ; i <= 207 ; i ++ ) 
		{ 
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka [i].gameObject.GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index[i]] ;
			}
		}
	}

	/// <summary>
	/// Level 33 fills four bands. Codes 2 and 3 sit side by side in cells 17 to 94, and codes 4 and
	/// 1 side by side in 113 to 190; each band marks every other cell.
	/// </summary>
	void sc01_init_level_33() {
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max=1;
		// Band lines alternate in length: 17 to 23 gives four cells, 34 to 38 three, and 49 to 55
		// four again.
		for( i=17;i<=23;i+=2){Pcntr.Buf_Index[i] = 2;}
		for( i=34;i<=38;i+=2){Pcntr.Buf_Index[i] = 2;}
		for( i=49;i<=55;i+=2){Pcntr.Buf_Index[i] = 2;}
		for( i=66;i<=70;i+=2){Pcntr.Buf_Index[i] = 2;}
		for( i=81;i<=87;i+=2){Pcntr.Buf_Index[i] = 2;}
		for( i=24;i<=30;i+=2){Pcntr.Buf_Index[i] = 3;}
		for( i=41;i<=45;i+=2){Pcntr.Buf_Index[i] = 3;}
		for( i=56;i<=62;i+=2){Pcntr.Buf_Index[i] = 3;}
		for( i=73;i<=77;i+=2){Pcntr.Buf_Index[i] = 3;}
		for( i=88;i<=94;i+=2){Pcntr.Buf_Index[i] = 3;}
		for( i=113;i<=119;i+=2){Pcntr.Buf_Index[i] = 4;}
		for( i=130;i<=134;i+=2){Pcntr.Buf_Index[i] = 4;}
		for( i=145;i<=151;i+=2){Pcntr.Buf_Index[i] = 4;}
		for( i=162;i<=166;i+=2){Pcntr.Buf_Index[i] = 4;}
		for( i=177;i<=183;i+=2){Pcntr.Buf_Index[i] = 4;}
		for( i=120;i<=126;i+=2){Pcntr.Buf_Index[i] = 1;}
		for( i=137;i<=141;i+=2){Pcntr.Buf_Index[i] = 1;}
		for( i=152;i<=158;i+=2){Pcntr.Buf_Index[i] = 1;}
		for( i=169;i<=173;i+=2){Pcntr.Buf_Index[i] = 1;}
		for( i=184;i<=190;i+=2){Pcntr.Buf_Index[i] = 1;}
		for ( i = 0 ; i <= 207 ; i ++ ) 
		{ 
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka [i].gameObject.GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index[i]] ;
			}
		}
	}

	/// <summary>
	/// Level 34 mixes stride-17 runs with single cells. Codes are written 1, then 2, then 3, so a
	/// cell named in more than one group ends with the last code.
	/// </summary>
	void sc01_init_level_34() {
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max=5;
		for( i=34;i<=136;i+=17) {Pcntr.Buf_Index[i] = 1;}
		for( i=71;i<=173;i+=17) {Pcntr.Buf_Index[i] = 1;}
		Pcntr.Buf_Index[0] = 1;
		Pcntr.Buf_Index[15] = 1;
		Pcntr.Buf_Index[20] = 1;
		Pcntr.Buf_Index[43] = 1;
		Pcntr.Buf_Index[46] = 1;
		Pcntr.Buf_Index[48] = 1;
		Pcntr.Buf_Index[60] = 1;
		Pcntr.Buf_Index[63] = 1;
		Pcntr.Buf_Index[65] = 1;
		Pcntr.Buf_Index[74] = 1;
		Pcntr.Buf_Index[91] = 1;
		Pcntr.Buf_Index[77] = 1;
		Pcntr.Buf_Index[116] = 1;
		Pcntr.Buf_Index[130] = 1;
		Pcntr.Buf_Index[133] = 1;
		Pcntr.Buf_Index[142] = 1;
		Pcntr.Buf_Index[144] = 1;
		Pcntr.Buf_Index[147] = 1;
		Pcntr.Buf_Index[159] = 1;
		Pcntr.Buf_Index[161] = 1;
		Pcntr.Buf_Index[164] = 1;
		Pcntr.Buf_Index[187] = 1;
		Pcntr.Buf_Index[192] = 1;
		Pcntr.Buf_Index[207] = 1;
		// Both zeros are later overwritten. The loop from 32 reaches 83 (32, 49, 66, 83, …) and
		// the loop from 35 reaches 154 (35, 52, …, 154), so both cells end with code 2.
		Pcntr.Buf_Index[83] = 0;
		Pcntr.Buf_Index[154] = 0;
		for( i=32;i<=134;i+=17) {Pcntr.Buf_Index[i] = 2;}
		for( i=35;i<=171;i+=17) {Pcntr.Buf_Index[i] = 2;}
		for( i=72;i<=191;i+=17) {Pcntr.Buf_Index[i] = 2;}
		Pcntr.Buf_Index[4] = 2;
		Pcntr.Buf_Index[27] = 2;
		Pcntr.Buf_Index[44] = 2;
		Pcntr.Buf_Index[47] = 2;
		Pcntr.Buf_Index[61] = 2;
		Pcntr.Buf_Index[75] = 2;
		Pcntr.Buf_Index[78] = 2;
		Pcntr.Buf_Index[128] = 2;
		Pcntr.Buf_Index[145] = 2;
		Pcntr.Buf_Index[162] = 2;
		Pcntr.Buf_Index[196] = 2;
		Pcntr.Buf_Index[176] = 2;
		Pcntr.Buf_Index[131] = 2;
		Pcntr.Buf_Index[148] = 2;
		Pcntr.Buf_Index[203] = 2;
		Pcntr.Buf_Index[143] = 2;
		// Code 3 runs cover 16, 33, 50, …, 135 and 70, 87, …, 172. They are written after codes 1
		// and 2, so they win any shared cell.
		for( i=16;i<=135;i+=17) {Pcntr.Buf_Index[i] = 3;}
		for( i=70;i<=172;i+=17) {Pcntr.Buf_Index[i] = 3;}
		Pcntr.Buf_Index[11] = 3;
		Pcntr.Buf_Index[31] = 3;
		Pcntr.Buf_Index[45] = 3;
		Pcntr.Buf_Index[62] = 3;
		Pcntr.Buf_Index[79] = 3;
		Pcntr.Buf_Index[59] = 3;
		Pcntr.Buf_Index[76] = 3;
		Pcntr.Buf_Index[36] = 3;
		Pcntr.Buf_Index[73] = 3;
		Pcntr.Buf_Index[90] = 3;
		Pcntr.Buf_Index[64] = 3;
		Pcntr.Buf_Index[107] = 3;
		Pcntr.Buf_Index[132] = 3;
		Pcntr.Buf_Index[141] = 3;
		Pcntr.Buf_Index[158] = 3;
		Pcntr.Buf_Index[175] = 3;
		Pcntr.Buf_Index[129] = 3;
		Pcntr.Buf_Index[146] = 3;
		Pcntr.Buf_Index[163] = 3;
		Pcntr.Buf_Index[180] = 3;
		Pcntr.Buf_Index[160] = 3;
		for ( i = 0 ; i <= 207 ; i ++ ) 
		{ 
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka [i].gameObject.GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index[i]] ;
			}
		}
	}
		
	/// <summary>
	/// Level 35 names nearly every cell one by one; the only loop marks 19, 36, 53 and 70. Codes go
	/// in as 1, then 2, then 3.
	/// </summary>
	void sc01_init_level_35() {
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max=5;
		for( i=19;i<=70;i+=17) {Pcntr.Buf_Index[i] = 1;}
		Pcntr.Buf_Index[72] = 1;
		Pcntr.Buf_Index[57] = 1;
		Pcntr.Buf_Index[42] = 1;
		Pcntr.Buf_Index[27] = 1;
		Pcntr.Buf_Index[29] = 1;
		Pcntr.Buf_Index[46] = 1;
		Pcntr.Buf_Index[34] = 1;
		Pcntr.Buf_Index[49] = 1;
		Pcntr.Buf_Index[66] = 1;
		Pcntr.Buf_Index[83] = 1;
		Pcntr.Buf_Index[78] = 1;
		Pcntr.Buf_Index[93] = 1;
		Pcntr.Buf_Index[100] = 1;
		Pcntr.Buf_Index[108] = 1;
		Pcntr.Buf_Index[115] = 1;
		Pcntr.Buf_Index[130] = 1;
		Pcntr.Buf_Index[145] = 1;
		Pcntr.Buf_Index[162] = 1;
		Pcntr.Buf_Index[179] = 1;
		Pcntr.Buf_Index[164] = 1;
		Pcntr.Buf_Index[149] = 1;
		Pcntr.Buf_Index[134] = 1;
		Pcntr.Buf_Index[136] = 1;
		Pcntr.Buf_Index[153] = 1;
		Pcntr.Buf_Index[170] = 1;
		Pcntr.Buf_Index[187] = 1;

		Pcntr.Buf_Index[189] = 1;
		Pcntr.Buf_Index[174] = 1;
		Pcntr.Buf_Index[142] = 1;
		Pcntr.Buf_Index[125] = 1;
		// Code 2 cells start here. Without loops, changing the shape means editing each index.
		Pcntr.Buf_Index[86] = 2;
		Pcntr.Buf_Index[69] = 2;
		Pcntr.Buf_Index[52] = 2;
		Pcntr.Buf_Index[35] = 2;
		Pcntr.Buf_Index[50] = 2;
		Pcntr.Buf_Index[67] = 2;
		Pcntr.Buf_Index[84] = 2;
		Pcntr.Buf_Index[89] = 2;
		Pcntr.Buf_Index[74] = 2;
		Pcntr.Buf_Index[59] = 2;
		Pcntr.Buf_Index[44] = 2;
		Pcntr.Buf_Index[61] = 2;
		Pcntr.Buf_Index[76] = 2;
		Pcntr.Buf_Index[91] = 2;
		Pcntr.Buf_Index[101] = 2;
		Pcntr.Buf_Index[116] = 2;
		Pcntr.Buf_Index[131] = 2;
		Pcntr.Buf_Index[146] = 2;
		Pcntr.Buf_Index[163] = 2;
		Pcntr.Buf_Index[148] = 2;
		Pcntr.Buf_Index[133] = 2;
		Pcntr.Buf_Index[118] = 2;
		Pcntr.Buf_Index[121] = 2;
		Pcntr.Buf_Index[138] = 2;
		Pcntr.Buf_Index[155] = 2;
		Pcntr.Buf_Index[172] = 2;
		Pcntr.Buf_Index[157] = 2;
		Pcntr.Buf_Index[140] = 2;
		Pcntr.Buf_Index[123] = 2;
		Pcntr.Buf_Index[106] = 2;
		// Code 3 cells come last, so an index listed here and above ends as 3.
		Pcntr.Buf_Index[33] = 3;
		Pcntr.Buf_Index[18] = 3;
		Pcntr.Buf_Index[20] = 3;
		Pcntr.Buf_Index[37] = 3;
		Pcntr.Buf_Index[54] = 3;
		Pcntr.Buf_Index[71] = 3;
		Pcntr.Buf_Index[73] = 3;
		Pcntr.Buf_Index[58] = 3;
		Pcntr.Buf_Index[43] = 3;
		Pcntr.Buf_Index[28] = 3;
		Pcntr.Buf_Index[45] = 3;
		Pcntr.Buf_Index[62] = 3;
		Pcntr.Buf_Index[77] = 3;
		Pcntr.Buf_Index[92] = 3;
		Pcntr.Buf_Index[60] = 3;
		Pcntr.Buf_Index[75] = 3;
		Pcntr.Buf_Index[90] = 3;
		Pcntr.Buf_Index[51] = 3;
		Pcntr.Buf_Index[68] = 3;
		Pcntr.Buf_Index[85] = 3;
		Pcntr.Buf_Index[65] = 3;
		Pcntr.Buf_Index[82] = 3;
		Pcntr.Buf_Index[99] = 3;
		Pcntr.Buf_Index[102] = 3;
		Pcntr.Buf_Index[117] = 3;
		Pcntr.Buf_Index[132] = 3;
		Pcntr.Buf_Index[147] = 3;
		Pcntr.Buf_Index[114] = 3;
		Pcntr.Buf_Index[129] = 3;
		Pcntr.Buf_Index[161] = 3;
		Pcntr.Buf_Index[178] = 3;
		Pcntr.Buf_Index[180] = 3;
		Pcntr.Buf_Index[165] = 3;
		Pcntr.Buf_Index[150] = 3;
		Pcntr.Buf_Index[135] = 3;
		Pcntr.Buf_Index[137] = 3;
		Pcntr.Buf_Index[154] = 3;
		Pcntr.Buf_Index[171] = 3;
		Pcntr.Buf_Index[188] = 3;
		Pcntr.Buf_Index[173] = 3;
		Pcntr.Buf_Index[156] = 3;
		Pcntr.Buf_Index[139] = 3;
		Pcntr.Buf_Index[122] = 3;
		Pcntr.Buf_Index[105] = 3;
		Pcntr.Buf_Index[107] = 3;
		Pcntr.Buf_Index[124] = 3;
		Pcntr.Buf_Index[141] = 3;
		Pcntr.Buf_Index[158] = 3;
		for ( i = 0 ; i <= 207 ; i ++ ) 
		{ 
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka [i].gameObject.GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index[i]] ;
			}
		}
	}

	/// <summary>
	/// Level 36 builds the same alternating 1/2 pattern as level 32. It then clears cells every 16
	/// rather than every 32 and places two groups of 25 code-9 cells.
	/// </summary>
	void sc01_init_level_36() {
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max=5;
		for (i=17;i<=31;i+=2){Pcntr.Buf_Index[i] = 1;}
		for (i=32;i<=46;i+=2){Pcntr.Buf_Index[i] = 1;}
		for (i=49;i<=63;i+=2){Pcntr.Buf_Index[i] = 1;}
		for (i=64;i<=78;i+=2){Pcntr.Buf_Index[i] = 1;}
		for (i=81;i<=95;i+=2){Pcntr.Buf_Index[i] = 1;}
		for (i=96;i<=110;i+=2){Pcntr.Buf_Index[i] = 1;}
		for (i=113;i<=127;i+=2){Pcntr.Buf_Index[i] = 1;}
		for (i=128;i<=142;i+=2){Pcntr.Buf_Index[i] = 1;}
		for (i=145;i<=159;i+=2){Pcntr.Buf_Index[i] = 1;}
		for (i=160;i<=174;i+=2){Pcntr.Buf_Index[i] = 1;}
		for (i=177;i<=191;i+=2){Pcntr.Buf_Index[i] = 1;}
		for (i=16;i<=30;i+=2){Pcntr.Buf_Index[i] = 2;}
		for (i=33;i<=47;i+=2){Pcntr.Buf_Index[i] = 2;}
		for (i=48;i<=62;i+=2){Pcntr.Buf_Index[i] = 2;}
		for (i=65;i<=79;i+=2){Pcntr.Buf_Index[i] = 2;}
		for (i=80;i<=94;i+=2){Pcntr.Buf_Index[i] = 2;}
		for (i=97;i<=111;i+=2){Pcntr.Buf_Index[i] = 2;}
		for (i=112;i<=126;i+=2){Pcntr.Buf_Index[i] = 2;}
		for (i=129;i<=143;i+=2){Pcntr.Buf_Index[i] = 2;}
		for (i=144;i<=158;i+=2){Pcntr.Buf_Index[i] = 2;}
		for (i=161;i<=175;i+=2){Pcntr.Buf_Index[i] = 2;}
		for (i=176;i<=190;i+=2){Pcntr.Buf_Index[i] = 2;}
		// The stride-16 clears reach 16, 32, 48, …, 192 and 31, 47, …, 207, twice as many cells as
		// level 32 clears.
		for (i=16;i<=192;i+=16){Pcntr.Buf_Index[i] = 0;}
		for (i=31;i<=207;i+=16){Pcntr.Buf_Index[i] = 0;}
		// Starts 34 to 38 with stride 16 give cells 34–38, 50–54, 66–70, 82–86 and 98–102, which
		// is 25 in all. The loops from 105 to 109 do the same up to 173.
		for (i=34;i<=98;i+=16){Pcntr.Buf_Index[i] = 9;}
		for (i=35;i<=99;i+=16){Pcntr.Buf_Index[i] = 9;}
		for (i=36;i<=100;i+=16){Pcntr.Buf_Index[i] = 9;}
		for (i=37;i<=101;i+=16){Pcntr.Buf_Index[i] = 9;}
		for (i=38;i<=102;i+=16){Pcntr.Buf_Index[i] = 9;}
		for (i=105;i<=169;i+=16){Pcntr.Buf_Index[i] = 9;}
		for (i=106;i<=170;i+=16){Pcntr.Buf_Index[i] = 9;}
		for (i=107;i<=171;i+=16){Pcntr.Buf_Index[i] = 9;}
		for (i=108;i<=172;i+=16){Pcntr.Buf_Index[i] = 9;}
		for (i=109;i<=173;i+=16){Pcntr.Buf_Index[i] = 9;}
		for ( i = 0 ; i <= 207 ; i ++ ) 
		{ 
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka [i].gameObject.GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index[i]] ;
			}
		}
	}

	/// <summary>
	/// Level 37 writes codes 1, 2, 4 and 3 along stride-2 runs plus a few single cells, so
	/// max_color is 4.
	/// </summary>
	void sc01_init_level_37() {
		Pcntr.max_color = 4;
		Pcntr.num_rassada_max=1;
		for (i=52;i<=62;i+=2){ Pcntr.Buf_Index[i] = 1; }
		for (i=116;i<=126;i+=2){ Pcntr.Buf_Index[i] = 1; }
		for (i=178;i<=190;i+=2){ Pcntr.Buf_Index[i] = 1; }
		Pcntr.Buf_Index[94] = 1;
		Pcntr.Buf_Index[158] = 1;
		for (i=17;i<=29;i+=2){ Pcntr.Buf_Index[i] = 2; }
		for (i=81;i<=91;i+=2){ Pcntr.Buf_Index[i] = 2; }
		for (i=145;i<=155;i+=2){ Pcntr.Buf_Index[i] = 2; }
		Pcntr.Buf_Index[49] = 2;
		Pcntr.Buf_Index[113] = 2;
		// Code 4 runs sit one cell past the code 2 runs: 17, 19, …, 29 hold 2 while 18, 20, …, 30
		// hold 4.
		for (i=18;i<=30;i+=2){ Pcntr.Buf_Index[i] = 4; }
		for (i=82;i<=92;i+=2){ Pcntr.Buf_Index[i] = 4; }
		for (i=146;i<=156;i+=2){ Pcntr.Buf_Index[i] = 4; }
		Pcntr.Buf_Index[33] = 4;
		Pcntr.Buf_Index[65] = 4;
		Pcntr.Buf_Index[97] = 4;
		Pcntr.Buf_Index[129] = 4;
		// Code 3 runs interleave with code 1, for example odd 51 to 61 against even 52 to 62.
		for (i=51;i<=61;i+=2){ Pcntr.Buf_Index[i] = 3; }
		for (i=115;i<=125;i+=2){ Pcntr.Buf_Index[i] = 3; }
		for (i=177;i<=189;i+=2){ Pcntr.Buf_Index[i] = 3; }
		Pcntr.Buf_Index[78] = 3;
		Pcntr.Buf_Index[110] = 3;
		Pcntr.Buf_Index[142] = 3;
		Pcntr.Buf_Index[174] = 3;
		for ( i = 0 ; i <= 207 ; i ++ ) 
		{ 
			if (Pcntr.Buf_Index[i]!=0)
			{
				Pcntr.mas_fishka [i].gameObject.GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index[i]] ;
			}
		}
	}

	/// <summary>
	/// Level 38 draws stride-15 runs for codes 1, 3 and 2, in that order. Its num_rassada_max of 6
	/// is the largest in this set.
	/// </summary>
	void sc01_init_level_38() {
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max=6;
		// The stride-15 run from 20 with bound 65 gives 20, 35, 50 and 65.
		for (i=20;i<=65;i+=15){  Pcntr.Buf_Index[i] = 1; }
		for (i=23;i<=113;i+=15){  Pcntr.Buf_Index[i] = 1; }
		for (i=25;i<=145;i+=15){  Pcntr.Buf_Index[i] = 1; }
		for (i=61;i<=181;i+=15){  Pcntr.Buf_Index[i] = 1; }
		for (i=142;i<=187;i+=15){  Pcntr.Buf_Index[i] = 1; }
		Pcntr.Buf_Index[174] = 1;
		Pcntr.Buf_Index[189] = 1;
		Pcntr.Buf_Index[18] = 1;
		Pcntr.Buf_Index[33] = 1;
		for (i=19;i<=49;i+=15){ Pcntr.Buf_Index[i] = 3; }
		for (i=21;i<=81;i+=15){ Pcntr.Buf_Index[i] = 3; }
		for (i=24;i<=129;i+=15){ Pcntr.Buf_Index[i] = 3; }
		for (i=26;i<=161;i+=15){ Pcntr.Buf_Index[i] = 3; }
		for (i=62;i<=182;i+=15){ Pcntr.Buf_Index[i] = 3; }
		for (i=126;i<=186;i+=15){ Pcntr.Buf_Index[i] = 3; }
		Pcntr.Buf_Index[190] = 3;
		// Code 2 is written last, so where its runs meet a code 1 or 3 cell, the cell ends as 2.
		for (i=22;i<=97;i+=15){ Pcntr.Buf_Index[i] = 2; }
		for (i=60;i<=180;i+=15){ Pcntr.Buf_Index[i] = 2; }
		for (i=158;i<=188;i+=15){ Pcntr.Buf_Index[i] = 2; }
		Pcntr.Buf_Index[17] = 2;
		// This final pass matches the other levels: only non-zero cells receive mas_sprite at
		// their code.
		for( i = 0 ; i <= 207 ; i ++ ) 
		{ 
			if (Pcntr.Buf_Index[i]!=0)
			{ 
				Pcntr.mas_fishka [ i ].gameObject.GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index[i]] ;
			}
		}

	}
		
}
