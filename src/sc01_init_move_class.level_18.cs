/*
 * Builds the starting layout of level 18 as one flat array of color codes, then paints the
 * matching sprites onto a parallel array of board pieces. The method first zeroes the whole
 * buffer. It then writes codes 1, 2 and 3 (red, blue and green in the inline notes) through single
 * assignments and fixed-stride loops, and a later write to a cell replaces an earlier one. Once
 * the pattern is complete it is moved up by 52 positions and the lowest 52 cells are cleared. Each
 * nonzero cell then gets the sprite for its code. The loop counter i is a member of the partial
 * class, not a local, so its value is shared with the rest of the class.
 */
using UnityEngine;

public partial class sc01_init_move_class : MonoBehaviour
{
	// ---------- Level_18 #- ----------
	void sc01_init_level_18()
	{
	
	   // The highest code written anywhere below is 3, and the sprite pass at the end uses these
	   // codes directly as indices into mas_sprite.
	   Pcntr.max_color = 3;
	   // This is an inclusive upper bound, because every whole-buffer loop runs to it with <=.
	   // Buf_Index and mas_fishka therefore need at least 1521 entries, or the clearing loop and
	   // the final pass will go out of range.
	   Pcntr.max_index = 1520;
	   
	   // Only the listed cells are written afterwards. Without this pass, any cell not mentioned
	   // below would keep whatever value the buffer held before the call.
	   for (i = 0; i <= Pcntr.max_index; i++)
         
		  Pcntr.Buf_Index[i] = 0;

	
     // These indices are positions in the unshifted pattern, and each one ends up 52 higher after
     // the shift near the end. For example, cell 18 is finally drawn at 70.
     Pcntr.Buf_Index[18] = 3;   //green 
     Pcntr.Buf_Index[32] = 3;   //green 
     Pcntr.Buf_Index[20] = 3;   //green 
     Pcntr.Buf_Index[57] = 3;    //green 
     Pcntr.Buf_Index[ 71] = 3;    //green 
     Pcntr.Buf_Index[ 59] = 3;    //green 
     Pcntr.Buf_Index[ 96] = 3;    //green 
     Pcntr.Buf_Index[ 98] = 3;    //green 
     Pcntr.Buf_Index[110] = 3;    //green 
     Pcntr.Buf_Index[118] = 3;    //green 
     Pcntr.Buf_Index[121] = 3;    //green 
     Pcntr.Buf_Index[125] = 3;    //green 
     Pcntr.Buf_Index[128] = 3;    //green 
     Pcntr.Buf_Index[144] = 3;    //green 
     Pcntr.Buf_Index[147] = 3;    //green 
     Pcntr.Buf_Index[150] = 3;    //green 
     Pcntr.Buf_Index[156] = 3;    //green 
     Pcntr.Buf_Index[171] = 3;    //green 
     Pcntr.Buf_Index[174] = 3;    //green 
     Pcntr.Buf_Index[177] = 3;    //green 
     Pcntr.Buf_Index[180] = 3;    //green 

     Pcntr.Buf_Index[19] = 2;   //blue 
     Pcntr.Buf_Index[44] = 2;   //blue 
     Pcntr.Buf_Index[46] = 2;   //blue 
     Pcntr.Buf_Index[58] = 2;    //blue 
     Pcntr.Buf_Index[ 83] = 2;    //blue 
     Pcntr.Buf_Index[ 85] = 2;    //blue 
     Pcntr.Buf_Index[ 97] = 2;    //blue 
     Pcntr.Buf_Index[119] = 2;    //blue 
     Pcntr.Buf_Index[122] = 2;    //blue 
     Pcntr.Buf_Index[124] = 2;    //blue 
     Pcntr.Buf_Index[127] = 2;    //blue 
     Pcntr.Buf_Index[146] = 2;    //blue 
     Pcntr.Buf_Index[149] = 2;    //blue 
     Pcntr.Buf_Index[152] = 2;    //blue 
     Pcntr.Buf_Index[170] = 2;    //blue 
     Pcntr.Buf_Index[173] = 2;    //blue 
     Pcntr.Buf_Index[176] = 2;    //blue 
     Pcntr.Buf_Index[179] = 2;    //blue 
     
     // These code 1 cells share no index with the green or blue blocks above, so the three blocks
     // could run in any order with the same result.
     Pcntr.Buf_Index[31] = 1;    //red 
     Pcntr.Buf_Index[33] = 1;    //red 
     Pcntr.Buf_Index[45] = 1;    //red 
     Pcntr.Buf_Index[70] = 1;   //red
     Pcntr.Buf_Index[72] = 1;    //red 
     Pcntr.Buf_Index[84] = 1;    //red 
     Pcntr.Buf_Index[109] = 1;    //red 
     Pcntr.Buf_Index[111] = 1;    //red 
     Pcntr.Buf_Index[120] = 1;    //red 
     Pcntr.Buf_Index[123] = 1;    //red 
     Pcntr.Buf_Index[126] = 1;    //red 
     Pcntr.Buf_Index[145] = 1;    //red 
     Pcntr.Buf_Index[148] = 1;    //red 
     Pcntr.Buf_Index[151] = 1;    //red 
     Pcntr.Buf_Index[154] = 1;    //red 
     Pcntr.Buf_Index[172] = 1;    //red 
     Pcntr.Buf_Index[175] = 1;    //red 
     Pcntr.Buf_Index[178] = 1;

    Pcntr.Buf_Index[196] = 1;    //red 
    Pcntr.Buf_Index[198] = 1;   //red    
    Pcntr.Buf_Index[210] = 1;   //red    
    
     
    // Each stride-12 loop includes both ends. For example, 200 to 224 writes 200, 212 and 224,
    // three cells.
    for ( i = 200; i <= 224; i = i + 12 ) 
    Pcntr.Buf_Index[i] = 1;   //red    

    for ( i = 202; i <= 238; i = i + 12 ) 
     Pcntr.Buf_Index[ i ] = 1;   //red    

    for ( i = 204; i <= 252; i = i + 12 ) 
     Pcntr.Buf_Index[ i ] = 1;    //red   

    for ( i = 206; i <= 266; i = i + 12 )   
     Pcntr.Buf_Index[ i ] = 1;    //red   

    // These loops start on odd indices with an even stride, so they only touch odd cells, such as
    // 205, 217, 229, 241 and 253. The red runs above all start even, so no red cell is
    // overwritten.
    for ( i = 205; i <= 253; i = i + 12 )  
     Pcntr.Buf_Index[ i ] = 3;   //green 
    
    for ( i = 203; i <= 239; i = i + 12 )  
     Pcntr.Buf_Index[ i ] = 3;   //green 
    
    for ( i = 201; i <= 225; i = i + 12 )  
     Pcntr.Buf_Index[ i ] = 3;   //green 
    
     Pcntr.Buf_Index[199] = 3;      //green 
     Pcntr.Buf_Index[211] = 3;      // green
     Pcntr.Buf_Index[197] = 3;      //green 

     Pcntr.Buf_Index[291] = 3;  //green 
     Pcntr.Buf_Index[293] = 3;  //green    
     Pcntr.Buf_Index[303] = 3;  //green    
     Pcntr.Buf_Index[307] = 3;  //green    
     Pcntr.Buf_Index[317] = 3;  //green    
     Pcntr.Buf_Index[319] = 3;  //green    
     Pcntr.Buf_Index[329] = 3;  //green    
     Pcntr.Buf_Index[333] = 3;  //green    
     
    Pcntr.Buf_Index[304] = 2;  //blue 
    Pcntr.Buf_Index[292] = 2;  //blue    
    Pcntr.Buf_Index[306] = 2;  //blue    
    Pcntr.Buf_Index[344] = 2;  //blue    
    Pcntr.Buf_Index[370] = 2;  //blue    
    Pcntr.Buf_Index[382] = 2;  //blue    
    Pcntr.Buf_Index[384] = 2;  //blue    
    Pcntr.Buf_Index[408] = 2;  //blue    
    Pcntr.Buf_Index[410] = 2;  //blue    

    
     Pcntr.Buf_Index[357] = 1; //red 
     Pcntr.Buf_Index[369] = 1; //red    
     Pcntr.Buf_Index[371] = 1; //red    
     Pcntr.Buf_Index[383] = 1; //red    
     Pcntr.Buf_Index[395] = 1; //red    
     Pcntr.Buf_Index[397] = 1; //red    
    

    // Stride-26 runs include both ends. For example, 287 to 443 writes seven cells: 287, 313, 339,
    // 365, 391, 417 and 443.
    for ( i = 287; i <= 443; i = i + 26 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    
    
    for ( i = 301; i <= 379; i = i + 26 )  //green 
     Pcntr.Buf_Index[ i ] = 3;   
    
    for ( i = 289; i <= 367; i = i + 26 )  
     Pcntr.Buf_Index[ i ] = 3;    //green
    
    for ( i = 295; i <= 373; i = i + 26 )
     Pcntr.Buf_Index[ i ] = 3;    //green

    for ( i = 309; i <= 387; i = i + 26 )
     Pcntr.Buf_Index[ i ] = 3;    //green

    for ( i = 297; i <= 453; i = i + 26 )
     Pcntr.Buf_Index[ i ] = 3;    //green

    // This odd step-2 run writes 457, 459, 461, 463 and 465. The blue run at 181 fills the even
    // cells between them.
    for ( i = 457; i <= 465; i = i + 2  )
     Pcntr.Buf_Index[ i ] = 3;    //green
 
    for ( i = 300; i <= 456; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 288; i <= 392; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 302; i <= 354; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 290; i <= 342; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 294; i <= 346; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 308; i <= 360; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 296; i <= 400; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 310; i <= 466; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    // Starting even with step 2, this writes 458, 460, 462 and 464, which alternate with the green
    // odd cells 457 to 465.
    for ( i = 458; i <= 464; i = i + 2 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 432; i <= 438; i = i + 2 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
 
    for ( i = 420; i <= 424; i = i + 2 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
 
    for ( i = 394; i <= 398; i = i + 2 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    

    // These odd runs sit between the even blue runs just above (for example, red 433, 435, 437
    // against blue 432 to 438), so both colors keep their cells.
    for ( i = 433; i <= 437; i = i + 2 )  //red 
       Pcntr.Buf_Index[ i ] = 1;    
    
    for ( i = 419; i <= 425; i = i + 2 )  //red 
       Pcntr.Buf_Index[ i ] = 1;    
    
    for ( i = 407; i <= 411; i = i + 2 )  //red 
       Pcntr.Buf_Index[ i ] = 1;    
    
     // This block and the two after it are irregularly spaced single cells. The red, blue and
     // green lists share no index, so their order does not matter.
     Pcntr.Buf_Index[495] = 1;  //red
     Pcntr.Buf_Index[486] = 1;  //red
     Pcntr.Buf_Index[492] = 1;  //red
     Pcntr.Buf_Index[501] = 1;  //red
     Pcntr.Buf_Index[510] = 1;  //red
     Pcntr.Buf_Index[516] = 1;  //red
     Pcntr.Buf_Index[525] = 1;  //red
     Pcntr.Buf_Index[531] = 1;  //red
     Pcntr.Buf_Index[534] = 1;  //red
     Pcntr.Buf_Index[540] = 1;  //red
     Pcntr.Buf_Index[549] = 1;  //red
     Pcntr.Buf_Index[555] = 1;  //red
     Pcntr.Buf_Index[564] = 1;  //red
     Pcntr.Buf_Index[570] = 1;  //red

     
     Pcntr.Buf_Index[484] = 2;
     Pcntr.Buf_Index[490] = 2;
     Pcntr.Buf_Index[499] = 2;
     Pcntr.Buf_Index[505] = 2;
     Pcntr.Buf_Index[508] = 2;
     Pcntr.Buf_Index[514] = 2;
     Pcntr.Buf_Index[523] = 2;
     Pcntr.Buf_Index[529] = 2;
     Pcntr.Buf_Index[538] = 2;
     Pcntr.Buf_Index[544] = 2;
     Pcntr.Buf_Index[547] = 2;
     Pcntr.Buf_Index[553] = 2;
     Pcntr.Buf_Index[562] = 2;
     Pcntr.Buf_Index[568] = 2;

     
     Pcntr.Buf_Index[482] = 3;
     Pcntr.Buf_Index[488] = 3;
     Pcntr.Buf_Index[497] = 3;
     Pcntr.Buf_Index[503] = 3;
     Pcntr.Buf_Index[512] = 3;
     Pcntr.Buf_Index[518] = 3;
     Pcntr.Buf_Index[521] = 3;
     Pcntr.Buf_Index[527] = 3;
     Pcntr.Buf_Index[536] = 3;
     Pcntr.Buf_Index[542] = 3;
     Pcntr.Buf_Index[551] = 3;
     Pcntr.Buf_Index[557] = 3;
     Pcntr.Buf_Index[560] = 3;
     Pcntr.Buf_Index[566] = 3;

	

    // Several cells from these red runs are replaced further down. For example, 651 (the second
    // cell here) becomes green through the run at 481, and 677 (599 + 3*26) is toggled at 484 and
    // 500.
    for ( i = 599; i <= 703; i = i + 26 )  //red 
      Pcntr.Buf_Index[ i ] = 1;    
    
    for ( i = 627; i <= 679; i = i + 26 )  //red 
      Pcntr.Buf_Index[ i ] = 1;    

    for ( i = 617; i <= 695; i = i + 26 )  //red 
      Pcntr.Buf_Index[ i ] = 1;    
    
    for ( i = 633; i <= 685; i = i + 26 )  //red 
      Pcntr.Buf_Index[ i ] = 1;    

    for ( i = 609; i <= 713; i = i + 26 )  //red 
      Pcntr.Buf_Index[ i ] = 1;    
	
    // These odd step-2 runs alternate with the even cells that open and close the blue stride-26
    // loops below, namely 586 to 596 and 716 to 726.
    for ( i = 587; i <= 595; i = i + 2 )  //red 
      Pcntr.Buf_Index[ i ] = 1;    
      
    for ( i = 717; i <= 725; i = i + 2 )  //red 
      Pcntr.Buf_Index[ i ] = 1;    
	
     // Cells 655 and 657 are overwritten by the green run at 481, so only the other four cells
     // here stay red.
     Pcntr.Buf_Index[615] = 1;  //red
     Pcntr.Buf_Index[693] = 1;  //red
     Pcntr.Buf_Index[655] = 1;  //red
     Pcntr.Buf_Index[657] = 1;  //red
     Pcntr.Buf_Index[619] = 1;  //red
     Pcntr.Buf_Index[697] = 1;  //red


    // The six loops start on the even cells 586 to 596. Some of their cells are later replaced by
    // green, such as 612 (586 + 26) at 497 and 690 (586 + 4*26) at 492.
    for ( i = 586; i <= 716; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 588; i <= 718; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 590; i <= 720; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 592; i <= 722; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 594; i <= 724; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 596; i <= 726; i = i + 26 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    

    // Every green start in this region is even and the stride is even. These cells therefore never
    // collide with the odd red and blue cells set nearby at 325 to 334 and 463 to 472.
    for ( i = 756; i <= 808; i = i + 26 )  //green
     Pcntr.Buf_Index[ i ] = 3;    
    
    for ( i = 758; i <= 836; i = i + 26 )  //green
     Pcntr.Buf_Index[ i ] = 3;    

    for ( i = 746; i <= 850; i = i + 26 )  //green
     Pcntr.Buf_Index[ i ] = 3;    
    
    for ( i = 734; i <= 838; i = i + 26 )  //green
     Pcntr.Buf_Index[ i ] = 3;    

    for ( i = 748; i <= 852; i = i + 26 )  //green
     Pcntr.Buf_Index[ i ] = 3;    
    
    for ( i = 762; i <= 840; i = i + 26 )  //green
     Pcntr.Buf_Index[ i ] = 3;    

    for ( i = 764; i <= 816; i = i + 26 )  //green
     Pcntr.Buf_Index[ i ] = 3;    
 
     Pcntr.Buf_Index[822] = 3;  //green
     Pcntr.Buf_Index[828] = 3;  //green


     // These single red cells are odd, so they sit between the even green cells written by the
     // loops above.
     Pcntr.Buf_Index[733] = 1;  //red
     Pcntr.Buf_Index[735] = 1;  //red
     Pcntr.Buf_Index[747] = 1;  //red
     Pcntr.Buf_Index[773] = 1;  //red
     Pcntr.Buf_Index[799] = 1;  //red

    for ( i = 755; i <= 765; i = i + 2 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    

    for ( i = 781; i <= 791; i = i + 2 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    
        

//level_18 5 pts end
//--------------------------------------- start

    for ( i = 859; i <= 929; i = i + 14 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    
    
    for ( i = 876; i <= 918; i = i + 14 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    

    for ( i = 879; i <= 907; i = i + 14 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    
    
    for ( i = 937; i <= 965; i = i + 14 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    

    // This run writes 966, 980, 994, 1008, 1022 and 1038. Cell 966 is later made green by the run
    // at 419, and 980 is cleared at 479, so only the later write decides each cell's final code.
    for ( i = 966; i <= 1038; i = i + 14 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    
    
    for ( i = 993; i <= 1077; i = i + 14 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    

    for ( i = 990; i <= 1102; i = i + 14 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    
    
    for ( i = 1015; i <= 1099; i = i + 14 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    

    for ( i = 1057; i <= 1096; i = i + 14 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    
    
     // Cell 1093 lies in the range cleared at 489, so its red does not survive.
     Pcntr.Buf_Index[882] = 1;  //red
     Pcntr.Buf_Index[946] = 1;  //red
     Pcntr.Buf_Index[960] = 1;  //red
     Pcntr.Buf_Index[999] = 1;  //red
     Pcntr.Buf_Index[1093] = 1;  //red
     Pcntr.Buf_Index[968] = 1;  //red

    for ( i = 878; i <= 906; i = i + 14 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 875; i <= 917; i = i + 14 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 872; i <= 942; i = i + 14 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 925; i <= 953; i = i + 14 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 945; i <= 973; i = i + 14 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 981; i <= 1051; i = i + 14 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 992; i <= 1090; i = i + 14 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 989; i <= 1101; i = i + 14 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 1028; i <= 1098; i = i + 14 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 1067; i <= 1095; i = i + 14 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
     Pcntr.Buf_Index[881] = 2;  //blue
     Pcntr.Buf_Index[934] = 2;  //blue
     Pcntr.Buf_Index[950] = 2;  //blue
     Pcntr.Buf_Index[964] = 2;  //blue
     Pcntr.Buf_Index[998] = 2;  //blue
     Pcntr.Buf_Index[970] = 2;  //blue
     Pcntr.Buf_Index[1012] = 2;  //blue

    for ( i = 877; i <= 905; i = i + 14 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    

    for ( i = 874; i <= 930; i = i + 14 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    
    
    // This writes 924, 938, 952 and 966. The last of these replaces the red that the run at 353
    // stored in 966.
    for ( i = 924; i <= 966; i = i + 14 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    

    for ( i =  997; i <= 1025; i = i + 14 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    
    
    for ( i = 	994; i <= 1064; i = i + 14 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    

    for ( i = 991; i <= 1103; i = i + 14 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    
    
    for ( i = 1002; i <= 1100; i = i + 14 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    

    for ( i =  1041; i <= 1097; i = i + 14 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    
     
     // Cells 1080 and 1094 are set green here, but both fall inside the range cleared at 489, so
     // they end empty.
     Pcntr.Buf_Index[1080] = 3;  //green
     Pcntr.Buf_Index[1094] = 3;  //green
     Pcntr.Buf_Index[963] = 3;  //green
     Pcntr.Buf_Index[955] = 3;  //green
     Pcntr.Buf_Index[958] = 3;  //green
     Pcntr.Buf_Index[972] = 3;  //green
     Pcntr.Buf_Index[933] = 3;  //green
     Pcntr.Buf_Index[947] = 3;  //green
     Pcntr.Buf_Index[880] = 3;  //green
     Pcntr.Buf_Index[894] = 3;  //green
     Pcntr.Buf_Index[869] = 3;  //green
     Pcntr.Buf_Index[846] = 3;  //green
     Pcntr.Buf_Index[899] = 3;  //green
	

  Pcntr.Buf_Index[667] = 1;  //red

    for ( i = 996; i <= 1038; i = i + 14 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    

    for ( i = 1067; i <= 1095; i = i + 14 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

	// This writes 1054, 1068, 1082 and 1096. The last two fall inside the range cleared at 489, so
	// only the first two stay red.
	for ( i = 1054; i <= 1096; i = i + 14 )  //red 
     Pcntr.Buf_Index[ i ] = 1;    

    // These odd blue runs interleave with even green cells from the stride-26 loops. For example,
    // green 808 and 810 stay between blue 807, 809 and 811.
    for ( i = 807; i <= 817; i = i + 2 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 823; i <= 827; i = i + 2 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
    for ( i = 835; i <= 841; i = i + 2 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    

    for ( i = 849; i <= 853; i = i + 2 )  //blue 
     Pcntr.Buf_Index[ i ] = 2;    
    
     Pcntr.Buf_Index[856] = 2;  //blue
    
    
     Pcntr.Buf_Index[234] = 0;  //set matrix point
     // Cell 980 held red from the run at 353 (966 + 14). Setting it to 0 makes the final pass skip
     // it.
     Pcntr.Buf_Index[980] = 0;  //set matrix point

    // This writes 651 to 661. It overwrites the red at 651, 653, 659 and 661 from the stride-26
    // runs, as well as the single red cells 655 and 657, so all six end green.
    for ( i = 651; i <= 661; i = i + 2 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    
    
     // These four cells were red from the stride-26 runs (677 = 599 + 3*26, 679 = 627 + 2*26, 685
     // = 633 + 2*26, 687 = 609 + 3*26). They are green only until the writes at 500.
     Pcntr.Buf_Index[677] = 3;  //green
     Pcntr.Buf_Index[679] = 3;  //green
     Pcntr.Buf_Index[685] = 3;  //green
     Pcntr.Buf_Index[687] = 3;  //green

    // This clears 24 cells, 1080 through 1103 inclusive, after every write to that range above.
    // Codes such as green 1080 and red 1085 (1057 + 2*14) are dropped.
    for ( i = 1080; i <= 1103; i++)  //set matrix point
       Pcntr.Buf_Index[i] = 0;

    // These even cells replace blue from the stride-26 loops. For example, 690 came from 586 and
    // 692 came from 588 + 4*26.
    for ( i = 690; i <= 700; i = i + 2 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    
    


    // This overwrites blue 612 (586 + 26) and 614 (588 + 26) with green. The odd red 615 and 619
    // between them keep their code.
    for ( i = 612; i <= 622; i = i + 2 )  //green 
     Pcntr.Buf_Index[ i ] = 3;    
    
     // Because these writes come after the green ones at 484, the four cells end red. Swapping the
     // two blocks would leave them green.
     Pcntr.Buf_Index[677] = 1;  //red
     Pcntr.Buf_Index[679] = 1;  //red
     Pcntr.Buf_Index[685] = 1;  //red
     Pcntr.Buf_Index[687] = 1;  //red
     

     // The copy runs from the top down so that each source cell i - 52 is read before anything
     // overwrites it. Going upward would copy already-moved values again and repeat the pattern
     // every 52 cells. For example, old cell 18 (green) ends at 70, and old 1079 ends at 1131,
     // inside the 1520 bound.
     for ( i = Pcntr.max_index; i >= 52; i--)
       Pcntr.Buf_Index[i] = Pcntr.Buf_Index[i - 52];

	// After the shift, cells 0 to 51 still hold their old values, because they were only read.
	// They are cleared so the lowest 52 cells end empty; otherwise old green 18 would still show
	// at 18 as well as at 70.
	for ( i = 51; i >= 0; i--)
       Pcntr.Buf_Index[i] = 0;
          
     
     // This pass must come last, after every write and the shift, because it reads each cell's
     // final code and uses it as the index into mas_sprite.
     for ( i = 0; i <= Pcntr.max_index; i++ )   //init level 
      {       
        // Cells still at 0 are skipped, so their pieces keep whatever sprite they already had.
        // Each nonzero index needs a mas_fishka entry that carries a SpriteRenderer, or the
        // assignment fails.
        if( Pcntr.Buf_Index[i] != 0 )
          Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = 
          Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
      }
    
  }

	
 }
