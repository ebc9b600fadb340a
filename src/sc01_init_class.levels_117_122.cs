/*
 * Sets up the starting board for levels 117 to 122. Each method sets two values on Pcntr, fills
 * the 208-entry Pcntr.Buf_Index with small integer codes by stepping an index through arithmetic
 * runs, then walks cells 0 to 207 and gives each cell with a nonzero code the sprite
 * mas_sprite[code]. Writes happen in order, so a later run overwrites an earlier one; this is how
 * codes 9 and 0 are laid over a full fill. Nothing here clears Buf_Index first, so a cell a method
 * never writes keeps the code it held before the call, and a cell left at 0 keeps its current
 * sprite. The counter i is a class-level variable shared by all these methods, not a local, and
 * each method leaves it at 208.
 */
using UnityEngine;


public partial class sc01_init_class : MonoBehaviour {




    // Level 117
    void sc01_init_level_117()
    {
        // Level 117 paints codes 1 to 4 and then lays code 9 on top; max_color and num_rassada_max
        // are set before any cell is written.
        Pcntr.max_color = 4;
        Pcntr.num_rassada_max = 1;

        // Step 15 runs: for example, starting at 7 gives 7, 22, 37, 52, 67, 82, 97, and the loop
        // ends when i reaches 112. Cell 111 is reached both by the run from 111 and by the step 17
        // run from 9 (9, 26, 43, 60, 77, 94, 111), and both write 4, so their order does not
        // matter.
        i = 7; while (i <= 97) { Pcntr.Buf_Index[i] = 4; i = i + 15; }
        i = 56; while (i <= 101) { Pcntr.Buf_Index[i] = 4; i = i + 15; }
        i = 107; while (i <= 152) { Pcntr.Buf_Index[i] = 4; i = i + 15; }
        i = 111; while (i <= 201) { Pcntr.Buf_Index[i] = 4; i = i + 15; }

        i = 9; while (i <= 111) { Pcntr.Buf_Index[i] = 4; i = i + 17; }
        i = 114; while (i <= 199) { Pcntr.Buf_Index[i] = 4; i = i + 17; }

        Pcntr.Buf_Index[135] = 4; Pcntr.Buf_Index[118] = 4; Pcntr.Buf_Index[73] = 4; Pcntr.Buf_Index[90] = 4;




        // Cells 8, 110 and 200 are each hit by one step 15 run and one step 17 run. Both runs
        // write 2, so the repeated writes change nothing.
        i = 8; while (i <= 98) { Pcntr.Buf_Index[i] = 2; i = i + 15; }
        i = 110; while (i <= 200) { Pcntr.Buf_Index[i] = 2; i = i + 15; }

        i = 8; while (i <= 110) { Pcntr.Buf_Index[i] = 2; i = i + 17; }
        i = 115; while (i <= 200) { Pcntr.Buf_Index[i] = 2; i = i + 17; }

        Pcntr.Buf_Index[136] = 2; Pcntr.Buf_Index[119] = 2; Pcntr.Buf_Index[121] = 2; Pcntr.Buf_Index[102] = 2;
        Pcntr.Buf_Index[106] = 2; Pcntr.Buf_Index[87] = 2; Pcntr.Buf_Index[89] = 2; Pcntr.Buf_Index[72] = 2;






        // The run from 40 covers 40, 55, 70, 85, 100. Cells 55, 70 and 85 are written again below
        // with the same code 3.
        i = 40; while (i <= 100) { Pcntr.Buf_Index[i] = 3; i = i + 15; }
        i = 108; while (i <= 168) { Pcntr.Buf_Index[i] = 3; i = i + 15; }
        Pcntr.Buf_Index[153] = 3;
        Pcntr.Buf_Index[138] = 3;
        Pcntr.Buf_Index[123] = 3;
        Pcntr.Buf_Index[85] = 3;
        Pcntr.Buf_Index[70] = 3;
        Pcntr.Buf_Index[55] = 3;
        Pcntr.Buf_Index[104] = 3;





        // Both runs from 24, the step 15 one and the step 17 one, write 1 to cell 24 first. Those
        // two runs then split to 39, 54, ... and 41, 58, ....
        i = 24; while (i <= 99) { Pcntr.Buf_Index[i] = 1; i = i + 15; }
        i = 109; while (i <= 184) { Pcntr.Buf_Index[i] = 1; i = i + 15; }

        i = 24; while (i <= 92) { Pcntr.Buf_Index[i] = 1; i = i + 17; }
        i = 116; while (i <= 167) { Pcntr.Buf_Index[i] = 1; i = i + 17; }
        Pcntr.Buf_Index[120] = 1; Pcntr.Buf_Index[103] = 1; Pcntr.Buf_Index[105] = 1; Pcntr.Buf_Index[88] = 1;


        // This runs after all the code 1 to 4 runs, so 9 replaces anything earlier in the 13 cells
        // 0, 16, 32, ..., 192. In this level none of those cells was set by the earlier runs.
        i = 0; while (i <= 192) { Pcntr.Buf_Index[i] = 9; i = i + 16; }

        i = 0;
        while (i <= 207)
        {
            // Cells with code 0 are skipped and keep whatever sprite they already show. For a
            // nonzero code c, cell i gets mas_sprite[c], so code 9 needs mas_sprite to have at
            // least 10 entries. Each mas_fishka entry needs a SpriteRenderer, because GetComponent
            // returns null otherwise and the sprite assignment then throws.
            if (Pcntr.Buf_Index[i] != 0) { Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; }
            i = i + 1;
        }
    }
    // Level 117








