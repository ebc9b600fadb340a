//===============================================================
using UnityEngine;
public partial class sc01_init_move_class : MonoBehaviour {
/// <summary>
/// Builds the level-11 layout in the shared Pcntr.Buf_Index buffer, then puts sprites on the cells
/// that got a value. Each cell holds 0 (no colour) or a colour from 1 to 3. Later writes overwrite
/// earlier ones, so the order of the blocks below decides the final pattern. The counter i is not
/// declared here, so it is a class member, not a local.
/// </summary>
void sc01_init_level_11 () {
// The highest colour written below is 3, matching this value.
Pcntr.max_color=3;
// Every loop here runs up to max_index inclusive, so Buf_Index and mas_fishka need at least 1521
// entries.
Pcntr.max_index=1520;
 // Resets every cell to 0 first, because the writes below touch only some cells. Without this,
 // values from the previous layout would stay in the buffer.
 for(i=0;i<=Pcntr.max_index;i++){Pcntr.Buf_Index[i]=0;}

 // A step of 14 writes every 14th index from the start to the end inclusive. For example, 41, 55,
 // 69, 83, 97, 111 and 125 get colour 1, which is seven cells.
 for(i=41;i<=125;i+=14){Pcntr.Buf_Index[i]=1;}
 for(i=44;i<=86;i+=14){Pcntr.Buf_Index[i]=1;}
 for(i=47;i<=61;i+=14){Pcntr.Buf_Index[i]=1;}
 for(i=108;i<=164;i+=14){Pcntr.Buf_Index[i]=1;}
 for(i=147;i<=203;i+=14){Pcntr.Buf_Index[i]=1;}
 for(i=186;i<=228;i+=14){Pcntr.Buf_Index[i]=1;}

 for(i=42;i<=112;i+=14){Pcntr.Buf_Index[i]=2;}
 for(i=45;i<=73;i+=14){Pcntr.Buf_Index[i]=2;}
 for(i=95;i<=151;i+=14){Pcntr.Buf_Index[i]=2;}
 for(i=134;i<=190;i+=14){Pcntr.Buf_Index[i]=2;}
 for(i=173;i<=229;i+=14){Pcntr.Buf_Index[i]=2;}
 // Single cells that the strided loops do not reach.
 Pcntr.Buf_Index[48]=2;Pcntr.Buf_Index[62]=2;Pcntr.Buf_Index[53]=2;
 Pcntr.Buf_Index[50]=2;Pcntr.Buf_Index[212]=2;Pcntr.Buf_Index[226]=2;

 for(i=40;i<=138;i+=14){Pcntr.Buf_Index[i]=3;}
 // Cell 68 was just set to 3 by the loop above (40, 54, 68, ...), and this clears it again. It
 // must stay after that loop.
 Pcntr.Buf_Index[68]=0;
 for(i=43;i<=99;i+=14){Pcntr.Buf_Index[i]=3;}
 Pcntr.Buf_Index[46]=3;Pcntr.Buf_Index[60]=3;Pcntr.Buf_Index[63]=3;
 Pcntr.Buf_Index[49]=3;
 for(i=121;i<=177;i+=14){Pcntr.Buf_Index[i]=3;}
 for(i=160;i<=216;i+=14){Pcntr.Buf_Index[i]=3;}
 for(i=199;i<=227;i+=14){Pcntr.Buf_Index[i]=3;}

 // A step of 26 writes every 26th index. For example, 252, 278, 304, 330 and 356 get colour 3.
 for(i=252;i<=356;i+=26){Pcntr.Buf_Index[i]=3;}
 for(i=266;i<=370;i+=26){Pcntr.Buf_Index[i]=3;}
 for(i=254;i<=358;i+=26){Pcntr.Buf_Index[i]=3;}
 for(i=265;i<=447;i+=26){Pcntr.Buf_Index[i]=1;}
 for(i=253;i<=435;i+=26){Pcntr.Buf_Index[i]=1;}
 for(i=267;i<=449;i+=26){Pcntr.Buf_Index[i]=1;}
 for(i=381;i<=433;i+=26){Pcntr.Buf_Index[i]=1;}
 for(i=393;i<=445;i+=26){Pcntr.Buf_Index[i]=1;}
 for(i=385;i<=437;i+=26){Pcntr.Buf_Index[i]=1;}
 for(i=399;i<=451;i+=26){Pcntr.Buf_Index[i]=1;}
 Pcntr.Buf_Index[225]=1;Pcntr.Buf_Index[405]=1;Pcntr.Buf_Index[431]=1;
 Pcntr.Buf_Index[417]=1;Pcntr.Buf_Index[443]=1;Pcntr.Buf_Index[413]=1;
 Pcntr.Buf_Index[439]=1;Pcntr.Buf_Index[427]=1;Pcntr.Buf_Index[453]=1;

 for(i=384;i<=440;i+=14){Pcntr.Buf_Index[i]=2;}
 for(i=382;i<=452;i+=14){Pcntr.Buf_Index[i]=2;}
 for(i=394;i<=450;i+=14){Pcntr.Buf_Index[i]=2;}
 for(i=406;i<=448;i+=14){Pcntr.Buf_Index[i]=2;}
 for(i=418;i<=446;i+=14){Pcntr.Buf_Index[i]=2;}
 for(i=430;i<=444;i+=14){Pcntr.Buf_Index[i]=2;}

 // Writes the odd indices 483 to 635 as colour 3. The next two loops write odd indices 639 to 777
 // as colour 2 and 781 to 921 as colour 1.
 for(i=483;i<=635;i+=2){Pcntr.Buf_Index[i]=3;}
 for(i=639;i<=777;i+=2){Pcntr.Buf_Index[i]=2;}
 for(i=781;i<=921;i+=2){Pcntr.Buf_Index[i]=1;}
 // Runs after the three fills above and zeroes any cell in 483 to 921 whose index mod 13 is 0 or
 // 12. For example, 493 mod 13 = 12 and 507 mod 13 = 0, so both are cleared even though the fills
 // set them.
 for(i=483;i<=921;i++)
    {
     if((i%13==0)||(i%13==12))
        {
         Pcntr.Buf_Index[i]=0;
        }
    }

 // From here to 91, step-2 loops with alternating colours fill 938 to 1076. Where two loops start
 // one index apart, such as 1003 and 1004, their cells interleave.
 for(i=938;i<=946;i+=2){Pcntr.Buf_Index[i]=3;}
 for(i=952;i<=958;i+=2){Pcntr.Buf_Index[i]=3;}
 for(i=964;i<=972;i+=2){Pcntr.Buf_Index[i]=3;}

 for(i=939;i<=945;i+=2){Pcntr.Buf_Index[i]=2;}
 for(i=951;i<=959;i+=2){Pcntr.Buf_Index[i]=2;}
 for(i=965;i<=971;i+=2){Pcntr.Buf_Index[i]=2;}
 for(i=977;i<=985;i+=2){Pcntr.Buf_Index[i]=2;}
 for(i=991;i<=997;i+=2){Pcntr.Buf_Index[i]=2;}

 for(i=978;i<=984;i+=2){Pcntr.Buf_Index[i]=1;}
 for(i=990;i<=998;i+=2){Pcntr.Buf_Index[i]=1;}
 for(i=1004;i<=1010;i+=2){Pcntr.Buf_Index[i]=1;}
 for(i=1016;i<=1024;i+=2){Pcntr.Buf_Index[i]=1;}
 for(i=1030;i<=1036;i+=2){Pcntr.Buf_Index[i]=1;}
 for(i=1042;i<=1050;i+=2){Pcntr.Buf_Index[i]=1;}

 for(i=1003;i<=1011;i+=2){Pcntr.Buf_Index[i]=2;}
 for(i=1056;i<=1062;i+=2){Pcntr.Buf_Index[i]=2;}
 for(i=1068;i<=1076;i+=2){Pcntr.Buf_Index[i]=2;}

 for(i=1017;i<=1023;i+=2){Pcntr.Buf_Index[i]=3;}
 for(i=1029;i<=1037;i+=2){Pcntr.Buf_Index[i]=3;}
 for(i=1043;i<=1049;i+=2){Pcntr.Buf_Index[i]=3;}
 for(i=1055;i<=1063;i+=2){Pcntr.Buf_Index[i]=3;}
 for(i=1069;i<=1075;i+=2){Pcntr.Buf_Index[i]=3;}

 // These step-26 columns run after the 14-step blocks near the top. Any cell they share with those
 // blocks takes the value written here.
 for(i=210;i<=366;i+=26){Pcntr.Buf_Index[i]=3;}
 for(i=224;i<=354;i+=26){Pcntr.Buf_Index[i]=3;}
 for(i=230;i<=360;i+=26){Pcntr.Buf_Index[i]=3;}
 for(i=218;i<=374;i+=26){Pcntr.Buf_Index[i]=3;}
 for(i=223;i<=353;i+=26){Pcntr.Buf_Index[i]=1;}
 for(i=211;i<=367;i+=26){Pcntr.Buf_Index[i]=1;}
 for(i=217;i<=373;i+=26){Pcntr.Buf_Index[i]=2;}
 for(i=231;i<=361;i+=26){Pcntr.Buf_Index[i]=2;}
//------------------------------------------

 for(i=0;i<=Pcntr.max_index;i++)
   {
    // Cells left at 0 are skipped, so their sprite is not changed by this method.
    if(Pcntr.Buf_Index[i]!=0)
      {
       // The cell's value indexes mas_sprite directly, so mas_sprite needs entries up to
       // max_color. Each mas_fishka object must carry a SpriteRenderer.
       Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
      }
   }
}
//-------------------------------------------
//----------------------------------------------
void sc01_init_level_12 () {
// Builds the level-12 layout in the same buffer. The raw pattern is written first, and then moved
// into its final place by the shift loops near the end.
Pcntr.max_color=3;
Pcntr.max_index=1520;
 // Clears the whole buffer, because the shifts below copy any cell, including those this method
 // never writes.
 for(i=0;i<=Pcntr.max_index;i++){Pcntr.Buf_Index[i]=0;}

for(i=19;i<=357;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=57;i<=343;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=59;i<=345;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=95;i<=355;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=99;i<=359;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=159;i<=341;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=165;i<=347;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=223;i<=353;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=231;i<=361;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=287;i<=339;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=297;i<=349;i+=26){Pcntr.Buf_Index[i]=1;}

for(i=44;i<=356;i+=26){Pcntr.Buf_Index[i]=2;}
for(i=108;i<=342;i+=26){Pcntr.Buf_Index[i]=2;}
for(i=172;i<=354;i+=26){Pcntr.Buf_Index[i]=2;}
for(i=210;i<=340;i+=26){Pcntr.Buf_Index[i]=2;}
for(i=300;i<=352;i+=26){Pcntr.Buf_Index[i]=2;}
// A step of 52 writes every other 26-row. For example, 32, 84, 136, 188, 240, 292 and 344 get
// colour 2. The next line does the same from 58 with colour 3.
for(i=32;i<=344;i+=52){Pcntr.Buf_Index[i]=2;}
for(i=58;i<=318;i+=52){Pcntr.Buf_Index[i]=3;}

for(i=46;i<=358;i+=26){Pcntr.Buf_Index[i]=3;}
for(i=112;i<=346;i+=26){Pcntr.Buf_Index[i]=3;}
for(i=178;i<=360;i+=26){Pcntr.Buf_Index[i]=3;}
for(i=218;i<=348;i+=26){Pcntr.Buf_Index[i]=3;}
for(i=310;i<=362;i+=26){Pcntr.Buf_Index[i]=3;}
for(i=434;i<=720;i+=26){Pcntr.Buf_Index[i]=3;}
for(i=422;i<=682;i+=26){Pcntr.Buf_Index[i]=3;}
for(i=436;i<=696;i+=26){Pcntr.Buf_Index[i]=3;}
Pcntr.Buf_Index[612]=3;Pcntr.Buf_Index[614]=3;Pcntr.Buf_Index[620]=3;Pcntr.Buf_Index[622]=3;
 Pcntr.Buf_Index[628]=3;Pcntr.Buf_Index[632]=3;
Pcntr.Buf_Index[652]=3;Pcntr.Buf_Index[654]=3;Pcntr.Buf_Index[658]=3;Pcntr.Buf_Index[660]=3;
Pcntr.Buf_Index[680]=3;Pcntr.Buf_Index[684]=3;Pcntr.Buf_Index[690]=3;Pcntr.Buf_Index[692]=3;
 Pcntr.Buf_Index[698]=3;Pcntr.Buf_Index[700]=3;
for(i=716;i<=726;i+=2){Pcntr.Buf_Index[i]=3;}
for(i=730;i<=738;i+=2){Pcntr.Buf_Index[i]=3;}
for(i=755;i<=765;i+=2){Pcntr.Buf_Index[i]=3;}

for(i=447;i<=629;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=459;i<=563;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=445;i<=549;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=457;i<=509;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=450;i<=580;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=464;i<=542;i+=26){Pcntr.Buf_Index[i]=1;}
for(i=478;i<=530;i+=26){Pcntr.Buf_Index[i]=1;}
Pcntr.Buf_Index[469]=1;Pcntr.Buf_Index[495]=1;Pcntr.Buf_Index[466]=1;Pcntr.Buf_Index[492]=1;
Pcntr.Buf_Index[435]=1;Pcntr.Buf_Index[487]=1;Pcntr.Buf_Index[539]=1;Pcntr.Buf_Index[591]=1;
Pcntr.Buf_Index[605]=1;Pcntr.Buf_Index[629]=1;Pcntr.Buf_Index[631]=1;Pcntr.Buf_Index[681]=1;
Pcntr.Buf_Index[683]=1;
for(i=667;i<=671;i+=2){Pcntr.Buf_Index[i]=1;}
for(i=691;i<=699;i+=2){Pcntr.Buf_Index[i]=1;}
for(i=703;i<=713;i+=2){Pcntr.Buf_Index[i]=1;}
for(i=613;i<=621;i+=2){Pcntr.Buf_Index[i]=1;}

for(i=446;i<=576;i+=26){Pcntr.Buf_Index[i]=2;}
for(i=458;i<=536;i+=26){Pcntr.Buf_Index[i]=2;}
for(i=470;i<=522;i+=26){Pcntr.Buf_Index[i]=2;}
for(i=449;i<=579;i+=26){Pcntr.Buf_Index[i]=2;}
for(i=463;i<=567;i+=26){Pcntr.Buf_Index[i]=2;}
for(i=451;i<=555;i+=26){Pcntr.Buf_Index[i]=2;}
for(i=465;i<=517;i+=26){Pcntr.Buf_Index[i]=2;}
Pcntr.Buf_Index[479]=2;Pcntr.Buf_Index[505]=2;Pcntr.Buf_Index[456]=2;Pcntr.Buf_Index[482]=2;
for(i=641;i<=645;i+=2){Pcntr.Buf_Index[i]=2;}
for(i=651;i<=661;i+=2){Pcntr.Buf_Index[i]=2;}
for(i=743;i<=751;i+=2){Pcntr.Buf_Index[i]=2;}
for(i=768;i<=778;i+=2){Pcntr.Buf_Index[i]=2;}
for(i=794;i<=934;i+=2){Pcntr.Buf_Index[i]=2;}
// Zeroes any cell in 794 to 934 whose index mod 13 is 0 or 12. For example, 806 mod 13 = 0 and 818
// mod 13 = 12, so both lose the colour 2 just written. It must follow the loop above and come
// before the single writes below.
for(i=794;i<=934;i++){if((i%13==0)||(i%13==12)){Pcntr.Buf_Index[i]=0;}}

// These odd cells are written after the mod-13 clear, so they keep their colours. For example, 795
// mod 13 = 2.
Pcntr.Buf_Index[795]=1;Pcntr.Buf_Index[815]=1;Pcntr.Buf_Index[823]=1;Pcntr.Buf_Index[833]=1;
Pcntr.Buf_Index[837]=1;Pcntr.Buf_Index[841]=1;Pcntr.Buf_Index[843]=1;Pcntr.Buf_Index[861]=1;
Pcntr.Buf_Index[867]=1;Pcntr.Buf_Index[889]=1;Pcntr.Buf_Index[891]=1;Pcntr.Buf_Index[895]=1;
Pcntr.Buf_Index[911]=1;Pcntr.Buf_Index[915]=1;Pcntr.Buf_Index[919]=1;Pcntr.Buf_Index[927]=1;
Pcntr.Buf_Index[929]=1;
Pcntr.Buf_Index[797]=3;Pcntr.Buf_Index[811]=3;Pcntr.Buf_Index[821]=3;Pcntr.Buf_Index[827]=3;
Pcntr.Buf_Index[829]=3;Pcntr.Buf_Index[847]=3;Pcntr.Buf_Index[849]=3;Pcntr.Buf_Index[853]=3;
Pcntr.Buf_Index[873]=3;Pcntr.Buf_Index[877]=3;Pcntr.Buf_Index[881]=3;Pcntr.Buf_Index[903]=3;
Pcntr.Buf_Index[907]=3;Pcntr.Buf_Index[913]=3;

Pcntr.Buf_Index[950]=1;Pcntr.Buf_Index[952]=1;Pcntr.Buf_Index[956]=1;Pcntr.Buf_Index[958]=1;
Pcntr.Buf_Index[960]=1;Pcntr.Buf_Index[964]=1;Pcntr.Buf_Index[967]=1;Pcntr.Buf_Index[970]=1;
Pcntr.Buf_Index[976]=1;Pcntr.Buf_Index[979]=1;Pcntr.Buf_Index[982]=1;Pcntr.Buf_Index[985]=1;
Pcntr.Buf_Index[991]=1;Pcntr.Buf_Index[994]=1;Pcntr.Buf_Index[997]=1;
Pcntr.Buf_Index[1002]=1;Pcntr.Buf_Index[1006]=1;Pcntr.Buf_Index[1009]=1;Pcntr.Buf_Index[1012]=1;
Pcntr.Buf_Index[1018]=1;Pcntr.Buf_Index[1021]=1;Pcntr.Buf_Index[1024]=1;Pcntr.Buf_Index[1028]=1;
Pcntr.Buf_Index[1030]=1;Pcntr.Buf_Index[1033]=1;Pcntr.Buf_Index[1036]=1;Pcntr.Buf_Index[1038]=1;
Pcntr.Buf_Index[1042]=1;Pcntr.Buf_Index[1045]=1;Pcntr.Buf_Index[1048]=1;Pcntr.Buf_Index[1057]=1;
Pcntr.Buf_Index[1060]=1;Pcntr.Buf_Index[1064]=1;Pcntr.Buf_Index[1067]=1;
Pcntr.Buf_Index[1069]=1;Pcntr.Buf_Index[1072]=1;Pcntr.Buf_Index[1074]=1;Pcntr.Buf_Index[1076]=1;

Pcntr.Buf_Index[954]=2;Pcntr.Buf_Index[963]=2;Pcntr.Buf_Index[978]=2;Pcntr.Buf_Index[980]=2;
Pcntr.Buf_Index[984]=2;Pcntr.Buf_Index[986]=2;Pcntr.Buf_Index[989]=2;Pcntr.Buf_Index[998]=2;
Pcntr.Buf_Index[1003]=2;Pcntr.Buf_Index[1008]=2;Pcntr.Buf_Index[1015]=2;Pcntr.Buf_Index[1017]=2;
Pcntr.Buf_Index[1019]=2;Pcntr.Buf_Index[1035]=2;Pcntr.Buf_Index[1043]=2;
Pcntr.Buf_Index[1046]=2;Pcntr.Buf_Index[1054]=2;Pcntr.Buf_Index[1062]=2;
Pcntr.Buf_Index[1068]=2;Pcntr.Buf_Index[1070]=2;

Pcntr.Buf_Index[951]=3;Pcntr.Buf_Index[953]=3;Pcntr.Buf_Index[955]=3;Pcntr.Buf_Index[957]=3;
Pcntr.Buf_Index[959]=3;
Pcntr.Buf_Index[965]=3;Pcntr.Buf_Index[971]=3;Pcntr.Buf_Index[973]=3;Pcntr.Buf_Index[993]=3;
Pcntr.Buf_Index[995]=3;Pcntr.Buf_Index[999]=3;Pcntr.Buf_Index[1004]=3;Pcntr.Buf_Index[1011]=3;
Pcntr.Buf_Index[1022]=3;Pcntr.Buf_Index[1025]=3;Pcntr.Buf_Index[1032]=3;Pcntr.Buf_Index[1041]=3;
Pcntr.Buf_Index[1049]=3;Pcntr.Buf_Index[1051]=3;Pcntr.Buf_Index[1056]=3;Pcntr.Buf_Index[1059]=3;
Pcntr.Buf_Index[1063]=3;Pcntr.Buf_Index[1071]=3;Pcntr.Buf_Index[1073]=3;Pcntr.Buf_Index[1075]=3;
Pcntr.Buf_Index[1077]=3;

Pcntr.Buf_Index[378]=1;Pcntr.Buf_Index[380]=1;
Pcntr.Buf_Index[387]=1;Pcntr.Buf_Index[392]=1;Pcntr.Buf_Index[399]=1;Pcntr.Buf_Index[401]=1;
Pcntr.Buf_Index[404]=1;Pcntr.Buf_Index[406]=1;Pcntr.Buf_Index[413]=1;Pcntr.Buf_Index[418]=1;
Pcntr.Buf_Index[425]=1;Pcntr.Buf_Index[427]=1;
Pcntr.Buf_Index[386]=2;Pcntr.Buf_Index[388]=2;Pcntr.Buf_Index[400]=2;
Pcntr.Buf_Index[412]=2;Pcntr.Buf_Index[414]=2;Pcntr.Buf_Index[426]=2;
Pcntr.Buf_Index[379]=3;Pcntr.Buf_Index[391]=3;Pcntr.Buf_Index[393]=3;Pcntr.Buf_Index[405]=3;
Pcntr.Buf_Index[417]=3;Pcntr.Buf_Index[419]=3;
Pcntr.Buf_Index[560]=3;Pcntr.Buf_Index[569]=3;Pcntr.Buf_Index[574]=3;Pcntr.Buf_Index[583]=3;
Pcntr.Buf_Index[586]=3;Pcntr.Buf_Index[595]=3;
Pcntr.Buf_Index[638]=3;Pcntr.Buf_Index[648]=3;
Pcntr.Buf_Index[647]=2;Pcntr.Buf_Index[639]=2;
Pcntr.Buf_Index[561]=1;Pcntr.Buf_Index[570]=1;Pcntr.Buf_Index[573]=1;Pcntr.Buf_Index[582]=1;
Pcntr.Buf_Index[587]=1;Pcntr.Buf_Index[596]=1;
Pcntr.Buf_Index[677]=2;Pcntr.Buf_Index[679]=2;Pcntr.Buf_Index[685]=2;Pcntr.Buf_Index[687]=2;
for(i=717;i<=725;i+=2){Pcntr.Buf_Index[i]=2;}
for(i=731;i<=737;i+=2){Pcntr.Buf_Index[i]=2;}
for(i=769;i<=777;i+=2){Pcntr.Buf_Index[i]=1;}

 // Moves every value up by 26. The loop runs from the top down so each source cell is read before
 // it is overwritten. An ascending copy would repeat the first 26 values all the way up. Values in
 // the top 26 cells are dropped, but nothing above 1077 was written.
 for(i=Pcntr.max_index;i>=26;i--)
   {
    Pcntr.Buf_Index[i]=Pcntr.Buf_Index[i-26];
   }
 // The shift leaves cells 0 to 25 holding their old values, so they are cleared here.
 for(i=25;i>=0;i--)
   {
    Pcntr.Buf_Index[i]=0;
   }
 // A second shift moves only the cells from 949 upward by another 52, again top down. For example,
 // cell 1001 takes the value from 949, and 1520 takes it from 1468.
 for(i=Pcntr.max_index;i>=1001;i--)
   {
    Pcntr.Buf_Index[i]=Pcntr.Buf_Index[i-52];
   }
 // Clears 949 to 1000, which the shift above read but did not overwrite. Traced through both
 // shifts, a value first written at 950 moves to 976 and then to 1028. A value written at 900
 // moves only to 926, because 926 is below 949.
 for(i=1000;i>=949;i--)
   {
    Pcntr.Buf_Index[i]=0;
   }

 // Same sprite pass as in level 11, applied to the shifted buffer.
 for(i=0;i<=Pcntr.max_index;i++)
   {
    if(Pcntr.Buf_Index[i]!=0)
      {
       Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
      }
   }
}
}
