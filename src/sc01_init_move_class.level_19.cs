/*
 * Builds the starting board for level 19 by writing a code from 0 to 3 into each slot of
 * Pcntr.Buf_Index, then showing those codes as sprites. The buffer is first zeroed. It is then
 * filled by strided loops (steps of 2, 12, 14 and 26) and single writes, and where two writes hit
 * the same slot the later one wins. Next, the whole pattern is shifted 52 slots higher and the
 * vacated low slots are cleared. Finally, each non-zero slot picks its sprite from mas_sprite by
 * its code and assigns it to the mas_fishka object with the same index, using the class field i as
 * the loop counter throughout.
 */
using UnityEngine;

public partial class sc01_init_move_class : MonoBehaviour
{
/////////////////////////////////////// LEVEL_19 //////////////////////////////
    private void sc01_init_level_19()
    {
        // max_color matches the highest code written below (3), and max_index 1520 is the last
        // slot the clear, shift and sprite loops touch, so Buf_Index and mas_fishka need at least
        // 1521 elements.
        Pcntr.max_color = 3;
        Pcntr.max_index = 1520;

        // Zeroing every slot first means nothing from a previous layout survives; only slots
        // written below end up non-zero.
        for (i = 0; i <= Pcntr.max_index; i++)
        {
            Pcntr.Buf_Index[i] = 0;
        }
        // Odd slots 43, 45 and 47 get code 1; the even slots between them, 44 and 46, get code 3
        // near the end of this block, so the run alternates.
        for (i = 43; i <= 47; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 81; i <= 87; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 95; i <= 99; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 107; i <= 113; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 121; i <= 125; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 133; i <= 139; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 145; i <= 153; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        Pcntr.Buf_Index[55] = 1;
        Pcntr.Buf_Index[61] = 1;
        Pcntr.Buf_Index[71] = 1;
        // Step-14 loops place a code on slots 14 apart, for example 165 to 193 gives 165, 179 and
        // 193.
        for (i = 165; i <= 193; i += 14)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 163; i <= 219; i += 14)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 159; i <= 243; i += 14)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 157; i <= 269; i += 14)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 209; i <= 293; i += 14)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 263; i <= 305; i += 14)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        // The even range 94 to 100 sits around the odd code-1 slots 95 to 99, so codes 2 and 1
        // interleave along this run.
        for (i = 94; i <= 100; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 108; i <= 112; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 120; i <= 126; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 132; i <= 140; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 146; i <= 152; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 162; i <= 218; i += 14)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 160; i <= 244; i += 14)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 170; i <= 268; i += 14)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 196; i <= 294; i += 14)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 290; i <= 318; i += 14)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        Pcntr.Buf_Index[166] = 2;
        Pcntr.Buf_Index[180] = 2;

        // Code 3 block, written after codes 1 and 2, so on any slot shared with an earlier write
        // this value is the one kept.
        for (i = 30; i <= 34; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 56; i <= 60; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 68; i <= 74; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 80; i <= 88; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }

        for (i = 158; i <= 256; i += 14)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 161; i <= 231; i += 14)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 164; i <= 206; i += 14)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 183; i <= 281; i += 14)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 236; i <= 306; i += 14)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        Pcntr.Buf_Index[167] = 3;
        // Slots 44 and 46 fill the gaps between the code-1 slots 43, 45 and 47.
        Pcntr.Buf_Index[44] = 3;
        Pcntr.Buf_Index[46] = 3;

