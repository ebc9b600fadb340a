/*
 * Builds eight fixed starting boards, one per method, by writing small integer values into the
 * 208-cell Pcntr.Buf_Index array and then drawing them. Each method sets Pcntr.max_color and
 * Pcntr.num_rassada_max, writes its layout with while loops over the class field i at fixed
 * strides, and finishes by copying the matching Pcntr.mas_sprite entry onto each non-zero cell's
 * object in Pcntr.mas_fishka. The loop ranges fit a reading of the cells as 13 rows of 16, with
 * cells 0–15 forming row 0. In that reading a step of 1 moves along a row, 16 moves straight down,
 * 15 and 17 move diagonally and 32 skips a row. Later writes overwrite earlier ones, so loop order
 * decides the result. No method clears Buf_Index first, so any cell a method does not write keeps
 * its earlier value.
 */
using System;
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{
    /// <summary>
    /// Builds two checkerboard patches and two blocks of 9. The patch of 2 and 1 covers columns
    /// 9–14 of rows 1–7, and the patch of 2 and 3 covers columns 1–6 of rows 5–11. Two stride-32
    /// loops starting one row and one column apart fill alternate cells of two neighbouring
    /// columns, and the loops with the other value fill the gaps. The 9 blocks cover columns 0–7 of
    /// rows 0–3 and columns 8–15 of rows 9–12. No patch loop reaches them, so their order does not
    /// matter.
    /// </summary>
    private void sc01_init_level_109()
    {
        // In every method here, max_color is the largest value below 9 that the method writes.
        // Here that value is 3.
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;
        // i is a field of the class, not a local, so every loop sets its start value first. From
        // 81 with step 32 the loop writes 81, 113, 145 and 177, which is column 1 of rows 5, 7, 9
        // and 11. The bound equals the last cell written.
        i = 81;
        while (i <= 177) {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        // Paired with the loop above, 98, 130 and 162 are column 2 of rows 6, 8 and 10. Together
        // the two loops give the zigzag 81, 98, 113, 130, ... down columns 1 and 2.
        i = 98;
        while (i <= 162)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 83;
        while (i <= 179)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 100;
        while (i <= 164)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 85;
        while (i <= 181)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 102;
        while (i <= 166)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        // The same zigzags of 2 repeat in the upper-right band, starting at row 1, column 9 (cell
        // 25).
        i = 25;
        while (i <= 121)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 42;
        while (i <= 106)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 27;
        while (i <= 123)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 44;
        while (i <= 108)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 29;
        while (i <= 125)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 46;
        while (i <= 110)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        // The 1-valued loops fill the cells the 2-valued loops skipped in columns 9–14. Column 9
        // therefore reads 2, 1, 2, 1, 2, 1, 2 down rows 1–7 (cells 25, 41, 57, 73, 89, 105, 121).
        i = 41;
        while (i <= 105)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 26;
        while (i <= 122)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 43;
        while (i <= 107)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 28;
        while (i <= 124)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 45;
        while (i <= 109)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 30;
        while (i <= 126)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        // Value 3 does the same for columns 1–6 of rows 5–11. For example, cell 97 (row 6, column
        // 1) sits between the 2s at 81 and 113.
        i = 97;
        while (i <= 161)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 82;
        while (i <= 178)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 99;
        while (i <= 163)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 84;
        while (i <= 180)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 101;
        while (i <= 165)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 86;
        while (i <= 182)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        // Step 1 fills eight consecutive cells of one row. These four loops cover columns 8–15 of
        // rows 12 up to 9.
        i = 200;
        while (i <= 207)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        i = 184;
        while (i <= 191)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        i = 168;
        while (i <= 175)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        i = 152;
        while (i <= 159)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        // Columns 0–7 of rows 3 up to 0 get the same 9, mirroring the bottom-right block.
        i = 48;
        while (i <= 55)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        i = 32;
        while (i <= 39)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        i = 16;
        while (i <= 23)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        i = 0;
        while (i <= 7)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        // Copies the layout to the scene. For each non-zero cell, the sprite at that value's index
        // in mas_sprite goes onto that cell's object in mas_fishka. This needs at least 208
        // entries in Buf_Index and mas_fishka, a SpriteRenderer on each object, and an entry at
        // index 9 in mas_sprite.
        i = 0;
        while (i <= 207)
        {
            // Cells holding 0 are skipped, so their SpriteRenderer keeps whatever sprite it had
            // before this call.
            if (Pcntr.Buf_Index[i] != 0)
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            i += 1;
        }
    }
    /// <summary>
    /// Lays diagonal stripes that slant opposite ways in the two halves. Loops starting in row 0
    /// step 15 (down one row, left one column) through row 6. Loops starting in row 7 step 17 (down
    /// one row, right one column) through row 12. Across the starting columns both halves read 4,
    /// 1, 4, 1, 4, 2, 3, 2, 3, 2. Cells between stripes are not written.
    /// </summary>
    private void sc01_init_level_110()
    {
        Pcntr.max_color = 4;
        Pcntr.num_rassada_max = 5;
        // From 7 the walk is 7, 22, 37, 52, 67, 82, 97, ending at row 6, column 1. The bounds stop
        // every walk in row 6. One more step from 96, the end of the loop starting at 6, would
        // give 111, which is column 15 of the same row, not a diagonal neighbour.
        i = 7;
        while (i <= 97)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 15;
        }
        i = 9;
        while (i <= 99)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 15;
        }
        // From 114 (row 7, column 2) the walk 114, 131, 148, 165, 182, 199 moves down and right,
        // ending at row 12, column 7.
        i = 114;
        while (i <= 199)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 17;
        }
        i = 116;
        while (i <= 201)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 17;
        }
        i = 6;
        while (i <= 96)
        {
            Pcntr.Buf_Index[i] = 4;
            i += 15;
        }
        i = 8;
        while (i <= 98)
        {
            Pcntr.Buf_Index[i] = 4;
            i += 15;
        }
        i = 10;
        while (i <= 100)
        {
            Pcntr.Buf_Index[i] = 4;
            i += 15;
        }
        i = 113;
        while (i <= 198)
        {
            Pcntr.Buf_Index[i] = 4;
            i += 17;
        }
        i = 115;
        while (i <= 200)
        {
            Pcntr.Buf_Index[i] = 4;
            i += 17;
        }
        i = 117;
        while (i <= 202)
        {
            Pcntr.Buf_Index[i] = 4;
            i += 17;
        }
        i = 11;
        while (i <= 101)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 15;
        }
        i = 13;
        while (i <= 103)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 15;
        }
        i = 15;
        while (i <= 105)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 15;
        }
        i = 118;
        while (i <= 203)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 17;
        }
        i = 120;
        while (i <= 205)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 17;
        }
        i = 122;
        while (i <= 207)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 17;
        }
        i = 12;
        while (i <= 102)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 15;
        }
        i = 14;
        while (i <= 104)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 15;
        }
        i = 119;
        while (i <= 204)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 17;
        }
        i = 121;
        while (i <= 206)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 17;
        }
        // Of the methods here only this one writes 4, so only its drawing reads mas_sprite[4].
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            i += 1;
        }
    }
    /// <summary>
    /// Scatters random values over a checkerboard in rows 1–11: odd columns of odd rows and even
    /// columns of even rows. Rows 0 and 12, and the other half of each covered row, are not written
    /// and keep their earlier values. The board differs from one call to the next.
    /// </summary>
    private void sc01_init_level_111()
    {
        Pcntr.max_color = 3;
        // num_rassada_max is 1 here and in one other method below; the rest set 5.
        Pcntr.num_rassada_max = 1;
        i = 17;
        // Step 2 from 17 to 31 covers the eight odd columns of row 1. Stopping at 31 keeps the
        // walk out of row 2, which the next loop starts at column 0 (cell 32).
        while (i <= 31)
        {
            // The integer overload of Random.Range excludes its upper bound, so each cell gets 1,
            // 2 or 3. This matches max_color and is never 0, so every cell written here is drawn.
            Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 4);
            i += 2;
        }
        i = 32;
        while (i <= 46)
        {
            Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 4);
            i += 2;
        }
        i = 49;
        while (i <= 63)
        {
            Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 4);
            i += 2;
        }
        i = 64;
        while (i <= 78)
        {
            Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 4);
            i += 2;
        }
        i = 81;
        while (i <= 95)
        {
            Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 4);
            i += 2;
        }
        i = 96;
        while (i <= 110)
        {
            Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 4);
            i += 2;
        }
        i = 113;
        while (i <= 127)
        {
            Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 4);
            i += 2;
        }
        i = 128;
        while (i <= 142)
        {
            Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 4);
            i += 2;
        }
        i = 145;
        while (i <= 159)
        {
            Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 4);
            i += 2;
        }
        i = 160;
        while (i <= 174)
        {
            Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 4);
            i += 2;
        }
        i = 177;
        while (i <= 191)
        {
            Pcntr.Buf_Index[i] = UnityEngine.Random.Range(1, 4);
            i += 2;
        }
        // Draws the random values just written, together with any non-zero values left in cells
        // this method did not write.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            i += 1;
        }
    }
    /// <summary>
    /// Builds an irregular pattern from stride-32 runs, each covering every other row of one
    /// column, plus single-cell writes. Several cells change value more than once, so a cell's
    /// final value is the last write that names it.
    /// </summary>
    private void sc01_init_level_112()
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;
        // Step 32 from 29 to 189 covers column 13 of rows 1, 3, 5, 7, 9 and 11.
        i = 29;
        while (i <= 189)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 12;
        while (i <= 204)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 8;
        while (i <= 200)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        // 108 was set to 1 by the loop from 12 (12, 44, 76, 108, ...), so this empties it. 109 is
        // not written above and becomes 0 whatever it held.
        Pcntr.Buf_Index[108] = 0;
        Pcntr.Buf_Index[109] = 0;
        Pcntr.Buf_Index[159] = 1;
        Pcntr.Buf_Index[155] = 1;
        Pcntr.Buf_Index[185] = 1;
        Pcntr.Buf_Index[121] = 1;
        Pcntr.Buf_Index[106] = 1;
        Pcntr.Buf_Index[89] = 1;
        Pcntr.Buf_Index[59] = 1;
        Pcntr.Buf_Index[63] = 1;
        Pcntr.Buf_Index[25] = 1;
        i = 23;
        while (i <= 183)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 19;
        while (i <= 83)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 2;
        while (i <= 66)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 114;
        while (i <= 178)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 131;
        while (i <= 195)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 53;
        while (i <= 117)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        // 117 was set to 2 by the loop from 53 (53, 85, 117). Both 117 and 148 are emptied here,
        // but the writes at the end set them to 2 again, so they finish as 2.
        Pcntr.Buf_Index[148] = 0;
        Pcntr.Buf_Index[117] = 0;
        Pcntr.Buf_Index[102] = 2;
        Pcntr.Buf_Index[49] = 2;
        Pcntr.Buf_Index[144] = 2;
        i = 18;
        while (i <= 82)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 3;
        while (i <= 67)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 130;
        while (i <= 194)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 115;
        while (i <= 179)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 7;
        while (i <= 199)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 24;
        while (i <= 184)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 58;
        while (i <= 154)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 28;
        while (i <= 92)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 13;
        while (i <= 77)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        // With bound 186 this loop writes only 124 and 156, because the next step, 188, is past
        // the bound. Cell 188 gets its 3 from the single writes at the end.
        i = 124;
        while (i <= 186)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 141;
        while (i <= 205)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        // Single cells patched with 3 after all loops, so they override any value the loops gave
        // them.
        Pcntr.Buf_Index[158] = 3;
        Pcntr.Buf_Index[149] = 3;
        Pcntr.Buf_Index[145] = 3;
        Pcntr.Buf_Index[182] = 3;
        Pcntr.Buf_Index[101] = 3;
        Pcntr.Buf_Index[118] = 3;
        Pcntr.Buf_Index[48] = 3;
        Pcntr.Buf_Index[52] = 3;
        Pcntr.Buf_Index[22] = 3;
        Pcntr.Buf_Index[86] = 3;
        Pcntr.Buf_Index[62] = 3;
        Pcntr.Buf_Index[105] = 3;
        // Restores 117 and 148 to 2 after their reset above. Because these writes come last, they
        // decide both cells.
        Pcntr.Buf_Index[117] = 2;
        Pcntr.Buf_Index[148] = 2;
        Pcntr.Buf_Index[188] = 3;
        // Cells emptied above, such as 108 and 109, are skipped and keep their previous sprites.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            i += 1;
        }
    }
    /// <summary>
    /// Lays three diagonal stripes of 1, 2 and 3 over the whole grid, cuts a stepped triangle from
    /// each corner and puts a block of 9 in the middle. For each row, the three step-3 loops
    /// together cover all 16 cells. Each row is the previous one moved one column right: row 0
    /// begins 1, 3, 2 and row 1 begins 2, 1, 3.
    /// </summary>
    private void sc01_init_level_113()
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;
        // Step 3 from 0 hits 0, 3, 6, 9, 12 and 15, so value 1 takes six cells of row 0.
        i = 0;
        while (i <= 15)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 17;
        while (i <= 29)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 34;
        while (i <= 46)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 48;
        while (i <= 63)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 65;
        while (i <= 77)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 82;
        while (i <= 94)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 96;
        while (i <= 111)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 113;
        while (i <= 125)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 130;
        while (i <= 142)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 144;
        while (i <= 159)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 161;
        while (i <= 173)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 178;
        while (i <= 190)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 192;
        while (i <= 207)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 3;
        }
        i = 2;
        while (i <= 14)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 16;
        while (i <= 31)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 33;
        while (i <= 45)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 50;
        while (i <= 62)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 64;
        while (i <= 79)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 81;
        while (i <= 93)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 98;
        while (i <= 110)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 112;
        while (i <= 127)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 129;
        while (i <= 141)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 146;
        while (i <= 158)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 160;
        while (i <= 175)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 177;
        while (i <= 189)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 194;
        while (i <= 206)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 3;
        }
        i = 1;
        while (i <= 13)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 18;
        while (i <= 30)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 32;
        while (i <= 47)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 49;
        while (i <= 61)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 66;
        while (i <= 78)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 80;
        while (i <= 95)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 97;
        while (i <= 109)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 114;
        while (i <= 126)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 128;
        while (i <= 143)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 145;
        while (i <= 157)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 162;
        while (i <= 174)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 176;
        while (i <= 191)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        i = 193;
        while (i <= 205)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 3;
        }
        // Empties a stepped triangle in each corner. Row 12 loses columns 0–3 and 12–15, row 11
        // loses 0–2 and 13–15, row 10 loses 0–1 and 14–15, and row 9 loses 0 and 15. Rows 0–3 lose
        // the same cells mirrored at the top.
        Pcntr.Buf_Index[192] = 0;
        Pcntr.Buf_Index[193] = 0;
        Pcntr.Buf_Index[194] = 0;
        Pcntr.Buf_Index[195] = 0;
        Pcntr.Buf_Index[204] = 0;
        Pcntr.Buf_Index[205] = 0;
        Pcntr.Buf_Index[206] = 0;
        Pcntr.Buf_Index[207] = 0;
        Pcntr.Buf_Index[176] = 0;
        Pcntr.Buf_Index[177] = 0;
        Pcntr.Buf_Index[178] = 0;
        Pcntr.Buf_Index[189] = 0;
        Pcntr.Buf_Index[190] = 0;
        Pcntr.Buf_Index[191] = 0;
        Pcntr.Buf_Index[160] = 0;
        Pcntr.Buf_Index[161] = 0;
        Pcntr.Buf_Index[144] = 0;
        Pcntr.Buf_Index[159] = 0;
        Pcntr.Buf_Index[174] = 0;
        Pcntr.Buf_Index[175] = 0;
        Pcntr.Buf_Index[48] = 0;
        Pcntr.Buf_Index[46] = 0;
        Pcntr.Buf_Index[47] = 0;
        Pcntr.Buf_Index[63] = 0;
        Pcntr.Buf_Index[16] = 0;
        Pcntr.Buf_Index[17] = 0;
        Pcntr.Buf_Index[18] = 0;
        Pcntr.Buf_Index[29] = 0;
        Pcntr.Buf_Index[30] = 0;
        Pcntr.Buf_Index[31] = 0;
        Pcntr.Buf_Index[32] = 0;
        Pcntr.Buf_Index[33] = 0;
        Pcntr.Buf_Index[12] = 0;
        Pcntr.Buf_Index[13] = 0;
        Pcntr.Buf_Index[14] = 0;
        Pcntr.Buf_Index[15] = 0;
        Pcntr.Buf_Index[0] = 0;
        Pcntr.Buf_Index[1] = 0;
        Pcntr.Buf_Index[2] = 0;
        Pcntr.Buf_Index[3] = 0;
        // Fills columns 4–11 of rows 8 up to 4 with 9. Since the stripes covered every cell, this
        // overwrites stripe values.
        i = 132;
        while (i <= 139)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        i = 116;
        while (i <= 123)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        i = 100;
        while (i <= 107)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        i = 84;
        while (i <= 91)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        i = 68;
        while (i <= 75)
        {
            Pcntr.Buf_Index[i] = 9;
            i += 1;
        }
        // The emptied corner cells are skipped and keep their previous sprites, and the 9 block
        // reads mas_sprite[9].
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            i += 1;
        }
    }
    /// <summary>
    /// Lays a checkerboard of 1 and 2 over all 13 rows, then empties columns 3, 7 and 12 from top
    /// to bottom. Row 0 starts 1, 2 and row 1 starts 2, 1, so the values alternate both ways.
    /// max_color is 2 because only these two values appear.
    /// </summary>
    private void sc01_init_level_114()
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
            Pcntr.Buf_Index[i]=1;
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
        // Stepping 16 stays in one column: 3, 19, 35, ..., 195 covers column 3 in all 13 rows and
        // overwrites the checkerboard there with 0.
        i = 3;
        while (i <= 195)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 16;
        }
        i = 7;
        while (i <= 199)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 16;
        }
        i = 12;
        while (i <= 204)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 16;
        }
        // The emptied columns hold 0 and are skipped, so their objects keep whatever sprite they
        // showed before.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            i += 1;
        }
    }
    /// <summary>
    /// Combines a checkerboard of 1 and 2 in rows 0–6 with stride-32 runs of 3, 2 and 1 that also
    /// reach rows 7–12. It then empties four short runs in rows 2 and 3. Cells in rows 7–12 that no
    /// loop names are not written. num_rassada_max is 1, as in the random layout.
    /// </summary>
    private void sc01_init_level_115()
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 1;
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
            Pcntr.Buf_Index[i]=1;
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
        // Runs of 3 overwrite the checkerboard in alternate rows. The runs from 16 and 1 form the
        // zigzag 1, 16, 33, 48, 65, 80, 97 down columns 0 and 1. The run from 5 (5, 37, ..., 197)
        // continues past the checkerboard into the lower rows.
        i = 16;
        while (i <= 80)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 1;
        while (i <= 97)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 67;
        while (i <= 195)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 84;
        while (i <= 180)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 5;
        while (i <= 197)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 22;
        while (i <= 86)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        i = 7;
        while (i <= 103)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 32;
        }
        // Three single cells also become 3: 18 and 20 are columns 2 and 4 of row 1, and 82 is
        // column 2 of row 5.
        Pcntr.Buf_Index[18] = 3;
        Pcntr.Buf_Index[82] = 3;
        Pcntr.Buf_Index[20] = 3;
        // These runs start in row 7, below the checkerboard. None of them lands on a cell the runs
        // of 3 reached.
        i = 122;
        while (i <= 186)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 139;
        while (i <= 203)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 124;
        while (i <= 188)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 32;
        }
        i = 115;
        while (i <= 179)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 132;
        while (i <= 196)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 117;
        while (i <= 181)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 138;
        while (i <= 202)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 123;
        while (i <= 187)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        i = 140;
        while (i <= 204)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 32;
        }
        // Empties columns 2–4 and 11–13 of rows 2 and 3 (cells 34–36, 43–45, 50–52, 59–61). As the
        // last writes, these win over the checkerboard values there.
        i = 34;
        while (i <= 36)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }
        i = 43;
        while (i <= 45)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }
        i = 50;
        while (i <= 52)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }
        i = 59;
        while (i <= 61)
        {
            Pcntr.Buf_Index[i] = 0;
            i += 1;
        }
        // The emptied runs hold 0, so they are skipped and keep their previous sprites.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            i += 1;
        }
    }
    /// <summary>
    /// Builds four two-row checkerboard bands. Rows 0–1 and 6–7 alternate 3 and 2, and rows 3–4 and
    /// 9–10 alternate 1 and 2. Row 0 reads 3, 2, 3, 2 and row 1 reads 2, 3, 2, 3. Rows 2, 5, 8, 11
    /// and 12 are never written and keep their earlier values.
    /// </summary>
    private void sc01_init_level_116()
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;
        // Step 2 from 48 to 62 covers the even columns of row 3. The loop from 65 takes the odd
        // columns of row 4, and the 2-valued loops fill the rest of both rows.
        i = 48;
        while (i <= 62)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }
        i = 65;
        while (i <= 79)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }
        i = 144;
        while (i <= 158)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }
        i = 161;
        while (i <= 175)
        {
            Pcntr.Buf_Index[i] = 1;
            i += 2;
        }
        i = 0;
        while (i <= 14)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 2;
        }
        i = 17;
        while (i <= 31)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 2;
        }
        i = 96;
        while (i <= 110)
        {
            Pcntr.Buf_Index[i] = 3;
            i += 2;
        }
        i = 113;
        while (i <= 127)
        {
            Pcntr.Buf_Index[i] = 3;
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
        i = 49;
        while (i <= 63)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }
        i = 64;
        while (i <= 78)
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
        i = 145;
        while (i <= 159)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }
        i = 160;
        while (i <= 174)
        {
            Pcntr.Buf_Index[i] = 2;
            i += 2;
        }
        // Draws the banded layout. The unwritten rows are drawn only where Buf_Index already held
        // non-zero values.
        i = 0;
        while (i <= 207)
        {
            if (Pcntr.Buf_Index[i] != 0)
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            i += 1;
        }
    }
}