    // Level 118
    void sc01_init_level_118()
    {
        // Only codes 1 and 2 are painted here, with 9 laid over them afterwards.
        Pcntr.max_color = 2;
        Pcntr.num_rassada_max = 1;

        // Taken together, these 26 runs give every cell from 0 to 207 a code. In each block of 16
        // cells, one parity gets 1 and the other gets 2, and the parity swaps from block to block.
        // For example, the even cells 0 to 14 get 1 and the odd cells 1 to 15 get 2, while in 16
        // to 31 the even cells get 2 and the odd cells get 1.
        i = 0; while (i <= 14) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 17; while (i <= 31) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 32; while (i <= 46) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 49; while (i <= 63) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 64; while (i <= 78) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 81; while (i <= 95) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 96; while (i <= 110) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 113; while (i <= 127) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 128; while (i <= 142) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 145; while (i <= 159) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 160; while (i <= 174) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 177; while (i <= 191) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 192; while (i <= 206) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 1; while (i <= 15) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 16; while (i <= 30) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 33; while (i <= 47) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 48; while (i <= 62) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 65; while (i <= 79) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 80; while (i <= 94) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 97; while (i <= 111) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 112; while (i <= 126) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 129; while (i <= 143) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 144; while (i <= 158) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 161; while (i <= 175) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 176; while (i <= 190) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 193; while (i <= 207) { Pcntr.Buf_Index[i] = 2; i = i + 2; }

        // Code 9 overwrites cells 0 to 15 and the 12 cells 31, 47, ..., 207. Cell 31, for example,
        // had been given 1 by the fill.
        i = 0; while (i <= 15) { Pcntr.Buf_Index[i] = 9; i = i + 1; }
        i = 31; while (i <= 207) { Pcntr.Buf_Index[i] = 9; i = i + 16; }
        // These runs clear 96 to 99, 112 to 115, and the step 16 sets 147, 163, 179, 195 and 148,
        // 164, 180, 196. The drawing pass then skips all of those cells.
        i = 96; while (i <= 99) { Pcntr.Buf_Index[i] = 0; i = i + 1; }
        i = 147; while (i <= 195) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 112; while (i <= 115) { Pcntr.Buf_Index[i] = 0; i = i + 1; }
        i = 148; while (i <= 196) { Pcntr.Buf_Index[i] = 0; i = i + 16; }

        i = 0;
        while (i <= 207)
        {
            // Drawing happens only after every write, so the sprites reflect the final codes,
            // including the 9s.
            if (Pcntr.Buf_Index[i] != 0) { Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; }
            i = i + 1;
        }
    }

    // Level 118













