/*
 * Fills the shared Pcntr.Buf_Index board of 208 cells (0 to 207) for levels 101 to 108 and then
 * pushes it to the scene. The board reads as 13 rows of 16 cells, with index = row*16 + column: a
 * step of 2 walks every other cell of a row, a step of 16 walks down a column, and a step of 15
 * walks down-left one cell per row. Each method follows the same order. It sets max_color and
 * num_rassada_max, writes a base pattern, then overwrites or clears cells with later loops, where
 * the last write wins. It ends with a loop that copies each non-zero cell's value, used as an
 * index into Pcntr.mas_sprite, onto the SpriteRenderer of the matching Pcntr.mas_fishka object.
 * Every loop reuses the class counter i instead of a local variable.
 */
using UnityEngine;

public partial class sc01_init_class : MonoBehaviour
{
    /// <summary>
    /// Lays a full checkerboard of values 1 and 2, cuts a cross-shaped gap through the middle, and
    /// drops a 3x3 block of value 9 into each of the four quarters.
    /// </summary>
    void sc01_init_level_101() //    Растоновка фишек первого уровня
    {
        // Here this equals the highest ordinary cell value written (1 and 2); the 9 cells are
        // separate from it.
        Pcntr.max_color = 2;
        Pcntr.num_rassada_max = 5;
        // Yellow
        for (i = 0; i <= 14; i += 2)   Pcntr.Buf_Index[i] = 1;
        // Rows alternate parity: row 0 takes the even columns (0..14), row 1 the odd ones (17..31
        // = columns 1..15), and so on down to row 12. The Red loops below fill the opposite
        // parity, so together they cover all 208 cells.
        for (i = 17; i <= 31; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 32; i <= 46; i += 2)   Pcntr.Buf_Index[i] = 1;
        for (i = 49; i <= 63; i += 2)   Pcntr.Buf_Index[i] = 1;
        for (i = 64; i <= 78; i += 2)   Pcntr.Buf_Index[i] = 1;
        for (i = 81; i <= 95; i += 2)   Pcntr.Buf_Index[i] = 1;
        for (i = 96; i <= 110; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 113; i <= 127; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 128; i <= 142; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 145; i <= 159; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 160; i <= 174; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 177; i <= 191; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 192; i <= 206; i += 2) Pcntr.Buf_Index[i] = 1;


        // Red
        for (i = 1; i <= 15; i += 2) Pcntr.Buf_Index[i] = 2;
        // Row 1 starts at 16, so the evens 16..30 are the columns the Yellow pass skipped.
        for (i = 16; i <= 30; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 33; i <= 47; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 48; i <= 62; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 65; i <= 79; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 80; i <= 94; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 97; i <= 111; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 112; i <= 126; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 129; i <= 143; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 144; i <= 158; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 161; i <= 175; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 176; i <= 190; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 193; i <= 207; i += 2) Pcntr.Buf_Index[i] = 2;


        //Очищение ненужных фишек
        for (i = 96; i <= 111; i++) Pcntr.Buf_Index[i] = 0;
        Pcntr.Buf_Index[112] = 0; Pcntr.Buf_Index[127] = 0; Pcntr.Buf_Index[80] = 0; Pcntr.Buf_Index[95] = 0;
        // These two step-16 loops clear columns 7 and 8 on all 13 rows, for example 7, 23, ...,
        // 199. Together with the cleared row 6 (96..111) and the single cells at both ends of rows
        // 5 and 7, this leaves four separate quarters.
        for (i = 7; i <= 199; i += 16) Pcntr.Buf_Index[i] = 0;
        for (i = 8; i <= 200; i += 16) Pcntr.Buf_Index[i] = 0;


        //Растонока приспособлений
        Pcntr.Buf_Index[173] = 9; Pcntr.Buf_Index[172] = 9; Pcntr.Buf_Index[171] = 9; Pcntr.Buf_Index[164] = 9; Pcntr.Buf_Index[163] = 9; Pcntr.Buf_Index[162] = 9;
        // Each line sets three cells on the left (columns 2..4) and three on the right (columns
        // 11..13) of one row. Rows 8..10 and 2..4 are used, which gives four 3x3 blocks. They come
        // after the clearing, so none of them is zeroed.
        Pcntr.Buf_Index[146] = 9; Pcntr.Buf_Index[147] = 9; Pcntr.Buf_Index[148] = 9; Pcntr.Buf_Index[155] = 9; Pcntr.Buf_Index[156] = 9; Pcntr.Buf_Index[157] = 9;
        Pcntr.Buf_Index[130] = 9; Pcntr.Buf_Index[131] = 9; Pcntr.Buf_Index[132] = 9; Pcntr.Buf_Index[139] = 9; Pcntr.Buf_Index[140] = 9; Pcntr.Buf_Index[141] = 9;
        Pcntr.Buf_Index[34] = 9; Pcntr.Buf_Index[35] = 9; Pcntr.Buf_Index[36] = 9; Pcntr.Buf_Index[43] = 9; Pcntr.Buf_Index[44] = 9; Pcntr.Buf_Index[45] = 9;
        Pcntr.Buf_Index[50] = 9; Pcntr.Buf_Index[51] = 9; Pcntr.Buf_Index[52] = 9; Pcntr.Buf_Index[59] = 9; Pcntr.Buf_Index[60] = 9; Pcntr.Buf_Index[61] = 9;
        Pcntr.Buf_Index[66] = 9; Pcntr.Buf_Index[67] = 9; Pcntr.Buf_Index[68] = 9; Pcntr.Buf_Index[75] = 9; Pcntr.Buf_Index[76] = 9; Pcntr.Buf_Index[77] = 9;

        //Отрисовка картинки
        for (i = 0; i<=207; i++) if (Pcntr.Buf_Index[i] != 0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];

    }

