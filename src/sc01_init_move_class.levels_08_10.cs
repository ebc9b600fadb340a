/*
 * Builds the starting board for three levels in the shared buffer Pcntr.Buf_Index and copies it
 * onto the piece sprites. Cells are addressed as 13*row+column, so each row is 13 cells wide, and
 * a cell holds 0 for empty or a colour number that indexes Pcntr.mas_sprite. The first method
 * writes a fixed pattern and then shifts it two rows down; the other two fill cells at random,
 * thinning out same-coloured neighbours. Each method sets max_color and max_index, clears the
 * buffer, fills it, empties every cell from index 1014 (row 78) upward and only then pushes
 * sprites, so the sprite pass always sees the finished buffer.
 */
using UnityEngine;
using System;

public partial class sc01_init_move_class : MonoBehaviour {
	// первоначальные доступы к другим классам
	 

	private void sc01_init_level_08(){		
		// Only colours 1 and 2 are written below, matching max_color.
		Pcntr.max_color=2;
		// Every loop treats max_index as an inclusive bound, so Buf_Index needs at least 1521
		// entries.
		Pcntr.max_index=1520;

		// The pattern below writes only non-zero cells, so anything left from an earlier level has
		// to be cleared first.
		for (i=0; i<=Pcntr.max_index; i++) Pcntr.Buf_Index[i]=0;
		// Step 2 takes every other column of one row: 13*2+2=28 up to 36 gives columns 2, 4, 6, 8
		// and 10 of row 2; the odd columns of the same row get colour 2 further down, giving
		// alternating colours.
		for (i=13*2+2; i<=13*2+10; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*3+1; i<=13*3+11; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*4+2; i<=13*4+10; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*5+3; i<=13*5+ 9; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*6+4; i<=13*6+ 8; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*7+3; i<=13*7+ 9; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*8+4; i<=13*8+ 8; i+=2) Pcntr.Buf_Index[i]=1;

		// Single cells fill in the narrow part of the shape, where a row holds only one or two
		// pieces of a colour.
		Pcntr.Buf_Index[13* 9+ 5]=1;
		Pcntr.Buf_Index[13* 9+ 7]=1;
		Pcntr.Buf_Index[13*10+ 6]=1;
		Pcntr.Buf_Index[13*11+ 5]=1;
		Pcntr.Buf_Index[13*11+ 7]=1;
			
		for (i=13*12+ 2; i<=13*12+10; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*13+ 1; i<=13*13+11; i+=2) Pcntr.Buf_Index[i]=1;


		// Colour 2 goes into the cells between the colour-1 cells of the same rows; where a cell
		// is written twice, the later write wins.
		for (i=13*2+1; i<=13*2+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*3+2; i<=13*3+10; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*4+3; i<=13*4+ 9; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*5+2; i<=13*5+10; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*6+3; i<=13*6+ 9; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*7+4; i<=13*7+ 8; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*8+5; i<=13*8+ 7; i+=2) Pcntr.Buf_Index[i]=2;

		for (i=13* 9+ 4; i<=13* 9+ 8; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*10+ 5; i<=13*10+ 7; i+=2) Pcntr.Buf_Index[i]=2;
		Pcntr.Buf_Index[13*11+ 6]=2;
		for (i=13*12+ 1; i<=13*12+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*13+ 2; i<=13*13+10; i+=2) Pcntr.Buf_Index[i]=2;
		
		for (i=13*15+ 2; i<=13*15+10; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*17+ 4; i<=13*17+10; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*23+ 4; i<=13*23+ 8; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*25+ 2; i<=13*25+10; i+=2) Pcntr.Buf_Index[i]=1;

		Pcntr.Buf_Index[13*16+ 1]=1;
		Pcntr.Buf_Index[13*18+ 1]=1;
		Pcntr.Buf_Index[13*18+ 3]=1;
		Pcntr.Buf_Index[13*18+11]=1;
		Pcntr.Buf_Index[13*19+ 6]=1;
		Pcntr.Buf_Index[13*19+ 8]=1;
		Pcntr.Buf_Index[13*20+ 1]=1;
		Pcntr.Buf_Index[13*20+ 3]=1;
		Pcntr.Buf_Index[13*20+ 5]=1;
		Pcntr.Buf_Index[13*20+ 9]=1;
		Pcntr.Buf_Index[13*20+11]=1;
		Pcntr.Buf_Index[13*21+ 6]=1;
		Pcntr.Buf_Index[13*22+ 1]=1;
		Pcntr.Buf_Index[13*22+ 3]=1;
		Pcntr.Buf_Index[13*22+ 9]=1;
		Pcntr.Buf_Index[13*22+11]=1;
		Pcntr.Buf_Index[13*24+ 1]=1;
		Pcntr.Buf_Index[13*24+11]=1;



		for (i=13*15+ 1; i<=13*15+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*17+ 1; i<=13*17+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*19+ 1; i<=13*19+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*21+ 1; i<=13*21+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*23+ 1; i<=13*23+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*25+ 1; i<=13*25+11; i+=2) Pcntr.Buf_Index[i]=2;

		// Step 12 moves one row down and one column left: 13*27+3=354, then 366 (row 28, column
		// 2), then 378 (row 29, column 1), a three-cell diagonal.
		for (i=13*27+ 3; i<=13*29+ 1; i+=12) Pcntr.Buf_Index[i]=1;
		for (i=13*27+ 5; i<=13*31+ 1; i+=12) Pcntr.Buf_Index[i]=1;
		for (i=13*27+ 7; i<=13*33+ 1; i+=12) Pcntr.Buf_Index[i]=1;
		for (i=13*27+ 9; i<=13*35+ 1; i+=12) Pcntr.Buf_Index[i]=1;

		// These diagonals start at column 11 and run down-left until they reach row 35.
		for (i=13*27+11; i<=13*35+ 3; i+=12) Pcntr.Buf_Index[i]=2;
		for (i=13*29+11; i<=13*35+ 5; i+=12) Pcntr.Buf_Index[i]=2;
		for (i=13*31+11; i<=13*35+ 7; i+=12) Pcntr.Buf_Index[i]=2;
		for (i=13*33+11; i<=13*35+ 9; i+=12) Pcntr.Buf_Index[i]=2;

		Pcntr.Buf_Index[13*27+ 1]=1;
		Pcntr.Buf_Index[13*35+11]=2;
		
		for (i=13*37+ 1; i<=13*37+11; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*38+ 2; i<=13*38+10; i+=2) Pcntr.Buf_Index[i]=1;

		Pcntr.Buf_Index[13*39+ 5]=1;
		Pcntr.Buf_Index[13*39+ 7]=1;
		Pcntr.Buf_Index[13*40+ 6]=1;
		Pcntr.Buf_Index[13*43+ 5]=1;
		Pcntr.Buf_Index[13*43+ 7]=1;
		Pcntr.Buf_Index[13*44+ 6]=1;

		for (i=13*41+ 1; i<=13*41+11; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*42+ 2; i<=13*42+10; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*45+ 1; i<=13*45+11; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*47+ 1; i<=13*47+11; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*49+ 1; i<=13*49+11; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*51+ 1; i<=13*51+11; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*54+ 1; i<=13*54+11; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*56+ 2; i<=13*56+10; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*58+ 1; i<=13*58+11; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*60+ 2; i<=13*60+10; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*62+ 1; i<=13*62+11; i+=2) Pcntr.Buf_Index[i]=1;

		for (i=13*37+ 2; i<=13*37+10; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*38+ 1; i<=13*38+11; i+=2) Pcntr.Buf_Index[i]=2;

		Pcntr.Buf_Index[13*39+ 6]=2;
		Pcntr.Buf_Index[13*40+ 5]=2;
		Pcntr.Buf_Index[13*40+ 7]=2;
		Pcntr.Buf_Index[13*43+ 6]=2;
		Pcntr.Buf_Index[13*44+ 5]=2;
		Pcntr.Buf_Index[13*44+ 7]=2;
		Pcntr.Buf_Index[13*46+ 1]=2;
		Pcntr.Buf_Index[13*46+11]=2;
		Pcntr.Buf_Index[13*48+ 1]=2;
		Pcntr.Buf_Index[13*48+ 3]=2;
		Pcntr.Buf_Index[13*48+ 9]=2;
		Pcntr.Buf_Index[13*48+11]=2;
		Pcntr.Buf_Index[13*49+ 6]=2;

		for (i=13*41+ 2; i<=13*41+10; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*42+ 1; i<=13*42+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*45+ 2; i<=13*45+10; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*47+ 4; i<=13*47+ 8; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*50+ 1; i<=13*50+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*52+ 1; i<=13*52+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*54+ 2; i<=13*54+10; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*56+ 1; i<=13*56+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*58+ 2; i<=13*58+10; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*60+ 1; i<=13*60+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*62+ 2; i<=13*62+10; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*64+ 1; i<=13*64+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*65+ 2; i<=13*65+10; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*66+ 3; i<=13*66+ 9; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*67+ 4; i<=13*67+ 8; i+=2) Pcntr.Buf_Index[i]=2;

		Pcntr.Buf_Index[13*68+ 5]=2;
		Pcntr.Buf_Index[13*68+ 7]=2;
		Pcntr.Buf_Index[13*69+ 6]=2;

		for (i=13*64+ 2; i<=13*64+10; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*65+ 3; i<=13*65+ 9; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*66+ 4; i<=13*66+ 8; i+=2) Pcntr.Buf_Index[i]=1;

		Pcntr.Buf_Index[13*67+ 5]=1;
		Pcntr.Buf_Index[13*67+ 7]=1;
		Pcntr.Buf_Index[13*68+ 6]=1;

		// Same step-12 diagonals, here starting at column 11 of rows 67, 69 and 73 and running
		// down-left.
		for (i=13*67+11; i<=13*73+ 5; i+=12) Pcntr.Buf_Index[i]=1;
		for (i=13*69+11; i<=13*74+ 6; i+=12) Pcntr.Buf_Index[i]=1;
		for (i=13*73+11; i<=13*78+ 6; i+=12) Pcntr.Buf_Index[i]=1;
		
		// Step 14 moves one row down and one column right: 13*67+1=872, 886, 900, 914, 928 covers
		// columns 1 to 5 of rows 67 to 71.
		for (i=13*67+ 1; i<=13*71+ 5; i+=14) Pcntr.Buf_Index[i]=1;
		for (i=13*69+ 1; i<=13*72+ 4; i+=14) Pcntr.Buf_Index[i]=1;
		for (i=13*73+ 1; i<=13*77+ 5; i+=14) Pcntr.Buf_Index[i]=1;
		
		for (i=13*68+ 1; i<=13*73+ 6; i+=14) Pcntr.Buf_Index[i]=2;
		for (i=13*72+ 1; i<=13*78+ 7; i+=14) Pcntr.Buf_Index[i]=2;
		for (i=13*74+ 1; i<=13*79+ 6; i+=14) Pcntr.Buf_Index[i]=2;

		for (i=13*68+11; i<=13*72+ 7; i+=12) Pcntr.Buf_Index[i]=2;
		for (i=13*72+11; i<=13*76+ 7; i+=12) Pcntr.Buf_Index[i]=2;
		for (i=13*74+11; i<=13*77+ 8; i+=12) Pcntr.Buf_Index[i]=2;
		
		for (i=13*77+ 1; i<=13*83+ 7; i+=14) Pcntr.Buf_Index[i]=1;
		for (i=13*79+ 1; i<=13*83+ 5; i+=14) Pcntr.Buf_Index[i]=1;
		for (i=13*81+ 1; i<=13*83+ 3; i+=14) Pcntr.Buf_Index[i]=1;
		for (i=13*81+ 7; i<=13*83+ 9; i+=14) Pcntr.Buf_Index[i]=1;
		for (i=13*80+ 8; i<=13*83+11; i+=14) Pcntr.Buf_Index[i]=1;
		for (i=13*79+ 9; i<=13*81+11; i+=14) Pcntr.Buf_Index[i]=1;
		
		Pcntr.Buf_Index[13*78+10]=1;
		Pcntr.Buf_Index[13*79+11]=1;
		Pcntr.Buf_Index[13*77+11]=1;
		Pcntr.Buf_Index[13*83+ 1]=1;

		for (i=13*78+ 1; i<=13*83+ 6; i+=14) Pcntr.Buf_Index[i]=2;
		for (i=13*80+ 1; i<=13*83+ 4; i+=14) Pcntr.Buf_Index[i]=2;
		for (i=13*81+ 8; i<=13*84+11; i+=14) Pcntr.Buf_Index[i]=2;
		for (i=13*80+ 9; i<=13*82+11; i+=14) Pcntr.Buf_Index[i]=2;
		Pcntr.Buf_Index[13*82+ 1]=2;
		Pcntr.Buf_Index[13*83+ 2]=2;
		Pcntr.Buf_Index[13*84+ 1]=2;
		Pcntr.Buf_Index[13*79+10]=2;
		Pcntr.Buf_Index[13*80+11]=2;

		for (i=13*85+ 2; i<=13*85+10; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*87+ 2; i<=13*87+10; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*89+ 4; i<=13*89+ 8; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*91+ 4; i<=13*91+ 8; i+=2) Pcntr.Buf_Index[i]=2;
		Pcntr.Buf_Index[13*88+ 3]=2;
		Pcntr.Buf_Index[13*88+ 9]=2;
		Pcntr.Buf_Index[13*89+ 1]=2;
		Pcntr.Buf_Index[13*89+11]=2;
		Pcntr.Buf_Index[13*91+ 1]=2;
		Pcntr.Buf_Index[13*91+11]=2;
		Pcntr.Buf_Index[13*92+ 5]=2;
		Pcntr.Buf_Index[13*92+ 7]=2;
		Pcntr.Buf_Index[13*93+ 1]=2;
		Pcntr.Buf_Index[13*93+ 3]=2;
		Pcntr.Buf_Index[13*93+ 6]=2;
		Pcntr.Buf_Index[13*93+ 9]=2;
		Pcntr.Buf_Index[13*93+11]=2;
		Pcntr.Buf_Index[13*96+10]=2;
		Pcntr.Buf_Index[13*97+11]=2;
		Pcntr.Buf_Index[13*98+ 2]=2;
		Pcntr.Buf_Index[13*98+ 4]=2;
		Pcntr.Buf_Index[13*98+10]=2;
		Pcntr.Buf_Index[13*99+ 1]=2;
		Pcntr.Buf_Index[13*99+ 3]=2;
		Pcntr.Buf_Index[13*99+ 9]=2;
		Pcntr.Buf_Index[13*99+11]=2;
		Pcntr.Buf_Index[13*100+ 2]=2;
		Pcntr.Buf_Index[13*100+ 4]=2;
		Pcntr.Buf_Index[13*100+ 8]=2;
		Pcntr.Buf_Index[13*100+10]=2;
		Pcntr.Buf_Index[13*101+ 1]=2;
		Pcntr.Buf_Index[13*101+ 3]=2;
		Pcntr.Buf_Index[13*101+ 9]=2;
		Pcntr.Buf_Index[13*101+11]=2;
		Pcntr.Buf_Index[13*102+ 2]=2;
		Pcntr.Buf_Index[13*102+ 8]=2;
		Pcntr.Buf_Index[13*102+10]=2;
		Pcntr.Buf_Index[13*103+ 1]=2;
		Pcntr.Buf_Index[13*104+ 2]=2;

		for (i=13*95+ 1; i<=13*95+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*96+ 2; i<=13*96+ 6; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*97+ 1; i<=13*97+ 5; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*103+ 7; i<=13*103+11; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=13*104+ 6; i<=13*104+10; i+=2) Pcntr.Buf_Index[i]=2;

		for (i=13*85+ 1; i<=13*85+11; i+=2) Pcntr.Buf_Index[i]=1;
		Pcntr.Buf_Index[13*86+ 2]=1;
		Pcntr.Buf_Index[13*86+10]=1;
		Pcntr.Buf_Index[13*90+ 1]=1;
		Pcntr.Buf_Index[13*90+ 4]=1;
		Pcntr.Buf_Index[13*90+ 8]=1;
		Pcntr.Buf_Index[13*90+11]=1;
		Pcntr.Buf_Index[13*91+ 5]=1;
		Pcntr.Buf_Index[13*91+ 7]=1;
		Pcntr.Buf_Index[13*92+ 1]=1;
		Pcntr.Buf_Index[13*92+11]=1;
		Pcntr.Buf_Index[13*93+ 2]=1;
		Pcntr.Buf_Index[13*93+ 5]=1;
		Pcntr.Buf_Index[13*93+ 7]=1;
		Pcntr.Buf_Index[13*93+10]=1;
		Pcntr.Buf_Index[13*94+ 1]=1;
		Pcntr.Buf_Index[13*94+ 3]=1;
		Pcntr.Buf_Index[13*94+11]=1;
		Pcntr.Buf_Index[13*94+ 9]=1;
		Pcntr.Buf_Index[13*96+11]=1;
		Pcntr.Buf_Index[13*97+ 2]=1;
		Pcntr.Buf_Index[13*97+ 4]=1;
		Pcntr.Buf_Index[13*97+10]=1;
		Pcntr.Buf_Index[13*98+ 9]=1;
		Pcntr.Buf_Index[13*98+11]=1;
		Pcntr.Buf_Index[13*99+ 2]=1;
		Pcntr.Buf_Index[13*99+ 4]=1;
		Pcntr.Buf_Index[13*99+10]=1;
		Pcntr.Buf_Index[13*100+ 1]=1;
		Pcntr.Buf_Index[13*100+ 3]=1;
		Pcntr.Buf_Index[13*100+ 9]=1;
		Pcntr.Buf_Index[13*100+11]=1;
		Pcntr.Buf_Index[13*101+ 2]=1;
		Pcntr.Buf_Index[13*101+ 8]=1;
		Pcntr.Buf_Index[13*101+10]=1;
		Pcntr.Buf_Index[13*102+ 1]=1;
		Pcntr.Buf_Index[13*102+ 3]=1;
		Pcntr.Buf_Index[13*103+ 2]=1;
		Pcntr.Buf_Index[13*103+ 8]=1;
		Pcntr.Buf_Index[13*103+10]=1;
		Pcntr.Buf_Index[13*104+ 1]=1;

		for (i=13*87+ 3; i<=13*87+ 9; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*89+ 3; i<=13*89+ 9; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*95+ 2; i<=13*95+10; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*96+ 1; i<=13*96+ 5; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*98+ 1; i<=13*98+ 5; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*102+ 7; i<=13*102+11; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=13*104+ 7; i<=13*104+11; i+=2) Pcntr.Buf_Index[i]=1;

		// Shifts the whole pattern down two rows (26 cells). It walks from the top index downward
		// so each source cell is read before it is overwritten; cell 28 (row 2, column 2) ends up
		// at 54 (row 4, column 2).
		for (i=Pcntr.max_index; i>=13*2; i--) Pcntr.Buf_Index[i]=Pcntr.Buf_Index[i-13*2];
		// Indices 0 to 25 are the two rows vacated by the shift, and they still hold copies of the
		// old first rows.
		for (i=25; i>=0; i--) Pcntr.Buf_Index[i]=0;
		// 1014 is 13*78. Every cell from row 78 on is emptied after the shift, including the part
		// of the pattern that was moved there.
		for (i=1014; i<=Pcntr.max_index; i++) Pcntr.Buf_Index[i]=0;

		// Only non-zero cells get a sprite, using the colour number as the index into mas_sprite;
		// empty cells are not touched here.
		for (i=0; i<=Pcntr.max_index; i++)
			if (Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
	} // void sc01_init_level
	private void sc01_init_level_09(){		
		Pcntr.max_color=3;
		Pcntr.max_index=1364;

		// ver_1 and ver_2 split the colour roll below into three near-equal bands, giving three
		// colours to match max_color=3.
		ver_1=33;
		ver_2=33;
		ver_3=33;
		ver_4=0;
		ver_kraya=0;
		// i, rand and the ver_ values are members of the class, not locals, so each pass
		// overwrites them.
		for (i=0; i<=Pcntr.max_index; i++) Pcntr.Buf_Index[i]=0;
		
		// Random filling starts at row 5, leaving rows 0 to 4 empty. The ladder below lowers the
		// chance of an empty cell as the index grows: from index 66 up to 193 it is 50, from 194
		// up to 427 it is 30, from 428 up to 999 it is 27, from 1000 up to 1049 it is 26, and 25
		// after that.
		for (i=13*5+0; i<=Pcntr.max_index; i++){ 
			if (i>13*5) ver_pustoty=50;	
			if (i>=194) ver_pustoty=30;
			if (i>=311) ver_pustoty=30;
			if (i>=428) ver_pustoty=27;
			if (i>=1000) ver_pustoty=26;
			if (i>=1050) ver_pustoty=25;
			// Random.Range with integers excludes the upper bound, so rand is 0 to 99. With
			// ver_pustoty=50 a cell is filled on 51 to 99, which is 49 out of 100.
			rand=UnityEngine.Random.Range(0,100); 
			if (rand>ver_pustoty){
				rand=UnityEngine.Random.Range(0,100); 
				// A second roll picks the colour: 0 to 32 gives 1, 33 to 65 gives 2, and 66 to 99
				// gives 3.
				if (rand<ver_1) Pcntr.Buf_Index[i] = 1; else if (rand<ver_1+ver_2) Pcntr.Buf_Index[i]=2; else Pcntr.Buf_Index[i]=3;
				// Columns 0 and 12 are forced empty after the roll, so pieces sit only in columns
				// 1 to 11.
				if (i%13==0 || i%13==12) Pcntr.Buf_Index[i]=0;
			}
		} // for (int i

		// The upper bound max_index-13 keeps i+13 inside the buffer.
		for (i=13*1+0; i<=Pcntr.max_index-13*1; i++){
			if (Pcntr.Buf_Index[i]!=0){ 
				// A cell matching the one below it empties the lower cell. The scan runs forward,
				// so an emptied cell is skipped later: a vertical run of three equal cells at i,
				// i+13 and i+26 keeps i and i+26 and loses i+13.
				if (Pcntr.Buf_Index[i]==Pcntr.Buf_Index[i+13*1]) Pcntr.Buf_Index[i+13*1]=0;
				// The column-12 check stops i+1 from wrapping to column 0 of the next row.
				if (i%13!=12 && Pcntr.Buf_Index[i]==Pcntr.Buf_Index[i+1]) Pcntr.Buf_Index[i+1]=0; 
			}
		}
		// Rows from 78 onward are cleared, so only rows 5 to 77 can hold random pieces.
		for (i=13*78+0; i<=Pcntr.max_index; i++) Pcntr.Buf_Index[i]=0;
		for (i=0; i<=Pcntr.max_index; i++)
			if (Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
	} // void sc01_init_level
	
	/// <summary>
	/// Same procedure as the previous method, but with two colours, a lower chance of empty cells
	/// and filling that starts at row 3.
	/// </summary>
	private void sc01_init_level_10(){		
		Pcntr.max_color=2;
		Pcntr.max_index=1364;

		ver_1=50;
		ver_2=33;
		ver_3=33;
		ver_4=0;
		ver_kraya=0;
		for (i=0; i<=Pcntr.max_index; i++) Pcntr.Buf_Index[i]=0;

		// The loop stops one row early, at max_index-13, so the last row gets no random pieces.
		// Empty-cell chances: index 40 up to 193 is 25, 194 up to 310 is 15, 311 up to 427 is 10,
		// 428 up to 999 is 9, 1000 up to 1049 is 8, and 7 after that.
		for (i=13*3+0; i<=Pcntr.max_index-13*1; i++){ 
			if (i>13*3) ver_pustoty=25;	
			if (i>=194) ver_pustoty=15;
			if (i>=311) ver_pustoty=10;
			if (i>=428) ver_pustoty=9;
			if (i>=1000) ver_pustoty=8;
			if (i>=1050) ver_pustoty=7;
			rand=UnityEngine.Random.Range(0,100); 
			if (rand>ver_pustoty){
				rand=UnityEngine.Random.Range(0,100); 
				// With ver_1=50, rolls 0 to 49 give colour 1 and rolls 50 to 99 give colour 2, an
				// even split.
				if (rand<ver_1) Pcntr.Buf_Index[i] = 1; else Pcntr.Buf_Index[i]=2;
				if (i%13==0 || i%13==12) Pcntr.Buf_Index[i]=0;
			}
		} // for (int i

		// Same forward pass as in the previous method: equal neighbours below or to the right are
		// emptied, which breaks up runs of one colour.
		for (i=13*1+0; i<=Pcntr.max_index-13*1; i++){
			if (Pcntr.Buf_Index[i]!=0){ 
				if (Pcntr.Buf_Index[i]==Pcntr.Buf_Index[i+13*1]) Pcntr.Buf_Index[i+13*1]=0;
				if (i%13!=12 && Pcntr.Buf_Index[i]==Pcntr.Buf_Index[i+1]) Pcntr.Buf_Index[i+1]=0; 
			}
		}
		// Rows 78 and up are emptied before the sprite pass, as in the other two methods.
		for (i=13*78+0; i<=Pcntr.max_index; i++) Pcntr.Buf_Index[i]=0;
		for (i=0; i<=Pcntr.max_index; i++)
			if (Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
	} // void sc01_init_level
}