    // Level 119
    void sc01_init_level_119()
    {
        // Level 119 uses three codes and no 9.
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 1;

        // The three step 3 groups give each cell from 0 to 207 exactly one of 1, 2 or 3. In each
        // block of 16, the code that starts the block takes six cells (offsets 0, 3, ..., 15) and
        // the other two codes take five cells each. The starting code rotates 1, 2, 3 across the
        // blocks at 0, 16, 32, and so on. For example, block 0 has 1 at 0, 3, ..., 15, 3 at 1, 4,
        // ..., 13 and 2 at 2, 5, ..., 14.
        i = 0; while (i <= 15) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 17; while (i <= 29) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 34; while (i <= 46) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 48; while (i <= 63) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 65; while (i <= 77) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 82; while (i <= 94) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 96; while (i <= 111) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 113; while (i <= 125) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 130; while (i <= 142) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 144; while (i <= 159) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 161; while (i <= 173) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 178; while (i <= 190) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 192; while (i <= 207) { Pcntr.Buf_Index[i] = 1; i = i + 3; }

        i = 2; while (i <= 14) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 16; while (i <= 31) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 33; while (i <= 45) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 50; while (i <= 62) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 64; while (i <= 79) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 81; while (i <= 93) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 98; while (i <= 110) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 112; while (i <= 127) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 129; while (i <= 141) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 146; while (i <= 158) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 160; while (i <= 175) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 177; while (i <= 189) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 194; while (i <= 206) { Pcntr.Buf_Index[i] = 2; i = i + 3; }

        i = 1; while (i <= 13) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 18; while (i <= 30) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 32; while (i <= 47) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 49; while (i <= 61) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 66; while (i <= 78) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 80; while (i <= 95) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 97; while (i <= 109) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 114; while (i <= 126) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 128; while (i <= 143) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 145; while (i <= 157) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 162; while (i <= 174) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 176; while (i <= 191) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 193; while (i <= 205) { Pcntr.Buf_Index[i] = 3; i = i + 3; }



        // Each of these step 16 runs clears four cells, for example 146, 162, 178, 194. Across the
        // six runs, the offsets 2, 3, 4 and 11, 12, 13 are cleared in the blocks starting at 144,
        // 160, 176 and 192.
        i = 146; while (i <= 194) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 147; while (i <= 195) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 148; while (i <= 196) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 155; while (i <= 203) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 156; while (i <= 204) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 157; while (i <= 205) { Pcntr.Buf_Index[i] = 0; i = i + 16; }



        // These straight runs clear offsets 0 to 4 and 11 to 15 in the blocks starting at 64, 80
        // and 96. For example, the run 75 to 84 covers offsets 11 to 15 of block 64 and 0 to 4 of
        // block 80. Only offsets 5 to 10 keep a code in those three blocks.
        i = 64; while (i <= 68) { Pcntr.Buf_Index[i] = 0; i = i + 1; }
        i = 75; while (i <= 84) { Pcntr.Buf_Index[i] = 0; i = i + 1; }
        i = 91; while (i <= 100) { Pcntr.Buf_Index[i] = 0; i = i + 1; }
        i = 107; while (i <= 111) { Pcntr.Buf_Index[i] = 0; i = i + 1; }





        i = 0;
        while (i <= 207)
        {
            // Cleared cells are not redrawn here, so they keep their previous sprites.
            if (Pcntr.Buf_Index[i] != 0) { Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; }
            i = i + 1;
        }
    }
    // Level 119