    void sc01_init_level_102() //    Растоновка фишек уровня
    {
        // max_color is 3 here, yet only values 1 and 2 are written below.
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 1;
        // Yellow
        for (i = 17; i <= 31; i += 2) Pcntr.Buf_Index[i] = 1;
        // Rows 0 and 12 are never written by this method, so those cells keep whatever Buf_Index
        // already holds.
        for (i = 32; i <= 46; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 49; i <= 63; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 64; i <= 78; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 81; i <= 95; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 96; i <= 110; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 113; i <= 127; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 128; i <= 142; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 145; i <= 159; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 160; i <= 174; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 177; i <= 191; i += 2) Pcntr.Buf_Index[i] = 1;


        // Red
        for (i = 16; i <= 30; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 33; i <= 47; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 48; i <= 62; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 65; i <= 79; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 80; i <= 94; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 97; i <= 111; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 112; i <= 126; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 129; i <= 143; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 144; i <= 158; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 161; i <= 175; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 176; i <= 190; i += 2) Pcntr.Buf_Index[i] = 2;


        //Очищение ненужных фишек
        for (i = 0; i <= 192; i += 16) Pcntr.Buf_Index[i] = 0;
        // Clears column 15 on every row; the loop above clears column 0.
        for (i = 15; i <= 207; i += 16) Pcntr.Buf_Index[i] = 0;

        // A step of 15 moves one row down and one column left. 28 (row 1, column 12) runs to 178
        // (row 11, column 2). With the two loops after it, this cuts a diagonal band three cells
        // wide across rows 1..11.
        for (i = 28; i <= 178; i += 15) Pcntr.Buf_Index[i] = 0;
        for (i = 29; i <= 179; i += 15) Pcntr.Buf_Index[i] = 0;
        for (i = 30; i <= 180; i += 15) Pcntr.Buf_Index[i] = 0;

        //Отрисовка картинки
        for (i = 0; i <= 207; i++) if (Pcntr.Buf_Index[i] != 0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];

    }


    /// <summary>
    /// Gives half of the board a random value in 1..3 and leaves the other half unwritten.
    /// </summary>
    void sc01_init_level_103() //    Растоновка фишек уровня
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 1;
        // Random.Range with int arguments excludes the upper bound, so Range(1, 4) yields 1, 2 or
        // 3, matching max_color. Only one checker parity per row is written: the even columns of
        // row 0, the odd ones of row 1, and so on.
        for (i = 0; i <= 14; i += 2) Pcntr.Buf_Index[i] = Random.Range(1,4);
        for (i = 17; i <= 31; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);
        for (i = 32; i <= 46; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);
        for (i = 49; i <= 63; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);
        for (i = 64; i <= 78; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);
        for (i = 81; i <= 95; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);
        for (i = 96; i <= 110; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);
        for (i = 113; i <= 127; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);
        for (i = 128; i <= 142; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);
        for (i = 145; i <= 159; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);
        for (i = 160; i <= 174; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);
        for (i = 177; i <= 191; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);
        for (i = 192; i <= 206; i += 2) Pcntr.Buf_Index[i] = Random.Range(1, 4);

