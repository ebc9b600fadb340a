/*
 * Lays out the starting board for levels 7 through 14. Each method sets Pcntr.max_color and
 * Pcntr.num_rassada_max, writes small codes into the 208-entry Pcntr.Buf_Index by explicit index
 * or by stepped loops, then shows them on screen. Later writes overwrite earlier ones, so the
 * order of blocks decides each cell's final code, and some blocks write 0 afterwards to cut holes.
 * The closing loop in every method gives each cell with a nonzero code the sprite mas_sprite[code]
 * on the matching mas_fishka object. No method zeroes the buffer first, so the board comes out as
 * written only if Buf_Index is cleared before the call; all loops share the class member i rather
 * than a local counter.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour {


	//level7
	void sc01_init_level_07(){
		// Level 7 places every code by explicit index with no loops. The 1, 2 and 3 groups never
		// share an index, so the blocks could be reordered without changing the board.
		Pcntr.max_color=3;
		Pcntr.num_rassada_max=3;
	

		Pcntr.Buf_Index[20]=1; 
		Pcntr.Buf_Index[22]=1;
		Pcntr.Buf_Index[25]=1; 
		Pcntr.Buf_Index[27]=1;
		Pcntr.Buf_Index[35]=1; 
		Pcntr.Buf_Index[44]=1;
		Pcntr.Buf_Index[50]=1; 
		Pcntr.Buf_Index[61]=1;
		Pcntr.Buf_Index[82]=1; 
		Pcntr.Buf_Index[86]=1;
		Pcntr.Buf_Index[88]=1; 
		Pcntr.Buf_Index[93]=1;
		      
		      
		Pcntr.Buf_Index[105]=1; 
		Pcntr.Buf_Index[114]=1;
		Pcntr.Buf_Index[118]=1; 
		Pcntr.Buf_Index[120]=1;
		Pcntr.Buf_Index[125]=1; 
		Pcntr.Buf_Index[146]=1;
		Pcntr.Buf_Index[157]=1; 
		Pcntr.Buf_Index[163]=1;
		Pcntr.Buf_Index[172]=1; 
		Pcntr.Buf_Index[180]=1;
		Pcntr.Buf_Index[182]=1; 
		Pcntr.Buf_Index[185]=1;
		Pcntr.Buf_Index[187]=1;

		
		
		
		Pcntr.Buf_Index[17]=2; 
		Pcntr.Buf_Index[24]=2;
		Pcntr.Buf_Index[30]=2; 
		Pcntr.Buf_Index[54]=2;
		Pcntr.Buf_Index[56]=2; 
		Pcntr.Buf_Index[84]=2;
		Pcntr.Buf_Index[87]=2; 
		Pcntr.Buf_Index[89]=2;
		Pcntr.Buf_Index[102]=2; 
		Pcntr.Buf_Index[107]=2;
		
		
		Pcntr.Buf_Index[116]=2; 
		Pcntr.Buf_Index[119]=2;
		Pcntr.Buf_Index[121]=2; 
		Pcntr.Buf_Index[138]=2;
		Pcntr.Buf_Index[150]=2; 
		Pcntr.Buf_Index[152]=2;
		Pcntr.Buf_Index[177]=2; 
		
		
		Pcntr.Buf_Index[183]=2; 
		Pcntr.Buf_Index[190]=2;
		
		

		Pcntr.Buf_Index[21]=3; 
		Pcntr.Buf_Index[23]=3;
		Pcntr.Buf_Index[26]=3; 
		Pcntr.Buf_Index[36]=3;
		Pcntr.Buf_Index[43]=3; 
		Pcntr.Buf_Index[51]=3;
		Pcntr.Buf_Index[55]=3; 
		Pcntr.Buf_Index[57]=3;
		Pcntr.Buf_Index[60]=3; 
		Pcntr.Buf_Index[66]=3;
		
		
		Pcntr.Buf_Index[69]=3; 
		Pcntr.Buf_Index[74]=3;
		Pcntr.Buf_Index[77]=3; 
		Pcntr.Buf_Index[91]=3;
		Pcntr.Buf_Index[98]=3; 
		Pcntr.Buf_Index[100]=3;
		Pcntr.Buf_Index[109]=3; 
		
		
		Pcntr.Buf_Index[123]=3; 
		Pcntr.Buf_Index[130]=3;
		Pcntr.Buf_Index[133]=3; 
		Pcntr.Buf_Index[141]=3;
		Pcntr.Buf_Index[147]=3; 
		Pcntr.Buf_Index[151]=3;
		Pcntr.Buf_Index[153]=3; 
		Pcntr.Buf_Index[156]=3;
		Pcntr.Buf_Index[164]=3; 
		
		
		Pcntr.Buf_Index[171]=3; 
		Pcntr.Buf_Index[181]=3;
		Pcntr.Buf_Index[184]=3; 
		Pcntr.Buf_Index[186]=3;

		
		
		// Runs 0 through 207 inclusive, so mas_fishka and Buf_Index need at least 208 entries and
		// mas_sprite needs an entry for the largest code written. A cell whose code is 0 is
		// skipped, which leaves that object's current sprite in place instead of blanking it.
		for(i=0;i<=207;i=i+1){
			
			if( Pcntr.Buf_Index[i]!=0 ){
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[ Pcntr.Buf_Index[i] ];
			}	
			
		}

		
	}//meth




	//level8
	void sc01_init_level_08(){
		// Level 8 mixes stepped diagonals with single cells. Treating the buffer as rows of 16, a
		// step of 17 moves one row down and one column right and a step of 15 one row down and one
		// column left; for example 17..102 by 17 writes 17, 34, 51, 68, 85 and 102.
		Pcntr.max_color=3;
		Pcntr.num_rassada_max=4;
		
		
		//1------------------------------------------
		//limit =5

		for(i=17; i<=102; i=i+17 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=30; i<=105; i=i+15 ){
			Pcntr.Buf_Index[i]=1;
		}
		

		for(i=26; i<=71; i=i+15 ){
			Pcntr.Buf_Index[i]=1;
		}
		

		for(i=117; i<=177; i=i+15 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=136; i<=181; i=i+15 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=122; i<=190; i=i+17 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		Pcntr.Buf_Index[22]=1; Pcntr.Buf_Index[24]=1;
		Pcntr.Buf_Index[39]=1; Pcntr.Buf_Index[65]=1;
		
		Pcntr.Buf_Index[78]=1; Pcntr.Buf_Index[83]=1;
		Pcntr.Buf_Index[92]=1; Pcntr.Buf_Index[97]=1;
		Pcntr.Buf_Index[100]=1; Pcntr.Buf_Index[107]=1;
		Pcntr.Buf_Index[110]=1; Pcntr.Buf_Index[115]=1;
		Pcntr.Buf_Index[124]=1; Pcntr.Buf_Index[129]=1;
		Pcntr.Buf_Index[142]=1; Pcntr.Buf_Index[168]=1;
		Pcntr.Buf_Index[183]=1; Pcntr.Buf_Index[185]=1;
		
		
		//2------------------------------------------
		
		Pcntr.Buf_Index[21]=2;
		Pcntr.Buf_Index[23]=2; Pcntr.Buf_Index[25]=2;
		Pcntr.Buf_Index[38]=2; Pcntr.Buf_Index[40]=2;
		Pcntr.Buf_Index[55]=2;
		Pcntr.Buf_Index[72]=2; Pcntr.Buf_Index[81]=2;
		Pcntr.Buf_Index[94]=2; Pcntr.Buf_Index[113]=2;
		Pcntr.Buf_Index[126]=2; Pcntr.Buf_Index[135]=2;
		Pcntr.Buf_Index[152]=2;
		Pcntr.Buf_Index[167]=2;        Pcntr.Buf_Index[169]=2;
		// Index 183 was already set to 1 above; this later write leaves it at 2, while its
		// neighbour 185 stays 1.
		Pcntr.Buf_Index[182]=2; Pcntr.Buf_Index[184]=2;
		Pcntr.Buf_Index[186]=2;
		
		//3------------------------------------------
		//limit =7
		
			
		for(i=18; i<=102; i=i+17 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=29; i<=89; i=i+15 ){
			Pcntr.Buf_Index[i]=3;
		}
		

		for(i=118; i<=178; i=i+15 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		// Stops at 189 because the next step, 206, passes the bound: it writes 121, 138, 155, 172
		// and 189.
		for(i=121; i<=189; i=i+17 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		Pcntr.Buf_Index[67]=3;
		Pcntr.Buf_Index[84]=3;
		Pcntr.Buf_Index[99]=3;
		Pcntr.Buf_Index[76]=3;
		Pcntr.Buf_Index[91]=3;
		Pcntr.Buf_Index[101]=3;
		Pcntr.Buf_Index[116]=3;
		Pcntr.Buf_Index[131]=3;
		Pcntr.Buf_Index[106]=3;
		Pcntr.Buf_Index[108]=3;
		Pcntr.Buf_Index[123]=3;
		Pcntr.Buf_Index[140]=3;
		
		
		for(i=0;i<=207;i=i+1){
			
			if( Pcntr.Buf_Index[i]!=0 ){
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite 
				  		 = Pcntr.mas_sprite[ Pcntr.Buf_Index[i] ];
			}	
			
		}
		
		
	}//meth





	//level9
	void sc01_init_level_09(){
		// Level 9 builds a checkerboard of codes 1 and 2 over indices 16..191, then cuts a border
		// and holes with 0 and lays two strips of code 9.
		Pcntr.max_color=2;
		Pcntr.num_rassada_max=3;
		
		

		// In 16..31 code 1 takes the odd indices, in 32..47 the even ones, and so on row by row;
		// the code 2 loops below fill the remaining indices of each row, which gives the
		// checkerboard.
		for(i=17; i<=31; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		


		for(i=32; i<=46; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}

		

		for(i=49; i<=63; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=64; i<=78; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}

		
		for(i=81; i<=95; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		
		for(i=96; i<=110; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		
		for(i=113; i<=127; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=128; i<=142; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=145; i<=159; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=160; i<=174; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=177; i<=191; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}

		
		//----------------
		

		for(i=16; i<=30; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
			

		for(i=33; i<=47; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}

		for(i=48; i<=62; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}

		for(i=65; i<=79; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=80; i<=94; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=97; i<=111; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=112; i<=126; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=129; i<=143; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=144; i<=158; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=161; i<=175; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=176; i<=190; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		

		//4
		for(i=0; i<=192; i=i+16 ){
			// A step of 16 keeps the same column: 0..192 clears the first index of every row and
			// 15..207 the last. For example 16, which the code 2 loop set, ends as 0.
			Pcntr.Buf_Index[i]=0;
		}
		
		for(i=15; i<=207; i=i+16 ){
			Pcntr.Buf_Index[i]=0;
		}
		
		
		// 49 and 62 are columns 1 and 14 of row 3; step 16 carries each clear down to row 9 (145
		// and 158).
		for(i=49; i<=145; i=i+16 ){
			Pcntr.Buf_Index[i]=0;
		}
		
		for(i=62; i<=158; i=i+16 ){
			Pcntr.Buf_Index[i]=0;
		}

      
		// Code 9 fills 50..61 and 146..157 after the clears, overwriting the checkerboard there;
		// the render loop then reads mas_sprite[9], so that array needs at least 10 entries.
		for(i=50; i<=61; i=i+1 ){
			Pcntr.Buf_Index[i]=9;
		}
			
		for(i=146; i<=157; i=i+1 ){
			Pcntr.Buf_Index[i]=9;
		}

		//5
		Pcntr.Buf_Index[82]=0;   Pcntr.Buf_Index[93]=0;
		Pcntr.Buf_Index[98]=0;   Pcntr.Buf_Index[99]=0;
		
		Pcntr.Buf_Index[108]=0;  Pcntr.Buf_Index[109]=0;
		Pcntr.Buf_Index[114]=0;  Pcntr.Buf_Index[125]=0;
		
		
		
		for(i=0;i<=207;i=i+1){
			
			if( Pcntr.Buf_Index[i]!=0 ){
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite 
				  		 = Pcntr.mas_sprite[ Pcntr.Buf_Index[i] ];
			}	
			
		}
		
		
	}//meth




	//level10
	void sc01_init_level_10(){
		// Level 10 uses step 32, which skips a row each time; for example 54..150 writes 54, 86,
		// 118 and 150. It is the only level here with max_color 4, and code 4 is written by the
		// last two loops.
		Pcntr.max_color=4;
		Pcntr.num_rassada_max=1;
		

		for(i=54; i<=150; i=i+32 ){
			Pcntr.Buf_Index[i]=1;
		}

		for(i=72; i<=136; i=i+32 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=58; i<=154; i=i+32 ){
			Pcntr.Buf_Index[i]=1;
		}


		for(i=18; i<=178; i=i+32 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=36; i<=164; i=i+32 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=70; i<=134; i=i+32 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=56; i<=152; i=i+32 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=74; i<=138; i=i+32 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=60; i<=156; i=i+32 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=46; i<=174; i=i+32 ){
			Pcntr.Buf_Index[i]=2;
		}
		Pcntr.Buf_Index[23]=2; Pcntr.Buf_Index[25]=2;
		Pcntr.Buf_Index[183]=2;  Pcntr.Buf_Index[185]=2;



	
		for(i=52; i<=148; i=i+32 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=44; i<=172; i=i+32 ){
			Pcntr.Buf_Index[i]=3;
		}
		Pcntr.Buf_Index[22]=3; Pcntr.Buf_Index[24]=3; Pcntr.Buf_Index[26]=3;
		Pcntr.Buf_Index[182]=3;  
		Pcntr.Buf_Index[184]=3; Pcntr.Buf_Index[186]=3;




		for(i=34; i<=162; i=i+32 ){
			Pcntr.Buf_Index[i]=4;
		}
		
		// Longest run of this level: 30, 62, 94, 126, 158 and 190.
		for(i=30; i<=190; i=i+32 ){
			Pcntr.Buf_Index[i]=4;
		}
		for(i=0;i<=207;i=i+1){
			
			if( Pcntr.Buf_Index[i]!=0 ){
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite 
				  		 = Pcntr.mas_sprite[ Pcntr.Buf_Index[i] ];
			}	
			
		}

	}//meth





	//level11
	void sc01_init_level_11(){
		// Level 11 is built only from step 17 diagonals. No index is written twice, because the
		// runs start at different offsets mod 17 except 27..78 and 129..180, whose ranges don't
		// meet, so the groups can be reordered freely.
		Pcntr.max_color=3;
		Pcntr.num_rassada_max=4;
		
		//1
		for(i=26;i<=94; i=i+17 ){
			Pcntr.Buf_Index[i]=1;
		}
		for(i=22;i<=158; i=i+17 ){
			Pcntr.Buf_Index[i]=1;
		}
		for(i=20;i<=190; i=i+17 ){
			Pcntr.Buf_Index[i]=1;
		}
		for(i=33;i<=186; i=i+17 ){
			Pcntr.Buf_Index[i]=1;
		}

		for(i=113;i<=181; i=i+17 ){
			Pcntr.Buf_Index[i]=1;
		}

		//2
		for(i=27;i<=78; i=i+17 ){
			Pcntr.Buf_Index[i]=2;
		}
		for(i=25;i<=110; i=i+17 ){
			Pcntr.Buf_Index[i]=2;
		}
		for(i=97;i<=182; i=i+17 ){
			Pcntr.Buf_Index[i]=2;
		}

		for(i=129;i<=180; i=i+17 ){
			Pcntr.Buf_Index[i]=2;
		}

		//3
		for(i=21;i<=174; i=i+17 ){
			Pcntr.Buf_Index[i]=3;
		}
		// Eleven cells, 17 through 187, running from column 1 of row 1 to column 11 of row 11.
		for(i=17;i<=187; i=i+17 ){
			Pcntr.Buf_Index[i]=3;
		}
		for(i=49;i<=185; i=i+17 ){
			Pcntr.Buf_Index[i]=3;
		}
		

		for(i=0;i<=207;i=i+1){
			
			if( Pcntr.Buf_Index[i]!=0 ){
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite 
				  		 = Pcntr.mas_sprite[ Pcntr.Buf_Index[i] ];
			}	
			
		}



	}//meth




	//level12
	void sc01_init_level_12(){
		// Level 12 lays the same checkerboard pattern as level 9 with code 3 in place of 2, starts
		// the first row at 22 and 23 instead of 16 and 17, and then clears many more cells to
		// shape the board.
		Pcntr.max_color=3;
		Pcntr.num_rassada_max=4;
		
		//1
		for(i=23; i<=31; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		


		for(i=32; i<=46; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}

		

		for(i=49; i<=63; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=64; i<=78; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}

		
		for(i=81; i<=95; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		
		for(i=96; i<=110; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		
		for(i=113; i<=127; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=128; i<=142; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=145; i<=159; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=160; i<=174; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=177; i<=191; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}

		//2
		for(i=22; i<=30; i=i+2 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=33; i<=47; i=i+2 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=48; i<=62; i=i+2 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=65; i<=79; i=i+2 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=80; i<=94; i=i+2 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=97; i<=111; i=i+2 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=112; i<=126; i=i+2 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=129; i<=143; i=i+2 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=144; i<=158; i=i+2 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=161; i<=175; i=i+2 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=176; i<=190; i=i+2 ){
			Pcntr.Buf_Index[i]=3;
		}


		//4
		for(i=0; i<=156; i=i+16 ){
			// This column clear stops at 144 because 160 passes the bound, which is why 160 and
			// 176 are cleared separately at the end of the method.
			Pcntr.Buf_Index[i]=0;
		}
		
		for(i=15; i<=207; i=i+16 ){
			Pcntr.Buf_Index[i]=0;
		}
		// Runs of 0 trim the ends of rows. Indices 17..21 were not written by this method, so
		// clearing them only changes something if the buffer held codes beforehand.
		for(i=17; i<=21; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=26; i<=30; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=33; i<=36; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=49; i<=51; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=43; i<=46; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=60; i<=62; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		
		

		//5
		Pcntr.Buf_Index[65]=0;   Pcntr.Buf_Index[66]=0;  
		Pcntr.Buf_Index[81]=0;   Pcntr.Buf_Index[77]=0;
		Pcntr.Buf_Index[78]=0;   Pcntr.Buf_Index[94]=0;
		Pcntr.Buf_Index[113]=0;  Pcntr.Buf_Index[126]=0;  
		
		Pcntr.Buf_Index[129]=0;  Pcntr.Buf_Index[130]=0;
		Pcntr.Buf_Index[141]=0;  Pcntr.Buf_Index[142]=0;

		for(i=145; i<=147; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}

		for(i=161; i<=164; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		
		for(i=177; i<=181; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}

		for(i=156; i<=158; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}

		for(i=171; i<=174; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=186; i<=190; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		
		
		Pcntr.Buf_Index[160]=0;  Pcntr.Buf_Index[176]=0;

		for(i=0;i<=207;i=i+1){
			
			if( Pcntr.Buf_Index[i]!=0 ){
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite 
				  		 = Pcntr.mas_sprite[ Pcntr.Buf_Index[i] ];
			}	
			
		}





	}//meth



	//level13
	void sc01_init_level_13(){
		// Level 13 uses step 3 runs, so each code lands on every third cell of a row and the three
		// codes interleave; for example 37..46 writes 37, 40, 43 and 46, and 36..45 fills 36, 39,
		// 42 and 45 beside them.
		Pcntr.max_color=3;
		Pcntr.num_rassada_max=1;
		
		//1
		for(i=37; i<=46; i=i+3 ){
			Pcntr.Buf_Index[i]=1;
		}
		


		for(i=48; i<=63; i=i+3 ){
			Pcntr.Buf_Index[i]=1;
		}

		

		for(i=65; i<=77; i=i+3 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=82; i<=94; i=i+3 ){
			Pcntr.Buf_Index[i]=1;
		}

		
		for(i=96; i<=111; i=i+3 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		
		for(i=113; i<=125; i=i+3 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		
		for(i=130; i<=142; i=i+3 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=144; i<=159; i=i+3 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=161; i<=173; i=i+3 ){
			Pcntr.Buf_Index[i]=1;
		}
		

		//2
		for(i=36; i<=45; i=i+3 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=50; i<=62; i=i+3 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=64; i<=79; i=i+3 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=81; i<=93; i=i+3 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=98; i<=110; i=i+3 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=112; i<=127; i=i+3 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=129; i<=141; i=i+3 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=146; i<=158; i=i+3 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=160; i<=172; i=i+3 ){
			Pcntr.Buf_Index[i]=2;
		}


		
		for(i=35; i<=41; i=i+3 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=49; i<=61; i=i+3 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=66; i<=78; i=i+3 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=80; i<=95; i=i+3 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=97; i<=109; i=i+3 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=114; i<=126; i=i+3 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=128; i<=143; i=i+3 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		for(i=145; i<=157; i=i+3 ){
			Pcntr.Buf_Index[i]=3;
		}
		
		// Writes 162, 165, 168 and 171; 165 is overwritten later by the code 9 run 60..165.
		for(i=162; i<=172; i=i+3 ){
			Pcntr.Buf_Index[i]=3;
		}

		//4
		for(i=0; i<=192; i=i+16 ){
			// The six step 16 clears empty the first three and the last three columns of every
			// row, 0 to 2 and 13 to 15.
			Pcntr.Buf_Index[i]=0;
		}
		for(i=1; i<=193; i=i+16 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=2; i<=194; i=i+16 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=13; i<=205; i=i+16 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=14; i<=206; i=i+16 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=15; i<=207; i=i+16 ){
			Pcntr.Buf_Index[i]=0;
		}

		// Four step 15 runs lay code 9 on down-left diagonals after the clears, for example 42,
		// 57, 72 through 147; none of them reach a cleared column, so all their cells keep code 9.
		for(i=42; i<=147; i=i+15 ){
			Pcntr.Buf_Index[i]=9;
		}
		for(i=43; i<=163; i=i+15 ){
			Pcntr.Buf_Index[i]=9;
		}
		for(i=44; i<=164; i=i+15 ){
			Pcntr.Buf_Index[i]=9;
		}

		for(i=60; i<=165; i=i+15 ){
			Pcntr.Buf_Index[i]=9;
		}
		for(i=0;i<=207;i=i+1){
			
			if( Pcntr.Buf_Index[i]!=0 ){
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite 
				  		 = Pcntr.mas_sprite[ Pcntr.Buf_Index[i] ];
			}	
			
		}

	}//meth




	//level14
	void sc01_init_level_14(){
		// Level 14 lays the same 1 and 2 checkerboard as level 9 over 16..191 but keeps both edge
		// columns, cutting holes instead. Its num_rassada_max of 5 is the highest among these
		// levels.
		Pcntr.max_color=2;
		Pcntr.num_rassada_max=5;
		
		
		for(i=17; i<=31; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		
		
		
		for(i=32; i<=46; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		
		
		
		for(i=49; i<=63; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=64; i<=78; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		
		for(i=81; i<=95; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		
		for(i=96; i<=110; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		
		for(i=113; i<=127; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=128; i<=142; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=145; i<=159; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=160; i<=174; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		for(i=177; i<=191; i=i+2 ){
			Pcntr.Buf_Index[i]=1;
		}
		
		//----------------
		
		
		for(i=16; i<=30; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		
		
		for(i=33; i<=47; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=48; i<=62; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=65; i<=79; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=80; i<=94; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=97; i<=111; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=112; i<=126; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=129; i<=143; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=144; i<=158; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=161; i<=175; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		for(i=176; i<=190; i=i+2 ){
			Pcntr.Buf_Index[i]=2;
		}
		
		
		
		// These runs of 0 open holes at 54..57, 69..74, 133..138 and 150..153, in rows 3, 4, 8 and
		// 9.
		for(i=54; i<=57; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=69; i<=74; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=133; i<=138; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		for(i=150; i<=153; i=i+1 ){
			Pcntr.Buf_Index[i]=0;
		}
		
		//5
		Pcntr.Buf_Index[23]=0;   Pcntr.Buf_Index[24]=0;
		Pcntr.Buf_Index[39]=0;   Pcntr.Buf_Index[40]=0;
		
		Pcntr.Buf_Index[84]=0;  Pcntr.Buf_Index[85]=0;
		Pcntr.Buf_Index[90]=0;  Pcntr.Buf_Index[91]=0;
		
		
		Pcntr.Buf_Index[100]=0;  Pcntr.Buf_Index[101]=0;
		Pcntr.Buf_Index[106]=0;  Pcntr.Buf_Index[107]=0;
		
		
		Pcntr.Buf_Index[116]=0;   Pcntr.Buf_Index[117]=0;
		Pcntr.Buf_Index[122]=0;   Pcntr.Buf_Index[123]=0;
		
		
		Pcntr.Buf_Index[167]=0;  Pcntr.Buf_Index[168]=0;
		Pcntr.Buf_Index[183]=0;  Pcntr.Buf_Index[184]=0;

		
		
		for(i=0;i<=207;i=i+1){
			
			if( Pcntr.Buf_Index[i]!=0 ){
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite 
				  		 = Pcntr.mas_sprite[ Pcntr.Buf_Index[i] ];
			}	
			
		}
		
		


	}//meth




}//class
