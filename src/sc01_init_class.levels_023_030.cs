/*
 * Lays out the starting board for levels 23 to 30. Each method sets Pcntr.max_color and
 * Pcntr.num_rassada_max, then writes small integer codes into the 208 entries of Pcntr.Buf_Index.
 * The codes are placed one index at a time or in runs with fixed strides of 2, 15, 16, 17 or 32. A
 * later write to the same index replaces an earlier one, so the order of the blocks decides the
 * final layout. Every method ends with the same pass over indices 0 to 207, which copies
 * Pcntr.mas_sprite[code] onto the SpriteRenderer of Pcntr.mas_fishka[index] wherever the code is
 * nonzero. The loop counter i is a class member rather than a local, so these methods share it
 * with the rest of sc01_init_class.
 */
using UnityEngine;
using TexturePacker_Loader;
using TexturePacker_Jason;

public partial class sc01_init_class : MonoBehaviour
{

//*------------------------
void sc01_init_level_23()
{
	// This level uses codes 1 to 4, the same range as max_color; num_rassada_max is 1.
	Pcntr.max_color=4;
	Pcntr.num_rassada_max=1;
	
	// These runs step by 2, so 18..30 gives the seven even indices 18, 20, ..., 30 and 33..45
	// gives seven odd ones.
	for(i=18;i<=30;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=33;i<=45;i+=2){Pcntr.Buf_Index[i]=1;}
	
	Pcntr.Buf_Index[50]=1;
	Pcntr.Buf_Index[65]=1;
	Pcntr.Buf_Index[82]=1;
	Pcntr.Buf_Index[60]=1;
	Pcntr.Buf_Index[62]=1;
	Pcntr.Buf_Index[77]=1;
	Pcntr.Buf_Index[94]=1;
	
	// Code 3 fills the slots between the code 1 cells, so 17 through 30 alternate 3, 1, 3, 1, and
	// so on.
	for(i=17;i<=29;i+=2){Pcntr.Buf_Index[i]=3;}
	for(i=34;i<=46;i+=2){Pcntr.Buf_Index[i]=3;}
	Pcntr.Buf_Index[49]=3;
	Pcntr.Buf_Index[51]=3;
	Pcntr.Buf_Index[61]=3;
	Pcntr.Buf_Index[66]=3;
	Pcntr.Buf_Index[78]=3;
	Pcntr.Buf_Index[81]=3;
	Pcntr.Buf_Index[93]=3;
	
	// A stride of 17 from 89 writes 89, 106, 123, 140, 157 and 174; the bound is inclusive, so 174
	// is written.
	for(i=89;i<=174;i+=17){Pcntr.Buf_Index[i]=2;}
	for(i=87;i<=189;i+=17){Pcntr.Buf_Index[i]=2;}
	for(i=102;i<=187;i+=17){Pcntr.Buf_Index[i]=2;}
	for(i=117;i<=185;i+=17){Pcntr.Buf_Index[i]=2;}
	for(i=132;i<=183;i+=17){Pcntr.Buf_Index[i]=2;}
	for(i=147;i<=181;i+=17){Pcntr.Buf_Index[i]=2;}
	for(i=145;i<=179;i+=17){Pcntr.Buf_Index[i]=2;}
	Pcntr.Buf_Index[177]=2;

	// Each code 4 run starts one index below a code 2 run, for example 88, 105, ... beside 89,
	// 106, ..., so the two codes sit side by side.
	for(i=88;i<=190;i+=17){Pcntr.Buf_Index[i]=4;}
	for(i=86;i<=188;i+=17){Pcntr.Buf_Index[i]=4;}
	for(i=101;i<=186;i+=17){Pcntr.Buf_Index[i]=4;}
	for(i=116;i<=184;i+=17){Pcntr.Buf_Index[i]=4;}
	for(i=131;i<=182;i+=17){Pcntr.Buf_Index[i]=4;}
	for(i=146;i<=180;i+=17){Pcntr.Buf_Index[i]=4;}
	
	Pcntr.Buf_Index[161]=4;
	Pcntr.Buf_Index[178]=4;
	Pcntr.Buf_Index[158]=4;

	// Only nonzero codes are drawn, and cells left at 0 keep whatever sprite they already had. The
	// code is used directly as the index into mas_sprite, and each drawn cell's object needs a
	// SpriteRenderer.
	for(i=0;i<=207;i++)
	{
            if(Pcntr.Buf_Index[i]!=0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
	}
}

//*------------------------
void sc01_init_level_24()
{
	// This level uses codes 1 to 3, with max_color 3 and num_rassada_max 5.
	Pcntr.max_color=3;
	Pcntr.num_rassada_max=5;

    for(i=17;i<=29;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=34;i<=46;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=66;i<=74;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=81;i<=91;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=100;i<=106;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=117;i<=125;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=132;i<=142;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=161;i<=173;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=178;i<=190;i+=2){Pcntr.Buf_Index[i]=1;}
	
	Pcntr.Buf_Index[61]=1;
	Pcntr.Buf_Index[78]=1;
	Pcntr.Buf_Index[114]=1;
	Pcntr.Buf_Index[129]=1;
	Pcntr.Buf_Index[146]=1;

	// Code 2 fills the alternate slots in the first two and last two code 1 rows, so 17 is 1 and
	// 18 is 2.
	for(i=18;i<=30;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=33;i<=45;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=162;i<=174;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=177;i<=189;i+=2){Pcntr.Buf_Index[i]=2;}
	
	Pcntr.Buf_Index[62]=2;
	Pcntr.Buf_Index[77]=2;
	Pcntr.Buf_Index[113]=2;
	Pcntr.Buf_Index[130]=2;
	Pcntr.Buf_Index[145]=2;

	// Odd runs such as 65..75 put code 3 between the even code 1 cells 66..74, and the next four
	// rows repeat this with shorter runs.
	for(i=65;i<=75;i+=2){Pcntr.Buf_Index[i]=3;}
	for(i=82;i<=90;i+=2){Pcntr.Buf_Index[i]=3;}
	for(i=101;i<=107;i+=2){Pcntr.Buf_Index[i]=3;}
	for(i=116;i<=126;i+=2){Pcntr.Buf_Index[i]=3;}
	for(i=133;i<=141;i+=2){Pcntr.Buf_Index[i]=3;}

	    // Same draw pass as the other levels; zero cells are skipped.
	    for(i=0;i<=207;i++)
	    {
            if(Pcntr.Buf_Index[i]!=0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
	    }
}

//*------------------------
void sc01_init_level_25()
{
	// This level uses codes 1 to 3, with max_color 3 and num_rassada_max 5.
	Pcntr.max_color=3;
	Pcntr.num_rassada_max=5;
	
    // Each run writes every other index across 15 indices, and the starting parity alternates:
    // 17..31 uses odd indices, then 32..46 uses even ones.
    for(i=17;i<=31;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=32;i<=46;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=49;i<=63;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=64;i<=78;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=81;i<=95;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=96;i<=110;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=113;i<=127;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=128;i<=142;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=145;i<=159;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=160;i<=174;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=177;i<=191;i+=2){Pcntr.Buf_Index[i]=1;}
	

	// Clears the multiples of 16 (16, 32, ..., 192) and the indices just below the next multiple
	// (31, 47, ..., 207). This removes the code 1 just written at cells such as 32, 64, 31 and 63.
	i=16;while (i<=192){Pcntr.Buf_Index[i]=0;i+=16;}
	i=31;while (i<=207){Pcntr.Buf_Index[i]=0;i+=16;}
	// These run after the code 1 rows, so they replace chosen code 1 cells every 32 indices.
	// Starting from 42 gives 42, 74, 106, 138 and 170.
	i=42;while (i<=170){Pcntr.Buf_Index[i]=2;i+=32;}
	i=27;while (i<=187){Pcntr.Buf_Index[i]=2;i+=32;}
	i=44;while (i<=172){Pcntr.Buf_Index[i]=2;i+=32;}
	i=29;while (i<=189){Pcntr.Buf_Index[i]=2;i+=32;}
	i=46;while (i<=174){Pcntr.Buf_Index[i]=2;i+=32;}
	i=26;while (i<=186){Pcntr.Buf_Index[i]=3;i+=32;}
	i=43;while (i<=171){Pcntr.Buf_Index[i]=3;i+=32;}
	i=28;while (i<=188){Pcntr.Buf_Index[i]=3;i+=32;}
	i=45;while (i<=173){Pcntr.Buf_Index[i]=3;i+=32;}
	i=30;while (i<=190){Pcntr.Buf_Index[i]=3;i+=32;}
	
	// Draw pass: copies the sprite for each nonzero code onto its cell.
	for(i=0;i<=207;i++)
	{
        if(Pcntr.Buf_Index[i]!=0)
        {
            Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
        }
	}
}


//*------------------------
void sc01_init_level_26()
{
	// Besides codes 1 to 3, this level writes code 9, so mas_sprite must have at least ten
	// entries.
	Pcntr.max_color=3;
	Pcntr.num_rassada_max=5;
	
	// A stride of 15 from 23 writes 23, 38, 53, 68, 83, 98 and 113.
	for(i=23;i<=113;i+=15){Pcntr.Buf_Index[i]=1;}
	for(i=26;i<=161;i+=15){Pcntr.Buf_Index[i]=1;}
	for(i=14;i<=104;i+=15){Pcntr.Buf_Index[i]=1;}
	for(i=62;i<=107;i+=15){Pcntr.Buf_Index[i]=1;}
	Pcntr.Buf_Index[153]=1;
	Pcntr.Buf_Index[155]=1;
	Pcntr.Buf_Index[168]=1;
	Pcntr.Buf_Index[170]=1;
	Pcntr.Buf_Index[172]=1;
	for(i=22;i<=97;i+=15){Pcntr.Buf_Index[i]=2;}
	for(i=25;i<=145;i+=15){Pcntr.Buf_Index[i]=2;}
	for(i=28;i<=193;i+=15){Pcntr.Buf_Index[i]=2;}
	for(i=46;i<=106;i+=15){Pcntr.Buf_Index[i]=2;}
	Pcntr.Buf_Index[94]=2;
	Pcntr.Buf_Index[109]=2;
	Pcntr.Buf_Index[152]=2;
	Pcntr.Buf_Index[154]=2;
	Pcntr.Buf_Index[156]=2;
	Pcntr.Buf_Index[169]=2;
	Pcntr.Buf_Index[171]=2;
	for(i=24;i<=129;i+=15)    {Pcntr.Buf_Index[i]=3;}
	for(i=27;i<=177;i+=15)    {Pcntr.Buf_Index[i]=3;}
	for(i=30;i<=105;i+=15)    {Pcntr.Buf_Index[i]=3;}
	for(i=78;i<=108;i+=15)    {Pcntr.Buf_Index[i]=3;}
	
	// Code 9 is written last, so it would replace any earlier code on 96, 112, ..., 192 and on 15,
	// 31, ..., 111.
	i=96;while (i<=192){Pcntr.Buf_Index[i]=9;i+=16;}
	i=15;while (i<=111){Pcntr.Buf_Index[i]=9;i+=16;}
	
	// Draw pass; code 9 cells get mas_sprite[9].
	for(i=0;i<=207;i++)
	{
            if(Pcntr.Buf_Index[i]!=0)
            {
                Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
            }
	}
}


//*------------------------
void sc01_init_level_27()
{
	// Only codes 1 and 2 are used here, with max_color 2 and num_rassada_max 9.
	Pcntr.max_color=2;
	Pcntr.num_rassada_max=9;
	
	// Together with the code 2 runs, these give every index from 0 to 207 a nonzero code. In each
	// run of 16 indices one parity gets 1 and the other gets 2, and the parity flips from one run
	// to the next, so 0 is 1 but 16 is 2.
	for(i=0;i<=14;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=17;i<=31;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=32;i<=46;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=49;i<=63;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=64;i<=78;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=81;i<=95;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=96;i<=110;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=113;i<=127;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=128;i<=142;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=145;i<=159;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=160;i<=174;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=177;i<=191;i+=2){Pcntr.Buf_Index[i]=1;}
	for(i=192;i<=206;i+=2){Pcntr.Buf_Index[i]=1;}
	
	for(i=1;i<=15;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=16;i<=30;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=33;i<=47;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=48;i<=62;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=65;i<=79;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=80;i<=94;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=97;i<=111;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=112;i<=126;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=129;i<=143;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=144;i<=158;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=161;i<=175;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=176;i<=190;i+=2){Pcntr.Buf_Index[i]=2;}
	for(i=193;i<=207;i+=2){Pcntr.Buf_Index[i]=2;}
	
	// Clears cells 2-4, 11-13, 194-196 and 203-205, three at each end of the first and last runs
	// of 16.
	Pcntr.Buf_Index[2]=0;
	Pcntr.Buf_Index[3]=0;
	Pcntr.Buf_Index[4]=0;
	Pcntr.Buf_Index[11]=0;
	Pcntr.Buf_Index[12]=0;
	Pcntr.Buf_Index[13]=0;
	Pcntr.Buf_Index[194]=0;
	Pcntr.Buf_Index[195]=0;
	Pcntr.Buf_Index[196]=0;
	Pcntr.Buf_Index[203]=0;
	Pcntr.Buf_Index[204]=0;
	Pcntr.Buf_Index[205]=0;
	
	// Each stride-16 clear keeps the same remainder mod 16; starting from 48 it clears 48, 64,
	// ..., 144. These clears must follow the fill, because cells at 0 are not drawn.
	i=48;while (i<=144){Pcntr.Buf_Index[i]=0;i+=16;}
	i=65;while (i<=129){Pcntr.Buf_Index[i]=0;i+=16;}
	i=82;while (i<=114){Pcntr.Buf_Index[i]=0;i+=16;}
	i=93;while (i<=125){Pcntr.Buf_Index[i]=0;i+=16;}
	i=78;while (i<=142){Pcntr.Buf_Index[i]=0;i+=16;}
	i=63;while (i<=159){Pcntr.Buf_Index[i]=0;i+=16;}
	
	Pcntr.Buf_Index[99]=0;
	Pcntr.Buf_Index[108]=0;

	// Draw pass; the cleared cells are skipped and keep their previous sprite.
	for(i=0;i<=207;i++)
	{
        if(Pcntr.Buf_Index[i]!=0)
        {
            Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
        }
	}
}

//*------------------------
void sc01_init_level_28()
{
	// Every cell is placed one by one here, using codes 1 to 4 with max_color 4 and
	// num_rassada_max 1.
	Pcntr.max_color=4;
	Pcntr.num_rassada_max=1;
	
	Pcntr.Buf_Index[25]=1;
	Pcntr.Buf_Index[27]=1;
	Pcntr.Buf_Index[29]=1;
	Pcntr.Buf_Index[42]=1;
	Pcntr.Buf_Index[44]=1;
	Pcntr.Buf_Index[46]=1;
	Pcntr.Buf_Index[57]=1;
	Pcntr.Buf_Index[59]=1;
	Pcntr.Buf_Index[61]=1;
	Pcntr.Buf_Index[74]=1;
	Pcntr.Buf_Index[76]=1;
	Pcntr.Buf_Index[78]=1;
	Pcntr.Buf_Index[87]=1;
	Pcntr.Buf_Index[89]=1;
	Pcntr.Buf_Index[102]=1;
	Pcntr.Buf_Index[104]=1;
	Pcntr.Buf_Index[119]=1;
	Pcntr.Buf_Index[121]=1;
	//-
	Pcntr.Buf_Index[19]=2;
	Pcntr.Buf_Index[21]=2;
	Pcntr.Buf_Index[34]=2;
	Pcntr.Buf_Index[36]=2;
	Pcntr.Buf_Index[38]=2;
	Pcntr.Buf_Index[49]=2;
	Pcntr.Buf_Index[51]=2;
	Pcntr.Buf_Index[53]=2;
	Pcntr.Buf_Index[66]=2;
	Pcntr.Buf_Index[68]=2;
	Pcntr.Buf_Index[83]=2;
	Pcntr.Buf_Index[100]=2;
	Pcntr.Buf_Index[108]=2;
	Pcntr.Buf_Index[123]=2;
	Pcntr.Buf_Index[138]=2;
	Pcntr.Buf_Index[140]=2;
	Pcntr.Buf_Index[153]=2;
	Pcntr.Buf_Index[155]=2;
	Pcntr.Buf_Index[157]=2;
	Pcntr.Buf_Index[170]=2;
	Pcntr.Buf_Index[172]=2;
	Pcntr.Buf_Index[174]=2;
	Pcntr.Buf_Index[187]=2;
	Pcntr.Buf_Index[189]=2;
	//-
	Pcntr.Buf_Index[86]=3;
	Pcntr.Buf_Index[88]=3;
	Pcntr.Buf_Index[118]=3;
	Pcntr.Buf_Index[103]=3;
	Pcntr.Buf_Index[120]=3;
	Pcntr.Buf_Index[105]=3;
	Pcntr.Buf_Index[129]=3;
	Pcntr.Buf_Index[131]=3;
	Pcntr.Buf_Index[133]=3;
	Pcntr.Buf_Index[146]=3;
	Pcntr.Buf_Index[148]=3;
	Pcntr.Buf_Index[150]=3;
	Pcntr.Buf_Index[161]=3;
	Pcntr.Buf_Index[163]=3;
	Pcntr.Buf_Index[165]=3;
	Pcntr.Buf_Index[178]=3;
	Pcntr.Buf_Index[180]=3;
	Pcntr.Buf_Index[182]=3;
	//-
	Pcntr.Buf_Index[18]=4;
	Pcntr.Buf_Index[20]=4;
	Pcntr.Buf_Index[33]=4;
	Pcntr.Buf_Index[35]=4;
	Pcntr.Buf_Index[37]=4;
	Pcntr.Buf_Index[50]=4;
	Pcntr.Buf_Index[52]=4;
	Pcntr.Buf_Index[54]=4;
	Pcntr.Buf_Index[67]=4;
	Pcntr.Buf_Index[69]=4;
	Pcntr.Buf_Index[84]=4;
	Pcntr.Buf_Index[99]=4;
	Pcntr.Buf_Index[107]=4;
	Pcntr.Buf_Index[124]=4;
	Pcntr.Buf_Index[139]=4;
	Pcntr.Buf_Index[141]=4;
	Pcntr.Buf_Index[154]=4;
	Pcntr.Buf_Index[156]=4;
	Pcntr.Buf_Index[158]=4;
	Pcntr.Buf_Index[169]=4;
	Pcntr.Buf_Index[171]=4;
	Pcntr.Buf_Index[173]=4;
	Pcntr.Buf_Index[186]=4;
	Pcntr.Buf_Index[188]=4;

	// Draw pass: copies the sprite for each nonzero code onto its cell.
	for(i=0;i<=207;i++)
	{
        if(Pcntr.Buf_Index[i]!=0)
        {
            Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
        }
	}
}

//*------------------------
void sc01_init_level_29()
{
	// This level uses codes 1 to 3, with max_color 3 and num_rassada_max 5.
	Pcntr.max_color=3;
	Pcntr.num_rassada_max=5;
	
	// A stride of 32 skips every other run of 16; starting from 49 it writes 49, 81, 113 and 145.
	for(i=49;i<=145;i+=32){Pcntr.Buf_Index[i]=1;}
	for(i=34;i<=162;i+=32){Pcntr.Buf_Index[i]=1;}
	for(i=68;i<=132;i+=32){Pcntr.Buf_Index[i]=1;}
	for(i=53;i<=149;i+=32){Pcntr.Buf_Index[i]=1;}
	for(i=46;i<=174;i+=32){Pcntr.Buf_Index[i]=1;}

	//-----------------
	Pcntr.Buf_Index[19]=1;
	Pcntr.Buf_Index[38]=1;
	Pcntr.Buf_Index[25]=1;
	Pcntr.Buf_Index[27]=1;
	Pcntr.Buf_Index[29]=1;
	Pcntr.Buf_Index[76]=1;
	Pcntr.Buf_Index[91]=1;
	Pcntr.Buf_Index[179]=1;
	Pcntr.Buf_Index[166]=1;
	Pcntr.Buf_Index[106]=1;
	Pcntr.Buf_Index[123]=1;
	Pcntr.Buf_Index[140]=1;
	Pcntr.Buf_Index[185]=1;
	Pcntr.Buf_Index[187]=1;
	Pcntr.Buf_Index[189]=1;
	//-----------------
	for(i=33;i<=161;i+=32){Pcntr.Buf_Index[i]=3;}
	for(i=18;i<=178;i+=32){Pcntr.Buf_Index[i]=3;}
	for(i=71;i<=135;i+=32){Pcntr.Buf_Index[i]=3;}
	for(i=24;i<=184;i+=32){Pcntr.Buf_Index[i]=3;}
	for(i=30;i<=190;i+=32){Pcntr.Buf_Index[i]=3;}
	// Replaces the code 1 written to 106 a few lines above, so that cell ends up with code 3.
	Pcntr.Buf_Index[106]=3;
	//-----------------
	for(i=52;i<=148;i+=32){Pcntr.Buf_Index[i]=2;}
	for(i=37;i<=165;i+=32){Pcntr.Buf_Index[i]=2;}
	for(i=72;i<=136;i+=32){Pcntr.Buf_Index[i]=2;}
	for(i=75;i<=139;i+=32){Pcntr.Buf_Index[i]=2;}
	//-
	Pcntr.Buf_Index[87]=2;
	Pcntr.Buf_Index[57]=2;
	Pcntr.Buf_Index[90]=2;
	Pcntr.Buf_Index[119]=2;
	Pcntr.Buf_Index[153]=2;
	Pcntr.Buf_Index[122]=2;
	//-
	Pcntr.Buf_Index[26]=3;
	Pcntr.Buf_Index[28]=3;
	Pcntr.Buf_Index[186]=3;
	Pcntr.Buf_Index[188]=3;
	Pcntr.Buf_Index[109]=3;
	//----------------------

	for(i=0;i<=207;i++)
	{
        // Draw pass: copies the sprite for each nonzero code onto its cell.
        if(Pcntr.Buf_Index[i]!=0)
        {
            Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
        }
	}
}

//*------------------------
void sc01_init_level_30()
{
	// This level uses codes 1 to 3, with max_color 3 and num_rassada_max 5.
	Pcntr.max_color=3;
	Pcntr.num_rassada_max=5;
	
	// A stride of 17 from 8 writes 8, 25, 42, 59, 76, 93, 110 and 127.
	for(i=8;i<=127;i+=17)   {Pcntr.Buf_Index[i]=1;}
	for(i=6;i<=159;i+=17)   {Pcntr.Buf_Index[i]=1;}
	for(i=38;i<=174;i+=17)  {Pcntr.Buf_Index[i]=1;}
	for(i=53;i<=172;i+=17)  {Pcntr.Buf_Index[i]=1;}
	for(i=68;i<=187;i+=17)  {Pcntr.Buf_Index[i]=1;}
	for(i=83;i<=202;i+=17)  {Pcntr.Buf_Index[i]=1;}
	for(i=98;i<=200;i+=17)  {Pcntr.Buf_Index[i]=1;}
	for(i=113;i<=198;i+=17) {Pcntr.Buf_Index[i]=1;}
	for(i=128;i<=196;i+=17) {Pcntr.Buf_Index[i]=1;}
	Pcntr.Buf_Index[160]=1;

	// Code 2 runs use a stride of 32; the run from 7 writes 7, 39, 71, 103, 135, 167 and 199.
	for(i=97;i<=161;i+=32){Pcntr.Buf_Index[i]=2;}
	for(i=82;i<=146;i+=32){Pcntr.Buf_Index[i]=2;}
	for(i=67;i<=163;i+=32){Pcntr.Buf_Index[i]=2;}
	for(i=52;i<=180;i+=32){Pcntr.Buf_Index[i]=2;}
	for(i=37;i<=197;i+=32){Pcntr.Buf_Index[i]=2;}
	for(i=22;i<=182;i+=32){Pcntr.Buf_Index[i]=2;}
	for(i=7;i<=199;i+=32) {Pcntr.Buf_Index[i]=2;}
	Pcntr.Buf_Index[112]=2;
	Pcntr.Buf_Index[144]=2;

	// These while loops work like the for loops above: write, then add 32 until past the bound.
	// From 109 they give 109, 141 and 173.
	i=109;while (i<=173){Pcntr.Buf_Index[i]=3;i+=32;}
	i=92;while (i<=188){Pcntr.Buf_Index[i]=3;i+=32;}
	i=75;while (i<=203){Pcntr.Buf_Index[i]=3;i+=32;}
	i=58;while (i<=186){Pcntr.Buf_Index[i]=3;i+=32;}
	i=9;while (i<=201){Pcntr.Buf_Index[i]=3;i+=32;}
	i=24;while (i<=184){Pcntr.Buf_Index[i]=3;i+=32;}

	Pcntr.Buf_Index[126]=3;
	Pcntr.Buf_Index[158]=3;
	Pcntr.Buf_Index[143]=3;
	Pcntr.Buf_Index[175]=3;

	// Clears 87, 103, 119, 135 and 88, 104, 120, 136. Indices 103 and 135 held code 2 from the run
	// starting at 7, so this clear must come after that run.
	i=87;while (i<=135){Pcntr.Buf_Index[i]=0;i+=16;}
	i=88;while (i<=136){Pcntr.Buf_Index[i]=0;i+=16;}

    // Draw pass; the cleared cells are skipped.
    for(i=0;i<=207;i++)
    {
        if(Pcntr.Buf_Index[i]!=0)
        {
            Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
        }
    }
}



}
