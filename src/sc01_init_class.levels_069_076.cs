/*
 * Eight level builders of the same shape, each filling the shared Pcntr.Buf_Index board of 208
 * cells (indices 0 to 207) with small integer codes and then pushing those codes to the screen.
 * Each method first writes Pcntr.max_color and Pcntr.num_rassada_max, then runs fixed-stride while
 * loops and single assignments over Buf_Index. A later write to the same index wins, so the order
 * of the blocks shapes the final layout. A last pass copies Pcntr.mas_sprite[code] onto the
 * SpriteRenderer of Pcntr.mas_fishka[index] for each nonzero cell. The loop counter i is a class
 * field shared by all these methods and is reset before every loop, and no method clears Buf_Index
 * first, so cells a method never writes keep whatever value they held before the call.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {
	

	/// <summary>
	/// Every run here uses stride 15 with an inclusive bound, and the three codes land on disjoint
	/// index sets. For example, the first loop writes 1 at 21, 36, 51, 66 and 81, and the loop from
	/// 27 writes eleven cells ending exactly at 177.
	/// </summary>
	void sc01_init_level_69() {
				
		Pcntr.max_color = 3;

		Pcntr.num_rassada_max = 5;

		i = 21;while(i<=81){Pcntr.Buf_Index[i] = 1;i = i + 15;}
		i = 27;while(i<=177){Pcntr.Buf_Index[i] = 1;i = i + 15;}
		i = 78;while(i<=183){Pcntr.Buf_Index[i] = 1;i = i + 15;}
		Pcntr.Buf_Index[174] = 1;
		Pcntr.Buf_Index[189] = 1;
		
		i = 23;while(i<=113){Pcntr.Buf_Index[i] = 2;i = i + 15;}
		i = 29;while(i<=179){Pcntr.Buf_Index[i] = 2;i = i + 15;}
		i = 110;while(i<=185){Pcntr.Buf_Index[i] = 2;i = i + 15;}
		Pcntr.Buf_Index[17] = 2;

		i = 19;while(i<=49){Pcntr.Buf_Index[i] = 3;i = i + 15;}
		i = 25;while(i<=145){Pcntr.Buf_Index[i] = 3;i = i + 15;}
		i = 46;while(i<=181){Pcntr.Buf_Index[i] = 3;i = i + 15;}
		i = 142;while(i<=187){Pcntr.Buf_Index[i] = 3;i = i + 15;}			
			
		// Render pass: the bound 207 is inclusive, so all 208 cells are visited. A zero cell is
		// skipped, and its mas_fishka keeps its current sprite. Any nonzero code must be a valid
		// index into mas_sprite, and each nonzero cell's mas_fishka needs a SpriteRenderer, or
		// GetComponent yields null and the assignment throws.
		i=0;while(i<=207){
			if(Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i = i +1;
		}

	}

	/// <summary>
	/// Stride 2 fills every other index, so the codes interleave instead of colliding. Code 1 takes
	/// 82, 84 and 86, code 3 takes 88, 90 and 92, and the later code-2 run takes the odd indices 83
	/// through 93 between them.
	/// </summary>
	void sc01_init_level_70() {
				
		Pcntr.max_color = 3;
		
		Pcntr.num_rassada_max = 5;

		// start sokol
		i = 82;while(i<=86){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 97;while(i<=103){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 114;while(i<=118){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		// These single cells are written before the code-2 block, which would win on any shared
		// index; as listed, no index is shared with it.
		Pcntr.Buf_Index[178] = 1;Pcntr.Buf_Index[163] = 1;Pcntr.Buf_Index[180] = 1;Pcntr.Buf_Index[167] = 1;Pcntr.Buf_Index[150] = 1;Pcntr.Buf_Index[133] = 1;Pcntr.Buf_Index[135] = 1;Pcntr.Buf_Index[69] = 1;
		Pcntr.Buf_Index[71] = 1;Pcntr.Buf_Index[54] = 1;Pcntr.Buf_Index[39] = 1;Pcntr.Buf_Index[35] = 1;Pcntr.Buf_Index[18] = 1;Pcntr.Buf_Index[20] = 1;


		i = 88;while(i<=92){Pcntr.Buf_Index[i] = 3;i = i + 2;}
		i = 105;while(i<=109){Pcntr.Buf_Index[i] = 3;i = i + 2;}
		i = 120;while(i<=124){Pcntr.Buf_Index[i] = 3;i = i + 2;}
		Pcntr.Buf_Index[184] = 3;Pcntr.Buf_Index[186] = 3;Pcntr.Buf_Index[188] = 3;Pcntr.Buf_Index[190] = 3;Pcntr.Buf_Index[171] = 3;Pcntr.Buf_Index[173] = 3;Pcntr.Buf_Index[152] = 3;Pcntr.Buf_Index[156] = 3;Pcntr.Buf_Index[137] = 3;
		Pcntr.Buf_Index[73] = 3;Pcntr.Buf_Index[56] = 3;Pcntr.Buf_Index[24] = 3;Pcntr.Buf_Index[26] = 3;Pcntr.Buf_Index[28] = 3;Pcntr.Buf_Index[43] = 3;Pcntr.Buf_Index[45] = 3;Pcntr.Buf_Index[60] = 3;Pcntr.Buf_Index[30] = 3;

		//palm
		i = 17;while(i<=23){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 70;while(i<=74){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 83;while(i<=93){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 98;while(i<=110){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 115;while(i<=125){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 134;while(i<=138){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 177;while(i<=183){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		Pcntr.Buf_Index[147] = 2;
		Pcntr.Buf_Index[151] = 2;
		Pcntr.Buf_Index[153] = 2;
		Pcntr.Buf_Index[162] = 2;
		Pcntr.Buf_Index[164] = 2;
		Pcntr.Buf_Index[168] = 2;
		Pcntr.Buf_Index[172] = 2;
		Pcntr.Buf_Index[187] = 2;
		Pcntr.Buf_Index[189] = 2;
		Pcntr.Buf_Index[34] = 2;
		Pcntr.Buf_Index[36] = 2;
		Pcntr.Buf_Index[40] = 2;
		Pcntr.Buf_Index[44] = 2;
		Pcntr.Buf_Index[27] = 2;
		Pcntr.Buf_Index[29] = 2;
		Pcntr.Buf_Index[51] = 2;
		Pcntr.Buf_Index[55] = 2;
		Pcntr.Buf_Index[57] = 2;

		i=0;while(i<=207){
			if(Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i = i +1;
		}
		
	}

	/// <summary>
	/// The two 13-loop blocks cover the whole range in alternation. Each span of 16 indices gets
	/// code 1 on one parity and code 2 on the other, and the parity flips from span to span: 0 to
	/// 14 even, then 17 to 31 odd, then 32 to 46 even.
	/// </summary>
	void sc01_init_level_71() {
				
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max = 1;

		// прочерк по всему полю
		i = 0;while(i<=14){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 17;while(i<=31){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 32;while(i<=46){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 49;while(i<=63){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 64;while(i<=78){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 81;while(i<=95){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 96;while(i<=110){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 113;while(i<=127){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 128;while(i<=142){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 145;while(i<=159){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 160;while(i<=174){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 177;while(i<=191){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 192;while(i<=206){Pcntr.Buf_Index[i] = 1;i = i + 2;}

		// черного на прочерк
		i = 1;while(i<=15){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 16;while(i<=30){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 33;while(i<=47){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 48;while(i<=62){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 65;while(i<=79){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 80;while(i<=94){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 97;while(i<=111){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 112;while(i<=126){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 129;while(i<=143){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 144;while(i<=158){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 161;while(i<=175){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 176;while(i<=190){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 193;while(i<=207){Pcntr.Buf_Index[i] = 2;i = i + 2;}

		// убрать вертикаль
		i = 102;while(i<=198){Pcntr.Buf_Index[i] = 0;i = i + 16;}
		i = 103;while(i<=199){Pcntr.Buf_Index[i] = 0;i = i + 16;}
		i = 104;while(i<=200){Pcntr.Buf_Index[i] = 0;i = i + 16;}
		i = 105;while(i<=201){Pcntr.Buf_Index[i] = 0;i = i + 16;}
		// сиреневые

		
		Pcntr.Buf_Index[0] = 9;
		// Code 9 overrides the base in two groups of nine indices: 0-2, 16-18 and 32-34 at the
		// start of spans 0 to 2, and 13-15, 29-31 and 45-47 at their end. These writes come after
		// the clearing loops, so mas_sprite must have at least ten entries.
		Pcntr.Buf_Index[1] = 9;
		Pcntr.Buf_Index[2] = 9;
		
		Pcntr.Buf_Index[16] = 9;
		Pcntr.Buf_Index[17] = 9;
		Pcntr.Buf_Index[18] = 9;
		
		Pcntr.Buf_Index[32] = 9;
		Pcntr.Buf_Index[33] = 9;
		Pcntr.Buf_Index[34] = 9;
		
		Pcntr.Buf_Index[13] = 9;
		Pcntr.Buf_Index[14] = 9;
		Pcntr.Buf_Index[15] = 9;
		Pcntr.Buf_Index[29] = 9;
		Pcntr.Buf_Index[30] = 9;
		Pcntr.Buf_Index[31] = 9;
		Pcntr.Buf_Index[45] = 9;
		Pcntr.Buf_Index[46] = 9;
		Pcntr.Buf_Index[47] = 9;
		
		i=0;while(i<=207){
			if(Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i = i +1;
		}
		
	}

	void sc01_init_level_72() {
				
		Pcntr.max_color = 4;
		
		Pcntr.num_rassada_max = 5;

		// 2-ая часть
		i = 53;while(i<=63){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 64;while(i<=78){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 81;while(i<=95){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 96;while(i<=110){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 113;while(i<=127){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 128;while(i<=142){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 145;while(i<=159){Pcntr.Buf_Index[i] = 2;i = i + 2;}

		i = 52;while(i<=62){Pcntr.Buf_Index[i] = 4;i = i + 2;}
		i = 65;while(i<=79){Pcntr.Buf_Index[i] = 4;i = i + 2;}
		i = 80;while(i<=94){Pcntr.Buf_Index[i] = 4;i = i + 2;}
		i = 97;while(i<=111){Pcntr.Buf_Index[i] = 4;i = i + 2;}
		i = 112;while(i<=126){Pcntr.Buf_Index[i] = 4;i = i + 2;}
		i = 129;while(i<=143){Pcntr.Buf_Index[i] = 4;i = i + 2;}
		i = 144;while(i<=158){Pcntr.Buf_Index[i] = 4;i = i + 2;}
		
		// The stride-32 loops hit 48, 80, 112, 144 and 63, 95, 127, 159, zeroing the first and
		// last index of every other span. Of those, only 48 held nothing from the runs above. The
		// single zeros that follow trim further near the four ends of the block.
		i = 48;while(i<=144){Pcntr.Buf_Index[i] = 0;i = i + 32;}
		i = 63;while(i<=159){Pcntr.Buf_Index[i] = 0;i = i + 32;}
		Pcntr.Buf_Index[49] = 0;Pcntr.Buf_Index[50] = 0;
		Pcntr.Buf_Index[65] = 0;
		Pcntr.Buf_Index[61] = 0;Pcntr.Buf_Index[62] = 0;
		Pcntr.Buf_Index[78] = 0;
		Pcntr.Buf_Index[129] = 0;
		Pcntr.Buf_Index[145] = 0;Pcntr.Buf_Index[146] = 0;
		Pcntr.Buf_Index[142] = 0;
		Pcntr.Buf_Index[157] = 0;Pcntr.Buf_Index[158] = 0;

		// Written after the zeros, so these four cells end with these codes. 60 goes from 4 to 1,
		// 147 from 2 to 1, 156 from 4 to 3, and 51, never written above, becomes 3.
		Pcntr.Buf_Index[51] = 3;
		Pcntr.Buf_Index[60] = 1;
		Pcntr.Buf_Index[147] = 1;
		Pcntr.Buf_Index[156] = 3;				

		// 2-ое каре 
		i = 18;while(i<=30){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 35;while(i<=45){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 162;while(i<=172){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 177;while(i<=189){Pcntr.Buf_Index[i] = 1;i = i + 2;}

		i = 17;while(i<=29){Pcntr.Buf_Index[i] = 3;i = i + 2;}
		i = 34;while(i<=44){Pcntr.Buf_Index[i] = 3;i = i + 2;}
		i = 163;while(i<=173){Pcntr.Buf_Index[i] = 3;i = i + 2;}
		i = 178;while(i<=190){Pcntr.Buf_Index[i] = 3;i = i + 2;}
				
		i=0;while(i<=207){
			if(Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i = i +1;
		}
		
	}
	
	void sc01_init_level_73() {
		/*
		 * поставить круги
		 * поставить шашки трех цветов по бокам в шахматном порядке
		 */

		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 1;
		// круг
		i = 17;while(i<=31){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 32;while(i<=46){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 49;while(i<=63){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 64;while(i<=78){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 81;while(i<=95){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 96;while(i<=110){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 113;while(i<=127){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 128;while(i<=142){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 145;while(i<=159){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 160;while(i<=174){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 177;while(i<=191){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		

		// дырка в кругу по бокам
		i = 16; while(i<=192){Pcntr.Buf_Index[i] = 0;i = i + 16;}
		i = 31; while(i<=207){Pcntr.Buf_Index[i] = 0;i = i + 16;}

		//ставим вверх конфетки - сначала синие
		i = 69; while(i<=75){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 84; while(i<=90){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 101; while(i<=107){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 116; while(i<=122){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 133; while(i<=139){Pcntr.Buf_Index[i] = 1;i = i + 2;}

		// ставим вверх конфетки - теперь красные
		i = 68; while(i<=74){Pcntr.Buf_Index[i] = 3;i = i + 2;}
		i = 85; while(i<=91){Pcntr.Buf_Index[i] = 3;i = i + 2;}
		i = 100; while(i<=106){Pcntr.Buf_Index[i] = 3;i = i + 2;}
		i = 117; while(i<=123){Pcntr.Buf_Index[i] = 3;i = i + 2;}
		i = 132; while(i<=138){Pcntr.Buf_Index[i] = 3;i = i + 2;}
		
		i=0;while(i<=207){
			if(Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i = i +1;
		}

	}
	
	
	void sc01_init_level_74() {
				
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;

		// синие			
		i = 17;while(i<=136){Pcntr.Buf_Index[i] = 1;i = i + 17;}
		i = 81;while(i<=200){Pcntr.Buf_Index[i] = 1;i = i + 17;}
		i = 145;while(i<=196){Pcntr.Buf_Index[i] = 1;i = i + 17;}
		
		i = 31;while(i<=121){Pcntr.Buf_Index[i] = 1;i = i + 15;}
		i = 95;while(i<=200){Pcntr.Buf_Index[i] = 1;i = i + 15;}
		i = 159;while(i<=204){Pcntr.Buf_Index[i] = 1;i = i + 15;}

		// красные
		i = 49;while(i<=168){Pcntr.Buf_Index[i] = 3;i = i + 17;}
		i = 113;while(i<=198){Pcntr.Buf_Index[i] = 3;i = i + 17;}
		i = 177;while(i<=194){Pcntr.Buf_Index[i] = 3;i = i + 17;}

		i = 63;while(i<=153){Pcntr.Buf_Index[i] = 3;i = i + 15;}
		i = 127;while(i<=202){Pcntr.Buf_Index[i] = 3;i = i + 15;}
		i = 191;while(i<=206){Pcntr.Buf_Index[i] = 3;i = i + 15;}
		
		// коричневые
		i = 33;while(i<=152){Pcntr.Buf_Index[i] = 2;i = i + 17;}
		i = 65;while(i<=184){Pcntr.Buf_Index[i] = 2;i = i + 17;}
		i = 97;while(i<=199){Pcntr.Buf_Index[i] = 2;i = i + 17;}
		i = 129;while(i<=197){Pcntr.Buf_Index[i] = 2;i = i + 17;}
		i = 161;while(i<=195){Pcntr.Buf_Index[i] = 2;i = i + 17;}
		Pcntr.Buf_Index[193] = 2;
		Pcntr.Buf_Index[207] = 2;

		i = 47;while(i<=152){Pcntr.Buf_Index[i] = 2;i = i + 15;}		
		i = 79;while(i<=184){Pcntr.Buf_Index[i] = 2;i = i + 15;}
		i = 111;while(i<=201){Pcntr.Buf_Index[i] = 2;i = i + 15;}
		i = 143;while(i<=203){Pcntr.Buf_Index[i] = 2;i = i + 15;}
		i = 175;while(i<=205){Pcntr.Buf_Index[i] = 2;i = i + 15;}
		
		i=0;while(i<=207){
			if(Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i = i +1;
		}

	}
	

	void sc01_init_level_75() {
		/*
		 * поставить круги, 
		 * поставить шашки трех цветов по бокам в шахматном порядке
		 *  одноцветные линии  фигури в один слой
		 */
		Pcntr.max_color = 3;
		Pcntr.num_rassada_max = 5;
		
		// круг
		i = 17;while(i<=31){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 32;while(i<=46){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 49;while(i<=63){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 64;while(i<=78){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 81;while(i<=95){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 96;while(i<=110){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 113;while(i<=127){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 128;while(i<=142){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 145;while(i<=159){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 160;while(i<=174){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 177;while(i<=191){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		
		
		// дырка в кругу по бокам
		i = 16; while(i<=192){Pcntr.Buf_Index[i] = 0;i = i + 16;}
		i = 31; while(i<=207){Pcntr.Buf_Index[i] = 0;i = i + 16;}

		// окошки для одноцветных фигурок
		i = 30; while(i<=206){Pcntr.Buf_Index[i] = 0;i = i + 16;}
		// These scattered zeros cut holes into the code-1 pattern, which gets no other code in
		// this method.
		Pcntr.Buf_Index[145] = 0;
		Pcntr.Buf_Index[130] = 0;
		Pcntr.Buf_Index[113] = 0;Pcntr.Buf_Index[115] = 0;
		Pcntr.Buf_Index[100] = 0;
		Pcntr.Buf_Index[106] = 0;Pcntr.Buf_Index[108] = 0;Pcntr.Buf_Index[110] = 0; 
		Pcntr.Buf_Index[123] = 0;Pcntr.Buf_Index[125] = 0;
		Pcntr.Buf_Index[140] = 0;Pcntr.Buf_Index[142] = 0;
		Pcntr.Buf_Index[157] = 0;
		Pcntr.Buf_Index[174] = 0;

		Pcntr.Buf_Index[98] = 0;
		Pcntr.Buf_Index[81] = 0;Pcntr.Buf_Index[83] = 0;
		Pcntr.Buf_Index[66] = 0;
		Pcntr.Buf_Index[49] = 0;
		Pcntr.Buf_Index[61] = 0;
		Pcntr.Buf_Index[76] = 0;Pcntr.Buf_Index[78] = 0;
		Pcntr.Buf_Index[91] = 0;Pcntr.Buf_Index[93] = 0;
		
		i=0;while(i<=207){
			if(Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i = i +1;
		}

	}

	void sc01_init_level_76() {
		/*
		 * прочерк по всему полю
		 * черного на прочерк
		 * фиолетовые линии равно- двойная линия
		 */
		Pcntr.max_color = 2;
		Pcntr.num_rassada_max = 5;
		
		// прочерк по всему полю
		i = 0;while(i<=14){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		// Same alternating 1 and 2 base as level 71, built by the same 26 loops.
		i = 17;while(i<=31){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 32;while(i<=46){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 49;while(i<=63){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 64;while(i<=78){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 81;while(i<=95){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 96;while(i<=110){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 113;while(i<=127){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 128;while(i<=142){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 145;while(i<=159){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 160;while(i<=174){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 177;while(i<=191){Pcntr.Buf_Index[i] = 1;i = i + 2;}
		i = 192;while(i<=206){Pcntr.Buf_Index[i] = 1;i = i + 2;}




		// черного на прочерк
		i = 1;while(i<=15){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 16;while(i<=30){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 33;while(i<=47){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 48;while(i<=62){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 65;while(i<=79){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 80;while(i<=94){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 97;while(i<=111){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 112;while(i<=126){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 129;while(i<=143){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 144;while(i<=158){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 161;while(i<=175){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 176;while(i<=190){Pcntr.Buf_Index[i] = 2;i = i + 2;}
		i = 193;while(i<=207){Pcntr.Buf_Index[i] = 2;i = i + 2;}


		// фиолетовые линии равно- двойная линия
		i = 43;while(i<=163){Pcntr.Buf_Index[i] = 9;i = i + 15;}		
		i = 44;while(i<=164){Pcntr.Buf_Index[i] = 9;i = i + 15;}
		i = 60;while(i<=165){Pcntr.Buf_Index[i] = 9;i = i + 15;}	
		Pcntr.Buf_Index[147] = 9;
		// Stride 1 clears three consecutive indices per span: 13-15, 29-31 and 45-47 at the end of
		// spans 0 to 2, and 160-162, 176-178 and 192-194 at the start of spans 10 to 12.
		i = 13;while(i<=15){Pcntr.Buf_Index[i] = 0;i = i + 1;}
		i = 29;while(i<=31){Pcntr.Buf_Index[i] = 0;i = i + 1;}
		i = 45;while(i<=47){Pcntr.Buf_Index[i] = 0;i = i + 1;}
		i = 160;while(i<=162){Pcntr.Buf_Index[i] = 0;i = i + 1;}
		i = 176;while(i<=178){Pcntr.Buf_Index[i] = 0;i = i + 1;}
		i = 192;while(i<=194){Pcntr.Buf_Index[i] = 0;i = i + 1;}

		// As in every method here, the cells zeroed above are skipped, and code 9 again needs a
		// tenth mas_sprite entry.
		i=0;while(i<=207){
			if(Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
			i = i +1;
		}
	}





		
}
