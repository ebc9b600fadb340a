/*
 * Builds and draws one fixed layout in the shared Pcntr state. Every cell of Pcntr.Buf_Index is
 * cleared to 0, and chosen cells get a value from 1 to 3 through stepped loops and single
 * assignments. The whole layout is then moved 52 places up the array, and each non-zero value
 * picks the sprite shown on the matching Pcntr.mas_fishka object. max_index must be set before the
 * clear, shift and paint loops read it, and mas_fishka and mas_sprite must already be filled when
 * the last loop runs.
 */
using UnityEngine; 


public partial class sc01_init_move_class : MonoBehaviour 
{
/// <summary>
/// The steps run in a fixed order: clear, fill, shift, paint. Each assignment writes straight into
/// the array, so a later write to an index replaces an earlier one. Reordering fill lines changes
/// the result only where their indices coincide.
/// </summary>
private void sc01_init_level_16()
{
  // 3 is the largest value written below. Each value from 1 to 3 is later used directly as an
  // index into mas_sprite.
  Pcntr.max_color = 3;
  // The bound is inclusive: the clear, shift and paint loops all run up to and including 1520.
  // Buf_Index and mas_fishka therefore need at least 1521 elements.
  Pcntr.max_index = 1520;
   // The fill below touches only chosen cells. Without this clear, values left from an earlier
   // layout would survive and be painted too.
   for (i=0; i<=Pcntr.max_index;i++) Pcntr.Buf_Index[i] = 0;
   // Each stepped loop writes every n-th index of an inclusive range. For example, 27..37 with
   // step 2 writes 27, 29, 31, 33, 35 and 37.
   for (i=27; i<=37; i+=2) Pcntr.Buf_Index[i] = 2;
   for (i=41; i<=49; i+=2) Pcntr.Buf_Index[i] = 2;
   for (i=40; i<=50; i+=2) Pcntr.Buf_Index[i] = 3;
   for (i=54; i<=62; i+=2) Pcntr.Buf_Index[i] = 3;
   for (i=53; i<=63; i+=2) Pcntr.Buf_Index[i] = 1;
   for (i=67; i<=75; i+=2) Pcntr.Buf_Index[i] = 1;
   // The end bound need not be reached exactly. 111..167 with step 14 writes 111, 125, 139, 153
   // and 167, while the next line writes seven cells from 109 to 193.
   for (i=111; i<=167; i+=14) Pcntr.Buf_Index[i] = 1;
   for (i=109; i<=193; i+=14) Pcntr.Buf_Index[i] = 1;
   for (i=121; i<=205; i+=14) Pcntr.Buf_Index[i] = 1;
   for (i=133; i<=217; i+=14) Pcntr.Buf_Index[i] = 1;
   for (i=145; i<=229; i+=14) Pcntr.Buf_Index[i] = 1;
   for (i=157; i<=227; i+=14) Pcntr.Buf_Index[i] = 1;
   for (i=183; i<=225; i+=14) Pcntr.Buf_Index[i] = 1;
   for (i=112; i<=154; i+=14) Pcntr.Buf_Index[i] = 2;
   for (i=136; i<=192; i+=14) Pcntr.Buf_Index[i] = 2;
   for (i=188; i<=216; i+=14) Pcntr.Buf_Index[i] = 2;
   // Step 12 runs work the same way: 108..144 writes 108, 120, 132 and 144.
   for (i=108; i<=144; i+=12) Pcntr.Buf_Index[i] = 2;
   for (i=148; i<=184; i+=12) Pcntr.Buf_Index[i] = 2;
   Pcntr.Buf_Index[200] = 2;
   Pcntr.Buf_Index[212] = 2;
   Pcntr.Buf_Index[226] = 3;
   Pcntr.Buf_Index[214] = 3;
   Pcntr.Buf_Index[228] = 3;
   for (i=122; i<=170; i+=12) Pcntr.Buf_Index[i] = 3;
   for (i=174; i<=198; i+=12) Pcntr.Buf_Index[i] = 3;
   for (i=110; i<=180; i+=14) Pcntr.Buf_Index[i] = 3;
   for (i=162; i<=204; i+=14) Pcntr.Buf_Index[i] = 3;
   // Step 26 runs place one cell every 26 indices. 288..366 writes 288, 314, 340 and 366, four
   // cells with value 3.
   for (i=288; i<=366; i+=26) Pcntr.Buf_Index[i] = 3;
   for (i=276; i<=354; i+=26) Pcntr.Buf_Index[i] = 3;
   for (i=290; i<=368; i+=26) Pcntr.Buf_Index[i] = 3;
   for (i=294; i<=372; i+=26) Pcntr.Buf_Index[i] = 3;
   for (i=282; i<=360; i+=26) Pcntr.Buf_Index[i] = 3;
   for (i=296; i<=374; i+=26) Pcntr.Buf_Index[i] = 3;
   for (i=275; i<=353; i+=26) Pcntr.Buf_Index[i] = 2;
   for (i=289; i<=367; i+=26) Pcntr.Buf_Index[i] = 2;
   for (i=277; i<=381; i+=26) Pcntr.Buf_Index[i] = 2;
   for (i=281; i<=385; i+=26) Pcntr.Buf_Index[i] = 2;
   for (i=295; i<=373; i+=26) Pcntr.Buf_Index[i] = 2;
   for (i=283; i<=361; i+=26) Pcntr.Buf_Index[i] = 2;
   // Single assignments set cells that don't fit any stepped run. Among these, order matters only
   // where an index repeats.
   Pcntr.Buf_Index[383] = 2;
   Pcntr.Buf_Index[395] = 2;
   Pcntr.Buf_Index[397] = 2;
   Pcntr.Buf_Index[409] = 2;
   Pcntr.Buf_Index[421] = 2;
   Pcntr.Buf_Index[423] = 2;
   Pcntr.Buf_Index[384] = 1;
   Pcntr.Buf_Index[386] = 1;
   Pcntr.Buf_Index[398] = 1;
   Pcntr.Buf_Index[444] = 1;
   Pcntr.Buf_Index[458] = 1;
   Pcntr.Buf_Index[456] = 1;
   Pcntr.Buf_Index[488] = 1;
   Pcntr.Buf_Index[499] = 1;
   Pcntr.Buf_Index[513] = 1;
   Pcntr.Buf_Index[527] = 1;
   Pcntr.Buf_Index[538] = 1;
   Pcntr.Buf_Index[548] = 1;
   Pcntr.Buf_Index[563] = 1;
   Pcntr.Buf_Index[568] = 1;
   Pcntr.Buf_Index[575] = 1;
   Pcntr.Buf_Index[582] = 1;
   Pcntr.Buf_Index[590] = 1;
   Pcntr.Buf_Index[605] = 1;
   Pcntr.Buf_Index[617] = 1;
   Pcntr.Buf_Index[633] = 1;
   Pcntr.Buf_Index[645] = 1;
   for (i=382; i<=466; i+=14) Pcntr.Buf_Index[i] = 1;
   for (i=380; i<=464; i+=14) Pcntr.Buf_Index[i] = 1;
   for (i=420; i<=462; i+=14) Pcntr.Buf_Index[i] = 1;
   for (i=432; i<=460; i+=14) Pcntr.Buf_Index[i] = 1;
   Pcntr.Buf_Index[487] = 2;
   Pcntr.Buf_Index[501] = 2;
   Pcntr.Buf_Index[512] = 2;
   Pcntr.Buf_Index[526] = 2;
   Pcntr.Buf_Index[540] = 2;
   Pcntr.Buf_Index[535] = 2;
   Pcntr.Buf_Index[547] = 2;
   Pcntr.Buf_Index[562] = 2;
   Pcntr.Buf_Index[577] = 2;
   Pcntr.Buf_Index[589] = 2;
   Pcntr.Buf_Index[604] = 2;
   Pcntr.Buf_Index[619] = 2;
   Pcntr.Buf_Index[631] = 2;
   Pcntr.Buf_Index[646] = 2;
   // 433..437 with step 2 gives just three cells: 433, 435 and 437.
   for (i=433; i<=437; i+=2) Pcntr.Buf_Index[i] = 3;
   for (i=445; i<=451; i+=2) Pcntr.Buf_Index[i] = 3;
   for (i=457; i<=465; i+=2) Pcntr.Buf_Index[i] = 3;
   Pcntr.Buf_Index[486] = 3;
   Pcntr.Buf_Index[500] = 3;
   Pcntr.Buf_Index[514] = 3;
   Pcntr.Buf_Index[525] = 3;
   Pcntr.Buf_Index[534] = 3;
   Pcntr.Buf_Index[539] = 3;
   Pcntr.Buf_Index[549] = 3;
   Pcntr.Buf_Index[561] = 3;
   Pcntr.Buf_Index[569] = 3;
   Pcntr.Buf_Index[576] = 3;
   Pcntr.Buf_Index[581] = 3;
   Pcntr.Buf_Index[591] = 3;
   Pcntr.Buf_Index[603] = 3;
   Pcntr.Buf_Index[618] = 3;
   Pcntr.Buf_Index[632] = 3;
   // Odd runs get 1 and the even runs that follow get 3, so neighbouring indices alternate between
   // the two values.
   for (i=651; i<=661; i+=2) Pcntr.Buf_Index[i] = 1;
   for (i=665; i<=673; i+=2) Pcntr.Buf_Index[i] = 1;
   for (i=677; i<=687; i+=2) Pcntr.Buf_Index[i] = 1;
   for (i=652; i<=660; i+=2) Pcntr.Buf_Index[i] = 3;
   for (i=664; i<=674; i+=2) Pcntr.Buf_Index[i] = 3;
   for (i=678; i<=686; i+=2) Pcntr.Buf_Index[i] = 3;
   // Sets each even index from 690 to 790, 51 cells in all, to 2. The next loop then cuts gaps
   // into this run.
   for (i=690; i<=790; i+=2) Pcntr.Buf_Index[i] = 2;
   // Clears every index in 690..790 whose remainder by 13 is 0 or 12. For example, 702 = 13 × 54
   // gives 0 and 701 gives 12, so both become 0, while 690 gives 1 and keeps its 2. This has to
   // follow the run above, or that run would refill the gaps.
   for (i=690; i<=790; i++) if ((i%13 == 0) || (i%13 == 12)) Pcntr.Buf_Index[i] = 0;
   // 847..951 with step 26 writes 847, 873, 899, 925 and 951.
   for (i=847; i<=951; i+=26) Pcntr.Buf_Index[i] = 3;
   for (i=861; i<=991; i+=26) Pcntr.Buf_Index[i] = 3;
   for (i=901; i<=1005; i+=26) Pcntr.Buf_Index[i] = 3;
   for (i=941; i<=993; i+=26) Pcntr.Buf_Index[i] = 3;
   for (i=864; i<=916; i+=26) Pcntr.Buf_Index[i] = 3;
   Pcntr.Buf_Index[825] = 3;
   Pcntr.Buf_Index[823] = 3;
   Pcntr.Buf_Index[849] = 3;
   Pcntr.Buf_Index[911] = 3;
   Pcntr.Buf_Index[981] = 3;
   Pcntr.Buf_Index[1007] = 3;
   for (i=860; i<=964; i+=26) Pcntr.Buf_Index[i] = 1;
   for (i=848; i<=1004; i+=26) Pcntr.Buf_Index[i] = 1;
   for (i=914; i<=992; i+=26) Pcntr.Buf_Index[i] = 1;
   for (i=954; i<=1006; i+=26) Pcntr.Buf_Index[i] = 1;
   for (i=851; i<=929; i+=26) Pcntr.Buf_Index[i] = 1;
   for (i=943; i<=995; i+=26) Pcntr.Buf_Index[i] = 1;
   for (i=905; i<=1009; i+=26) Pcntr.Buf_Index[i] = 1;
   for (i=867; i<=997; i+=26) Pcntr.Buf_Index[i] = 1;
   for (i=855; i<=959; i+=26) Pcntr.Buf_Index[i] = 1;
   Pcntr.Buf_Index[898] = 1;
   Pcntr.Buf_Index[924] = 1;
   Pcntr.Buf_Index[836] = 1;
   Pcntr.Buf_Index[812] = 1;
   Pcntr.Buf_Index[827] = 1;
   Pcntr.Buf_Index[853] = 1;
   Pcntr.Buf_Index[921] = 1;
   for (i=956; i<=1008; i+=26) Pcntr.Buf_Index[i] = 2;
   for (i=918; i<=996; i+=26) Pcntr.Buf_Index[i] = 2;
   for (i=854; i<=1010; i+=26) Pcntr.Buf_Index[i] = 2;
   for (i=868; i<=972; i+=26) Pcntr.Buf_Index[i] = 2;
   Pcntr.Buf_Index[840] = 2;
   Pcntr.Buf_Index[994] = 2;
   Pcntr.Buf_Index[908] = 2;
   Pcntr.Buf_Index[934] = 2;
   Pcntr.Buf_Index[1032] = 2;
   Pcntr.Buf_Index[1034] = 2;
   Pcntr.Buf_Index[1046] = 2;
   Pcntr.Buf_Index[1056] = 2;
   Pcntr.Buf_Index[1062] = 2;
   Pcntr.Buf_Index[1068] = 2;
   Pcntr.Buf_Index[1070] = 2;
   Pcntr.Buf_Index[1074] = 2;
   Pcntr.Buf_Index[1076] = 2;
   Pcntr.Buf_Index[1122] = 2;
   Pcntr.Buf_Index[1124] = 2;
   // 1082..1088 with step 2 writes 1082, 1084, 1086 and 1088.
   for (i=1082; i<=1088; i+=2) Pcntr.Buf_Index[i] = 2;
   for (i=1094; i<=1102; i+=2) Pcntr.Buf_Index[i] = 2;
   for (i=1134; i<=1140; i+=2) Pcntr.Buf_Index[i] = 2;
   for (i=1106; i<=1116; i+=2) Pcntr.Buf_Index[i] = 1;
   Pcntr.Buf_Index[1120] = 1;
   Pcntr.Buf_Index[1126] = 1;
   Pcntr.Buf_Index[1128] = 1;
   Pcntr.Buf_Index[1132] = 1;
   Pcntr.Buf_Index[1142] = 1;
   Pcntr.Buf_Index[1028] = 1;
   Pcntr.Buf_Index[1033] = 1;
   Pcntr.Buf_Index[1038] = 1;
   Pcntr.Buf_Index[1042] = 1;
   Pcntr.Buf_Index[1045] = 1;
   Pcntr.Buf_Index[1047] = 1;
   Pcntr.Buf_Index[1050] = 1;
   Pcntr.Buf_Index[1029] = 3;
   Pcntr.Buf_Index[1037] = 3;
   Pcntr.Buf_Index[1041] = 3;
   Pcntr.Buf_Index[1051] = 3;
   Pcntr.Buf_Index[1057] = 3;
   Pcntr.Buf_Index[1061] = 3;
   Pcntr.Buf_Index[1067] = 3;
   Pcntr.Buf_Index[1069] = 3;
   Pcntr.Buf_Index[1075] = 3;
   Pcntr.Buf_Index[1077] = 3;
   // The odd runs here get 3, between even cells set to 2 or 1 above.
   for (i=1081; i<=1089; i+=2) Pcntr.Buf_Index[i] = 3;
   for (i=1095; i<=1101; i+=2) Pcntr.Buf_Index[i] = 3;
   for (i=1107; i<=1115; i+=2) Pcntr.Buf_Index[i] = 3;
   for (i=1119; i<=1129; i+=2) Pcntr.Buf_Index[i] = 3;
   for (i=1133; i<=1141; i+=2) Pcntr.Buf_Index[i] = 3;
   Pcntr.Buf_Index[482] = 3;
   Pcntr.Buf_Index[496] = 3;
   Pcntr.Buf_Index[508] = 3;
   Pcntr.Buf_Index[522] = 3;
   Pcntr.Buf_Index[483] = 2;
   Pcntr.Buf_Index[495] = 2;
   Pcntr.Buf_Index[509] = 2;
   Pcntr.Buf_Index[521] = 2;
   Pcntr.Buf_Index[491] = 2;
   Pcntr.Buf_Index[505] = 2;
   Pcntr.Buf_Index[517] = 2;
   Pcntr.Buf_Index[531] = 2;
   Pcntr.Buf_Index[543] = 2;
   Pcntr.Buf_Index[492] = 1;
   Pcntr.Buf_Index[504] = 1;
   Pcntr.Buf_Index[518] = 1;
   Pcntr.Buf_Index[530] = 1;
   Pcntr.Buf_Index[544] = 1;
   Pcntr.Buf_Index[599] = 1;
   Pcntr.Buf_Index[613] = 1;
   Pcntr.Buf_Index[625] = 1;
   Pcntr.Buf_Index[600] = 3;
   Pcntr.Buf_Index[612] = 3;
   Pcntr.Buf_Index[626] = 3;
   Pcntr.Buf_Index[279] = 3;
   Pcntr.Buf_Index[305] = 3;
   Pcntr.Buf_Index[331] = 3;
   Pcntr.Buf_Index[292] = 1;
   Pcntr.Buf_Index[318] = 1;
   Pcntr.Buf_Index[344] = 1;
   Pcntr.Buf_Index[370] = 1;
   Pcntr.Buf_Index[404] = 2;
   Pcntr.Buf_Index[406] = 2;
   Pcntr.Buf_Index[412] = 2;
   Pcntr.Buf_Index[414] = 2;
   Pcntr.Buf_Index[405] = 3;
   Pcntr.Buf_Index[417] = 3;
   Pcntr.Buf_Index[413] = 3;
   Pcntr.Buf_Index[427] = 3;
   Pcntr.Buf_Index[586] = 3;
   Pcntr.Buf_Index[614] = 3;
   Pcntr.Buf_Index[567] = 3;
   Pcntr.Buf_Index[583] = 3;
   Pcntr.Buf_Index[595] = 3;
   Pcntr.Buf_Index[570] = 1;
   Pcntr.Buf_Index[596] = 1;
   Pcntr.Buf_Index[594] = 1;
   Pcntr.Buf_Index[580] = 1;
   Pcntr.Buf_Index[587] = 2;
   Pcntr.Buf_Index[601] = 2;
   Pcntr.Buf_Index[627] = 2;
   Pcntr.Buf_Index[622] = 2;
   Pcntr.Buf_Index[807] = 3;
   Pcntr.Buf_Index[821] = 3;
   Pcntr.Buf_Index[817] = 3;
   Pcntr.Buf_Index[829] = 3;
   Pcntr.Buf_Index[876] = 3;
   Pcntr.Buf_Index[878] = 3;
   Pcntr.Buf_Index[808] = 1;
   Pcntr.Buf_Index[816] = 1;
   Pcntr.Buf_Index[820] = 1;
   Pcntr.Buf_Index[830] = 1;
   
   // Moves every value 52 places higher. The loop runs downward so each source cell is read before
   // it is overwritten; counting upward would copy already-moved values again. For example, the 2
   // at index 27 ends at 79. The highest index written above is 1142, so it lands at 1194, well
   // inside max_index, and nothing is pushed out.
   for (i=Pcntr.max_index; i>=52; i--) Pcntr.Buf_Index[i] = Pcntr.Buf_Index[i-52];
   // After the shift, cells 0..51 still hold their old values. Zeroing them stops the start of the
   // layout from appearing twice.
   for (i=51; i>=0; i--) Pcntr.Buf_Index[i] = 0;
   
   // Only non-zero cells are painted, using the stored value as the index into mas_sprite. Cells
   // holding 0 are skipped, so their objects keep whatever sprite they already had.
   for (i=0; i<=Pcntr.max_index; i++) if (Pcntr.Buf_Index[i] != 0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
}

}
