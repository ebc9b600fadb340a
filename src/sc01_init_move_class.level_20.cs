/*
 * Builds the level 20 layout in Pcntr.Buf_Index, where 0 is an empty cell and 1 to 3 select a
 * sprite from Pcntr.mas_sprite. The code treats indices in groups of 13: edge clearing tests the
 * index mod 13, and strides of 26, 14 and 12 keep, raise or lower that remainder. After zeroing
 * the buffer it paints runs and single cells in order, with later writes replacing earlier ones.
 * It then moves the finished pattern 52 places up the index range and gives each non-empty cell's
 * mas_fishka object its sprite. Buf_Index and mas_fishka need at least 1521 entries.
 */
using UnityEngine;

public partial class sc01_init_move_class : MonoBehaviour
{
	private void sc01_init_level_20 ()
	{
				// max_color caps the cell values at 3, and max_index = 1520 is the last index any
				// loop here touches.
				Pcntr.max_color = 3;
				Pcntr.max_index = 1520;
				// Zero the whole buffer first so nothing from an earlier layout survives; 0 is the
				// empty value the final loop skips.
				i = 0;
				while (i <= Pcntr.max_index) {
						Pcntr.Buf_Index [i] = 0;
						i++;				
				}
				//горизонталь
				i = 28;
				// Even indices 28 to 114 get colour 1; the pass below then clears the edge cells
				// inside the same span.
				while (i <= 114) {
						Pcntr.Buf_Index [i] = 1;
						i += 2;				
				}
				//границы справа и слева
				i = 28;
				// Clears each index whose remainder mod 13 is 0 or 12, e.g. 52 and 38, both filled
				// just above; it must run after that fill or those cells would keep colour 1.
				while (i <= 114) {
						if (i % 13 == 0 || i % 13 == 12) {
								Pcntr.Buf_Index [i] = 0;
						}
						i++;					
				}
				// Colours 3 and 2 go on the odd cells between the colour-1 ones; these writes come
				// after the edge clearing, so it does not affect them.
				i = 27;
				while (i <= 31) {
						Pcntr.Buf_Index [i] = 3;
						i += 2;					
				}
				Pcntr.Buf_Index [41] = 3;
				Pcntr.Buf_Index [43] = 3;
				Pcntr.Buf_Index [45] = 3;
				Pcntr.Buf_Index [53] = 3;
				Pcntr.Buf_Index [55] = 3;
				Pcntr.Buf_Index [57] = 3;
				Pcntr.Buf_Index [69] = 3;
				Pcntr.Buf_Index [85] = 3;
				Pcntr.Buf_Index [87] = 3;
				Pcntr.Buf_Index [89] = 3;
				Pcntr.Buf_Index [97] = 3;
				Pcntr.Buf_Index [99] = 3;
				Pcntr.Buf_Index [101] = 3;
				Pcntr.Buf_Index [111] = 3;
				Pcntr.Buf_Index [113] = 3;
				Pcntr.Buf_Index [115] = 3;
				Pcntr.Buf_Index [33] = 2;
				Pcntr.Buf_Index [35] = 2;
				Pcntr.Buf_Index [37] = 2;
				Pcntr.Buf_Index [47] = 2;
				Pcntr.Buf_Index [49] = 2;
				Pcntr.Buf_Index [59] = 2;
				Pcntr.Buf_Index [61] = 2;
				Pcntr.Buf_Index [63] = 2;
				Pcntr.Buf_Index [71] = 2;
				Pcntr.Buf_Index [73] = 2;
				Pcntr.Buf_Index [79] = 2;
				Pcntr.Buf_Index [81] = 2;
				Pcntr.Buf_Index [83] = 2;
				Pcntr.Buf_Index [93] = 2;
				Pcntr.Buf_Index [95] = 2;
				Pcntr.Buf_Index [105] = 2;
				Pcntr.Buf_Index [107] = 2;
				Pcntr.Buf_Index [109] = 2;
				//закрытие фигуры
				i = 170;
				// A stride of 26 is twice 13, so the remainder mod 13 stays fixed: 170, 196, 222,
				// 248 and 274 all give 1, and each such loop paints one run with a fixed
				// remainder.
				while (i <= 274) {
						Pcntr.Buf_Index [i] = 2;
						i += 26;					
				}
				i = 184;
				while (i <= 288) {
						Pcntr.Buf_Index [i] = 2;
						i += 26;					
				}
				i = 172;
				while (i <= 276) {
						Pcntr.Buf_Index [i] = 2;
						i += 26;					
				}
				i = 186;
				while (i <= 290) {
						Pcntr.Buf_Index [i] = 2;
						i += 26;					
				}
				i = 177;
				while (i <= 333) {
						Pcntr.Buf_Index [i] = 2;
						i += 26;					
				}
				i = 191;
				while (i <= 347) {
						Pcntr.Buf_Index [i] = 2;
						i += 26;					
				}
				i = 179;
				while (i <= 335) {
						Pcntr.Buf_Index [i] = 2;
						i += 26;					
				}
				i = 193;
				while (i <= 349) {
						Pcntr.Buf_Index [i] = 2;
						i += 26;					
				}
				i = 313;
				while (i <= 319) {
						Pcntr.Buf_Index [i] = 2;
						i += 2;					
				}
				i = 327;
				while (i <= 331) {
						Pcntr.Buf_Index [i] = 2;
						i += 2;					
				}
				i = 339;
				while (i <= 345) {
						Pcntr.Buf_Index [i] = 2;
						i += 2;					
				}
				// Later runs overwrite any earlier value at a shared index, so moving one of these
				// loops above another can change the colour a cell ends with.
				i = 183;
				while (i <= 287) {
						Pcntr.Buf_Index [i] = 3;
						i += 26;					
				}
				i = 171;
				while (i <= 301) {
						Pcntr.Buf_Index [i] = 3;
						i += 26;					
				}
				i = 185;
				while (i <= 289) {
						Pcntr.Buf_Index [i] = 3;
						i += 26;					
				}
				i = 173;
				while (i <= 303) {
						Pcntr.Buf_Index [i] = 3;
						i += 26;					
				}
				i = 187;
				while (i <= 291) {
						Pcntr.Buf_Index [i] = 3;
						i += 26;					
				}
				i = 175;
				while (i <= 305) {
						Pcntr.Buf_Index [i] = 3;
						i += 26;					
				}
				i = 189;
				while (i <= 293) {
						Pcntr.Buf_Index [i] = 3;
						i += 26;					
				}
				Pcntr.Buf_Index [308] = 3;
				Pcntr.Buf_Index [310] = 3;
				Pcntr.Buf_Index [320] = 3;
				Pcntr.Buf_Index [322] = 3;
				Pcntr.Buf_Index [332] = 3;
				Pcntr.Buf_Index [334] = 3;
				Pcntr.Buf_Index [336] = 3;
				Pcntr.Buf_Index [346] = 3;
				Pcntr.Buf_Index [348] = 3;

				i = 174;
				while (i <= 278) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 188;
				while (i <= 292) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 176;
				while (i <= 280) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 190;
				while (i <= 294) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 178;
				while (i <= 282) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 192;
				while (i <= 296) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 180;
				while (i <= 284) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 300;
				while (i <= 306) {
						Pcntr.Buf_Index [i] = 1;
						i += 2;					
				}
				i = 314;
				while (i <= 318) {
						Pcntr.Buf_Index [i] = 1;
						i += 2;					
				}
				i = 326;
				while (i <= 330) {
						Pcntr.Buf_Index [i] = 1;
						i += 2;					
				}
				i = 340;
				while (i <= 344) {
						Pcntr.Buf_Index [i] = 1;
						i += 2;					
				}
				i = 378;
				while (i <= 482) {
						Pcntr.Buf_Index [i] = 3;
						i += 26;					
				}
				i = 392;
				while (i <= 470) {
						Pcntr.Buf_Index [i] = 3;
						i += 26;					
				}
				i = 380;
				while (i <= 484) {
						Pcntr.Buf_Index [i] = 3;
						i += 26;					
				}
				i = 391;
				while (i <= 469) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 379;
				while (i <= 483) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 393;
				while (i <= 471) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 386;
				while (i <= 490) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 400;
				while (i <= 478) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 388;
				while (i <= 492) {
						Pcntr.Buf_Index [i] = 1;
						i += 26;					
				}
				i = 399;
				while (i <= 477) {
						Pcntr.Buf_Index [i] = 2;
						i += 26;					
				}
				i = 387;
				while (i <= 491) {
						Pcntr.Buf_Index [i] = 2;
						i += 26;					
				}
				i = 401;
				while (i <= 479) {
						Pcntr.Buf_Index [i] = 2;
						i += 26;					
				}
				// This block paints even indices 534 to 622 with colour 2, then odd 535 to 569
				// with 3, even 626 to 674 with 3 and odd 573 to 687 with 1; the four sets share no
				// index.
				i = 534;
				while (i <= 622) {
						Pcntr.Buf_Index [i] = 2;
						i += 2;					 
				}
				i = 535;
				while (i <= 569) {
						Pcntr.Buf_Index [i] = 3;
						i += 2;					
				}
				i = 626;
				while (i <= 674) {
						Pcntr.Buf_Index [i] = 3;
						i += 2;					
				}
				i = 573;
				while (i <= 687) {
						Pcntr.Buf_Index [i] = 1;
						i += 2;					
				}
//границы фигуры
		i = 534;
		// Edge clearing for the block just painted; cells written after it, such as those from 678
		// on, are not affected.
		while (i <= 687) {
			if (i % 13 == 0 || i % 13 == 12) {
				Pcntr.Buf_Index[i] = 0;
			}
			i++; 
		}

				i = 524;
				while (i <= 528) {
						Pcntr.Buf_Index [i] = 2;
						i += 2;					
				}
				Pcntr.Buf_Index [512] = 2;
		Pcntr.Buf_Index[514] = 2;
		Pcntr.Buf_Index[500] = 2;
		Pcntr.Buf_Index[474] = 2;

		Pcntr.Buf_Index[461] = 3;
		Pcntr.Buf_Index[487] = 3;
		Pcntr.Buf_Index[511] = 3;
		Pcntr.Buf_Index[513] = 3;
		Pcntr.Buf_Index[515] = 3;
		Pcntr.Buf_Index[525] = 3;
		Pcntr.Buf_Index[527] = 3;
		Pcntr.Buf_Index[704] = 2;
		Pcntr.Buf_Index[712] = 2;
		Pcntr.Buf_Index[716] = 2;
		Pcntr.Buf_Index[726] = 2;
		
		Pcntr.Buf_Index[703] = 1;
		Pcntr.Buf_Index[713] = 1;
		Pcntr.Buf_Index[729] = 1;
		Pcntr.Buf_Index[739] = 1;
		
		i=678; 
		
		while(i<=686) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=2; 
		}
		
