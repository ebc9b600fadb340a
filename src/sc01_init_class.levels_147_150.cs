/*
 * Fills the shared Pcntr.Buf_Index array (indices 0-207) with small integer codes for one of four
 * layouts, sets Pcntr.max_color and Pcntr.num_rassada_max, and then pushes the codes to sprites.
 * Each layout is built from strided loops that run in order, so a later loop overwrites an earlier
 * one and the order of the loops is part of the layout. The loop counter i is a class field shared
 * by every method here, and it is left at 208 after each call. None of these methods clears
 * Buf_Index first. A cell that is never written, or that ends at 0, keeps its previous code and
 * its previous sprite.
 */
using UnityEngine;


public partial class sc01_init_class : MonoBehaviour
{

    /// <summary>
    /// Builds a two-code alternating fill over all 208 cells, overwrites the runs 64-79 and 128-143
    /// with code 9, and clears eighteen chosen cells to 0. Because code 9 is drawn, mas_sprite
    /// needs at least ten entries.
    /// </summary>
    private void sc01_init_level_147(){

        Pcntr.max_color = 2;
        Pcntr.num_rassada_max = 1;
        // Code 1 goes on every second index of each 16-index run. It starts at offset 0 in the
        // runs beginning at 0, 32, 64 and so on, and at offset 1 in the runs beginning at 16, 48,
        // 80 and so on. So index 0 gets 1, but index 16 does not.
        for (i = 0; i <= 14; i+=2) 
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 17; i <= 31; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 32; i <= 46; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 49; i <= 63; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 64; i <= 78; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 81; i <= 95; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 96; i <= 110; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 113; i <= 127; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 128; i <= 142; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 145; i <= 159; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 160; i <= 174; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 177; i <= 191; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 192; i <= 206; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        // Code 2 fills the opposite parity in each run: offset 1 in the runs at 0, 32 and so on,
        // and offset 0 in the runs at 16, 48 and so on. With the thirteen code-1 loops above,
        // every index from 0 to 207 now holds 1 or 2.
        for (i = 1; i <= 15; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 16; i <= 30; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 33; i <= 47; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 48; i <= 62; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 65; i <= 79; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 80; i <= 94; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 97; i <= 111; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 112; i <= 126; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 129; i <= 143; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 144; i <= 158; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 161; i <= 175; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 176; i <= 190; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 193; i <= 207; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        // These loops run after the 1/2 fill, so whole runs take code 9 whatever they held. For
        // example, index 64 goes from 1 to 9.
        for (i = 128; i <= 143; i += 1)
        {
            Pcntr.Buf_Index[i] = 9;
        }
        for (i = 64; i <= 79; i += 1)
        {
            Pcntr.Buf_Index[i] = 9;
        }

        // The zeros are written last so that they override the 1/2 fill. For example, index 16 was
        // given 2 by the code-2 pass and ends at 0 here. The draw loop skips these cells.
        Pcntr.Buf_Index[207] = 0;
        Pcntr.Buf_Index[191] = 0;
        Pcntr.Buf_Index[175] = 0;
        Pcntr.Buf_Index[127] = 0;
        Pcntr.Buf_Index[111] = 0;
        Pcntr.Buf_Index[112] = 0;
        Pcntr.Buf_Index[160] = 0;
        Pcntr.Buf_Index[176] = 0;
        Pcntr.Buf_Index[192] = 0;
        Pcntr.Buf_Index[96] = 0;
        Pcntr.Buf_Index[80] = 0;
        Pcntr.Buf_Index[95] = 0;
        Pcntr.Buf_Index[32] = 0;
        Pcntr.Buf_Index[31] = 0;
        Pcntr.Buf_Index[47] = 0;
        Pcntr.Buf_Index[15] = 0;
        Pcntr.Buf_Index[16] = 0;
        Pcntr.Buf_Index[0] = 0;

        // Only nonzero codes are drawn: mas_fishka[i] gets the sprite mas_sprite[code], so a cell
        // at 0 keeps whatever sprite it had. Every mas_fishka entry reached here needs a
        // SpriteRenderer, or the sprite assignment throws.
        for (i = 0; i <= 207; i += 1)
        {
            if (Pcntr.Buf_Index[i] != 0)
            { Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }

    }


    /// <summary>
    /// Lays out a repeating three-code cycle with stride 3, then clears four strided groups and
    /// four small blocks to 0. Because 16 is not a multiple of 3, the code at the first index of a
    /// run shifts with each run: index 0 gets 1, 16 gets 2, 32 gets 3 and 48 gets 1 again.
    /// </summary>
    private void sc01_init_level_148()
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;
        // In run 0-15 the loops for codes 1, 3 and 2 start at 0, 1 and 2. Together they hit all 16
        // indices: code 1 at 0, 3 … 15, code 3 at 1, 4 … 13, and code 2 at 2, 5 … 14. The later
        // runs use the same scheme with shifted starts.
        for (i = 0; i <= 15; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 17; i <= 29; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 34; i <= 46; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 48; i <= 63; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 65; i <= 77; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 82; i <= 94; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 96; i <= 111; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 113; i <= 125; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 130; i <= 142; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 144; i <= 159; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 161; i <= 173; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 178; i <= 190; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 192; i <= 207; i += 3)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 2; i <= 14; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 16; i <= 31; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 33; i <= 45; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 50; i <= 62; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 64; i <= 79; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 81; i <= 93; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 98; i <= 110; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 112; i <= 127; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 129; i <= 141; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 146; i <= 158; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 160; i <= 175; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 177; i <= 189; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 194; i <= 206; i += 3)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 1; i <= 13; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 18; i <= 30; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 32; i <= 47; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 49; i <= 61; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 66; i <= 78; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 80; i <= 95; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 97; i <= 109; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 114; i <= 126; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 128; i <= 143; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 145; i <= 157; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 162; i <= 174; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 176; i <= 191; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 193; i <= 205; i += 3)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        // A stride of 16 visits the same offset in consecutive runs. The indices 151, 167, 183,
        // 199 and 152, 168, 184, 200 are offsets 7 and 8 of the runs from 144 to 207. The next two
        // loops clear the same offsets in the runs from 0 to 63.
        for (i = 151; i <= 199; i += 16)
        {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 152; i <= 200; i += 16)
        {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 7; i <= 55; i += 16)
        {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 8; i <= 56; i += 16)
        {
            Pcntr.Buf_Index[i] = 0;
        }
        // Clears four blocks of four consecutive indices. Offsets 12-15 of the runs at 96 and 112
        // give 108-111 and 124-127, and offsets 0-3 of the runs at 80 and 96 give 80-83 and 96-99.
        for (i = 108; i <= 111; i += 1)
        {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 124; i <= 127; i += 1)
        {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 80; i <= 83; i += 1)
        {
            Pcntr.Buf_Index[i] = 0;
        }
        for (i = 96; i <= 99; i += 1)
        {
            Pcntr.Buf_Index[i] = 0;
        }