    // Level 120
    void sc01_init_level_120()
    {
        // Level 120 uses the same three-code fill as level 119, but sets num_rassada_max to 5 and
        // clears a different set of cells.
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;

        i = 0; while (i <= 15) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 17; while (i <= 29) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 34; while (i <= 46) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 48; while (i <= 63) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 65; while (i <= 77) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 82; while (i <= 94) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 96; while (i <= 111) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 113; while (i <= 125) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 130; while (i <= 142) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 144; while (i <= 159) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 161; while (i <= 173) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 178; while (i <= 190) { Pcntr.Buf_Index[i] = 1; i = i + 3; }
        i = 192; while (i <= 207) { Pcntr.Buf_Index[i] = 1; i = i + 3; }

        i = 2; while (i <= 14) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 16; while (i <= 31) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 33; while (i <= 45) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 50; while (i <= 62) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 64; while (i <= 79) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 81; while (i <= 93) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 98; while (i <= 110) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 112; while (i <= 127) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 129; while (i <= 141) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 146; while (i <= 158) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 160; while (i <= 175) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 177; while (i <= 189) { Pcntr.Buf_Index[i] = 2; i = i + 3; }
        i = 194; while (i <= 206) { Pcntr.Buf_Index[i] = 2; i = i + 3; }

        i = 1; while (i <= 13) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 18; while (i <= 30) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 32; while (i <= 47) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 49; while (i <= 61) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 66; while (i <= 78) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 80; while (i <= 95) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 97; while (i <= 109) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 114; while (i <= 126) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 128; while (i <= 143) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 145; while (i <= 157) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 162; while (i <= 174) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 176; while (i <= 191) { Pcntr.Buf_Index[i] = 3; i = i + 3; }
        i = 193; while (i <= 205) { Pcntr.Buf_Index[i] = 3; i = i + 3; }



        // Step 15 clear runs: 31, 46, 61, ..., 196 (12 cells) and 47, 62, ..., 197 (11 cells).
        // Each step moves one offset lower per block of 16; for example, 31 is offset 15 of block
        // 16 and 46 is offset 14 of block 32.
        i = 31; while (i <= 196) { Pcntr.Buf_Index[i] = 0; i = i + 15; }
        i = 47; while (i <= 197) { Pcntr.Buf_Index[i] = 0; i = i + 15; }
        // Cells 198 to 207, 183 to 188 and 168 to 171 are then cleared as straight runs, and the
        // single cells below complete the clearing.
        i = 198; while (i <= 207) { Pcntr.Buf_Index[i] = 0; i = i + 1; }
        i = 183; while (i <= 188) { Pcntr.Buf_Index[i] = 0; i = i + 1; }
        i = 168; while (i <= 171) { Pcntr.Buf_Index[i] = 0; i = i + 1; }
        Pcntr.Buf_Index[63] = 0;
        Pcntr.Buf_Index[78] = 0; Pcntr.Buf_Index[79] = 0;
        Pcntr.Buf_Index[153] = 0; Pcntr.Buf_Index[154] = 0;


        i = 0;
        while (i <= 207)
        {
            // Drawing comes after all the clears, so a cell zeroed here keeps its old sprite.
            if (Pcntr.Buf_Index[i] != 0) { Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; }
            i = i + 1;
        }
    }
    // Level 120












    // Level 121
    void sc01_init_level_121()
    {
        // Level 121 paints only codes 1 and 4.
        Pcntr.max_color = 4;
        Pcntr.num_rassada_max = 5;

        // This fill covers only cells 16 to 191. In each block, one parity gets 1 and the other
        // gets 4, swapping by block; for example, the even cells 16 to 30 get 4 and the odd cells
        // 17 to 31 get 1. Cells 2, 3, 4, 7, 8, 11, 12, 13 and 193 to 207 are never written in this
        // method, so they keep whatever codes they held before the call.
        i = 17; while (i <= 31) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 32; while (i <= 46) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 49; while (i <= 63) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 64; while (i <= 78) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 81; while (i <= 95) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 96; while (i <= 110) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 113; while (i <= 127) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 128; while (i <= 142) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 145; while (i <= 159) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 160; while (i <= 174) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 177; while (i <= 191) { Pcntr.Buf_Index[i] = 1; i = i + 2; }

        i = 16; while (i <= 30) { Pcntr.Buf_Index[i] = 4; i = i + 2; }
        i = 33; while (i <= 47) { Pcntr.Buf_Index[i] = 4; i = i + 2; }
        i = 48; while (i <= 62) { Pcntr.Buf_Index[i] = 4; i = i + 2; }
        i = 65; while (i <= 79) { Pcntr.Buf_Index[i] = 4; i = i + 2; }
        i = 80; while (i <= 94) { Pcntr.Buf_Index[i] = 4; i = i + 2; }
        i = 97; while (i <= 111) { Pcntr.Buf_Index[i] = 4; i = i + 2; }
        i = 112; while (i <= 126) { Pcntr.Buf_Index[i] = 4; i = i + 2; }
        i = 129; while (i <= 143) { Pcntr.Buf_Index[i] = 4; i = i + 2; }
        i = 144; while (i <= 158) { Pcntr.Buf_Index[i] = 4; i = i + 2; }
        i = 161; while (i <= 175) { Pcntr.Buf_Index[i] = 4; i = i + 2; }
        i = 176; while (i <= 190) { Pcntr.Buf_Index[i] = 4; i = i + 2; }

        // Eight step 16 runs clear cells by their offset within each block. Offsets 0 and 15 are
        // cleared down the whole range, and the others only partway; for example, offset 1 is
        // cleared from 1 to 97, which is 7 cells.
        i = 0; while (i <= 192) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 1; while (i <= 97) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 5; while (i <= 69) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 6; while (i <= 54) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 9; while (i <= 57) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 10; while (i <= 74) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 14; while (i <= 110) { Pcntr.Buf_Index[i] = 0; i = i + 16; }
        i = 15; while (i <= 191) { Pcntr.Buf_Index[i] = 0; i = i + 16; }

        // These single-cell zeros trim around the edges of the runs above.
        Pcntr.Buf_Index[161] = 0;
        Pcntr.Buf_Index[174] = 0; Pcntr.Buf_Index[177] = 0; Pcntr.Buf_Index[178] = 0; Pcntr.Buf_Index[189] = 0; Pcntr.Buf_Index[190] = 0;

        Pcntr.Buf_Index[23] = 0; Pcntr.Buf_Index[25] = 0; Pcntr.Buf_Index[24] = 0; Pcntr.Buf_Index[39] = 0; Pcntr.Buf_Index[40] = 0;

        // These two writes restore cells that the clearing just zeroed. Cell 128 (0 + 8 × 16) was
        // cleared by the offset 0 run and cell 143 (15 + 8 × 16) by the offset 15 run. They get
        // back the codes the fill gave them, 1 and 4. These writes must stay after the clears, or
        // the clears would wipe them again.
        Pcntr.Buf_Index[128] = 1;
        Pcntr.Buf_Index[143] = 4;


        i = 0;
        while (i <= 207)
        {
            // The drawing pass reads the final codes, including the two cells restored just above.
            if (Pcntr.Buf_Index[i] != 0) { Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; }
            i = i + 1;
        }
    }
    // Level 121
