		i=690; 
		
		while(i<=700) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=2; 
		}
		
		i=730; 
		
		while(i<=738) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=2; 
		}
		
		i=742; 
		
		while(i<=752) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=2; 
		}
		
		i=743; 
		
		while(i<=751) 
		{ 
			Pcntr.Buf_Index[i]=1; 
			i+=2; 
		}
		
		i=706; 
		
		while(i<=710) 
		{ 
			Pcntr.Buf_Index[i]=1; 
			i+=2; 
		}
		
		i=718; 
		
		while(i<=724) 
		{ 
			Pcntr.Buf_Index[i]=1; 
			i+=2; 
		}
		
		i=691; 
		
		while(i<=699) 
		{ 
			Pcntr.Buf_Index[i]=3; 
			i+=2;			
		}
		
		i=705; 
		
		while(i<=711) 
		{ 
			Pcntr.Buf_Index[i]=3; 
			i+=2; 
		}
		
		i=717; 
		
		while(i<=725) 
		{ 
			Pcntr.Buf_Index[i]=3; 
			i+=2; 
		}
		
		i=731; 
		
		while(i<=737) 
		{ 
			Pcntr.Buf_Index[i]=3; 
			i+=2; 
		}

		// Even indices 846 to 960 take colour 2, odd ones up to 1077 take 1 and even 964 to 1076
		// take 3; the edge pass below then empties remainders 0 and 12 in that range.
		i=846;
		while(i<=960) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=2; 
		}
		
		i=847;
		while(i<=1077) 
		{ 
			Pcntr.Buf_Index[i]=1; 
			i+=2; 
		}
		
		i=964; 
		while(i<=1076) 
		{ 
			Pcntr.Buf_Index[i]=3; 
			i+=2; 
		}
		//границы фигуры
		i = 846;
		while (i <= 1077) {
			if (i % 13 == 0 || i % 13 == 12) {
				Pcntr.Buf_Index[i] = 0;
			}
			i++; 
		}
		// A stride of 14 raises the remainder mod 13 by one per step and 12 lowers it by one: 851,
		// 865, 879, 893 and 907 give 6, 7, 8, 9 and 10.
		i=851;
		while(i<=907) 
		{ 
			Pcntr.Buf_Index[i]=3; 
			i+=14;
		}
		
		i=899; 
		while(i<=955) 
		{ 
			Pcntr.Buf_Index[i]=3; 
			i+=14;
		}
		
		i=863;
		while(i<=887) 
		{ 
			Pcntr.Buf_Index[i]=3; 
			i+=12;
		}
		
		i=919; 
		while(i<=943) 
		{ 
			Pcntr.Buf_Index[i]=3; 
			i+=12;
		}
		
		Pcntr.Buf_Index[890]=3; 
		Pcntr.Buf_Index[902]=3; 
		Pcntr.Buf_Index[904]=3; 
		Pcntr.Buf_Index[916]=3; 
		
		Pcntr.Buf_Index[807]=3; 
		Pcntr.Buf_Index[821]=3; 
		Pcntr.Buf_Index[833]=3; 
		
		Pcntr.Buf_Index[811]=3; 
		Pcntr.Buf_Index[813]=3; 
		Pcntr.Buf_Index[816]=3; 
		Pcntr.Buf_Index[825]=3; 
		Pcntr.Buf_Index[830]=3; 
		Pcntr.Buf_Index[837]=3; 
		Pcntr.Buf_Index[839]=3; 
		Pcntr.Buf_Index[842]=3; 
		
		Pcntr.Buf_Index[808]=2; 
		Pcntr.Buf_Index[817]=2; 
		Pcntr.Buf_Index[820]=2; 
		Pcntr.Buf_Index[829]=2; 
		Pcntr.Buf_Index[834]=2; 
		Pcntr.Buf_Index[838]=2; 
		
		Pcntr.Buf_Index[812]=1; 
		Pcntr.Buf_Index[824]=1; 
		Pcntr.Buf_Index[826]=1; 
		Pcntr.Buf_Index[843]=1; 
		
		// These four runs put colour 2 at fixed remainders every 26 indices inside the 846 to 1077
		// block, overwriting the colours 3 and 1 set there above.
		i=978; 
		while(i<=1056) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=26;
		}
		
		i=992; 
		while(i<=1070) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=26;
		}
		
		i=997; 
		while(i<=1075) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=26;
		}
		
		i=985; 
		while(i<=1063) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=26;
		}
		
		// The stride-14 and stride-12 runs from 1080 on pair with the colour-1 runs one index
		// higher, e.g. 1080 is colour 2 and 1081 colour 1.
		i=1080; 
		while(i<=1164) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=14;
		}
		
		i=1082; 
		while(i<=1152) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=14;
		}
		
		i=1084; 
		while(i<=1140) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=14;
		}
		
		i=1148; 
		while(i<=1184) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=12;
		}
		
		i=1162; 
		while(i<=1186) 
		{ 
			Pcntr.Buf_Index[i]=2; 
			i+=12;
		}
		
		Pcntr.Buf_Index[1176]=2; 
		Pcntr.Buf_Index[1188]=2; 
		
		i=1081; 
		while(i<=1165) 
		{ 
			Pcntr.Buf_Index[i]=1; 
			i+=14;
		}
		
		i=1083; 
		while(i<=1153) 
		{ 
			Pcntr.Buf_Index[i]=1; 
			i+=14;
		}
		
		i=1085; 
		while(i<=1141) 
		{ 
			Pcntr.Buf_Index[i]=1; 
			i+=14;
		}
		
		i=1149; 
		while(i<=1185) 
		{ 
			Pcntr.Buf_Index[i]=1; 
			i+=12;
		}
		
		i=1163; 
		while(i<=1187) 
		{ 
			Pcntr.Buf_Index[i]=1; 
			i+=12;
		}
		
		Pcntr.Buf_Index[1177]=1; 
		Pcntr.Buf_Index[1189]=1; 
		
		Pcntr.Buf_Index[1079]=3; 
		Pcntr.Buf_Index[1086]=3; 
		Pcntr.Buf_Index[1088]=3; 
		Pcntr.Buf_Index[1090]=3; 
		Pcntr.Buf_Index[1100]=3; 
		Pcntr.Buf_Index[1102]=3; 
		Pcntr.Buf_Index[1104]=3; 
		Pcntr.Buf_Index[1114]=3; 
		Pcntr.Buf_Index[1116]=3; 
		Pcntr.Buf_Index[1128]=3; 
		Pcntr.Buf_Index[1130]=3; 
		Pcntr.Buf_Index[1142]=3; 
		Pcntr.Buf_Index[1154]=3; 
		Pcntr.Buf_Index[1156]=3; 
		Pcntr.Buf_Index[1166]=3; 
		Pcntr.Buf_Index[1168]=3; 
		Pcntr.Buf_Index[1178]=3; 
		Pcntr.Buf_Index[1180]=3; 
		Pcntr.Buf_Index[1182]=3; 
		Pcntr.Buf_Index[1190]=3; 
		Pcntr.Buf_Index[1192]=3; 
		Pcntr.Buf_Index[1194]=3; 
		Pcntr.Buf_Index[1079]=3; 
		Pcntr.Buf_Index[1093]=3; 
		Pcntr.Buf_Index[1105]=3; 
		Pcntr.Buf_Index[1107]=3; 
		Pcntr.Buf_Index[1119]=3; 
		Pcntr.Buf_Index[1121]=3; 
		Pcntr.Buf_Index[1131]=3; 
		Pcntr.Buf_Index[1133]=3; 
		Pcntr.Buf_Index[1135]=3; 
		Pcntr.Buf_Index[1145]=3; 
		Pcntr.Buf_Index[1147]=3; 
		Pcntr.Buf_Index[1157]=3; 
		Pcntr.Buf_Index[1159]=3; 
		Pcntr.Buf_Index[1171]=3; 
		Pcntr.Buf_Index[1183]=3; 

		//задел сверху
		i = Pcntr.max_index;
		// Moves every cell 52 places up the index range; 52 is four times 13, so remainders are
		// kept, e.g. the colour-1 cell at 28 ends at 80. The loop runs from the top down so each
		// source is read before it is overwritten, and because no cell above 1194 was set, nothing
		// filled is pushed past max_index.
		while (i >= 52) {
			Pcntr.Buf_Index[i] = Pcntr.Buf_Index[i-52];
			i--;
		}
		// Indices 0 to 51 still hold their old values after the shift, so they are emptied here.
		i = 51;
		while (i >= 0) {
			Pcntr.Buf_Index[i] = 0;
			i--;
		}

		//передадим главному управлению масссив
		i = 0;
		// Only non-zero cells receive a sprite, taken from mas_sprite at the cell value; empty
		// cells are left as they are by this loop, and each filled cell's mas_fishka object needs
		// a SpriteRenderer.
		while (i <= Pcntr.max_index) 
		{ 
			if (Pcntr.Buf_Index [i] != 0) 
			{			
				Pcntr.mas_fishka [i].GetComponent<SpriteRenderer> ().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index [i]];				
			}
			
			i++;
		}
	}
	// Update is called once per frame
	void Update ()
	{

	}
}
