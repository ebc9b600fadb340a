/*
 * Sets up the starting board for one level of a 208-cell grid kept in shared Pcntr fields. Each
 * method first stores two per-level numbers, max_color and num_rassada_max. It then writes cell
 * values into Pcntr.Buf_Index and finally walks cells 0..207, giving each nonzero cell's object in
 * Pcntr.mas_fishka the sprite in Pcntr.mas_sprite at that value. A later write to a cell replaces
 * an earlier one, so the order of the fill steps shapes the board. Cells a method never writes
 * keep whatever Buf_Index held before, and every loop counts with the class member i, not a local.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class sc01_init_class : MonoBehaviour {

    /// <summary>
    /// Reads the board as rows of 16 cells, the layout the 0..3 and 16..19 corner blocks below rely
    /// on. In that layout a +17 step moves one row down and one column right, and a +15 step moves
    /// one row down and one column left. Colors 1 and 3 run the +17 way and color 2 the +15 way.
    /// The bounds cut runs short: 136..170 gives only 136, 153 and 170. No cell here is written by
    /// two runs, so reordering these loops would not change the board.
    /// </summary>
    private void sc01_init_level_39() { /* level_39 */
        // Every cell value written in this file stays within 1..max_color, apart from the value 9
        // in some levels. The fill and render code shown here does not read either of these two
        // fields.
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;
        for (i = 8; i <= 127; i += 17) {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 40; i <= 125; i += 17) {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 72; i <= 140; i += 17) {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 104; i <= 155; i += 17) {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 136; i <= 170; i += 17) {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 23; i <= 113; i += 15) {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 55; i <= 130; i += 15) {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 87; i <= 147; i += 15) {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 119; i <= 164; i += 15) {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 151; i <= 181; i += 15) {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 7; i <= 126; i += 17) {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 22; i <= 141; i += 17) {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 37; i <= 156; i += 17) {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 52; i <= 171; i += 17) {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 67; i <= 186; i += 17) {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 82; i <= 150; i += 17) {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 97; i <= 165; i += 17) {
            Pcntr.Buf_Index[i] = 3;
        }
        Pcntr.Buf_Index[112] = 3;
        // Zero cells are skipped, not cleared, so their objects keep whatever sprite they already
        // show. mas_sprite is indexed by the raw cell value, so it needs an entry for every value
        // used, up to 9 in this file. mas_fishka needs an object at each index 0..207.
        for (i = 0; i <= 207; i++) {
            if (Pcntr.Buf_Index[i] != 0) {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }
    }

    /// <summary>
    /// Builds a checkerboard of colors 1 and 2 and then cuts holes in it. Rows alternate their
    /// phase: in row 1 (16..31) odd indices get 1 and even ones get 2, while in row 2 (32..47) even
    /// indices get 1 and odd ones get 2. Row 0 is colored only from column 3 to 15; row 12 is
    /// colored across all 16 columns.
    /// </summary>
    private void sc01_init_level_40() { /* level_40 */
        Pcntr.max_color = 2;
        Pcntr.num_rassada_max = 8;
        for (i = 4; i <= 14; i += 2) {
         	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 17; i <= 31; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 32; i <= 46; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 49; i <= 63; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 64; i <= 78; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 81; i <= 95; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 96; i <= 110; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 113; i <= 127; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 128; i <= 142; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 145; i <= 159; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 160; i <= 174; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 177; i <= 191; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 192; i <= 206; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 3; i <= 15; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 16; i <= 30; i += 2) {
         	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 33; i <= 47; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 48; i <= 62; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 65; i <= 79; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 80; i <= 94; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 97; i <= 111; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 112; i <= 126; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 129; i <= 143; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 144; i <= 158; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 161; i <= 175; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 176; i <= 190; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 193; i <= 207; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        // These five six-cell runs clear columns 5..10 of rows 4..8, leaving a hole in the middle.
        // They must follow the color loops, or those loops would refill the hole. For example, 69
        // is row 4, column 5: the 65..79 loop sets it to 2, and this loop resets it to 0.
        for (i = 69; i <= 74; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 85; i <= 90; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 101; i <= 106; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 117; i <= 122; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 133; i <= 138; i++) {
            Pcntr.Buf_Index[i] = 0;
        }
        // Clears 3x3 blocks at the top-left corner (0..2, 16..18, 32..34) and the bottom-right
        // corner (173..175, 189..191, 205..207). Cells 0..2 are never colored above, so clearing
        // them here makes them zero whatever Buf_Index held before.
        Pcntr.Buf_Index[0] = 0;
        Pcntr.Buf_Index[1] = 0;
        Pcntr.Buf_Index[2] = 0;
        Pcntr.Buf_Index[16] = 0;
        Pcntr.Buf_Index[17] = 0;
        Pcntr.Buf_Index[18] = 0;
        Pcntr.Buf_Index[32] = 0;
        Pcntr.Buf_Index[33] = 0;
        Pcntr.Buf_Index[34] = 0;
        Pcntr.Buf_Index[173] = 0;
        Pcntr.Buf_Index[174] = 0;
        Pcntr.Buf_Index[175] = 0;
        Pcntr.Buf_Index[189] = 0;
        Pcntr.Buf_Index[190] = 0;
        Pcntr.Buf_Index[191] = 0;
        Pcntr.Buf_Index[205] = 0;
        Pcntr.Buf_Index[206] = 0;
        Pcntr.Buf_Index[207] = 0;
        // The cleared holes and corners are skipped here, so this method gives their objects no
        // sprite.
        for (i = 0; i <= 207; i++) {
            if (Pcntr.Buf_Index[i] != 0) {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }
    }

    /// <summary>
    /// Draws +17 diagonal runs of colors 1, 2 and 3 through the middle of the board. It then marks
    /// two 4x4 blocks with the value 9: rows 0..3 by columns 0..3, and rows 9..12 by columns
    /// 12..15. The 9 blocks come last, but no diagonal run reaches those cells, so order has no
    /// effect here.
    /// </summary>
    private void sc01_init_level_41() { /* level_41 */
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;
        for (i = 69; i <= 154; i += 17) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 83; i <= 168; i += 17) {
        	Pcntr.Buf_Index[i] = 1;
        }
        // 81..183 steps through 81, 98, 115, 132, 149, 166 and 183. That is seven cells, one more
        // than the 69 and 83 runs above.
        for (i = 81; i <= 183; i += 17) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 25; i <= 110; i += 17) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 23; i <= 125; i += 17) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 82; i <= 184; i += 17) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 97; i <= 182; i += 17) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 24; i <= 126; i += 17) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 39; i <= 124; i += 17) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 53; i <= 138; i += 17) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 0; i <= 3; i++) {
            Pcntr.Buf_Index[i] = 9;
        }
        for (i = 16; i <= 19; i++) {
        	Pcntr.Buf_Index[i] = 9;
        }
        for (i = 32; i <= 35; i++) {
        	Pcntr.Buf_Index[i] = 9;
        }
        for (i = 48; i <= 51; i++) {
        	Pcntr.Buf_Index[i] = 9;
        }
        for (i = 156; i <= 159; i++) {
        	Pcntr.Buf_Index[i] = 9;
        }
        for (i = 172; i <= 175; i++) {
        	Pcntr.Buf_Index[i] = 9;
        }
        for (i = 188; i <= 191; i++) {
        	Pcntr.Buf_Index[i] = 9;
        }
        for (i = 204; i <= 207; i++) {
        	Pcntr.Buf_Index[i] = 9;
        }
        for (i = 0; i <= 207; i++) {
            if (Pcntr.Buf_Index[i] != 0) {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }
    }

    /// <summary>
    /// Uses four colors. First, colors 2 and 4 fill stride-32 columns with one cell every second
    /// row: color 2 on columns 10..14 and color 4 on columns 1..5, with neighboring columns shifted
    /// by one row (30 is row 1, 45 is row 2). Then +17 diagonal runs of colors 1 and 3 cross those
    /// columns and replace some of their cells, because they are written later.
    /// </summary>
    private void sc01_init_level_42() { /* level_42 */
        Pcntr.max_color = 4;
        Pcntr.num_rassada_max = 1;
        for (i = 30; i <= 190; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 45; i <= 173; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 28; i <= 188; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 43; i <= 171; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 26; i <= 186; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 17; i <= 177; i += 32) {
        	Pcntr.Buf_Index[i] = 4;
        }
        for (i = 34; i <= 162; i += 32) {
        	Pcntr.Buf_Index[i] = 4;
        }
        for (i = 19; i <= 179; i += 32) {
        	Pcntr.Buf_Index[i] = 4;
        }
        for (i = 36; i <= 164; i += 32) {
        	Pcntr.Buf_Index[i] = 4;
        }
        for (i = 21; i <= 181; i += 32) {
        	Pcntr.Buf_Index[i] = 4;
        }
        // Order matters from here on. The 24..92 run ends on 92, which the 28..188 loop set to 2,
        // so 92 ends as 1. The 39..124 run likewise turns 124, and also 90 and 107, from 2 into 1.
        for (i = 99; i <= 184; i += 17) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 84; i <= 169; i += 17) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 69; i <= 154; i += 17) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 54; i <= 139; i += 17) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 39; i <= 124; i += 17) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 24; i <= 92; i += 17) {
        	Pcntr.Buf_Index[i] = 1;
        }
        // The color 3 runs also overwrite color 4 cells. For example, 53 is set to 4 by the
        // 21..181 loop and becomes 3 in the 53..138 run; 83 and 100 change the same way in the
        // 83..168 run.
        for (i = 23; i <= 108; i += 17) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 38; i <= 123; i += 17) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 53; i <= 138; i += 17) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 68; i <= 153; i += 17) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 83; i <= 168; i += 17) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 115; i <= 183; i += 17) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 0; i <= 207; i++) {
            if (Pcntr.Buf_Index[i] != 0) {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }
    }

    /// <summary>
    /// Lays out the board cell by cell instead of with loops. No index here is given two values, so
    /// these writes could be reordered without changing the board. Adding an index that is already
    /// listed would make the later write win.
    /// </summary>
    private void sc01_init_level_43() { /* level_43 */
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 7;
        Pcntr.Buf_Index[22] = 1;
        Pcntr.Buf_Index[24] = 1;
        Pcntr.Buf_Index[26] = 1;
        Pcntr.Buf_Index[33] = 1;
        Pcntr.Buf_Index[37] = 1;
        Pcntr.Buf_Index[39] = 1;
        Pcntr.Buf_Index[41] = 1;
        Pcntr.Buf_Index[46] = 1;
        Pcntr.Buf_Index[54] = 1;
        Pcntr.Buf_Index[56] = 1;
        Pcntr.Buf_Index[65] = 1;
        Pcntr.Buf_Index[71] = 1;
        Pcntr.Buf_Index[73] = 1;
        Pcntr.Buf_Index[78] = 1;
        Pcntr.Buf_Index[83] = 1;
        Pcntr.Buf_Index[88] = 1;
        Pcntr.Buf_Index[92] = 1;
        Pcntr.Buf_Index[100] = 1;
        Pcntr.Buf_Index[103] = 1;
        Pcntr.Buf_Index[107] = 1;
        Pcntr.Buf_Index[115] = 1;
        Pcntr.Buf_Index[120] = 1;
        Pcntr.Buf_Index[124] = 1;
        Pcntr.Buf_Index[130] = 1;
        Pcntr.Buf_Index[132] = 1;
        Pcntr.Buf_Index[139] = 1;
        Pcntr.Buf_Index[141] = 1;
        Pcntr.Buf_Index[147] = 1;
        Pcntr.Buf_Index[149] = 1;
        Pcntr.Buf_Index[154] = 1;
        Pcntr.Buf_Index[156] = 1;
        Pcntr.Buf_Index[162] = 1;
        Pcntr.Buf_Index[164] = 1;
        Pcntr.Buf_Index[166] = 1;
        Pcntr.Buf_Index[169] = 1;
        Pcntr.Buf_Index[171] = 1;
        Pcntr.Buf_Index[173] = 1;
        Pcntr.Buf_Index[177] = 1;
        Pcntr.Buf_Index[179] = 1;
        Pcntr.Buf_Index[181] = 1;
        Pcntr.Buf_Index[186] = 1;
        Pcntr.Buf_Index[188] = 1;
        Pcntr.Buf_Index[190] = 1;
        Pcntr.Buf_Index[84] = 2;
        Pcntr.Buf_Index[91] = 2;
        Pcntr.Buf_Index[99] = 2;
        Pcntr.Buf_Index[108] = 2;
        Pcntr.Buf_Index[116] = 2;
        Pcntr.Buf_Index[123] = 2;
        Pcntr.Buf_Index[131] = 2;
        Pcntr.Buf_Index[133] = 2;
        Pcntr.Buf_Index[138] = 2;
        Pcntr.Buf_Index[140] = 2;
        Pcntr.Buf_Index[146] = 2;
        Pcntr.Buf_Index[148] = 2;
        Pcntr.Buf_Index[155] = 2;
        Pcntr.Buf_Index[157] = 2;
        Pcntr.Buf_Index[161] = 2;
        Pcntr.Buf_Index[163] = 2;
        Pcntr.Buf_Index[165] = 2;
        Pcntr.Buf_Index[170] = 2;
        Pcntr.Buf_Index[172] = 2;
        Pcntr.Buf_Index[174] = 2;
        Pcntr.Buf_Index[178] = 2;
        Pcntr.Buf_Index[180] = 2;
        Pcntr.Buf_Index[182] = 2;
        Pcntr.Buf_Index[185] = 2;
        Pcntr.Buf_Index[187] = 2;
        Pcntr.Buf_Index[189] = 2;
        Pcntr.Buf_Index[17] = 3;
        Pcntr.Buf_Index[21] = 3;
        Pcntr.Buf_Index[23] = 3;
        Pcntr.Buf_Index[25] = 3;
        Pcntr.Buf_Index[30] = 3;
        Pcntr.Buf_Index[38] = 3;
        Pcntr.Buf_Index[40] = 3;
        Pcntr.Buf_Index[42] = 3;
        Pcntr.Buf_Index[49] = 3;
        Pcntr.Buf_Index[55] = 3;
        Pcntr.Buf_Index[57] = 3;
        Pcntr.Buf_Index[62] = 3;
        Pcntr.Buf_Index[70] = 3;
        Pcntr.Buf_Index[72] = 3;
        Pcntr.Buf_Index[87] = 3;
        Pcntr.Buf_Index[104] = 3;
        Pcntr.Buf_Index[119] = 3;
        for (i = 0; i <= 207; i++) {
            if (Pcntr.Buf_Index[i] != 0) {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }
    }

    /// <summary>
    /// Writes colors 2, 1 and 3 in that order, each through stride-32 loops and single cells. Each
    /// loop covers one column on alternate rows: 33..161 sets 33, 65, 97, 129 and 161, which are
    /// rows 2, 4, 6, 8 and 10 of column 1.
    /// </summary>
    private void sc01_init_level_44() { /* level_44 */
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 7;
        for (i = 33; i <= 161; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 18; i <= 146; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 35; i <= 131; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 20; i <= 84; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 43; i <= 107; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 28; i <= 124; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 45; i <= 173; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 30; i <= 190; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 87; i <= 183; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 72; i <= 168; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 121; i <= 185; i += 32) {
        	Pcntr.Buf_Index[i] = 2;
        }
        Pcntr.Buf_Index[181] = 2;
        Pcntr.Buf_Index[166] = 2;
        Pcntr.Buf_Index[149] = 2;
        Pcntr.Buf_Index[170] = 2;
        Pcntr.Buf_Index[187] = 2;
        Pcntr.Buf_Index[37] = 2;
        Pcntr.Buf_Index[69] = 2;
        Pcntr.Buf_Index[22] = 2;
        Pcntr.Buf_Index[24] = 2;
        Pcntr.Buf_Index[26] = 2;
        Pcntr.Buf_Index[39] = 2;
        Pcntr.Buf_Index[41] = 2;
        Pcntr.Buf_Index[58] = 2;
        for (i = 118; i <= 182; i += 32) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 71; i <= 167; i += 32) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 88; i <= 184; i += 32) {
        	Pcntr.Buf_Index[i] = 1;
        }
        Pcntr.Buf_Index[137] = 1;
        Pcntr.Buf_Index[169] = 1;
        Pcntr.Buf_Index[154] = 1;
        Pcntr.Buf_Index[186] = 1;
        Pcntr.Buf_Index[165] = 1;
        Pcntr.Buf_Index[180] = 1;
        for (i = 17; i <= 177; i += 32) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 34; i <= 162; i += 32) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 19; i <= 115; i += 32) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 36; i <= 100; i += 32) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 27; i <= 91; i += 32) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 44; i <= 140; i += 32) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 29; i <= 157; i += 32) {
        	Pcntr.Buf_Index[i] = 3;
        }
        for (i = 46; i <= 174; i += 32) {
        	Pcntr.Buf_Index[i] = 3;
        }
        Pcntr.Buf_Index[21] = 3;
        Pcntr.Buf_Index[23] = 3;
        Pcntr.Buf_Index[25] = 3;
        Pcntr.Buf_Index[38] = 3;
        Pcntr.Buf_Index[40] = 3;
        Pcntr.Buf_Index[42] = 3;
        Pcntr.Buf_Index[53] = 3;
        Pcntr.Buf_Index[74] = 3;
        // 134 is set to 2 after the color 3 block. No loop above writes 134, so its place at the
        // end does not change the value it gets.
        Pcntr.Buf_Index[134] = 2;
        for (i = 0; i <= 207; i++) {
            if (Pcntr.Buf_Index[i] != 0) {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }
    }

    /// <summary>
    /// Builds a checkerboard of colors 1 and 2 on rows 1..11 only (16..191). It then clears columns
    /// 0 and 15 over rows 1..12 and sets scattered cells to 9. Rows 0 and 12 are never colored
    /// here, so apart from the cleared cells 192 and 207 they keep their earlier contents.
    /// </summary>
    private void sc01_init_level_45() { /* level_45 */
        Pcntr.max_color = 2;
        Pcntr.num_rassada_max = 5;
        for (i = 17; i <= 31; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 32; i <= 46; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 49; i <= 63; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 64; i <= 78; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 81; i <= 95; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 96; i <= 110; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 113; i <= 127; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 128; i <= 142; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 145; i <= 159; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 160; i <= 174; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 177; i <= 191; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 16; i <= 30; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 33; i <= 47; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 48; i <= 62; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 65; i <= 79; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 80; i <= 94; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 97; i <= 111; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 112; i <= 126; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 129; i <= 143; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 144; i <= 158; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 161; i <= 175; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 176; i <= 190; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        // This must run after the color loops: for example, 16 gets 2 from the 16..30 loop and is
        // reset to 0 here. 16..192 is column 0 of rows 1..12, and 31..207 is column 15.
        for (i = 16; i <= 192; i += 16) {
        	Pcntr.Buf_Index[i] = 0;
        }
        for (i = 31; i <= 207; i += 16) {
        	Pcntr.Buf_Index[i] = 0;
        }
        // These 9 cells overwrite checkerboard colors; for example, 23 is row 1, odd, and was 1
        // from the 17..31 loop. None of them lies in column 0 or column 15.
        Pcntr.Buf_Index[23] = 9;
        Pcntr.Buf_Index[34] = 9;
        Pcntr.Buf_Index[45] = 9;
        Pcntr.Buf_Index[53] = 9;
        Pcntr.Buf_Index[58] = 9;
        Pcntr.Buf_Index[83] = 9;
        Pcntr.Buf_Index[92] = 9;
        Pcntr.Buf_Index[103] = 9;
        Pcntr.Buf_Index[122] = 9;
        Pcntr.Buf_Index[130] = 9;
        Pcntr.Buf_Index[142] = 9;
        Pcntr.Buf_Index[148] = 9;
        Pcntr.Buf_Index[151] = 9;
        Pcntr.Buf_Index[155] = 9;
        Pcntr.Buf_Index[177] = 9;
        Pcntr.Buf_Index[182] = 9;
        Pcntr.Buf_Index[190] = 9;
        for (i = 0; i <= 207; i++) {
            if (Pcntr.Buf_Index[i] != 0) {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }
    }

    /// <summary>
    /// Builds a checkerboard of colors 1 and 2 over the full board. It then clears the three
    /// leftmost and three rightmost columns and clears columns 3 and 12 in rows 0..2 and 10..12.
    /// Last, it fills rows 3 and 9 with 9 from edge to edge. Row 0 is colored only from column 4,
    /// so cells 0..3 are never colored and are cleared later.
    /// </summary>
    private void sc01_init_level_46() { /* level_46 */
        Pcntr.max_color = 2;
        Pcntr.num_rassada_max = 5;
        for (i = 4; i <= 14; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 17; i <= 31; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 32; i <= 46; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 49; i <= 63; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 64; i <= 78; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 81; i <= 95; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 96; i <= 110; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 113; i <= 127; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 128; i <= 142; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 145; i <= 159; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 160; i <= 174; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 177; i <= 191; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 192; i <= 206; i += 2) {
        	Pcntr.Buf_Index[i] = 1;
        }
        for (i = 5; i <= 15; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 16; i <= 30; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 33; i <= 47; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 48; i <= 62; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 65; i <= 79; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 80; i <= 94; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 97; i <= 111; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 112; i <= 126; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 129; i <= 143; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 144; i <= 158; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 161; i <= 175; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 176; i <= 190; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        for (i = 193; i <= 207; i += 2) {
        	Pcntr.Buf_Index[i] = 2;
        }
        // Stride-16 loops clear whole columns: 0..192 is column 0, 1..193 is column 1, and so on
        // up to 15..207 for column 15. They run after the color loops so that the cleared cells
        // stay 0.
        for (i = 0; i <= 192; i += 16) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 1; i <= 193; i += 16) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 2; i <= 194; i += 16) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 13; i <= 205; i += 16) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 14; i <= 206; i += 16) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 15; i <= 207; i += 16) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 31; i <= 207; i += 16) {
            Pcntr.Buf_Index[i] = 0;
        }
        // 3, 19, 35 and 12, 28, 44 clear columns 3 and 12 in rows 0..2. 163, 179, 195 and 172,
        // 188, 204 do the same in rows 10..12. Together they narrow the top and bottom three rows
        // to columns 4..11.
        for (i = 3; i <= 35; i += 16) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 12; i <= 44; i += 16) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 163; i <= 195; i += 16) {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 172; i <= 204; i += 16) {
            Pcntr.Buf_Index[i] = 0;
        }
        // Rows 9 (144..159) and 3 (48..63) get 9 across all 16 columns. Because these loops come
        // after the column clears, they refill the edge cells those clears set to 0. For example,
        // 48 goes from 2 to 0 and then to 9.
        for (i = 144; i <= 159; i++) {
            Pcntr.Buf_Index[i] = 9;
        }
        for (i = 48; i <= 63; i++) {
            Pcntr.Buf_Index[i] = 9;
        }
        for (i = 0; i <= 207; i++) {
            if (Pcntr.Buf_Index[i] != 0) {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }
    }
}
