/*
 * Sets up the starting board for eight layouts by writing tile values into the shared
 * Pcntr.Buf_Index buffer, then giving each occupied tile object a matching sprite. Each method
 * first stores two per-level numbers, Pcntr.max_color and Pcntr.num_rassada_max. It then fills
 * cells using while loops that step the counter i by 1, 2, 15, 16, 17 or 32, plus single
 * assignments; i is not a local variable. The buffer is walked as 208 cells (0 to 207), and the
 * strides of 16 and the 16-cell runs treat it as rows of 16, so index = row*16 + column. Writes
 * happen in order, so a later write to an index replaces an earlier one. Every method ends with
 * the same pass, which puts Pcntr.mas_sprite[value] on the SpriteRenderer of
 * Pcntr.mas_fishka[index] for each non-zero cell.
 */
using UnityEngine;
using System;

using TexturePacker;  // add namespace to use the parser in the code

using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class sc01_init_class : MonoBehaviour {



    /// <summary>
    /// Writes every one of the 208 cells: first a two-value checkerboard, then zeroed corner
    /// blocks, then value 9 along one row, one column and six extra cells. Because the checkerboard
    /// covers the whole buffer, no value left by an earlier layout survives here.
    /// </summary>
    private void sc01_init_level_86() 
    {
        Pcntr.max_color = 2;
        Pcntr.num_rassada_max = 5;

        // Even rows get value 1 at even columns: row 0 runs 0, 2, … 14, which is eight cells, and
        // the next even row starts at 32. Odd rows start at an odd column (17 is row 1, column 1),
        // so the loops alternate between starting at row*16 and row*16+1, giving a checkerboard
        // across all 13 rows.
        i = 0;
        while (i <= 14) 
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 17;
        while (i <= 31)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 32;
        while (i <= 46) 
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 49;
        while (i <= 63)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 64;
        while (i <= 78) 
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 81;
        while (i <= 95)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 96;
        while (i <= 110) 
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 113;
        while (i <= 127)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 128;
        while (i <= 142) 
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 145;
        while (i <= 159)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 160;
        while (i <= 174) 
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 177;
        while (i <= 191)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 192;
        while (i <= 206)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }



        // The value-2 loops start one cell off from the value-1 loops in each row (1 in row 0, 16
        // in row 1), so the two sets together fill each cell exactly once.
        i = 1;
        while (i <= 15)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 16;
        while (i <= 30)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 33;
        while (i <= 47)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 48;
        while (i <= 62)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 65;
        while (i <= 79)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 80;
        while (i <= 94)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 97;
        while (i <= 111)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 112;
        while (i <= 126)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 129;
        while (i <= 143)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 144;
        while (i <= 158)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 161;
        while (i <= 175)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 176;
        while (i <= 190)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 193;
        while (i <= 207)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }



        // Clears a block 3 wide and 2 tall in each corner: 0-2 and 16-18 at top left, 13-15 and
        // 29-31 at top right, 176-178 and 192-194 at bottom left, 189-191 and 205-207 at bottom
        // right. These zeros must come after the checkerboard, which would otherwise set them to 1
        // or 2. The final pass then skips them.
        Pcntr.Buf_Index[2] = 0;
        Pcntr.Buf_Index[1] = 0;
        Pcntr.Buf_Index[0] = 0;
        Pcntr.Buf_Index[16] = 0;
        Pcntr.Buf_Index[17] = 0;
        Pcntr.Buf_Index[18] = 0;
        Pcntr.Buf_Index[13] = 0;
        Pcntr.Buf_Index[14] = 0;
        Pcntr.Buf_Index[15] = 0;
        Pcntr.Buf_Index[29] = 0;
        Pcntr.Buf_Index[30] = 0;
        Pcntr.Buf_Index[31] = 0;
        Pcntr.Buf_Index[176] = 0;
        Pcntr.Buf_Index[177] = 0;
        Pcntr.Buf_Index[178] = 0;
        Pcntr.Buf_Index[192] = 0;
        Pcntr.Buf_Index[193] = 0;
        Pcntr.Buf_Index[194] = 0;
        Pcntr.Buf_Index[189] = 0;
        Pcntr.Buf_Index[190] = 0;
        Pcntr.Buf_Index[191] = 0;
        Pcntr.Buf_Index[205] = 0;
        Pcntr.Buf_Index[206] = 0;
        Pcntr.Buf_Index[207] = 0;



        // Row 7 (112 = 7*16 through 127) becomes 9 across all 16 columns, replacing the
        // checkerboard there.
        i = 112;
        while (i <= 127)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }

        // Column 6 in every row: 6, 22, 38, … 198, which is thirteen cells since 6 + 12*16 = 198.
        // The crossing cell 118 (row 7, column 6) is set to 9 by both loops.
        i = 6;
        while (i <= 198)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 16;
        }

        // Six single cells set to 9 after the line patterns. 34 and 50 are column 2 of rows 2 and
        // 3, 59 and 60 are columns 11 and 12 of row 3, and 170 and 171 are columns 10 and 11 of
        // row 10.
        Pcntr.Buf_Index[170] = 9;
        Pcntr.Buf_Index[171] = 9;
        Pcntr.Buf_Index[50] = 9;
        Pcntr.Buf_Index[59] = 9;
        Pcntr.Buf_Index[60] = 9;
        Pcntr.Buf_Index[34] = 9;



        // Render pass. For each index with a non-zero value, it fetches the SpriteRenderer on
        // Pcntr.mas_fishka[i] and assigns Pcntr.mas_sprite[value], so value 9 uses the tenth
        // sprite. Zero cells are skipped, so their objects keep whatever sprite they already had.
        // mas_fishka needs at least 208 entries and mas_sprite at least 10 for the values used
        // here, or the indexing throws. An object without a SpriteRenderer makes the assignment
        // fail with an exception.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
            i += 1;
        }

    }



    /// <summary>
    /// Builds vertical zigzags with a stride of 32, which is two rows down in the same column.
    /// Starting at 17 gives column 1 on rows 1, 3, 5, 7, 9 and 11 (17, 49, 81, 113, 145, 177);
    /// starting at 34 gives column 2 on rows 2 to 10. Only columns 1 to 14 of rows 1 to 11 are
    /// written. Every other cell, including all of rows 0 and 12 and columns 0 and 15, keeps
    /// whatever Buf_Index held before the call.
    /// </summary>
    private void sc01_init_level_87()
    {
        // max_color is 4 here, and 4 is the highest tile value this layout writes.
        Pcntr.max_color = 4;
        Pcntr.num_rassada_max = 5;

        // Columns 1 to 6 get value 4 in alternating runs: 17, 19 and 21 start the odd-row runs in
        // columns 1, 3 and 5, while 34, 36 and 38 start the even-row runs in columns 2, 4 and 6.
        i = 17;
        while (i <= 177) 
        {
            Pcntr.Buf_Index[i] = 4;
            i = i + 32;
        }

        i = 34;
        while (i <= 162)
        {
            Pcntr.Buf_Index[i] = 4;
            i = i + 32;
        }

        i = 19;
        while (i <= 179)
        {
            Pcntr.Buf_Index[i] = 4;
            i = i + 32;
        }

        i = 36;
        while (i <= 164)
        {
            Pcntr.Buf_Index[i] = 4;
            i = i + 32;
        }

        i = 21;
        while (i <= 181)
        {
            Pcntr.Buf_Index[i] = 4;
            i = i + 32;
        }

        i = 38;
        while (i <= 166)
        {
            Pcntr.Buf_Index[i] = 4;
            i = i + 32;
        }









        // Value 3 goes only to column 7 odd rows (from 23) and column 8 even rows (from 40). The
        // next two loops swap the parity, giving value 1 to column 7 even rows (from 39) and
        // column 8 odd rows (from 24).
        i = 23;
        while (i <= 183)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 32;
        }

        i = 40;
        while (i <= 168)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 32;
        }





        i = 39;
        while (i <= 167)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 32;
        }

        i = 24;
        while (i <= 184)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 32;
        }









        // Value 2 fills columns 9 to 14 the same way: 41, 43 and 45 start even-row runs in columns
        // 9, 11 and 13, while 26, 28 and 30 start odd-row runs in columns 10, 12 and 14.
        i = 43;
        while (i <= 171)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 32;
        }

        i = 28;
        while (i <= 188)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 32;
        }

        i = 45;
        while (i <= 173)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 32;
        }

        i = 30;
        while (i <= 190)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 32;
        }

        i = 41;
        while (i <= 169)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 32;
        }

        i = 26;
        while (i <= 186)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 32;
        }



        // Same render pass, with values 1 to 4, so mas_sprite needs at least five entries. Cells
        // this method never wrote may still hold a non-zero value from before, and they are drawn
        // too.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
            i += 1;
        }

    }





    /// <summary>
    /// Mixes stride-32 column zigzags with short stride-2 row runs across three tile values, then
    /// ends with single-cell overrides. Many cells stay unwritten and keep the earlier buffer
    /// contents.
    /// </summary>
    private void sc01_init_level_88()
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;




        // Value 1 goes to column 1 odd rows (17 to 177), column 2 even rows (34 to 162) and column
        // 3 odd rows (19 to 179).
        i = 17;
        while (i <= 177)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 32;
        }

        i = 34;
        while (i <= 162)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 32;
        }

        i = 19;
        while (i <= 179)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 32;
        }





        // Rows 1 to 3 get value 1 at every other column. 21, 23 and 25 are columns 5, 7 and 9 of
        // row 1; 36 to 42 are columns 4 to 10 of row 2; 53, 55 and 57 are columns 5, 7 and 9 of
        // row 3.
        i = 21;
        while (i <= 25)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 2;
        }

        i = 36;
        while (i <= 42)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 2;
        }

        i = 53;
        while (i <= 57)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 2;
        }














        // Value 2 takes the other parity in columns 2 and 3: column 2 odd rows from row 3 (50, 82,
        // 114, 146, 178) and column 3 even rows (35 to 163).
        i = 50;
        while (i <= 178)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 32;
        }

        i = 35;
        while (i <= 163)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 32;
        }



        // Fills columns 5, 7 and 9 of row 2 and columns 6, 8 and 10 of row 3 with value 2, between
        // the value-1 cells written above.
        i = 37;
        while (i <= 41)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 2;
        }

        i = 54;
        while (i <= 58)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 2;
        }







        // Three-cell value-2 runs: columns 5, 7 and 9 of rows 4 (69-73), 9 (149-153) and 11
        // (181-185), and columns 6, 8 and 10 of row 10 (166-170).
        i = 69;
        while (i <= 73)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 2;
        }

        i = 149;
        while (i <= 153)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 2;
        }

        i = 166;
        while (i <= 170)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 2;
        }

        i = 181;
        while (i <= 185)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 2;
        }







        // Right-side value 2: column 12 even rows (44 to 172), column 13 odd rows (29 to 189) and
        // column 14 even rows (46 to 174).
        i = 44;
        while (i <= 172)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 32;
        }

        i = 29;
        while (i <= 189)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 32;
        }

        i = 46;
        while (i <= 174)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 32;
        }







        // Value 3 in column 12 odd rows 1 to 9 (28 to 156) and column 13 even rows (45 to 173).
        // The next step after 156 would be 188, which is past the bound.
        i = 28;
        while (i <= 156)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 32;
        }

        i = 45;
        while (i <= 173)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 32;
        }


        // Value-3 runs: columns 5, 7, 9 and 11 of rows 6 (101-107) and 8 (133-139), columns 6, 8
        // and 10 of row 9 (150-154), and columns 5, 7 and 9 of row 10 (165-169).
        i = 101;
        while (i <= 107)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 2;
        }

        i = 133;
        while (i <= 139)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 2;
        }


        i = 150;
        while (i <= 154)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 2;
        }

        i = 165;
        while (i <= 169)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 2;
        }





        // Single cells come after all loops, so they replace any loop value at the same index. For
        // example, 102, 104 and 106 (row 6, columns 6, 8 and 10) get value 2 between the value-3
        // cells 101 to 107.
        Pcntr.Buf_Index[52] = 2;
        Pcntr.Buf_Index[171] = 3;


        Pcntr.Buf_Index[187] = 2;

        Pcntr.Buf_Index[102] = 2;
        Pcntr.Buf_Index[104] = 2;
        Pcntr.Buf_Index[106] = 2;

        Pcntr.Buf_Index[52] = 2;
        Pcntr.Buf_Index[155] = 2;







        // Same render pass, with values 1 to 3; unwritten cells keep and show their earlier
        // values.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
            i += 1;
        }

    }





    /// <summary>
    /// Draws diagonal lines with a stride of 15, which moves one row down and one column left: 24
    /// is row 1, column 8, and 39 is row 2, column 7. Lines of value 1 come first, then value 3,
    /// then ten single value-2 cells, with each later write replacing an earlier one at the same
    /// index.
    /// </summary>
    private void sc01_init_level_89()
    {
        Pcntr.max_color = 3;
        // num_rassada_max is 1 in this layout, against 5 in levels 86 to 88.
        Pcntr.num_rassada_max = 1;








        // The start point and bound set each line's length. 24 to 99 is six cells (24, 39, 54, 69,
        // 84, 99), and 90 to 195 is eight.
        i = 24;
        while (i <= 99)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 56;
        while (i <= 116)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 73;
        while (i <= 133)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 90;
        while (i <= 195)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }

        i = 92;
        while (i <= 167)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }

        i = 94;
        while (i <= 169)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }




        Pcntr.Buf_Index[186] = 1;
        Pcntr.Buf_Index[171] = 1;
        Pcntr.Buf_Index[188] = 1;
        Pcntr.Buf_Index[205] = 1;


        Pcntr.Buf_Index[82] = 1;








        // Value-3 lines run beside the value-1 lines, each starting one cell to the right of a
        // value-1 cell: 39 then 40, 56 then 57, 73 then 74, 90 then 91, 92 then 93.
        i = 40;
        while (i <= 115)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 15;
        }


        i = 57;
        while (i <= 132)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 15;
        }


        i = 74;
        while (i <= 194)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 15;
        }


        i = 91;
        while (i <= 181)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 15;
        }

        i = 93;
        while (i <= 168)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 15;
        }





        Pcntr.Buf_Index[170] = 3;
        Pcntr.Buf_Index[187] = 3;
        Pcntr.Buf_Index[204] = 3;


        Pcntr.Buf_Index[81] = 3;
        Pcntr.Buf_Index[83] = 3;
        Pcntr.Buf_Index[98] = 3;
        Pcntr.Buf_Index[23] = 3;








        // Value 2 goes only to single cells, mostly in pairs two columns apart: 17 and 19 in row
        // 1, 28 and 30 in row 1, 49 and 51 in row 3, 60 and 62 in row 3, plus 34 and 45.
        Pcntr.Buf_Index[17] = 2;
        Pcntr.Buf_Index[19] = 2;

        Pcntr.Buf_Index[28] = 2;
        Pcntr.Buf_Index[30] = 2;

        Pcntr.Buf_Index[34] = 2;

        Pcntr.Buf_Index[45] = 2;

        Pcntr.Buf_Index[49] = 2;
        Pcntr.Buf_Index[51] = 2;

        Pcntr.Buf_Index[60] = 2;
        Pcntr.Buf_Index[62] = 2;














        // Same render pass, with values 1 to 3.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
            i += 1;
        }

    }





    /// <summary>
    /// Combines down-left lines (stride 15) and down-right lines (stride 17). Value 1 uses both
    /// directions, value 2 uses only down-left lines and value 3 only down-right lines; columns 7
    /// and 8 are then set to 9.
    /// </summary>
    private void sc01_init_level_90()
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;

        // Each down-left value-1 line starts in column 6, two rows below the previous one (22, 54,
        // 86, 118 are rows 1, 3, 5, 7), and is one cell shorter: six, five, four, then three
        // cells.
        i = 22;
        while (i <= 97)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 54;
        while (i <= 114)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 86;
        while (i <= 131)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 118;
        while (i <= 148)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        Pcntr.Buf_Index[150] = 1;
        Pcntr.Buf_Index[165] = 1;
        Pcntr.Buf_Index[182] = 1;





        // Down-right value-1 lines mirror these from column 9. 25, 57, 89 and 121 are rows 1, 3, 5
        // and 7, with lengths six, five, four and three; for example, 25 to 110 is 25, 42, 59, 76,
        // 93, 110.
        i = 25;
        while (i <= 110)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 17;
        }


        i = 57;
        while (i <= 125)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 17;
        }


        i = 89;
        while (i <= 140)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 17;
        }


        i = 121;
        while (i <= 155)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 17;
        }



        Pcntr.Buf_Index[153] = 1;
        Pcntr.Buf_Index[170] = 1;
        Pcntr.Buf_Index[185] = 1;







        // Value-2 lines start in column 6 one row above each value-1 line (6, 38, 70, 102), with
        // lengths seven, six, five and four; 6 to 96 is 6, 21, 36, 51, 66, 81, 96.
        i = 6;
        while (i <= 96)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 15;
        }


        i = 38;
        while (i <= 113)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 15;
        }


        i = 70;
        while (i <= 130)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 15;
        }


        i = 102;
        while (i <= 147)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 15;
        }



        Pcntr.Buf_Index[134] = 2;
        Pcntr.Buf_Index[149] = 2;
        Pcntr.Buf_Index[164] = 2;
        Pcntr.Buf_Index[166] = 2;
        Pcntr.Buf_Index[181] = 2;
        Pcntr.Buf_Index[198] = 2;






        // Value 3 mirrors the value-2 lines from column 9: 9, 41, 73 and 105, with lengths seven,
        // six, five and four.
        i = 9;
        while (i <= 111)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 17;
        }


        i = 41;
        while (i <= 126)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 17;
        }


        i = 73;
        while (i <= 141)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 17;
        }


        i = 105;
        while (i <= 156)
        {
            Pcntr.Buf_Index[i] = 3;
            i = i + 17;
        }



        // Single value-3 cells continue the down-right lines further down the board, for example
        // 137, 154, 171, which differ by 17.
        Pcntr.Buf_Index[137] = 3;
        Pcntr.Buf_Index[154] = 3;
        Pcntr.Buf_Index[171] = 3;
        Pcntr.Buf_Index[169] = 3;
        Pcntr.Buf_Index[186] = 3;
        Pcntr.Buf_Index[201] = 3;








        // Columns 7 and 8 become 9 in every row (7 to 199 and 8 to 200, thirteen cells each). They
        // are written last, so any earlier value in these two columns is replaced.
        i = 7;
        while (i <= 199)
        {
            Pcntr.Buf_Index[i] = 9;
            i = i + 16;
        }


        i = 8;
        while (i <= 200)
        {
            Pcntr.Buf_Index[i] = 9;
            i = i + 16;
        }









        // Same render pass, with values 1, 2, 3 and 9, so mas_sprite needs at least ten entries.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
            i += 1;
        }

    }





    /// <summary>
    /// Starts from the same full checkerboard as level 86, so every cell is written, then zeroes
    /// four areas. The final pass skips the zeroed cells, so their objects keep the sprite they had
    /// before.
    /// </summary>
    private void sc01_init_level_91()
    {
        Pcntr.max_color = 2;
        Pcntr.num_rassada_max = 5;

        i = 0;
        while (i <= 14)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 17;
        while (i <= 31)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 32;
        while (i <= 46)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 49;
        while (i <= 63)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 64;
        while (i <= 78)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 81;
        while (i <= 95)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 96;
        while (i <= 110)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 113;
        while (i <= 127)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 128;
        while (i <= 142)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 145;
        while (i <= 159)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 160;
        while (i <= 174)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 177;
        while (i <= 191)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }

        i = 192;
        while (i <= 206)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }



        i = 1;
        while (i <= 15)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 16;
        while (i <= 30)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 33;
        while (i <= 47)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 48;
        while (i <= 62)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 65;
        while (i <= 79)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 80;
        while (i <= 94)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 97;
        while (i <= 111)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 112;
        while (i <= 126)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 129;
        while (i <= 143)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 144;
        while (i <= 158)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 161;
        while (i <= 175)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 176;
        while (i <= 190)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 193;
        while (i <= 207)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }



        // Zeroes row 6 columns 3 to 12 (99 = 6*16 + 3 through 108) and row 0 columns 4 to 11
        // (indices 4 to 11).
        i = 99;
        while (i <= 108)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }


        i = 4;
        while (i <= 11)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }





        // Zeroes column 3 from row 7 down (115, 131, 147, 163, 179, 195) and column 12 from row 7
        // down (124 to 204), six cells each.
        i = 115;
        while (i <= 195)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 16;
        }

        i = 124;
        while (i <= 204)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 16;
        }


        // Same render pass, with values 1 and 2.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
            i += 1;
        }

    }



    /// <summary>
    /// Lays value 2 on every other cell of rows 1 to 11, zeroes chosen cells, then draws down-right
    /// value-1 and value-3 lines, and finally zeroes columns 0 and 15. Rows 0 and 12 are only
    /// partly written, so most of their cells keep their earlier values.
    /// </summary>
    private void sc01_init_level_92()
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;

        // Row 1 begins at 18 (column 2), while later rows cover the full width, alternating
        // between odd columns (33, 65 and so on) and even columns (48, 80 and so on).
        i = 18;
        while (i <= 30)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 33;
        while (i <= 47)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 48;
        while (i <= 62)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 65;
        while (i <= 79)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 80;
        while (i <= 94)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 97;
        while (i <= 111)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 112;
        while (i <= 126)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 129;
        while (i <= 143)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 144;
        while (i <= 158)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 161;
        while (i <= 175)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }

        i = 176;
        while (i <= 190)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }


        // Zeroes chosen cells of the value-2 pattern; for example, 20, 22 and 24 are columns 4, 6
        // and 8 of row 1. These zeros hold only if no later write in this method reaches the same
        // index.
        Pcntr.Buf_Index[20] = 0;
        Pcntr.Buf_Index[22] = 0;
        Pcntr.Buf_Index[24] = 0;


        Pcntr.Buf_Index[37] = 0;
        Pcntr.Buf_Index[39] = 0;
        Pcntr.Buf_Index[41] = 0;


        Pcntr.Buf_Index[54] = 0;
        Pcntr.Buf_Index[56] = 0;
        Pcntr.Buf_Index[71] = 0;
        Pcntr.Buf_Index[65] = 0;


        Pcntr.Buf_Index[97] = 0;
        Pcntr.Buf_Index[94] = 0;
        Pcntr.Buf_Index[126] = 0;
        Pcntr.Buf_Index[129] = 0;
        Pcntr.Buf_Index[135] = 0;





        Pcntr.Buf_Index[150] = 0;
        Pcntr.Buf_Index[152] = 0;
        Pcntr.Buf_Index[169] = 0;
        Pcntr.Buf_Index[167] = 0;
        Pcntr.Buf_Index[165] = 0;


        Pcntr.Buf_Index[180] = 0;
        Pcntr.Buf_Index[182] = 0;
        Pcntr.Buf_Index[184] = 0;





        // Value 2 on five single cells; 21 sits between the zeroed cells 20 and 22 in row 1.
        Pcntr.Buf_Index[181] = 2;
        Pcntr.Buf_Index[201] = 2;

        Pcntr.Buf_Index[21] = 2;

        Pcntr.Buf_Index[7] = 2;
        Pcntr.Buf_Index[9] = 2;







        // Down-right value-1 lines. 17 to 119 runs from row 1, column 1 to row 7, column 7 in
        // seven cells (17, 34, 51, 68, 85, 102, 119). Any value-2 or zero cell on these paths is
        // replaced.
        i = 145;
        while (i <= 179)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 17;
        }

        i = 130;
        while (i <= 164)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 17;
        }

        i = 98;
        while (i <= 149)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 17;
        }

        i = 49;
        while (i <= 134)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 17;
        }

        i = 17;
        while (i <= 119)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 17;
        }

        i = 19;
        while (i <= 87)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 17;
        }


        Pcntr.Buf_Index[177] = 1;
        Pcntr.Buf_Index[6] = 1;
        Pcntr.Buf_Index[8] = 1;






        // Down-right value-3 lines. 104 to 189 runs from row 6, column 8 to row 11, column 13 in
        // six cells.
        i = 104;
        while (i <= 189)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 17;
        }

        i = 89;
        while (i <= 174)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 17;
        }

        i = 74;
        while (i <= 125)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 17;
        }

        i = 59;
        while (i <= 93)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 17;
        }


        Pcntr.Buf_Index[198] = 3;
        Pcntr.Buf_Index[200] = 3;

        Pcntr.Buf_Index[44] = 3;
        Pcntr.Buf_Index[61] = 3;

        Pcntr.Buf_Index[29] = 3;
        Pcntr.Buf_Index[46] = 3;





        // 199 is set to 2 between the value-3 cells 198 and 200 in row 12.
        Pcntr.Buf_Index[199] = 2;





        // Zeroes column 0 (0 to 192) and column 15 (15 to 207) last, so these edge columns end as
        // 0 whatever the earlier loops wrote. For example, 176, set to 2 by the row-11 loop,
        // becomes 0.
        i = 0;
        while (i <= 192)
        {
            Pcntr.Buf_Index[i] = 0;
            i = i + 16;
        }


        i = 15;
        while (i <= 207)
        {
            Pcntr.Buf_Index[i] = 0;
            i = i + 16;
        }


        

        // Same render pass, with values 1 to 3.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
            i += 1;
        }

    }


    /// <summary>
    /// Builds its layout from short diagonal runs and long lists of single cells, and stores
    /// num_rassada_max as 1. Value 1 is written first, then 39 single value-3 cells, then value-2
    /// lines and cells last, so value 2 is kept wherever its cells meet an earlier value.
    /// </summary>
    private void sc01_init_level_93()
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 1;



        // Four-cell down-left value-1 lines; 156 to 201 runs from row 9, column 12 to row 12,
        // column 9 (156, 171, 186, 201).
        i = 156;
        while (i <= 201)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 150;
        while (i <= 195)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 99;
        while (i <= 144)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 3;
        while (i <= 48)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 9;
        while (i <= 54)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 15;
        while (i <= 60)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 63;
        while (i <= 153)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }


        i = 57;
        while (i <= 147)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 15;
        }

        // Runs down-right with stride 17 through seven cells (51, 68, 85, 102, 119, 136, 153),
        // passing 102, which the line from 57 also set to 1.
        i = 51;
        while (i <= 153)
        {
            Pcntr.Buf_Index[i] = 1;
            i = i + 17;
        }






        // Single value-1 cells in pairs 17 apart (190 and 207, 167 and 184, 74 and 91), each pair
        // one diagonal step down-right.
        Pcntr.Buf_Index[105] = 1;
        Pcntr.Buf_Index[173] = 1;


        Pcntr.Buf_Index[190] = 1;
        Pcntr.Buf_Index[207] = 1;
        Pcntr.Buf_Index[167] = 1;
        Pcntr.Buf_Index[184] = 1;



        Pcntr.Buf_Index[161] = 1;
        Pcntr.Buf_Index[178] = 1;
        Pcntr.Buf_Index[125] = 1;
        Pcntr.Buf_Index[142] = 1;
        Pcntr.Buf_Index[159] = 1;



        Pcntr.Buf_Index[74] = 1;
        Pcntr.Buf_Index[91] = 1;


        Pcntr.Buf_Index[65] = 1;
        Pcntr.Buf_Index[82] = 1;

        Pcntr.Buf_Index[20] = 1;
        Pcntr.Buf_Index[37] = 1;

        Pcntr.Buf_Index[26] = 1;
        Pcntr.Buf_Index[43] = 1;










        // Single value-3 cells. Neighbouring entries often differ by 17 or 15 (191, 174, 157, 140
        // step up by 17), tracing diagonal paths one cell at a time.
        Pcntr.Buf_Index[191] = 3;
        Pcntr.Buf_Index[174] = 3;
        Pcntr.Buf_Index[157] = 3;
        Pcntr.Buf_Index[140] = 3;
        Pcntr.Buf_Index[155] = 3;
        Pcntr.Buf_Index[170] = 3;
        Pcntr.Buf_Index[185] = 3;
        Pcntr.Buf_Index[168] = 3;
        Pcntr.Buf_Index[151] = 3;
        Pcntr.Buf_Index[134] = 3;
        Pcntr.Buf_Index[149] = 3;
        Pcntr.Buf_Index[164] = 3;
        Pcntr.Buf_Index[179] = 3;
        Pcntr.Buf_Index[162] = 3;
        Pcntr.Buf_Index[145] = 3;
        Pcntr.Buf_Index[130] = 3;
        Pcntr.Buf_Index[115] = 3;
        Pcntr.Buf_Index[100] = 3;
        Pcntr.Buf_Index[104] = 3;
        Pcntr.Buf_Index[106] = 3;
        Pcntr.Buf_Index[121] = 3;
        Pcntr.Buf_Index[89] = 3;
        Pcntr.Buf_Index[83] = 3;
        Pcntr.Buf_Index[66] = 3;
        Pcntr.Buf_Index[49] = 3;
        Pcntr.Buf_Index[34] = 3;
        Pcntr.Buf_Index[19] = 3;
        Pcntr.Buf_Index[36] = 3;
        Pcntr.Buf_Index[53] = 3;
        Pcntr.Buf_Index[70] = 3;
        Pcntr.Buf_Index[55] = 3;
        Pcntr.Buf_Index[40] = 3;
        Pcntr.Buf_Index[25] = 3;
        Pcntr.Buf_Index[42] = 3;
        Pcntr.Buf_Index[59] = 3;
        Pcntr.Buf_Index[76] = 3;
        Pcntr.Buf_Index[61] = 3;
        Pcntr.Buf_Index[46] = 3;
        Pcntr.Buf_Index[31] = 3;







        // Down-left value-2 lines; 41 to 146 is eight cells, since 41 + 7*15 = 146.
        i = 41;
        while (i <= 146)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 15;
        }


        i = 58;
        while (i <= 163)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 15;
        }


        i = 47;
        while (i <= 152)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 15;
        }

        // Down-right value-2 lines. 50 to 169 is eight cells (50, 67, 84, 101, 118, 135, 152,
        // 169); 101 also lies on the line from 41, and 152 on the line from 47.
        i = 50;
        while (i <= 169)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 17;
        }




        i = 35;
        while (i <= 154)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 17;
        }

        i = 56;
        while (i <= 175)
        {
            Pcntr.Buf_Index[i] = 2;
            i = i + 17;
        }





        Pcntr.Buf_Index[75] = 2;
        Pcntr.Buf_Index[90] = 2;


        Pcntr.Buf_Index[120] = 2;
        Pcntr.Buf_Index[139] = 2;
        Pcntr.Buf_Index[154] = 2;


        // Same render pass, with values 1 to 3; unwritten cells keep and show their earlier
        // values.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
            i += 1;
        }
    }
}