        // Codes here range from 1 to 3, so mas_sprite needs at least four entries. The cleared
        // cells are skipped and keep their earlier sprite.
        for (i = 0; i <= 207; i += 1)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }
    }


    /// <summary>
    /// Writes the 1/2 alternating fill only for indices 32-207. Indices 0-31 are not touched, so
    /// they keep whatever codes Buf_Index already held, and the draw loop repaints them from those
    /// codes if the codes are nonzero.
    /// </summary>
    private void sc01_init_level_149()
    {
        Pcntr.max_color = 3;
        Pcntr.num_rassada_max = 5;
        for (i = 32; i <= 46; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 49; i <= 63; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 64; i <= 78; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 81; i <= 95; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 96; i <= 110; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 113; i <= 127; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 128; i <= 142; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 145; i <= 159; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 160; i <= 174; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 177; i <= 191; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 192; i <= 206; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        // Code 2 takes the other parity in each run, so together with the eleven code-1 loops
        // above, every index from 32 to 207 holds 1 or 2.
        for (i = 33; i <= 47; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 48; i <= 62; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 65; i <= 79; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 80; i <= 94; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 97; i <= 111; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 112; i <= 126; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 129; i <= 143; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 144; i <= 158; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 161; i <= 175; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 176; i <= 190; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 193; i <= 207; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }

        for (i = 0; i <= 207; i += 1)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }
    }


    /// <summary>
    /// Starts from the same 1/2 fill of indices 32-207 as the previous level. It then overwrites
    /// offsets 8-15 of every run from 32 to 207 with alternating codes 3 and 4. The first 32
    /// indices are again left unwritten.
    /// </summary>
    private void sc01_init_level_150()
    {
        Pcntr.max_color = 4;
        Pcntr.num_rassada_max = 1;
        for (i = 32; i <= 46; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 49; i <= 63; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 64; i <= 78; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 81; i <= 95; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 96; i <= 110; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 113; i <= 127; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 128; i <= 142; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 145; i <= 159; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 160; i <= 174; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 177; i <= 191; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }
        for (i = 192; i <= 206; i += 2)
        {
            Pcntr.Buf_Index[i] = 1;
        }

        for (i = 33; i <= 47; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 48; i <= 62; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 65; i <= 79; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 80; i <= 94; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 97; i <= 111; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 112; i <= 126; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 129; i <= 143; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 144; i <= 158; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 161; i <= 175; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 176; i <= 190; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }
        for (i = 193; i <= 207; i += 2)
        {
            Pcntr.Buf_Index[i] = 2;
        }

        // A stride of 32 skips every other run. The starts 40, 42, 44 and 46 hit offsets 8, 10, 12
        // and 14 of the runs at 32, 64 … 192. The starts 57, 59, 61 and 63 hit offsets 9, 11, 13
        // and 15 of the runs at 48, 80 … 176. Each of these positions held 1 from the fill above,
        // so code 3 always replaces a 1; for example, index 40 goes from 1 to 3.
        for (i = 40; i <= 200; i += 32)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 57; i <= 185; i += 32)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 42; i <= 202; i += 32)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 59; i <= 187; i += 32)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 44; i <= 204; i += 32)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 61; i <= 189; i += 32)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 46; i <= 206; i += 32)
        {
            Pcntr.Buf_Index[i] = 3;
        }
        for (i = 63; i <= 191; i += 32)
        {
            Pcntr.Buf_Index[i] = 3;
        }

        // Code 4 takes the remaining positions: offsets 15, 13, 11 and 9 of the runs at 32 … 192,
        // and offsets 14, 12, 10 and 8 of the runs at 48 … 176. Each of these held 2; for example,
        // index 47 goes from 2 to 4. So offsets 8-15 end up alternating 3 and 4, while offsets 0-7
        // keep 1 and 2.
        for (i = 47; i <= 207; i += 32)
		{
            Pcntr.Buf_Index[i] = 4;
        }
        for (i = 62; i <= 190; i += 32)
        {
            Pcntr.Buf_Index[i] = 4;
        }
        for (i = 45; i <= 205; i += 32)
        {
            Pcntr.Buf_Index[i] = 4;
        }
        for (i = 60; i <= 188; i += 32)
        {
            Pcntr.Buf_Index[i] = 4;
        }
        for (i = 43; i <= 203; i += 32)
        {
            Pcntr.Buf_Index[i] = 4;
        }
        for (i = 58; i <= 186; i += 32)
        {
            Pcntr.Buf_Index[i] = 4;
        }
        for (i = 41; i <= 201; i += 32)
        {
            Pcntr.Buf_Index[i] = 4;
        }
        for (i = 56; i <= 184; i += 32)
        {
            Pcntr.Buf_Index[i] = 4;
        }

        // Codes reach 4 here, so mas_sprite needs at least five entries. This method writes no
        // zeros, so a skip can only happen for indices 0-31 that already held 0.
        for (i = 0; i <= 207; i += 1)
        {
            if (Pcntr.Buf_Index[i] != 0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
