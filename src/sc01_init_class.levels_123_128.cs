/*
 * Sets up the starting board for six levels, each method writing one fixed layout into the shared
 * Pcntr state. Every method keeps the same order: set Pcntr.max_color and Pcntr.num_rassada_max,
 * write color codes into the 208-cell Pcntr.Buf_Index with counted while loops, overwrite chosen
 * cells with 0 or 9, and only then copy the codes into sprites. The sprite copy reads Buf_Index,
 * so cell changes made after it do not show until it runs again. All loops share the member
 * counter i, and each loop sets i before using it. Cells a method never writes keep whatever
 * Buf_Index held before the call.
 */
using UnityEngine;



//sc01_init_class kod control  otvechaet za nachalnuu initsializaziu ugrovih situazij

public partial class sc01_init_class : MonoBehaviour 
{
  /// <summary>
  /// Fills every cell with a three-color diagonal pattern, marks two five-cell runs with code 9,
  /// then empties two 4x5 corner blocks. Taking 16 cells per row, as the step-16 column loops do,
  /// cell (row r, column c) gets ((r - c) mod 3) + 1. For example, index 33 is row 2, column 1,
  /// giving 2, which is where the second loop of the 2 group starts.
  /// </summary>
  void sc01_init_level_123 ()   // metod inicializatsii
   {
     Pcntr.max_color = 3;                                 //nastroit kolichestvo tzvetov na 3
     Pcntr.num_rassada_max = 5;                           //i ovaless na max chislo yachejek v nachale

	
     // Step 3 inside one row. Because a row holds 16 cells, the cycle shifts by one per row. The
     // 1, 2 and 3 groups together write each index 0–207 once, 16 per row; row 0 gets six 1s, five
     // 3s and five 2s.
     i=0;while(i<=15){Pcntr.Buf_Index[i] = 1; i = i+3;} //zapolnit yachejki 1
     i=17;while(i<=29){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=34;while(i<=46){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=48;while(i<=63){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=65;while(i<=77){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=82;while(i<=94){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=96;while(i<=111){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=113;while(i<=125){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=130;while(i<=142){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=144;while(i<=159){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=161;while(i<=173){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=178;while(i<=190){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=192;while(i<=207){Pcntr.Buf_Index[i] = 1; i = i+3;}


     i=2;while(i<=14){Pcntr.Buf_Index[i] = 2; i = i+3;} //zapolnit yachejki 2
     i=16;while(i<=31){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=33;while(i<=45){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=50;while(i<=62){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=64;while(i<=79){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=81;while(i<=93){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=98;while(i<=110){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=112;while(i<=127){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=129;while(i<=141){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=146;while(i<=158){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=160;while(i<=175){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=177;while(i<=189){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=194;while(i<=206){Pcntr.Buf_Index[i] = 2; i = i+3;}


     i=1;while(i<=13){Pcntr.Buf_Index[i] = 3; i = i+3;}//zapolnit yachejki 3
     i=18;while(i<=30){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=32;while(i<=47){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=49;while(i<=61){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=66;while(i<=78){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=80;while(i<=95){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=97;while(i<=109){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=114;while(i<=126){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=128;while(i<=143){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=145;while(i<=157){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=162;while(i<=174){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=176;while(i<=191){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=193;while(i<=205){Pcntr.Buf_Index[i] = 3; i = i+3;}


     // Row 3, columns 8–12 (56–60) and row 9, columns 3–7 (147–151) overwrite the diagonal colors.
     // Code 9 indexes mas_sprite[9], so that array needs at least ten entries.
     i=56;while(i<=60){Pcntr.Buf_Index[i] = 9; i++;} //zapolnit yachejki 9 pod magazinom
     i=147;while(i<=151){Pcntr.Buf_Index[i] = 9; i++;}

     // These loops run after the fills, so the zeros win: columns 0–3 of rows 0–4 (0, 16, 32, 48,
     // 64 and so on) and columns 12–15 of rows 8–12 (140 up to 207). None of them touches the 9
     // runs.
     i=0;while(i<=64){Pcntr.Buf_Index[i] = 0; i=i+16;} //vychistit chetyre kolonki
     i=1;while(i<=65){Pcntr.Buf_Index[i] = 0; i=i+16;}
     i=2;while(i<=66){Pcntr.Buf_Index[i] = 0; i=i+16;}
     i=3;while(i<=67){Pcntr.Buf_Index[i] = 0; i=i+16;}
     i=140;while(i<=204){Pcntr.Buf_Index[i] = 0; i=i+16;}
     i=141;while(i<=205){Pcntr.Buf_Index[i] = 0; i=i+16;}
     i=142;while(i<=206){Pcntr.Buf_Index[i] = 0; i=i+16;}
     i=143;while(i<=207){Pcntr.Buf_Index[i] = 0; i=i+16;}


     //raspisat znachenije v fishki
     i=0;while(i<=207){if(Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; i++;}



    }//fin metoda



    /// <summary>
    /// Starts from the same diagonal fill as level 123, then empties cells. A ring of zeros (rows 3
    /// and 8 across columns 3–12, and columns 3 and 12 across rows 4–7) encloses a filled block of
    /// rows 4–7 by columns 4–11. Further gaps are cut along rows 0, 11 and 12 and at the ends of
    /// rows 1–3.
    /// </summary>
    void sc01_init_level_124 ()   // metod inicializatsii
    {
     Pcntr.max_color = 3;                                 //nastroit kolichestvo tzvetov na 3
     Pcntr.num_rassada_max = 5;                           //i ovaless na max chislo yachejek v nachale

     // Same three 1/2/3 groups as level 123, writing every index 0–207 once before the zeroing
     // below.
     i=0;while(i<=15){Pcntr.Buf_Index[i] = 1; i = i+3;} //zapolnit yachejki 1
     i=17;while(i<=29){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=34;while(i<=46){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=48;while(i<=63){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=65;while(i<=77){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=82;while(i<=94){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=96;while(i<=111){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=113;while(i<=125){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=130;while(i<=142){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=144;while(i<=159){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=161;while(i<=173){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=178;while(i<=190){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=192;while(i<=207){Pcntr.Buf_Index[i] = 1; i = i+3;}


     i=2;while(i<=14){Pcntr.Buf_Index[i] = 2; i = i+3;} //zapolnit yachejki 2
     i=16;while(i<=31){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=33;while(i<=45){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=50;while(i<=62){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=64;while(i<=79){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=81;while(i<=93){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=98;while(i<=110){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=112;while(i<=127){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=129;while(i<=141){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=146;while(i<=158){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=160;while(i<=175){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=177;while(i<=189){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=194;while(i<=206){Pcntr.Buf_Index[i] = 2; i = i+3;}


     i=1;while(i<=13){Pcntr.Buf_Index[i] = 3; i = i+3;}//zapolnit yachejki 3
     i=18;while(i<=30){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=32;while(i<=47){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=49;while(i<=61){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=66;while(i<=78){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=80;while(i<=95){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=97;while(i<=109){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=114;while(i<=126){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=128;while(i<=143){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=145;while(i<=157){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=162;while(i<=174){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=176;while(i<=191){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=193;while(i<=205){Pcntr.Buf_Index[i] = 3; i = i+3;}


     // Rows 11 and 12, columns 5–10 (181–186 and 197–202).
     i=181;while(i<=186){Pcntr.Buf_Index[i] = 0; i++;}//pravaa pazuha
     i=197;while(i<=202){Pcntr.Buf_Index[i] = 0; i++;}

     // Row 8, columns 3–12. Together with row 3 (51–60) and the two step-16 loops below, it closes
     // the ring.
     i=131;while(i<=140){Pcntr.Buf_Index[i] = 0; i++;}//levaa pazuha

     i=51;while(i<=60){Pcntr.Buf_Index[i] = 0; i++;}//veriha pazuh

     // Row 0, columns 11–15 and 0–4, which leaves columns 5–10 filled.
     i=11;while(i<=15){Pcntr.Buf_Index[i] = 0; i++;}//nizh pazuh
     i=0;while(i<=4){Pcntr.Buf_Index[i] = 0; i++;}

     // 67, 83, 99, 115 are column 3 of rows 4–7, and 76, 92, 108, 124 are column 12 of the same
     // rows. The bounds stop before 131 and 140, which the row 8 loop already clears.
     i=67;while(i<=115){Pcntr.Buf_Index[i] = 0; i = i+16;}//pravaj linija
     i=76;while(i<=124){Pcntr.Buf_Index[i] = 0; i = i+16;}//levaj linija

     // Column 0 of rows 1–3 (16, 32, 48) and column 15 of rows 1–3 (31, 47, 63).
     Pcntr.Buf_Index[16] = 0;//ogranichiteli
     Pcntr.Buf_Index[16] = 0;
     Pcntr.Buf_Index[32] = 0;
     Pcntr.Buf_Index[48] = 0;
     Pcntr.Buf_Index[31] = 0;
     Pcntr.Buf_Index[47] = 0;
     Pcntr.Buf_Index[63] = 0;


     // Must stay last because it reads the final Buf_Index. Zero cells are skipped, so their
     // SpriteRenderer keeps its previous sprite rather than being cleared.
     i=0;while(i<=207){if(Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; i++;}



    }//fin metoda


    /// <summary>
    /// Uses four colors in four 6x8 quadrants of rows 0–11, each filled checkerboard-style. Row 12
    /// (192–207) and the other half of each quadrant are never written here. Colors 4 and 2 sit
    /// where row+column is even, and colors 1 and 3 where it is odd; for example, 81 is row 5,
    /// column 1, sum 6, color 4.
    /// </summary>
    void sc01_init_level_125 ()   // metod inicializatsii
   {
     Pcntr.max_color = 4;                                 //nastroit kolichestvo tzvetov na 4
     Pcntr.num_rassada_max = 1;                           //i ovaless na max chislo yachejek v nachale



     // Rows 5 down to 0 of columns 0–7, four cells per loop. Each start alternates between an odd
     // and an even column (81 is column 1, 64 is column 0), which forms the checkerboard.
     i=81;while(i<=87){Pcntr.Buf_Index[i] = 4; i = i+2;}//kv 4 mesta tset 4
     i=64;while(i<=70){Pcntr.Buf_Index[i] = 4; i = i+2;}
     i=49;while(i<=55){Pcntr.Buf_Index[i] = 4; i = i+2;}
     i=32;while(i<=38){Pcntr.Buf_Index[i] = 4; i = i+2;}
     i=17;while(i<=23){Pcntr.Buf_Index[i] = 4; i = i+2;}
     i=0;while(i<=6){Pcntr.Buf_Index[i] = 4; i = i+2;}


     // Right half of rows 0–5 on the odd row+column squares; for example, 9 is row 0, column 9.
     i=88;while(i<=94){Pcntr.Buf_Index[i] = 1; i = i+2;}//kv 4 mesta tzvet 1
     i=73;while(i<=79){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=56;while(i<=62){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=41;while(i<=47){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=24;while(i<=30){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=9;while(i<=15){Pcntr.Buf_Index[i] = 1; i = i+2;}

     // Left half of rows 6–11 on the odd squares; 97 is row 6, column 1.
     i=176;while(i<=182){Pcntr.Buf_Index[i] = 3; i = i+2;}//kv 4 mesta tzvet 3
     i=161;while(i<=167){Pcntr.Buf_Index[i] = 3; i = i+2;}
     i=144;while(i<=150){Pcntr.Buf_Index[i] = 3; i = i+2;}
     i=129;while(i<=135){Pcntr.Buf_Index[i] = 3; i = i+2;}
     i=112;while(i<=118){Pcntr.Buf_Index[i] = 3; i = i+2;}
     i=97;while(i<=103){Pcntr.Buf_Index[i] = 3; i = i+2;}

     // Right half of rows 6–11 on the even squares; 104 is row 6, column 8.
     i=185;while(i<=191){Pcntr.Buf_Index[i] = 2; i = i+2;}//kv 4 mesta tzvet 2
     i=168;while(i<=174){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=153;while(i<=159){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=136;while(i<=142){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=121;while(i<=127){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=104;while(i<=110){Pcntr.Buf_Index[i] = 2; i = i+2;}

     // Besides the cells written above, any unwritten cell that still holds a nonzero value also
     // gets a sprite. Index 0 of mas_sprite is never read.
     i=0;while(i<=207){if(Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; i++;}//raspisat v sprajty


    }//fin metoda


    /// <summary>
    /// Two codes only: code 2 goes on every cell where row+column is even, then code 9 runs down
    /// column 15 of rows 0–5 and across all of row 12. The odd squares outside those 9 cells are
    /// not written.
    /// </summary>
    void sc01_init_level_126 ()   // metod inicializatsii
   {
     Pcntr.max_color = 2;                                 //nastroit kolichestvo tzvetov na 2
     Pcntr.num_rassada_max = 1;                           //i ovaless na max chislo yachejek v nachale



     // Thirteen loops, one per row, eight cells each. The start alternates between an even and an
     // odd column (0, 17, 32, 49 and so on).
     i=0;while(i<=14){Pcntr.Buf_Index[i] = 2; i = i+2;}//zapolnit yachejki 2
     i=17;while(i<=31){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=32;while(i<=46){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=49;while(i<=63){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=64;while(i<=78){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=81;while(i<=95){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=96;while(i<=110){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=113;while(i<=127){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=128;while(i<=142){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=145;while(i<=159){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=160;while(i<=174){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=177;while(i<=191){Pcntr.Buf_Index[i] = 2; i = i+2;}
     i=192;while(i<=206){Pcntr.Buf_Index[i] = 2; i = i+2;}

     // 15, 31, 47, 63, 79, 95 are column 15 of rows 0–5. Because this runs after the fill, it
     // replaces the 2 already at 31, 63 and 95 with 9.
     i=15;while(i<=95){Pcntr.Buf_Index[i] = 9; i = i+16;} //levaj linija
     // Whole of row 12, overwriting its eight 2s at 192, 194 and on up to 206.
     i=192;while(i<=207){Pcntr.Buf_Index[i] = 9; i++;} //niz

     // Runs after the 9 writes, so those cells show mas_sprite[9] rather than the 2 sprite.
     i=0;while(i<=207){if(Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; i++;}//raspisat v sprajty


    }//fin metoda



     /// <summary>
     /// Same diagonal fill as level 123, then clears runs and single cells. Rows 1 and 11 lose
     /// columns 4–6 and 9–11, and rows 2–3 and 10–9 lose columns 5–6 and 9–10. Rows 0 and 12 are
     /// cleared at different columns.
     /// </summary>
     void sc01_init_level_127 ()   // metod inicializatsii
    {
     Pcntr.max_color = 3;                                 //nastroit kolichestvo tzvetov na 3
     Pcntr.num_rassada_max = 5;                           //i ovaless na max chislo yachejek v nachale

     i=0;while(i<=15){Pcntr.Buf_Index[i] = 1; i = i+3;} //zapolnit yachejki 1
     i=17;while(i<=29){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=34;while(i<=46){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=48;while(i<=63){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=65;while(i<=77){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=82;while(i<=94){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=96;while(i<=111){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=113;while(i<=125){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=130;while(i<=142){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=144;while(i<=159){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=161;while(i<=173){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=178;while(i<=190){Pcntr.Buf_Index[i] = 1; i = i+3;}
     i=192;while(i<=207){Pcntr.Buf_Index[i] = 1; i = i+3;}


     i=2;while(i<=14){Pcntr.Buf_Index[i] = 2; i = i+3;} //zapolnit yachejki 2
     i=16;while(i<=31){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=33;while(i<=45){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=50;while(i<=62){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=64;while(i<=79){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=81;while(i<=93){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=98;while(i<=110){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=112;while(i<=127){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=129;while(i<=141){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=146;while(i<=158){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=160;while(i<=175){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=177;while(i<=189){Pcntr.Buf_Index[i] = 2; i = i+3;}
     i=194;while(i<=206){Pcntr.Buf_Index[i] = 2; i = i+3;}


     i=1;while(i<=13){Pcntr.Buf_Index[i] = 3; i = i+3;}//zapolnit yachejki 3
     i=18;while(i<=30){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=32;while(i<=47){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=49;while(i<=61){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=66;while(i<=78){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=80;while(i<=95){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=97;while(i<=109){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=114;while(i<=126){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=128;while(i<=143){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=145;while(i<=157){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=162;while(i<=174){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=176;while(i<=191){Pcntr.Buf_Index[i] = 3; i = i+3;}
     i=193;while(i<=205){Pcntr.Buf_Index[i] = 3; i = i+3;}

      // 112–116 is row 7, columns 0–4. The next run, 123–129, reaches the end of row 7 at 127 and
      // continues into row 8, columns 0–1, because runs are plain index ranges.
      i=112;while(i<=116){Pcntr.Buf_Index[i] = 0; i++;}//glaz
      i=123;while(i<=129){Pcntr.Buf_Index[i] = 0; i++;}

     // 78–84 likewise spans row 4, columns 14–15, and row 5, columns 0–4.
     i=78;while(i<=84){Pcntr.Buf_Index[i] = 0; i++;}// rot

     // Row 5, columns 11–15.
     i=91;while(i<=95){Pcntr.Buf_Index[i] = 0; i++;}//pod rotom


     // Row 0, columns 3, 4, 6 and 10–12. The groups below clear row 1 at columns 4–6 and 9–11, and
     // rows 2–3 at columns 5–6 and 9–10.
     Pcntr.Buf_Index[3] = 0; //kljuki fishki vpravo
     Pcntr.Buf_Index[4] = 0;
     Pcntr.Buf_Index[6] = 0;
     Pcntr.Buf_Index[10] = 0;
     Pcntr.Buf_Index[11] = 0;
     Pcntr.Buf_Index[12] = 0;

     Pcntr.Buf_Index[21] = 0;
     Pcntr.Buf_Index[20] = 0;
     Pcntr.Buf_Index[22] = 0;
     Pcntr.Buf_Index[25] = 0;
     Pcntr.Buf_Index[26] = 0;
     Pcntr.Buf_Index[27] = 0;

     Pcntr.Buf_Index[37] = 0;
     Pcntr.Buf_Index[38] = 0;
     Pcntr.Buf_Index[41] = 0;
     Pcntr.Buf_Index[42] = 0;
     Pcntr.Buf_Index[53] = 0;
     Pcntr.Buf_Index[54] = 0;
     Pcntr.Buf_Index[57] = 0;
     Pcntr.Buf_Index[58] = 0;

     // Edge cells: row 3 at columns 0 and 15, and row 4 at columns 0–1.
     Pcntr.Buf_Index[48] = 0;
     Pcntr.Buf_Index[63] = 0;
     Pcntr.Buf_Index[64] = 0;
     Pcntr.Buf_Index[65] = 0;

     // 142–144 spans row 8, columns 14–15, and row 9, column 0. The rest clear row 9 at columns
     // 5–6, 9–10 and 15.
     Pcntr.Buf_Index[142] = 0; //kljuki v levo
     Pcntr.Buf_Index[143] = 0;
     Pcntr.Buf_Index[144] = 0;
     Pcntr.Buf_Index[149] = 0;
     Pcntr.Buf_Index[150] = 0;
     Pcntr.Buf_Index[153] = 0;
     Pcntr.Buf_Index[154] = 0;
     Pcntr.Buf_Index[159] = 0;

     Pcntr.Buf_Index[165] = 0;
     Pcntr.Buf_Index[166] = 0;
     Pcntr.Buf_Index[169] = 0;
     Pcntr.Buf_Index[170] = 0;
     Pcntr.Buf_Index[180] = 0;
     Pcntr.Buf_Index[181] = 0;
     Pcntr.Buf_Index[182] = 0;
     Pcntr.Buf_Index[185] = 0;
     Pcntr.Buf_Index[186] = 0;
     Pcntr.Buf_Index[187] = 0;

     // Row 12, columns 3–5 and 10–12.
     Pcntr.Buf_Index[195] = 0;
     Pcntr.Buf_Index[196] = 0;
     Pcntr.Buf_Index[197] = 0;
     Pcntr.Buf_Index[202] = 0;
     Pcntr.Buf_Index[203] = 0;
     Pcntr.Buf_Index[204] = 0;

     // Keep this after every zero write so the cleared cells are skipped.
     i=0;while(i<=207){if(Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; i++;}



    }//fin metoda




     /// <summary>
     /// Lays a checkerboard of 1s on rows 1–11 and removes seven of them. It then draws diagonal
     /// lines of 3 and 2, running down-right (step 17) in rows 1–6 and down-left (step 15) in rows
     /// 7–11. Rows 0 and 12 are never written.
     /// </summary>
     void sc01_init_level_128 ()   // metod inicializatsii
    {
     Pcntr.max_color = 3;                                 //nastroit kolichestvo tzvetov na 3
     Pcntr.num_rassada_max = 5;                           //i ovaless na max chislo yachejek v nachale

     // Each loop covers one row on the squares where row+column is even. The last loop stops at
     // 189, so row 11 ends at column 13.
     i=17;while(i<=31){Pcntr.Buf_Index[i] = 1; i = i+2;} //zapolnit yachejki 1
     i=32;while(i<=46){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=49;while(i<=63){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=64;while(i<=78){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=81;while(i<=95){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=96;while(i<=110){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=113;while(i<=127){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=128;while(i<=142){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=145;while(i<=159){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=160;while(i<=174){Pcntr.Buf_Index[i] = 1; i = i+2;}
     i=177;while(i<=189){Pcntr.Buf_Index[i] = 1; i = i+2;}

     // All seven indices are even squares, so each removes a 1. 128, 113, 96, 98, 81 and 64 lie in
     // columns 0–2 of rows 4–8, and 31 is row 1, column 15.
     Pcntr.Buf_Index[128] = 0;
     Pcntr.Buf_Index[113] = 0;
     Pcntr.Buf_Index[96] = 0;
     Pcntr.Buf_Index[98] = 0;
     Pcntr.Buf_Index[81] = 0;
     Pcntr.Buf_Index[64] = 0;
     Pcntr.Buf_Index[31] = 0;

     // Step 17 moves one row down and one column right and keeps row+column parity. Since these
     // lines start on odd squares, they never land on a 1. 16, 33, 50, 67, 84, 101 run from row 1,
     // column 0 to row 6, column 5. The loop from 28 stops at 79 (row 4, column 15), since 96
     // would wrap to column 0.
     i=16;while(i<=101){Pcntr.Buf_Index[i] = 3; i = i+17;}
     i=20;while(i<=105){Pcntr.Buf_Index[i] = 3; i = i+17;}
     i=24;while(i<=109){Pcntr.Buf_Index[i] = 3; i = i+17;}
     i=28;while(i<=79){Pcntr.Buf_Index[i] = 3; i = i+17;}

     // Step 15 moves one row down and one column left. 116, 131, 146, 161, 176 go from row 7,
     // column 4 to row 11, column 0, and the 143 loop starts at row 8, column 15.
     i=116;while(i<=176){Pcntr.Buf_Index[i] = 3; i = i+15;}
     i=120;while(i<=180){Pcntr.Buf_Index[i] = 3; i = i+15;}
     i=124;while(i<=184){Pcntr.Buf_Index[i] = 3; i = i+15;}
     i=143;while(i<=188){Pcntr.Buf_Index[i] = 3; i = i+15;}


     // Each 2 line starts two columns right of a 3 line (18, 22, 26 against 16, 20, 24), also on
     // odd squares. The 26 line ends at 111, row 6, column 15.
     i=18;while(i<=103){Pcntr.Buf_Index[i] = 2; i = i+17;}
     i=22;while(i<=107){Pcntr.Buf_Index[i] = 2; i = i+17;}
     i=26;while(i<=111){Pcntr.Buf_Index[i] = 2; i = i+17;}

     // In rows 7–11 the 2 lines start two columns right of the 3 lines (118, 122, 126 against 116,
     // 120, 124) and also run down-left.
     i=118;while(i<=178){Pcntr.Buf_Index[i] = 2; i = i+15;}
     i=122;while(i<=182){Pcntr.Buf_Index[i] = 2; i = i+15;}
     i=126;while(i<=186){Pcntr.Buf_Index[i] = 2; i = i+15;}

     // Cells never written here, rows 0 and 12 among them, get a sprite only if Buf_Index already
     // held a nonzero value for them.
     i=0;while(i<=207){if(Pcntr.Buf_Index[i]!=0) Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]]; i++;}

   }//fin metoda



}//fin class