////////////////// LEVEL-19 ///////////////////
        for (i = 339; i <= 544; i += 2)
        {
            // Every odd slot from 339 to 543 gets code 2 as a base fill that the writes below
            // partly overwrite.
            Pcntr.Buf_Index[i] = 2;
        }

        // Slots whose remainder mod 13 is 0 or 12 are reset to 0, for example 351 = 27*13
        // (remainder 0) and 363 (remainder 12), so each 13-slot run keeps codes only at remainders
        // 1 to 11.
        for (i = 339; i <= 544; i++)
        {
            if ((i % 13 == 0) || (i % 13 == 12))
            {
                Pcntr.Buf_Index[i] = 0;
            }
        }
        // 417 to 427 covers remainders 1 through 11 (416 = 32*13), staying inside the band the
        // clearing kept; with code 3 on the even slots 418 to 426 below, this run alternates 1 and
        // 3.
        for (i = 417; i <= 427; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 431; i <= 439; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 443; i <= 453; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 457; i <= 465; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 469; i <= 479; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        // Code 3 on the even slots between the code-1 runs above, for example 430 and 440 lie at
        // remainders 1 and 11 of the run that starts after 429 = 33*13.
        for (i = 418; i <= 426; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 430; i <= 440; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 444; i <= 452; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 456; i <= 466; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 470; i <= 478; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }

        // In the single writes for slots 560 to 648, each slot is listed only once across codes 3,
        // 2 and 1, so the order of these groups does not change the result.
        Pcntr.Buf_Index[560] = 3;
        Pcntr.Buf_Index[564] = 3;
        Pcntr.Buf_Index[566] = 3;

        Pcntr.Buf_Index[583] = 3;
        Pcntr.Buf_Index[588] = 3;
        Pcntr.Buf_Index[594] = 3;
        Pcntr.Buf_Index[599] = 3;

        Pcntr.Buf_Index[602] = 3;
        Pcntr.Buf_Index[605] = 3;
        Pcntr.Buf_Index[608] = 3;
        Pcntr.Buf_Index[613] = 3;

        Pcntr.Buf_Index[630] = 3;
        Pcntr.Buf_Index[632] = 3;
        Pcntr.Buf_Index[638] = 3;
        Pcntr.Buf_Index[641] = 3;
        Pcntr.Buf_Index[647] = 3;

        Pcntr.Buf_Index[562] = 2;
        Pcntr.Buf_Index[568] = 2;
        Pcntr.Buf_Index[570] = 2;

        Pcntr.Buf_Index[586] = 2;
        Pcntr.Buf_Index[590] = 2;
        Pcntr.Buf_Index[592] = 2;

        Pcntr.Buf_Index[601] = 2;
        Pcntr.Buf_Index[604] = 2;
        Pcntr.Buf_Index[607] = 2;
        Pcntr.Buf_Index[609] = 2;

        Pcntr.Buf_Index[619] = 2;
        Pcntr.Buf_Index[628] = 2;
        Pcntr.Buf_Index[634] = 2;

        Pcntr.Buf_Index[639] = 2;

        Pcntr.Buf_Index[643] = 2;

        Pcntr.Buf_Index[573] = 1;
        Pcntr.Buf_Index[575] = 1;
        Pcntr.Buf_Index[577] = 1;
        Pcntr.Buf_Index[579] = 1;
        Pcntr.Buf_Index[581] = 1;

        Pcntr.Buf_Index[596] = 1;
        Pcntr.Buf_Index[600] = 1;
        Pcntr.Buf_Index[603] = 1;
        Pcntr.Buf_Index[606] = 1;

        Pcntr.Buf_Index[615] = 1;
        Pcntr.Buf_Index[617] = 1;
        Pcntr.Buf_Index[621] = 1;
        Pcntr.Buf_Index[626] = 1;
     
     
        Pcntr.Buf_Index[645] = 1;

        Pcntr.Buf_Index[648] = 1;

        Pcntr.Buf_Index[669] = 1;
        Pcntr.Buf_Index[755] = 1;
        Pcntr.Buf_Index[765] = 1;

        // Both stride 14 and stride 12 are used here, for example 666 step 14 gives 666, 680, 694,
        // 708 and 672 step 12 gives 672, 684, 696.
        for (i = 666; i <= 708; i += 14)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 691; i <= 747; i += 14)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 716; i <= 758; i += 14)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 672; i <= 696; i += 12)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 699; i <= 735; i += 12)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 726; i <= 762; i += 12)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        Pcntr.Buf_Index[669] = 1;
        Pcntr.Buf_Index[755] = 1;
        Pcntr.Buf_Index[765] = 1;

        // Code 2 on the same stride pattern, for example 667, 681 and 695.
        for (i = 667; i <= 695; i += 14)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 678; i <= 734; i += 14)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 703; i <= 759; i += 14)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 713; i <= 761; i += 12)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 686; i <= 722; i += 12)
        {
            Pcntr.Buf_Index[i] = 2;
        }

        Pcntr.Buf_Index[671] = 2;
        Pcntr.Buf_Index[683] = 2;
        Pcntr.Buf_Index[752] = 2;
        Pcntr.Buf_Index[764] = 2;
        Pcntr.Buf_Index[742] = 2;
        Pcntr.Buf_Index[756] = 2;

        // Code 3 group for the 668 to 763 block, again mixing stride 14 and stride 12 loops with
        // single slots.
        for (i = 679; i <= 721; i += 14)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 690; i <= 760; i += 14)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 729; i <= 757; i += 14)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 685; i <= 709; i += 12)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 700; i <= 748; i += 12)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 739; i <= 763; i += 12)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        Pcntr.Buf_Index[668] = 3;
        Pcntr.Buf_Index[682] = 3;
        Pcntr.Buf_Index[670] = 3;
        Pcntr.Buf_Index[781] = 3;
        Pcntr.Buf_Index[783] = 3;
        Pcntr.Buf_Index[798] = 3;
        Pcntr.Buf_Index[800] = 3;
        Pcntr.Buf_Index[789] = 3;
        Pcntr.Buf_Index[791] = 3;

        // Single writes of codes 2, 3 and 1 for slots 781 to 827.
        Pcntr.Buf_Index[808] = 2;
        Pcntr.Buf_Index[823] = 2;
        Pcntr.Buf_Index[825] = 2;
        Pcntr.Buf_Index[827] = 2;
        Pcntr.Buf_Index[816] = 2;

        Pcntr.Buf_Index[782] = 1;
        Pcntr.Buf_Index[797] = 1;
        Pcntr.Buf_Index[799] = 1;
        Pcntr.Buf_Index[801] = 1;
        Pcntr.Buf_Index[790] = 1;
        Pcntr.Buf_Index[807] = 1; ;
        Pcntr.Buf_Index[809] = 1;
        Pcntr.Buf_Index[824] = 1;
        Pcntr.Buf_Index[826] = 1;
        Pcntr.Buf_Index[815] = 1;
        Pcntr.Buf_Index[817] = 1;

        // The 339 block's pattern repeats here: even slots 846 to 920 get code 2, then the
        // remainder-0 and remainder-12 slots are cleared.
        for (i = 846; i <= 920; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }

        // For example, 858 = 66*13 (remainder 0) and 870 (remainder 12) lose the 2 written just
        // above.
        for (i = 846; i <= 920; i++)
        {
            if ((i % 13 == 0) || (i % 13 == 12))
            {
                Pcntr.Buf_Index[i] = 0;
            }
        }

        Pcntr.Buf_Index[926] = 2;
        Pcntr.Buf_Index[928] = 2;
        Pcntr.Buf_Index[940] = 2;
        Pcntr.Buf_Index[954] = 2;
        Pcntr.Buf_Index[968] = 2;
        Pcntr.Buf_Index[980] = 2;
        Pcntr.Buf_Index[992] = 2;
        Pcntr.Buf_Index[1004] = 2;
        Pcntr.Buf_Index[1006] = 2;

        for (i = 1041; i <= 1051; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }

        // A step of 26 covers two 13-slot runs, so 859, 885 and 911 keep the same remainder.
        for (i = 859; i <= 911; i += 26)
        {
            Pcntr.Buf_Index[i] = 3;
        }

        for (i = 847; i <= 899; i += 26)
        {
            Pcntr.Buf_Index[i] = 3;
        }

        for (i = 861; i <= 913; i += 26)
        {
            Pcntr.Buf_Index[i] = 3;
        }

        for (i = 849; i <= 901; i += 26)
        {
            Pcntr.Buf_Index[i] = 3;
        }

        for (i = 863; i <= 915; i += 26)
        {
            Pcntr.Buf_Index[i] = 3;
        }

        Pcntr.Buf_Index[930] = 3;
        Pcntr.Buf_Index[932] = 3;

        Pcntr.Buf_Index[942] = 3;
        Pcntr.Buf_Index[944] = 3;


        Pcntr.Buf_Index[956] = 3;

        Pcntr.Buf_Index[982] = 3;


        Pcntr.Buf_Index[994] = 3;
        Pcntr.Buf_Index[996] = 3;

        Pcntr.Buf_Index[1008] = 3;
        Pcntr.Buf_Index[1010] = 3;

        for (i = 1018; i <= 1022; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }


        for (i = 1030; i <= 1036; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }


        for (i = 1042; i <= 1050; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }


        for (i = 1054; i <= 1064; i += 2)
        {
            Pcntr.Buf_Index[i] = 3;
        }

        // Code 1 with step 26, for example 903, 929, 955 and so on up to 1059.
        for (i = 903; i <= 1059; i += 26)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        for (i = 941; i <= 1019; i += 26)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        for (i = 979; i <= 1057; i += 26)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        for (i = 865; i <= 1021; i += 26)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        for (i = 853; i <= 931; i += 26)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        for (i = 983; i <= 1061; i += 26)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        for (i = 867; i <= 945; i += 26)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        for (i = 855; i <= 933; i += 26)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        for (i = 869; i <= 921; i += 26)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        // Single code-1 writes; 941 is also reached by the loop starting at 941, so writing it
        // again changes nothing.
        Pcntr.Buf_Index[851] = 1;
        Pcntr.Buf_Index[925] = 1;
        Pcntr.Buf_Index[927] = 1;
        Pcntr.Buf_Index[939] = 1;
        Pcntr.Buf_Index[941] = 1;
        Pcntr.Buf_Index[991] = 1;
        Pcntr.Buf_Index[1017] = 1;
        Pcntr.Buf_Index[1029] = 1;
        Pcntr.Buf_Index[1055] = 1;
        Pcntr.Buf_Index[1023] = 1;
        Pcntr.Buf_Index[1037] = 1;
        Pcntr.Buf_Index[1063] = 1;
        Pcntr.Buf_Index[997] = 1;
        //////  ЦЕНТРИРОВКА 


        for (i = Pcntr.max_index; i >= 216 - 164; i--)
        {
            // The layout shifts 52 slots higher, for example slot 43 moves to 95. Because i counts
            // down, each source slot i-52 is read before it is overwritten, whereas counting up
            // would copy already-shifted values again. The bound 216-164 = 52 keeps i-52 at or
            // above 0, and the values in slots 1469 to 1520 are discarded.
            Pcntr.Buf_Index[i] = Pcntr.Buf_Index[i - 52];
        }

        // After the copy, slots 0 to 51 still hold their old values and must be cleared.
        for (i = 51; i >= 0; i--)
        {
            Pcntr.Buf_Index[i] = 0;
        }

        for (i = 0; i <= Pcntr.max_index; i++)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                // The code selects the sprite, for example code 2 uses mas_sprite[2]. Slots with
                // code 0 are skipped, so their objects keep whatever sprite they already had, and
                // mas_sprite[0] is never used here.
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }

    }
}
