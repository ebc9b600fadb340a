/*
 * Builds the level 13 layout as a buffer of cell values and then shows it as sprites. The method
 * sets max_color and max_index on Pcntr and clears Buf_Index. It writes values 1 to 3 into chosen
 * indices through single assignments and stepped loops, then shifts the whole pattern 39 indices
 * up. Last, it gives each nonzero cell's object in mas_fishka the sprite from mas_sprite that the
 * cell's value selects. The order matters: the clear comes first, the shift after all writes, and
 * the sprite pass last so it sees the shifted values.
 */
using UnityEngine;

public partial class sc01_init_move_class : MonoBehaviour {

	/// <summary>
	/// Returns nothing; its whole effect is on the fields of Pcntr and on the sprites of the
	/// objects in mas_fishka, and it uses the loop counter i without declaring it here.
	/// </summary>
	void sc01_init_level_13() 
	{
		// The values written below are 1, 2 or 3, never above max_color; 0 marks a cell that the
		// final pass leaves without a new sprite.
		Pcntr.max_color = 3;
		// Every loop here runs to max_index inclusive, so Buf_Index needs at least 1521 slots and
		// mas_fishka needs an object at each index that ends up nonzero.
		Pcntr.max_index = 1520;

		// set Buf_Index to 0
		for(i = 0; i <= Pcntr.max_index; i++)
		{
			// The writes below touch only the indices they name, so this clear is what keeps
			// values from an earlier fill out of this layout.
			Pcntr.Buf_Index[i] = 0;
		}

		// low left-right line B
		for(i = 95; i <= 433; i+=26) Pcntr.Buf_Index[i] = 3; 
		// A step of 26 from 97 to 435 takes 13 steps, marking 14 cells: 97, 123, 149 and so on up
		// to 435.
		for(i = 97; i <= 435; i+=26) Pcntr.Buf_Index[i] = 3;
		for(i = 99; i <= 437; i+=26) Pcntr.Buf_Index[i] = 3;

		// left low right line pentagon
		for(i = 187; i <= 421; i+=26) Pcntr.Buf_Index[i] = 3;
		for(i = 189; i <= 423; i+=26) Pcntr.Buf_Index[i] = 3;

		// left low line center
		Pcntr.Buf_Index[27] = 3; Pcntr.Buf_Index[42] = 3; Pcntr.Buf_Index[53] = 3; Pcntr.Buf_Index[57] = 3;
		Pcntr.Buf_Index[68] = 3; Pcntr.Buf_Index[83] = 3;


		// left center right A
		Pcntr.Buf_Index[40] = 1;  Pcntr.Buf_Index[50] = 1;  Pcntr.Buf_Index[55] = 1;  Pcntr.Buf_Index[61] = 1; 
		Pcntr.Buf_Index[66] = 1;  Pcntr.Buf_Index[70] = 1;  Pcntr.Buf_Index[72] = 1;  Pcntr.Buf_Index[76] = 1; 
		Pcntr.Buf_Index[81] = 1;  Pcntr.Buf_Index[87] = 1;  Pcntr.Buf_Index[96] = 1;  Pcntr.Buf_Index[98] = 1;


		// ------- sector 2 ------------------------------

		// / (012) 2-3 line
		Pcntr.Buf_Index[59] = 2; Pcntr.Buf_Index[48] = 2; Pcntr.Buf_Index[37] = 2; Pcntr.Buf_Index[63] = 2;
		Pcntr.Buf_Index[74] = 2; Pcntr.Buf_Index[85] = 2;


		// 014 move line
		for(i = 120; i <= 224; i+=26) Pcntr.Buf_Index[i] = 1; 
		for(i = 158; i <= 236; i+=26) Pcntr.Buf_Index[i] = 1;
		for(i = 126; i <= 230; i+=26) Pcntr.Buf_Index[i] = 1; 
		for(i = 166; i <= 244; i+=26) Pcntr.Buf_Index[i] = 1;
		for(i = 108; i <= 238; i+=26) Pcntr.Buf_Index[i] = 1; 
		for(i = 200; i <= 434; i+=26) Pcntr.Buf_Index[i] = 1;
		for(i = 112; i <= 424; i+=26) Pcntr.Buf_Index[i] = 1; 
		for(i = 367; i <= 419; i+=26) Pcntr.Buf_Index[i] = 1;
		for(i = 379; i <= 431; i+=26) Pcntr.Buf_Index[i] = 1; 
		for(i = 360; i <= 438; i+=26) Pcntr.Buf_Index[i] = 1;

		// lose 014
		Pcntr.Buf_Index[417] = 1; Pcntr.Buf_Index[400] = 1; Pcntr.Buf_Index[414] = 1; 
		Pcntr.Buf_Index[426] = 1; Pcntr.Buf_Index[440] = 1;

		// end bottom line
		Pcntr.Buf_Index[206] = 1; Pcntr.Buf_Index[232] = 1; Pcntr.Buf_Index[196] = 1; Pcntr.Buf_Index[222] = 1;
		// Indices 198 and 224 were already set to 1 by the 120-to-224 run, so writing them again
		// leaves them unchanged; wherever two writes disagree, the later one wins.
		Pcntr.Buf_Index[198] = 1; Pcntr.Buf_Index[224] = 1; Pcntr.Buf_Index[204] = 1; Pcntr.Buf_Index[230] = 1;
		
		// 015 move line
		for(i = 133; i <= 237; i+=26) Pcntr.Buf_Index[i] = 2; 
		for(i = 145; i <= 223; i+=26) Pcntr.Buf_Index[i] = 2;
		for(i = 183; i <= 235; i+=26) Pcntr.Buf_Index[i] = 2; 
		for(i = 139; i <= 243; i+=26) Pcntr.Buf_Index[i] = 2;
		for(i = 153; i <= 231; i+=26) Pcntr.Buf_Index[i] = 2; 
		for(i = 193; i <= 245; i+=26) Pcntr.Buf_Index[i] = 2;
		for(i = 110; i <= 422; i+=26) Pcntr.Buf_Index[i] = 2; 
		for(i = 202; i <= 436; i+=26) Pcntr.Buf_Index[i] = 2;
		for(i = 354; i <= 432; i+=26) Pcntr.Buf_Index[i] = 2; 
		for(i = 373; i <= 425; i+=26) Pcntr.Buf_Index[i] = 2;
		for(i = 387; i <= 439; i+=26) Pcntr.Buf_Index[i] = 2;

		// lose 015
		Pcntr.Buf_Index[427] = 2; Pcntr.Buf_Index[404] = 2; Pcntr.Buf_Index[430] = 2; 
		Pcntr.Buf_Index[264] = 2; Pcntr.Buf_Index[290] = 2; Pcntr.Buf_Index[392] = 2; 
		Pcntr.Buf_Index[418] = 2;


		// ------- sector 3 ------------------------------

		// / (3 line)
		Pcntr.Buf_Index[500] = 1;  Pcntr.Buf_Index[512] = 1;  Pcntr.Buf_Index[514] = 1;  Pcntr.Buf_Index[526] = 1;
		Pcntr.Buf_Index[538] = 1;  Pcntr.Buf_Index[540] = 1;  Pcntr.Buf_Index[550] = 1;  Pcntr.Buf_Index[552] = 1;
		Pcntr.Buf_Index[554] = 1;  Pcntr.Buf_Index[564] = 1;  Pcntr.Buf_Index[566] = 1;  Pcntr.Buf_Index[590] = 1;
		Pcntr.Buf_Index[592] = 1;  Pcntr.Buf_Index[668] = 1;  Pcntr.Buf_Index[670] = 1;

		// bottom 3 move line
		for(i = 574; i <= 582; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 600; i <= 608; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 612; i <= 622; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 626; i <= 634; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 640; i <= 646; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 654; i <= 658; i+=2) Pcntr.Buf_Index[i] = 1;

		// / (2 line)
		Pcntr.Buf_Index[487] = 2; Pcntr.Buf_Index[513] = 2; Pcntr.Buf_Index[539] = 2; Pcntr.Buf_Index[565] = 2; 
		Pcntr.Buf_Index[591] = 2; Pcntr.Buf_Index[617] = 2; Pcntr.Buf_Index[643] = 2; Pcntr.Buf_Index[669] = 2; 

		// / (3 line)
		Pcntr.Buf_Index[511] = 3; Pcntr.Buf_Index[515] = 3; Pcntr.Buf_Index[525] = 3; Pcntr.Buf_Index[527] = 3;
		Pcntr.Buf_Index[613] = 3; Pcntr.Buf_Index[615] = 3; Pcntr.Buf_Index[619] = 3; Pcntr.Buf_Index[621] = 3;
		Pcntr.Buf_Index[641] = 3; Pcntr.Buf_Index[645] = 3; Pcntr.Buf_Index[655] = 3; Pcntr.Buf_Index[657] = 3;
		Pcntr.Buf_Index[682] = 3;
		// Odd indices 549, 551, 553 and 555 take 3 and enclose the even cells 550, 552 and 554 set
		// to 1 above, so the two colors alternate along this run.
		for(i = 549; i <= 555; i+=2) Pcntr.Buf_Index[i] = 3;
		for(i = 575; i <= 581; i+=2) Pcntr.Buf_Index[i] = 3;
		for(i = 599; i <= 609; i+=2) Pcntr.Buf_Index[i] = 3;
		for(i = 627; i <= 633; i+=2) Pcntr.Buf_Index[i] = 3;

		// ------- sector 6 ------------------------------

		// / (12 line)
		Pcntr.Buf_Index[691] = 1; Pcntr.Buf_Index[703] = 1; Pcntr.Buf_Index[707] = 1; Pcntr.Buf_Index[717] = 1;  
		Pcntr.Buf_Index[721] = 1; Pcntr.Buf_Index[729] = 1; Pcntr.Buf_Index[731] = 1; Pcntr.Buf_Index[733] = 1;

		Pcntr.Buf_Index[690] = 2; Pcntr.Buf_Index[700] = 2; Pcntr.Buf_Index[704] = 2; Pcntr.Buf_Index[708] = 2;
		Pcntr.Buf_Index[722] = 2; Pcntr.Buf_Index[712] = 2; Pcntr.Buf_Index[726] = 2; Pcntr.Buf_Index[730] = 2;
		Pcntr.Buf_Index[732] = 2; Pcntr.Buf_Index[734] = 2; Pcntr.Buf_Index[736] = 2; Pcntr.Buf_Index[738] = 2;

		Pcntr.Buf_Index[699] = 3; Pcntr.Buf_Index[709] = 3; Pcntr.Buf_Index[713] = 3; Pcntr.Buf_Index[725] = 3;
		Pcntr.Buf_Index[735] = 3; Pcntr.Buf_Index[737] = 3; Pcntr.Buf_Index[739] = 3; 

		// bot and top of 6
		Pcntr.Buf_Index[770] = 1; Pcntr.Buf_Index[776] = 1; Pcntr.Buf_Index[785] = 1; Pcntr.Buf_Index[794] = 1;
		Pcntr.Buf_Index[800] = 1; Pcntr.Buf_Index[803] = 1; Pcntr.Buf_Index[809] = 1; Pcntr.Buf_Index[824] = 1;
		Pcntr.Buf_Index[827] = 1; Pcntr.Buf_Index[830] = 1; Pcntr.Buf_Index[833] = 1; Pcntr.Buf_Index[848] = 1;
		Pcntr.Buf_Index[854] = 1; Pcntr.Buf_Index[863] = 1; Pcntr.Buf_Index[872] = 1; Pcntr.Buf_Index[878] = 1;
		Pcntr.Buf_Index[881] = 1;

		Pcntr.Buf_Index[772] = 2; Pcntr.Buf_Index[775] = 2; Pcntr.Buf_Index[778] = 2; Pcntr.Buf_Index[781] = 2;
		Pcntr.Buf_Index[796] = 2; Pcntr.Buf_Index[802] = 2; Pcntr.Buf_Index[811] = 2; Pcntr.Buf_Index[820] = 2;
		Pcntr.Buf_Index[826] = 2; Pcntr.Buf_Index[829] = 2; Pcntr.Buf_Index[835] = 2; Pcntr.Buf_Index[850] = 2;
		Pcntr.Buf_Index[853] = 2; Pcntr.Buf_Index[856] = 2; Pcntr.Buf_Index[859] = 2; Pcntr.Buf_Index[874] = 2;
		Pcntr.Buf_Index[880] = 2;

		Pcntr.Buf_Index[768] = 3; Pcntr.Buf_Index[774] = 3; Pcntr.Buf_Index[777] = 3; Pcntr.Buf_Index[783] = 3;
		Pcntr.Buf_Index[798] = 3; Pcntr.Buf_Index[801] = 3; Pcntr.Buf_Index[804] = 3; Pcntr.Buf_Index[807] = 3;
		Pcntr.Buf_Index[822] = 3; Pcntr.Buf_Index[828] = 3; Pcntr.Buf_Index[837] = 3; Pcntr.Buf_Index[846] = 3;
		Pcntr.Buf_Index[852] = 3; Pcntr.Buf_Index[855] = 3; Pcntr.Buf_Index[861] = 3; Pcntr.Buf_Index[876] = 3;
		Pcntr.Buf_Index[879] = 3; Pcntr.Buf_Index[882] = 3; 

		// / (3 line)
		Pcntr.Buf_Index[915] = 3; Pcntr.Buf_Index[917] = 3; Pcntr.Buf_Index[941] = 3; Pcntr.Buf_Index[943] = 3;
		Pcntr.Buf_Index[967] = 3; Pcntr.Buf_Index[969] = 3; Pcntr.Buf_Index[993] = 3; Pcntr.Buf_Index[995] = 3;

		// Odd steps from 899 to 907 give five cells that sit between the six even cells 898 to 908
		// set to 1 in the next section; the runs share no index, so their order does not matter.
		for(i = 899; i <= 907; i+=2) Pcntr.Buf_Index[i] = 3;
		for(i = 925; i <= 933; i+=2) Pcntr.Buf_Index[i] = 3;
		for(i = 951; i <= 959; i+=2) Pcntr.Buf_Index[i] = 3;
		for(i = 977; i <= 985; i+=2) Pcntr.Buf_Index[i] = 3;


		// ------- sector 7 low ------------------------------

		// low move line
		for(i = 898; i <= 908; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 914; i <= 918; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 924; i <= 934; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 940; i <= 944; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 1003; i <= 1011; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 1017; i <= 1023; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 1029; i <= 1037; i+=2) Pcntr.Buf_Index[i] = 1;
		for(i = 1057; i <= 1061; i+=2) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[1045] = 1; Pcntr.Buf_Index[1047] = 1;
		Pcntr.Buf_Index[1071] = 1; Pcntr.Buf_Index[1073] = 1; Pcntr.Buf_Index[1085] = 1;


		// top move line
		for(i = 950; i <= 960; i+=2) Pcntr.Buf_Index[i] = 2;
		for(i = 966; i <= 970; i+=2) Pcntr.Buf_Index[i] = 2;
		for(i = 976; i <= 986; i+=2) Pcntr.Buf_Index[i] = 2;
		for(i = 992; i <= 996; i+=2) Pcntr.Buf_Index[i] = 2;
		for(i = 1002; i <= 1012; i+=2) Pcntr.Buf_Index[i] = 2;
		for(i = 1016; i <= 1024; i+=2) Pcntr.Buf_Index[i] = 2;
		for(i = 1030; i <= 1036; i+=2) Pcntr.Buf_Index[i] = 2;
		for(i = 1044; i <= 1048; i+=2) Pcntr.Buf_Index[i] = 2;
		Pcntr.Buf_Index[1058] = 2;  Pcntr.Buf_Index[1060] = 2;
		Pcntr.Buf_Index[1072] = 2;  Pcntr.Buf_Index[1084] = 2;  Pcntr.Buf_Index[1086] = 2;  Pcntr.Buf_Index[1098] = 2;




		// 16 Sector  14 low

		// ------- (3 line) -------
		for(i = 451; i <= 479; i+=14) Pcntr.Buf_Index[i] = 3;
		// ------- (1 line) -------
		for(i = 463; i <= 505; i+=14) Pcntr.Buf_Index[i] = 1;
		// ------- (2 line) -------
		for(i = 462; i <= 518; i+=14) Pcntr.Buf_Index[i] = 2;

		// 17 Sector 12 top

		// ------- (2 line) -------
		for(i = 448; i <= 508; i+=12) Pcntr.Buf_Index[i] = 2;
		// ------- (1 line) -------
		for(i = 459; i <= 495; i+=12) Pcntr.Buf_Index[i] = 1;
		// ------- (3 line) -------
		for(i = 445; i <= 469; i+=12) Pcntr.Buf_Index[i] = 3;
		// Loose cells follow the step-14 and step-12 runs above, which for example mark 451, 465
		// and 479 with 3 and 448 to 508 in six cells with 2.
		Pcntr.Buf_Index[534] = 3;   Pcntr.Buf_Index[544] = 3; Pcntr.Buf_Index[547] = 2; Pcntr.Buf_Index[557] = 2;
		Pcntr.Buf_Index[560] = 1;   Pcntr.Buf_Index[570] = 1;
		Pcntr.Buf_Index[651] = 2; Pcntr.Buf_Index[661] = 2; Pcntr.Buf_Index[665] = 2; Pcntr.Buf_Index[673] = 2;
		Pcntr.Buf_Index[720] = 2; 
		Pcntr.Buf_Index[719] = 3; Pcntr.Buf_Index[723] = 3;  Pcntr.Buf_Index[652] = 3; Pcntr.Buf_Index[660] = 3;
		Pcntr.Buf_Index[664] = 3; Pcntr.Buf_Index[674] = 3;



		// here shift line backward 39 positions


		for(i = Pcntr.max_index; i >= 39; i--)
		{
			// Moves the whole pattern 39 indices up. Walking down from max_index reads each source
			// before it is overwritten; an upward walk would copy the value at 0 into 39, 78 and
			// so on. The highest index written above, 1098, lands at 1137, still within 1520.
			Pcntr.Buf_Index[i] = Pcntr.Buf_Index[i-39];
		}

		// The shift leaves indices 0 to 38 holding their old values, so they must be cleared;
		// otherwise the 3 at index 27, now also at 66, would appear twice.
		for(i = 38; i >= 0; i--)
		{
			Pcntr.Buf_Index[i] = 0;
		}


		// Runs only after the shift so the sprites follow the final positions.
		for(i = 0; i <= Pcntr.max_index; i++)
		{
			// Zero cells are skipped, so their objects keep whatever sprite they already had.
			if(Pcntr.Buf_Index[i] != 0)
			{
				// The cell value selects the sprite directly, so mas_sprite must have entries at
				// 1, 2 and 3; for example index 66, holding 3 after the shift, gets mas_sprite[3].
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}
	}	
}
