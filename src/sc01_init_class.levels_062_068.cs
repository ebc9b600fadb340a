/*
 * Seven level setup routines, numbered 62 to 68, each write a fixed layout of codes into
 * Pcntr.Buf_Index and then show matching sprites on the board pieces. Each routine sets
 * Pcntr.max_color and Pcntr.num_rassada_max, then fills cells in 0..207 with strided loops and
 * single writes. Later writes overwrite earlier ones, so the order of the blocks decides the
 * result. A final pass puts Pcntr.mas_sprite[code] on the SpriteRenderer of Pcntr.mas_fishka[cell]
 * for each nonzero cell. The counter i is a class member, not a local, and no routine clears
 * Buf_Index first, so any cell a routine does not write keeps its prior value.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class sc01_init_class : MonoBehaviour {
	
	//-------------------------------------------
	// Инит уровня "Г"...62
	void sc01_init_level_62() {
		// Codes 1 through 4 are written below, matching max_color of 4; num_rassada_max is only
		// stored by these routines.
		Pcntr.max_color=4;
		Pcntr.num_rassada_max=1;
		
		// Each step-32 loop writes one index in every 32, here 9, 41, 73, 105, 137 and 169, which
		// is six cells; runs that stop early, such as 20..148 or 59..187, write five.
		for (i=9;i<=169;i=i+32) Pcntr.Buf_Index[i]=1;		
		for (i=26;i<=186;i=i+32) Pcntr.Buf_Index[i]=1;		
		for (i=43;i<=203;i=i+32) Pcntr.Buf_Index[i]=1;
		
		
		for (i=5;i<=165;i=i+32) Pcntr.Buf_Index[i]=2;				
		for (i=20;i<=148;i=i+32) Pcntr.Buf_Index[i]=2;				
		for (i=22;i<=182;i=i+32) Pcntr.Buf_Index[i]=2;						
		
		// Code 3 gets twelve runs in groups of three whose starts differ by 15 or 17, for example
		// 4, 21, 38, so each start moves one index per 16.
		for (i=17;i<=177;i=i+32) Pcntr.Buf_Index[i]=3;				
		for (i=2;i<=162;i=i+32) Pcntr.Buf_Index[i]=3;				
		for (i=19;i<=147;i=i+32) Pcntr.Buf_Index[i]=3;				
		
		for (i=4;i<=164;i=i+32) Pcntr.Buf_Index[i]=3;				
		for (i=21;i<=181;i=i+32) Pcntr.Buf_Index[i]=3;								
		for (i=38;i<=198;i=i+32) Pcntr.Buf_Index[i]=3;
		
		for (i=25;i<=185;i=i+32) Pcntr.Buf_Index[i]=3;				
		for (i=42;i<=202;i=i+32) Pcntr.Buf_Index[i]=3;								
		for (i=59;i<=187;i=i+32) Pcntr.Buf_Index[i]=3;

		
		for (i=44;i<=204;i=i+32) Pcntr.Buf_Index[i]=3;
		for (i=29;i<=189;i=i+32) Pcntr.Buf_Index[i]=3;
		for (i=14;i<=174;i=i+32) Pcntr.Buf_Index[i]=3;
		
		for (i=3;i<=163;i=i+32) Pcntr.Buf_Index[i]=4;				
		for (i=18;i<=178;i=i+32) Pcntr.Buf_Index[i]=4;
		for (i=33;i<=193;i=i+32) Pcntr.Buf_Index[i]=4;
		

		for (i=60;i<=188;i=i+32) Pcntr.Buf_Index[i]=4;								
		for (i=45;i<=205;i=i+32) Pcntr.Buf_Index[i]=4;				
		for (i=30;i<=190;i=i+32) Pcntr.Buf_Index[i]=4;				
		
		
		// Only nonzero cells are given a sprite, so a zero cell's renderer keeps whatever sprite
		// it already had; mas_sprite needs an entry for each code used, up to 4 here.
		for (i=0;i<=207;i++) {
			if (Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}
		
	//-------------------------------------------
	// Инит уровня "Г"...63
	void sc01_init_level_63() {
		// Two codes and num_rassada_max of 5, against 1 in level 62.
		Pcntr.max_color=2;
		Pcntr.num_rassada_max=5;
		
		// Code 1 takes even indices in 0..15, odd in 16..31, even in 32..46 and so on, flipping
		// parity every 16 indices; the code-2 runs take the other index in each pair, so together
		// they cover all 208 cells.
		for (i=0;i<=14;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=17;i<=31;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=32;i<=46;i=i+2) Pcntr.Buf_Index[i]=1;	
		for (i=49;i<=63;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=64;i<=78;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=81;i<=95;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=96;i<=110;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=113;i<=127;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=128;i<=142;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=145;i<=159;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=160;i<=174;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=177;i<=191;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=192;i<=206;i=i+2) Pcntr.Buf_Index[i]=1;		

		for (i=1;i<=15;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=16;i<=30;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=33;i<=47;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=48;i<=62;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=65;i<=79;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=80;i<=94;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=97;i<=111;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=112;i<=126;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=129;i<=143;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=144;i<=158;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=161;i<=175;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=176;i<=190;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=193;i<=207;i=i+2) Pcntr.Buf_Index[i]=2;					
		
		// These clears must follow the fills or the fills would restore the cells; they hit pairs
		// straddling 32, 64, 96, 128 and 160, plus 191 on its own.
		Pcntr.Buf_Index[32]=0;
		Pcntr.Buf_Index[31]=0;
		Pcntr.Buf_Index[63]=0;
		Pcntr.Buf_Index[64]=0;
		Pcntr.Buf_Index[95]=0;
		Pcntr.Buf_Index[96]=0;
		Pcntr.Buf_Index[127]=0;
		Pcntr.Buf_Index[128]=0;
		Pcntr.Buf_Index[159]=0;
		Pcntr.Buf_Index[160]=0;
		Pcntr.Buf_Index[191]=0;
		
		// Code 9 overwrites four runs of four consecutive cells, 150..153 up to 198..201, each
		// starting 16 after the last; 9 lies outside 1..max_color yet is still drawn from
		// mas_sprite[9].
		for (i=150;i<=153;i++) Pcntr.Buf_Index[i]=9; 	
		for (i=166;i<=169;i++) Pcntr.Buf_Index[i]=9; 	
		for (i=182;i<=185;i++) Pcntr.Buf_Index[i]=9; 	
		for (i=198;i<=201;i++) Pcntr.Buf_Index[i]=9; 		
		
		// Runs last, so it also undoes the code-2 writes on odd cells 1..13; cell 15 keeps code 2.
		for (i=1;i<=13;i=i+2) Pcntr.Buf_Index[i]=0; // прохода слева
		
		
		for (i=0;i<=207;i++) {
			// Because code 9 is present, mas_sprite must hold at least ten entries for this level.
			if (Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}	
	
	//-------------------------------------------
	// Инит уровня "Г"...64
	void sc01_init_level_64() {
		Pcntr.max_color=3;
		Pcntr.num_rassada_max=5;
		
		// Step-3 runs of codes 1, 2 and 3 together cover each 16-index block: in 0..15 code 1
		// takes 0, 3, ..., 15, code 2 takes 2, 5, ..., 14 and code 3 takes 1, 4, ..., 13, with the
		// offsets shifting from block to block.
		for (i=0;i<=15;i=i+3) Pcntr.Buf_Index[i]=1;		
		for (i=17;i<=29;i=i+3) Pcntr.Buf_Index[i]=1;		
		for (i=34;i<=46;i=i+3) Pcntr.Buf_Index[i]=1;	
		for (i=48;i<=63;i=i+3) Pcntr.Buf_Index[i]=1;		
		for (i=65;i<=77;i=i+3) Pcntr.Buf_Index[i]=1;		
		for (i=82;i<=94;i=i+3) Pcntr.Buf_Index[i]=1;		
		for (i=96;i<=111;i=i+3) Pcntr.Buf_Index[i]=1;		
		for (i=113;i<=125;i=i+3) Pcntr.Buf_Index[i]=1;		
		for (i=130;i<=142;i=i+3) Pcntr.Buf_Index[i]=1;		
		for (i=144;i<=159;i=i+3) Pcntr.Buf_Index[i]=1;		
		for (i=161;i<=173;i=i+3) Pcntr.Buf_Index[i]=1;		
		for (i=178;i<=190;i=i+3) Pcntr.Buf_Index[i]=1;		
		for (i=192;i<=207;i=i+3) Pcntr.Buf_Index[i]=1;		

		for (i=2;i<=14;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=16;i<=31;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=33;i<=45;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=50;i<=62;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=64;i<=79;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=81;i<=93;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=98;i<=110;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=112;i<=127;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=129;i<=141;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=146;i<=158;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=160;i<=175;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=177;i<=189;i=i+3) Pcntr.Buf_Index[i]=2;		
		for (i=194;i<=206;i=i+3) Pcntr.Buf_Index[i]=2;			
		
		for (i=1;i<=13;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=18;i<=30;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=32;i<=47;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=49;i<=61;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=66;i<=78;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=80;i<=95;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=97;i<=109;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=114;i<=126;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=128;i<=143;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=145;i<=157;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=162;i<=174;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=176;i<=191;i=i+3) Pcntr.Buf_Index[i]=3;		
		for (i=193;i<=205;i=i+3) Pcntr.Buf_Index[i]=3;					
		
		// Every clear from here on has to stay after the fills; this loop zeroes 16, 32, ..., 192,
		// twelve cells, and the next zeroes the even cells 34..46.
		for (i=16;i<=192;i=i+16) Pcntr.Buf_Index[i]=0;					
		for (i=34;i<=46;i=i+2) Pcntr.Buf_Index[i]=0;					
		
		Pcntr.Buf_Index[52]=0;
		Pcntr.Buf_Index[56]=0;	
		Pcntr.Buf_Index[60]=0;				
		Pcntr.Buf_Index[65]=0;
		Pcntr.Buf_Index[66]=0;				
		Pcntr.Buf_Index[81]=0;
		Pcntr.Buf_Index[82]=0;				
		Pcntr.Buf_Index[97]=0;	
		Pcntr.Buf_Index[98]=0;			
		Pcntr.Buf_Index[78]=0;
		Pcntr.Buf_Index[79]=0;				
		Pcntr.Buf_Index[94]=0;	
		Pcntr.Buf_Index[95]=0;	
		Pcntr.Buf_Index[70]=0;
		Pcntr.Buf_Index[74]=0;				

		Pcntr.Buf_Index[20]=0;
		Pcntr.Buf_Index[24]=0;	
		Pcntr.Buf_Index[28]=0;
		
		for (i=84;i<=92;i=i+2) Pcntr.Buf_Index[i]=0;					

		Pcntr.Buf_Index[102]=0;
		Pcntr.Buf_Index[106]=0;	
		Pcntr.Buf_Index[110]=0;
		Pcntr.Buf_Index[111]=0;	
		Pcntr.Buf_Index[116]=0;
		Pcntr.Buf_Index[120]=0;	
		Pcntr.Buf_Index[124]=0;
		Pcntr.Buf_Index[148]=0;	
		Pcntr.Buf_Index[152]=0;
		Pcntr.Buf_Index[156]=0;	
		Pcntr.Buf_Index[161]=0;
		Pcntr.Buf_Index[162]=0;	
		Pcntr.Buf_Index[177]=0;
		Pcntr.Buf_Index[178]=0;	
		Pcntr.Buf_Index[193]=0;
		Pcntr.Buf_Index[194]=0;	
		Pcntr.Buf_Index[180]=0;
		Pcntr.Buf_Index[196]=0;	
		Pcntr.Buf_Index[188]=0;
		Pcntr.Buf_Index[204]=0;	
		
		Pcntr.Buf_Index[174]=0;
		Pcntr.Buf_Index[175]=0;	
		Pcntr.Buf_Index[190]=0;
		Pcntr.Buf_Index[191]=0;	
		Pcntr.Buf_Index[206]=0;
		Pcntr.Buf_Index[207]=0;	
		Pcntr.Buf_Index[188]=0;
		Pcntr.Buf_Index[204]=0;	
					
		for (i=130;i<=142;i=i+2) Pcntr.Buf_Index[i]=0;					
		
		// Three five-cell runs, 166..170, 182..186 and 198..202, each 16 after the last.
		for (i=166;i<=170;i++) Pcntr.Buf_Index[i]=0; 
		for (i=182;i<=186;i++) Pcntr.Buf_Index[i]=0; 
		for (i=198;i<=202;i++) Pcntr.Buf_Index[i]=0; 
		
		// Zeroes the whole block 0..15, so none of the step-3 writes there survive.
		for (i=0;i<=15;i++) Pcntr.Buf_Index[i]=0; 

		for (i=0;i<=207;i++) {
			// Cells zeroed above are skipped here, so this call does not blank their sprites.
			if (Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}		
	
	//-------------------------------------------
	// Инит уровня "Г"...65
	void sc01_init_level_65() {
		Pcntr.max_color=3;
		Pcntr.num_rassada_max=5;
		
		// Only odd indices are written, one step-32 run each; runs starting below 16, such as 9,
		// 41, ..., 201, reach seven cells and the rest reach six. All fourteen starts differ mod
		// 32, so no cell is written twice and the order of the codes does not matter; residues 1
		// and 17 stay unwritten.
		for (i=19;i<=179;i=i+32) Pcntr.Buf_Index[i]=1;		
		for (i=23;i<=183;i=i+32) Pcntr.Buf_Index[i]=1;		
		for (i=9;i<=201;i=i+32) Pcntr.Buf_Index[i]=1;		
		for (i=13;i<=205;i=i+32) Pcntr.Buf_Index[i]=1;		
		for (i=31;i<=191;i=i+32) Pcntr.Buf_Index[i]=1;		

		for (i=21;i<=181;i=i+32) Pcntr.Buf_Index[i]=2;		
		for (i=3;i<=195;i=i+32) Pcntr.Buf_Index[i]=2;		
		for (i=25;i<=185;i=i+32) Pcntr.Buf_Index[i]=2;	
		for (i=11;i<=203;i=i+32) Pcntr.Buf_Index[i]=2;	
		for (i=15;i<=207;i=i+32) Pcntr.Buf_Index[i]=2;	
		
		for (i=29;i<=189;i=i+32) Pcntr.Buf_Index[i]=3;		
		for (i=27;i<=187;i=i+32) Pcntr.Buf_Index[i]=3;		
		for (i=7;i<=199;i=i+32) Pcntr.Buf_Index[i]=3;		
		for (i=5;i<=197;i=i+32) Pcntr.Buf_Index[i]=3;		

		
		for (i=0;i<=207;i++) {
			if (Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}			
	

	//-------------------------------------------
	// Инит уровня "Г"...66
	void sc01_init_level_66() {
		Pcntr.max_color=4;
		Pcntr.num_rassada_max=1;
		
		// Code 1 goes to 27 listed cells between 51 and 156. None of the 50 single writes for
		// codes 1, 3 and 4 repeats an index.
		Pcntr.Buf_Index[51]=1;		
		Pcntr.Buf_Index[53]=1;		
		Pcntr.Buf_Index[56]=1;		
		Pcntr.Buf_Index[58]=1;		
		Pcntr.Buf_Index[60]=1;		
		Pcntr.Buf_Index[68]=1;		
		Pcntr.Buf_Index[71]=1;		
		Pcntr.Buf_Index[75]=1;		
		Pcntr.Buf_Index[83]=1;		
		Pcntr.Buf_Index[85]=1;		
		Pcntr.Buf_Index[88]=1;		
		Pcntr.Buf_Index[90]=1;		
		Pcntr.Buf_Index[92]=1;		
		Pcntr.Buf_Index[103]=1;		
		Pcntr.Buf_Index[115]=1;		
		Pcntr.Buf_Index[117]=1;		
		Pcntr.Buf_Index[120]=1;		
		Pcntr.Buf_Index[122]=1;		
		Pcntr.Buf_Index[124]=1;		
		Pcntr.Buf_Index[132]=1;		
		Pcntr.Buf_Index[135]=1;		
		Pcntr.Buf_Index[139]=1;		
		Pcntr.Buf_Index[147]=1;		
		Pcntr.Buf_Index[149]=1;		
		Pcntr.Buf_Index[152]=1;		
		Pcntr.Buf_Index[154]=1;		
		Pcntr.Buf_Index[156]=1;		


		
		// Code-2 and code-3 runs interleave: 17, 19, ..., 29 against 18, 20, ..., 30, and 49, 81,
		// 113, 145 against 33, 65, 97, 129, 161.
		for (i=17;i<=29;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=177;i<=189;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=49;i<=145;i=i+32) Pcntr.Buf_Index[i]=2;		
		for (i=46;i<=174;i=i+32) Pcntr.Buf_Index[i]=2;		

		for (i=18;i<=30;i=i+2) Pcntr.Buf_Index[i]=3;		
		for (i=178;i<=190;i=i+2) Pcntr.Buf_Index[i]=3;		
		for (i=33;i<=161;i=i+32) Pcntr.Buf_Index[i]=3;		
		for (i=62;i<=158;i=i+32) Pcntr.Buf_Index[i]=3;		
		
		// Single code-3 cells, then code 4 below.
		Pcntr.Buf_Index[59]=3;
		Pcntr.Buf_Index[72]=3;
		Pcntr.Buf_Index[74]=3;
		Pcntr.Buf_Index[76]=3;
		Pcntr.Buf_Index[91]=3;
		Pcntr.Buf_Index[104]=3;
		Pcntr.Buf_Index[123]=3;
		Pcntr.Buf_Index[136]=3;
		Pcntr.Buf_Index[138]=3;
		Pcntr.Buf_Index[140]=3;
		Pcntr.Buf_Index[155]=3;		
	
		Pcntr.Buf_Index[52]=4;
		Pcntr.Buf_Index[55]=4;
		Pcntr.Buf_Index[67]=4;		
		Pcntr.Buf_Index[69]=4;		
		Pcntr.Buf_Index[84]=4;
		Pcntr.Buf_Index[87]=4;
		Pcntr.Buf_Index[116]=4;		
		Pcntr.Buf_Index[119]=4;		
		Pcntr.Buf_Index[131]=4;		
		Pcntr.Buf_Index[133]=4;		
		Pcntr.Buf_Index[148]=4;		
		Pcntr.Buf_Index[151]=4;		

		
		for (i=0;i<=207;i++) {
			// Draws codes 1 to 4, matching max_color.
			if (Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}	
	
	//-------------------------------------------
	// Инит уровня "Г"...67
	void sc01_init_level_67() {
		Pcntr.max_color=2;
		Pcntr.num_rassada_max=5;
		
		// Same two-code parity fill that level 63 uses, covering all 208 cells before the clears.
		for (i=0;i<=14;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=17;i<=31;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=32;i<=46;i=i+2) Pcntr.Buf_Index[i]=1;	
		for (i=49;i<=63;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=64;i<=78;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=81;i<=95;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=96;i<=110;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=113;i<=127;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=128;i<=142;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=145;i<=159;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=160;i<=174;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=177;i<=191;i=i+2) Pcntr.Buf_Index[i]=1;		
		for (i=192;i<=206;i=i+2) Pcntr.Buf_Index[i]=1;		

		for (i=1;i<=15;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=16;i<=30;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=33;i<=47;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=48;i<=62;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=65;i<=79;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=80;i<=94;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=97;i<=111;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=112;i<=126;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=129;i<=143;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=144;i<=158;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=161;i<=175;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=176;i<=190;i=i+2) Pcntr.Buf_Index[i]=2;		
		for (i=193;i<=207;i=i+2) Pcntr.Buf_Index[i]=2;					
		
		// Each step of 17 moves one block of 16 on and one index up, and each step of 15 one block
		// on and one index down: 2, 19, 36, 53, 70 beside 3, 20, ..., 71, and 12, 27, 42, 57, 72
		// beside 13, 28, ..., 73; cells 1 and 14 are cleared singly.
		for (i=2;i<=70;i=i+17) Pcntr.Buf_Index[i]=0;		
		for (i=3;i<=71;i=i+17) Pcntr.Buf_Index[i]=0;		
		for (i=12;i<=72;i=i+15) Pcntr.Buf_Index[i]=0;		
		for (i=13;i<=73;i=i+15) Pcntr.Buf_Index[i]=0;		
		Pcntr.Buf_Index[1]=0;
		Pcntr.Buf_Index[14]=0;

		// Lower clears: steps of 15 from 134 and 135 up to 194 and 195, steps of 17 from 136 and
		// 137 up to 204 and 205, with 193 and 206 cleared singly.
		for (i=134;i<=194;i=i+15) Pcntr.Buf_Index[i]=0;		
		for (i=135;i<=195;i=i+15) Pcntr.Buf_Index[i]=0;		
		for (i=136;i<=204;i=i+17) Pcntr.Buf_Index[i]=0;		
		for (i=137;i<=205;i=i+17) Pcntr.Buf_Index[i]=0;		
		Pcntr.Buf_Index[193]=0;
		Pcntr.Buf_Index[206]=0;
		

		
		for (i=0;i<=207;i++) {
			// Cleared cells keep their earlier sprite because zero codes are skipped.
			if (Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}	
	
	//-------------------------------------------
	// Инит уровня "Г"...68
	void sc01_init_level_68() {
		Pcntr.max_color=3;
		Pcntr.num_rassada_max=1;
		
		// Step-15 runs move one block of 16 on and one index back each time, for example 42, 57,
		// 72, 87, 102, 117; the third run from 91 reaches 181, seven cells.
		for (i=42;i<=117;i=i+15) Pcntr.Buf_Index[i]=1;		
		for (i=74;i<=149;i=i+15) Pcntr.Buf_Index[i]=1;		
		for (i=91;i<=181;i=i+15) Pcntr.Buf_Index[i]=1;		
		Pcntr.Buf_Index[17]=1;
		Pcntr.Buf_Index[19]=1;
		Pcntr.Buf_Index[34]=1;
		Pcntr.Buf_Index[49]=1;
		Pcntr.Buf_Index[51]=1;

		for (i=10;i<=115;i=i+15) Pcntr.Buf_Index[i]=2;		
		for (i=92;i<=197;i=i+15) Pcntr.Buf_Index[i]=2;		
		Pcntr.Buf_Index[157]=2;
		Pcntr.Buf_Index[172]=2;
		Pcntr.Buf_Index[174]=2;
		Pcntr.Buf_Index[189]=2;
		Pcntr.Buf_Index[18]=2;
		Pcntr.Buf_Index[33]=2;
		Pcntr.Buf_Index[35]=2;
		Pcntr.Buf_Index[50]=2;
		
		for (i=26;i<=116;i=i+15) Pcntr.Buf_Index[i]=3;		
		for (i=58;i<=133;i=i+15) Pcntr.Buf_Index[i]=3;		
		for (i=90;i<=165;i=i+15) Pcntr.Buf_Index[i]=3;		
		Pcntr.Buf_Index[156]=3;
		Pcntr.Buf_Index[158]=3;
		Pcntr.Buf_Index[173]=3;
		Pcntr.Buf_Index[188]=3;
		Pcntr.Buf_Index[190]=3;
		
		// Code 9 fills ten runs of five consecutive cells whose starts are 16 apart: five starting
		// at 11 through 75, and five starting at 128 through 192.
		for (i=11;i<=15;i++) Pcntr.Buf_Index[i]=9;		
		for (i=27;i<=31;i++) Pcntr.Buf_Index[i]=9;		
		for (i=43;i<=47;i++) Pcntr.Buf_Index[i]=9;		
		for (i=59;i<=63;i++) Pcntr.Buf_Index[i]=9;		
		for (i=75;i<=79;i++) Pcntr.Buf_Index[i]=9;	
		for (i=128;i<=132;i++) Pcntr.Buf_Index[i]=9;	
		for (i=144;i<=148;i++) Pcntr.Buf_Index[i]=9;	
		for (i=160;i<=164;i++) Pcntr.Buf_Index[i]=9;	
		for (i=176;i<=180;i++) Pcntr.Buf_Index[i]=9;	
		for (i=192;i<=196;i++) Pcntr.Buf_Index[i]=9;	

		
		for (i=0;i<=207;i++) {
			// Code 9 cells need mas_sprite[9], as in level 63.
			if (Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}	
	
	
}