        //Отрисовка картинки
        for (i = 0; i <= 207; i++) if (Pcntr.Buf_Index[i] != 0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];


    }


    void sc01_init_level_104() //    Растоновка фишек уровня
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 1;
        // Yellow
        for (i = 18; i <= 30; i += 2) Pcntr.Buf_Index[i] = 1;
        // Rows 1..3 narrow toward the middle. Yellow's odd row 2 spans 35..45 (columns 3..13), and
        // Blue on the other parity spans 34..44. Rows 5..7 widen again, and rows 9..11 repeat the
        // narrowing shape with Red and Blue.
        for (i = 35; i <= 45; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 52; i <= 60; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 83; i <= 91; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 98; i <= 108; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 113; i <= 125; i += 2) Pcntr.Buf_Index[i] = 1;


        // Red
        for (i = 84; i <= 92; i += 2) Pcntr.Buf_Index[i] = 2;
        // Red shares rows 5..7 with Yellow but uses the other parity. For example, 84..92 are the
        // even columns 4..12 of row 5, while Yellow's 83..91 are its odd columns 3..11.
        for (i = 99; i <= 109; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 114; i <= 126; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 146; i <= 158; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 163; i <= 173; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 180; i <= 188; i += 2) Pcntr.Buf_Index[i] = 2;

        // Blue
        for (i = 17; i <= 29; i += 2) Pcntr.Buf_Index[i] = 3;
        // The Blue bands sit in rows 1..3 and 9..11. Rows 0, 4, 8 and 12 are left unwritten.
        for (i = 34; i <= 44; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 51; i <= 59; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 145; i <= 157; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 162; i <= 172; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 179; i <= 187; i += 2) Pcntr.Buf_Index[i] = 3;

        //Отрисовка картинки
        for (i = 0; i <= 207; i++) if (Pcntr.Buf_Index[i] != 0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];

    }

    void sc01_init_level_105() //    Растоновка фишек уровня
    {
        Pcntr.max_color = 4;
        Pcntr.num_rassada_max = 5;
        // Value 4 fills one parity of rows 2..10, and the loops under "Up Line" fill the other
        // parity with 2.
        for (i = 32; i <= 46; i += 2) Pcntr.Buf_Index[i] = 4;
        for (i = 49; i <= 63; i += 2) Pcntr.Buf_Index[i] = 4;
        for (i = 64; i <= 78; i += 2) Pcntr.Buf_Index[i] = 4;
        for (i = 81; i <= 95; i += 2) Pcntr.Buf_Index[i] = 4;
        for (i = 96; i <= 110; i += 2) Pcntr.Buf_Index[i] = 4;
        for (i = 113; i <= 127; i += 2) Pcntr.Buf_Index[i] = 4;
        for (i = 128; i <= 142; i += 2) Pcntr.Buf_Index[i] = 4;
        for (i = 145; i <= 159; i += 2) Pcntr.Buf_Index[i] = 4;
        for (i = 160; i <= 174; i += 2) Pcntr.Buf_Index[i] = 4;

        //Up Line
        for (i = 33; i <= 47; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 48; i <= 62; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 65; i <= 79; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 80; i <= 94; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 97; i <= 111; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 112; i <= 126; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 129; i <= 143; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 144; i <= 158; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 161; i <= 175; i += 2) Pcntr.Buf_Index[i] = 2;

        //Очищение ненужных фишек
        for (i = 0; i <= 192; i += 16) Pcntr.Buf_Index[i] = 0;
        for (i = 15; i <= 207; i += 16) Pcntr.Buf_Index[i] = 0;

        // The clearing runs over all 13 rows: the two loops above remove columns 0 and 15, and
        // these two remove columns 1 and 14. Only columns 2..13 of rows 2..10 stay filled.
        for (i = 1; i <= 193; i += 16) Pcntr.Buf_Index[i] = 0;
        for (i = 14; i <= 206; i += 16) Pcntr.Buf_Index[i] = 0;

        // These six loops run after the clearing and repaint a 3x6 centre patch (rows 5..7,
        // columns 5..10) as a 1/3 checkerboard. For example, row 7 gets 1 at 118, 120 and 122 and
        // gets 3 at 117, 119 and 121.
        for (i = 118; i <= 122; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 101; i <= 105; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 86; i <= 90; i += 2) Pcntr.Buf_Index[i] = 1;
        // Each value 3 loop fills the cells between the value 1 cells of its row, so the patch has
        // no gaps.
        for (i = 117; i <= 121; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 102; i <= 106; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 85; i <= 89; i += 2) Pcntr.Buf_Index[i] = 3;


        //Отрисовка картинки
        for (i = 0; i <= 207; i++) if (Pcntr.Buf_Index[i] != 0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];

    }

    /// <summary>
    /// Starts from the same full 1/2 checkerboard as level 101. It then overwrites cells with value
    /// 9 and clears cells to 0.
    /// </summary>
    void sc01_init_level_106() //    Растоновка фишек уровня
    {
        Pcntr.max_color = 2;
        Pcntr.num_rassada_max = 5;
        // Yellow
        for (i = 0; i <= 14; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 17; i <= 31; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 32; i <= 46; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 49; i <= 63; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 64; i <= 78; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 81; i <= 95; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 96; i <= 110; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 113; i <= 127; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 128; i <= 142; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 145; i <= 159; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 160; i <= 174; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 177; i <= 191; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 192; i <= 206; i += 2) Pcntr.Buf_Index[i] = 1;


        // Red
        for (i = 1; i <= 15; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 16; i <= 30; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 33; i <= 47; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 48; i <= 62; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 65; i <= 79; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 80; i <= 94; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 97; i <= 111; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 112; i <= 126; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 129; i <= 143; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 144; i <= 158; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 161; i <= 175; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 176; i <= 190; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 193; i <= 207; i += 2) Pcntr.Buf_Index[i] = 2;

//PLUS
        for (i = 192; i <= 198; i += 1) Pcntr.Buf_Index[i] = 9;
        // This puts value 9 in column 0 on rows 6..11 (96, 112, ..., 176); the 179 bound is never
        // reached exactly. The line above sets row 12, columns 0..6.
        for (i = 96; i <= 179; i += 16) Pcntr.Buf_Index[i] = 9;
        for (i = 9; i <= 15; i += 1) Pcntr.Buf_Index[i] = 9;
        for (i = 31; i <= 111; i += 16) Pcntr.Buf_Index[i] = 9;
        // These single cells draw two small bent shapes of 9s. One is column 4 on rows 6..8 plus
        // 133 and 134 on row 8. The other is column 11 on rows 4..6 plus 73 and 74 on row 4.
        Pcntr.Buf_Index[132] = 9; Pcntr.Buf_Index[133] = 9; Pcntr.Buf_Index[134] = 9; Pcntr.Buf_Index[116] = 9;
        Pcntr.Buf_Index[100] = 9; Pcntr.Buf_Index[107] = 9; Pcntr.Buf_Index[91] = 9; Pcntr.Buf_Index[75] = 9; Pcntr.Buf_Index[74] = 9; Pcntr.Buf_Index[73] = 9;

//Outer Line
        for (i = 172; i <= 175; i += 1) Pcntr.Buf_Index[i] = 0;
        // Clearing runs last, so it wins over both the checkerboard and the 9s. For example, 201
        // (row 12, column 9) ends as 0, while the 9 row at 192..198 stops short of it.
        for (i = 188; i <= 191; i += 1) Pcntr.Buf_Index[i] = 0;
        for (i = 64; i <= 68; i += 1) Pcntr.Buf_Index[i] = 0;
        for (i = 153; i <= 201; i += 16) Pcntr.Buf_Index[i] = 0;
        for (i = 3; i <= 35; i += 16) Pcntr.Buf_Index[i] = 0;
        for (i = 4; i <= 36; i += 16) Pcntr.Buf_Index[i] = 0;

        //Отрисовка картинки
        for (i = 0; i <= 207; i++) if (Pcntr.Buf_Index[i] != 0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];

    }


    /// <summary>
    /// Fills rows 1..11 with a 1/2 checkerboard, hollows out a band two columns wide on each side,
    /// and places a diamond of value 3 in the centre.
    /// </summary>
    void sc01_init_level_107() //    Растоновка фишек уровня
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 1;
        // Yellow
        for (i = 17; i <=  31; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 32; i <=  46; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 49; i <=  63; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 64; i <=  78; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 81; i <=  95; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 96; i <= 110; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 113; i <= 127; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 128; i <= 142; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 145; i <= 159; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 160; i <= 174; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 177; i <= 191; i += 2) Pcntr.Buf_Index[i] = 1;

        // Red
        for (i = 16; i <= 30; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 33; i <= 47; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 48; i <= 62; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 65; i <= 79; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 80; i <= 94; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 97; i <= 111; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 112; i <= 126; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 129; i <= 143; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 144; i <= 158; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 161; i <= 175; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 176; i <= 190; i += 2) Pcntr.Buf_Index[i] = 2;

        // This clears column 1, rows 3..9 (49, 65, ..., 145). The next three loops clear columns
        // 2, 13 and 14 over the same rows.
        for (i = 49; i <= 145; i += 16) Pcntr.Buf_Index[i] = 0;
        for (i = 50; i <= 146; i += 16) Pcntr.Buf_Index[i] = 0;
        for (i = 61; i <= 157; i += 16) Pcntr.Buf_Index[i] = 0;
        for (i = 62; i <= 158; i += 16) Pcntr.Buf_Index[i] = 0;
        // Columns 15 and 0 are cleared on all rows, including rows 0 and 12, which this method
        // never fills.
        for (i = 15; i <= 207; i += 16) Pcntr.Buf_Index[i] = 0;
        for (i = 0; i <= 192; i += 16) Pcntr.Buf_Index[i] = 0;

        // The four cells around 103 (row 6, column 7) become value 3. Cell 103 itself keeps the 2
        // from the Red loop 97..111.
        Pcntr.Buf_Index[87] = 3; Pcntr.Buf_Index[102] = 3; Pcntr.Buf_Index[104] = 3; Pcntr.Buf_Index[119] = 3;
        // Zero cells are skipped, so their mas_fishka objects keep the sprite they already had.
        // Any other value is used directly as an index into mas_sprite, so mas_sprite needs an
        // entry at every value written (value 9 included). mas_fishka needs all 208 entries.
        for (i = 0; i <= 207; i++) if (Pcntr.Buf_Index[i] != 0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
    }

    /// <summary>
    /// Builds a board of diagonal stripes from the right edge and stepped blocks on the left. Cells
    /// that none of these loops reach are left unwritten.
    /// </summary>
    void sc01_init_level_108() //    Растоновка фишек уровня
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;
        // Yellow
        for (i = 15; i <= 180; i += 15) Pcntr.Buf_Index[i] = 1;
        for (i = 47; i <= 197; i += 15) Pcntr.Buf_Index[i] = 1;
        // Rows 6..8 get a shrinking step shape. Yellow takes the odd columns of row 6 (97..103)
        // and the even columns of row 7 (112..118), and Green fills the other parity of those rows
        // further down.
        for (i = 97; i <= 103; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 112; i <= 118; i += 2) Pcntr.Buf_Index[i] = 1;
        for (i = 129; i <= 133; i += 2) Pcntr.Buf_Index[i] = 1;
        Pcntr.Buf_Index[148] = 1; Pcntr.Buf_Index[199] = 1;Pcntr.Buf_Index[28] = 1;Pcntr.Buf_Index[13] = 1;
        
        
        //Red
        for (i = 0; i <= 8; i += 2) Pcntr.Buf_Index[i] = 2;
        // In the top-left corner, Red and Green share rows 0..3 with opposite parity, each row a
        // little shorter than the one above. For example, row 0 has Red at 0..8 and Green at 1..9.
        for (i = 17; i <= 23; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 32; i <= 38; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 49; i <= 53; i += 2) Pcntr.Buf_Index[i] = 2;
        for (i = 143; i <= 203; i += 15) Pcntr.Buf_Index[i] = 2;
        Pcntr.Buf_Index[205] = 2; Pcntr.Buf_Index[207] = 2; Pcntr.Buf_Index[190] = 2; Pcntr.Buf_Index[175] = 2;


        //Grean
        for (i = 14; i <= 164; i += 15) Pcntr.Buf_Index[i] = 3;
        // Green stripe from 31 (row 1, column 15) to 196 (row 12, column 4). It sits next to the
        // Yellow stripe 47..197, one row lower.
        for (i = 31; i <= 196; i += 15) Pcntr.Buf_Index[i] = 3;
        for (i = 127; i <= 202; i += 15) Pcntr.Buf_Index[i] = 3;
        for (i = 159; i <= 204; i += 15) Pcntr.Buf_Index[i] = 3;
        Pcntr.Buf_Index[191] = 3; Pcntr.Buf_Index[206] = 3; Pcntr.Buf_Index[183] = 3; Pcntr.Buf_Index[198] = 3;
        // Green covers the even columns 0..6 of row 6 (96..102), in between the odd Yellow cells
        // 97..103 written above.
        for (i = 96; i <= 102; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 1; i <= 9; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 16; i <= 24; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 33; i <= 39; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 48; i <= 54; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 113; i <= 117; i += 2) Pcntr.Buf_Index[i] = 3;
        for (i = 128; i <= 132; i += 2) Pcntr.Buf_Index[i] = 3;
        // The same draw pass as in the other levels. Only the cells this method or an earlier
        // state left non-zero get a new sprite.
        for (i = 0; i <= 207; i++) if (Pcntr.Buf_Index[i] != 0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
    }

    
}