    // Level 122
    void sc01_init_level_122()
    {
        // Level 122 uses the same alternating 1 and 2 fill as level 118, with a different
        // placement of 9s and zeros.
        Pcntr.max_color = 2;
        Pcntr.num_rassada_max = 5;

        i = 0; while (i <= 14) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 17; while (i <= 31) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 32; while (i <= 46) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 49; while (i <= 63) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 64; while (i <= 78) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 81; while (i <= 95) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 96; while (i <= 110) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 113; while (i <= 127) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 128; while (i <= 142) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 145; while (i <= 159) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 160; while (i <= 174) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 177; while (i <= 191) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 192; while (i <= 206) { Pcntr.Buf_Index[i] = 1; i = i + 2; }
        i = 1; while (i <= 15) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 16; while (i <= 30) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 33; while (i <= 47) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 48; while (i <= 62) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 65; while (i <= 79) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 80; while (i <= 94) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 97; while (i <= 111) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 112; while (i <= 126) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 129; while (i <= 143) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 144; while (i <= 158) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 161; while (i <= 175) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 176; while (i <= 190) { Pcntr.Buf_Index[i] = 2; i = i + 2; }
        i = 193; while (i <= 207) { Pcntr.Buf_Index[i] = 2; i = i + 2; }

        // Code 9 is laid on 192 to 199, on the six cells 127, 143, ..., 207, on 8 to 15, and on
        // the six cells 0, 16, ..., 80.
        i = 192; while (i <= 199) { Pcntr.Buf_Index[i] = 9; i = i + 1; }
        i = 127; while (i <= 207) { Pcntr.Buf_Index[i] = 9; i = i + 16; }
        i = 8; while (i <= 15) { Pcntr.Buf_Index[i] = 9; i = i + 1; }
        i = 0; while (i <= 80) { Pcntr.Buf_Index[i] = 9; i = i + 16; }

        // These zeros come after the 9s, so they would win any overlap. None of these sixteen
        // cells was given 9, so the zeros only remove fill codes, in four groups of four.
        Pcntr.Buf_Index[202] = 0; Pcntr.Buf_Index[203] = 0; Pcntr.Buf_Index[204] = 0; Pcntr.Buf_Index[205] = 0;
        Pcntr.Buf_Index[112] = 0; Pcntr.Buf_Index[128] = 0; Pcntr.Buf_Index[144] = 0; Pcntr.Buf_Index[160] = 0;
        Pcntr.Buf_Index[47] = 0; Pcntr.Buf_Index[63] = 0; Pcntr.Buf_Index[79] = 0; Pcntr.Buf_Index[95] = 0;
        Pcntr.Buf_Index[3] = 0; Pcntr.Buf_Index[4] = 0; Pcntr.Buf_Index[5] = 0; Pcntr.Buf_Index[6] = 0;

        i = 0;
        while (i <= 207)
        {
            // The drawing pass runs last, so every sprite matches the final code of its cell.
            if (Pcntr.Buf_Index[i] != 0) { Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; }
            i = i + 1;
        }
    }
    // Level 122
}
