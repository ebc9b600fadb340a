/*
 * Builds the starting board for level 17 in the shared `Pcntr` state. It clears `Buf_Index`,
 * writes colour codes 1, 2 and 3 into chosen cells group by group, then moves the whole pattern 78
 * cells further along the buffer. Finally it gives every non-empty cell's object the sprite for
 * its code. The number 13 in the modulo test and the steps of 26 and 2 suggest a grid 13 cells
 * wide, two cells per step.
 */
using UnityEngine;

public partial class sc01_init_move_class : MonoBehaviour {



	/// <summary>
	/// Sets `Pcntr.max_color` and `Pcntr.max_index` first, because the clear, shift and sprite
	/// loops below all run up to `max_index`. `Buf_Index` and `mas_fishka` must have at least 1521
	/// entries.
	/// </summary>
	void sc01_init_level_17()
	{
		// The largest code written below is 3, matching this value; each code is used directly as
		// an index into `mas_sprite`.
		Pcntr.max_color=3;
		Pcntr.max_index=1520;

		// установим все фишки как пустые
		for (i=0; i<=Pcntr.max_index; i++)
			Pcntr.Buf_Index[i]=0;
		
		//                                                                    Часики                             
		// Стрелка 0
		for (i=67; i<=73; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=79; i<=85; i+=2) Pcntr.Buf_Index[i]=2;

		// Стрелка 0
		for (i=105; i<=113; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=105; i<=113; i+=2) Pcntr.Buf_Index[i]=2;
		// Стрелка 0
		for (i=135; i<=141; i+=2) Pcntr.Buf_Index[i]=2;

		// Стрелка 1
		for (i=183; i<=193; i+=2) Pcntr.Buf_Index[i]=2;
		for (i=197; i<=205; i+=2) Pcntr.Buf_Index[i]=2;

		// Стрелка 3
		for (i=327; i<=335; i+=2) Pcntr.Buf_Index[i]=2;

		Pcntr.Buf_Index[ 15]=2;
		Pcntr.Buf_Index[ 27]=2;
		Pcntr.Buf_Index[ 41]=2;
		Pcntr.Buf_Index[ 53]=2;

		Pcntr.Buf_Index[119]=2;
		Pcntr.Buf_Index[131]=2;
		Pcntr.Buf_Index[145]=2;
		Pcntr.Buf_Index[153]=2;
		Pcntr.Buf_Index[167]=2;
		Pcntr.Buf_Index[179]=2;

		Pcntr.Buf_Index[213]=2;
		Pcntr.Buf_Index[215]=2;
		Pcntr.Buf_Index[227]=2;
		Pcntr.Buf_Index[239]=2;
		Pcntr.Buf_Index[241]=2;
		Pcntr.Buf_Index[253]=2;

		// Code-1 runs here use odd indices, while the code-3 runs at 98 use the even indices of
		// nearly the same range (30..36 and 44..50). The two interleave rather than overwrite each
		// other.
		for (i=31; i<=37; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=43; i<=49; i+=2) Pcntr.Buf_Index[i]=1;

		// Стрелка 0
		for (i=66; i<=72; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=80; i<=86; i+=2) Pcntr.Buf_Index[i]=1;

		// Стрелка 0
		for (i=106; i<=112; i+=2) Pcntr.Buf_Index[i]=1;

		// Стрелка 3
		for (i=158; i<=164; i+=2) Pcntr.Buf_Index[i]=1;

		// Стрелка 1
		for (i=275; i<=283; i+=2) Pcntr.Buf_Index[i]=1;
		for (i=300; i<=310; i+=2) Pcntr.Buf_Index[i]=1;

		Pcntr.Buf_Index[ 14]=1;
		Pcntr.Buf_Index[ 28]=1;
		Pcntr.Buf_Index[ 40]=1;
		Pcntr.Buf_Index[ 54]=1;
		Pcntr.Buf_Index[ 63]=1;
		Pcntr.Buf_Index[ 75]=1;
		Pcntr.Buf_Index[ 89]=1;
		Pcntr.Buf_Index[101]=1;
		Pcntr.Buf_Index[115]=1;

		Pcntr.Buf_Index[118]=1;
		Pcntr.Buf_Index[132]=1;
		Pcntr.Buf_Index[144]=1;

		Pcntr.Buf_Index[209]=1;
		Pcntr.Buf_Index[211]=1;
		Pcntr.Buf_Index[217]=1;
		Pcntr.Buf_Index[219]=1;
		Pcntr.Buf_Index[235]=1;
		Pcntr.Buf_Index[237]=1;
		Pcntr.Buf_Index[243]=1;
		Pcntr.Buf_Index[245]=1;
		Pcntr.Buf_Index[261]=1;
		Pcntr.Buf_Index[263]=1;
		Pcntr.Buf_Index[269]=1;
		Pcntr.Buf_Index[271]=1;

		for (i= 30; i<=36; i+=2) Pcntr.Buf_Index[i]=3;
		for (i= 44; i<=50; i+=2) Pcntr.Buf_Index[i]=3;
	
		// Стрелка 0
		for (i=134; i<=140; i+=2) Pcntr.Buf_Index[i]=3;

		// Стрелка 1
		for (i=184; i<=192; i+=2) Pcntr.Buf_Index[i]=3;
		for (i=196; i<=206; i+=2) Pcntr.Buf_Index[i]=3;
		for (i=222; i<=232; i+=2) Pcntr.Buf_Index[i]=3;
		for (i=248; i<=258; i+=2) Pcntr.Buf_Index[i]=3;
		for (i=274; i<=284; i+=2) Pcntr.Buf_Index[i]=3;
		for (i=301; i<=309; i+=2) Pcntr.Buf_Index[i]=3;
		for (i=326; i<=336; i+=2) Pcntr.Buf_Index[i]=3;
		for (i=353; i<=361; i+=2) Pcntr.Buf_Index[i]=3;

		Pcntr.Buf_Index[ 62]=3;
		Pcntr.Buf_Index[ 76]=3;
		Pcntr.Buf_Index[ 88]=3;
		Pcntr.Buf_Index[102]=3;
		Pcntr.Buf_Index[114]=3;

		Pcntr.Buf_Index[154]=3;
		Pcntr.Buf_Index[166]=3;
		Pcntr.Buf_Index[180]=3;

		Pcntr.Buf_Index[214]=3;
		Pcntr.Buf_Index[240]=3;

		// стрелка 2
		for (i=352; i<=504; i+=2) Pcntr.Buf_Index[i]=2; 
		for (i=365; i<=505; i+=2) Pcntr.Buf_Index[i]=1; 
		// Clears every index in the block whose remainder mod 13 is 0 or 12. Example: 377 = 29·13
		// is set to 1 above and then cleared here, and 363 % 13 = 12 is cleared as well. This has
		// to come after the two fills, or they would refill these cells.
		for (i=352; i<=505; i++) if ((i%13==0)|| (i%13==12))
				Pcntr.Buf_Index[i]=0; 

		// These three loops run after the clear and overwrite cells already filled. Example: 408
		// is even, so it was set to 2 at 128, and this loop sets it to 3.
		for (i=408; i<=460; i+=26) Pcntr.Buf_Index[i]=3; 
		for (i=396; i<=474; i+=26) Pcntr.Buf_Index[i]=3; 
		for (i=410; i<=462; i+=26) Pcntr.Buf_Index[i]=3; 

		// Звезда 7 концов
		for (i=523; i<=565; i+=14) Pcntr.Buf_Index[i]=3; 
		for (i=529; i<=553; i+=12) Pcntr.Buf_Index[i]=3; 
		// Within this star block, a 26-wide row makes steps of 12 and 14 follow diagonals, one
		// cell off a row step each way. The code-2 and code-3 loops that follow overwrite any
		// earlier code-1 cell they share.
		for (i=522; i<=578; i+=14) Pcntr.Buf_Index[i]=1; 
		for (i=530; i<=566; i+=12) Pcntr.Buf_Index[i]=1; 
		for (i=593; i<=635; i+=14) Pcntr.Buf_Index[i]=1; 
		for (i=589; i<=625; i+=12) Pcntr.Buf_Index[i]=1; 
		Pcntr.Buf_Index[573]=1; Pcntr.Buf_Index[583]=1; Pcntr.Buf_Index[587]=1; Pcntr.Buf_Index[599]=1;
		Pcntr.Buf_Index[595]=1; Pcntr.Buf_Index[609]=1; Pcntr.Buf_Index[630]=1; Pcntr.Buf_Index[642]=1;
		Pcntr.Buf_Index[644]=1; Pcntr.Buf_Index[656]=1; 
		for (i=521; i<=647; i+=14) Pcntr.Buf_Index[i]=2; 
		for (i=531; i<=639; i+=12) Pcntr.Buf_Index[i]=2; 
		for (i=617; i<=653; i+=12) Pcntr.Buf_Index[i]=2; 
		for (i=619; i<=667; i+=12) Pcntr.Buf_Index[i]=2; 
		for (i=645; i<=681; i+=12) Pcntr.Buf_Index[i]=2; 
		for (i=659; i<=695; i+=12) Pcntr.Buf_Index[i]=2; 
		for (i=648; i<=708; i+=12) Pcntr.Buf_Index[i]=3; 
		for (i=622; i<=694; i+=12) Pcntr.Buf_Index[i]=3; 
		for (i=592; i<=652; i+=12) Pcntr.Buf_Index[i]=3; 
		for (i=590; i<=638; i+=12) Pcntr.Buf_Index[i]=3; 
		for (i=588; i<=612; i+=12) Pcntr.Buf_Index[i]=3; 
		for (i=594; i<=618; i+=12) Pcntr.Buf_Index[i]=3; 
		for (i=596; i<=632; i+=12) Pcntr.Buf_Index[i]=3; 
		Pcntr.Buf_Index[586]=3; Pcntr.Buf_Index[643]=3; Pcntr.Buf_Index[654]=3; Pcntr.Buf_Index[668]=3; 
		Pcntr.Buf_Index[666]=3; Pcntr.Buf_Index[680]=3; 


		// ASC SS
		for (i=716; i<=846; i+=26) Pcntr.Buf_Index[i]=1; 
		for (i=730; i<=860; i+=26) Pcntr.Buf_Index[i]=1; 
		for (i=726; i<=856; i+=26) Pcntr.Buf_Index[i]=1; 
		for (i=718; i<=724; i+=2) Pcntr.Buf_Index[i]=1; 
		for (i=732; i<=738; i+=2) Pcntr.Buf_Index[i]=1; 
		for (i=848; i<=854; i+=2) Pcntr.Buf_Index[i]=1; 
		for (i=862; i<=868; i+=2) Pcntr.Buf_Index[i]=1; 
		for (i=739; i<=843; i+=26) Pcntr.Buf_Index[i]=2; 
		for (i=721; i<=725; i+=2) Pcntr.Buf_Index[i]=2; 
		for (i=735; i<=737; i+=2) Pcntr.Buf_Index[i]=2; 
		for (i=851; i<=855; i+=2) Pcntr.Buf_Index[i]=2; 
		for (i=863; i<=867; i+=2) Pcntr.Buf_Index[i]=2; 
		for (i=759; i<=763; i+=2) Pcntr.Buf_Index[i]=2; 
		for (i=771; i<=775; i+=2) Pcntr.Buf_Index[i]=2; 
		for (i=785; i<=789; i+=2) Pcntr.Buf_Index[i]=2; 
		for (i=797; i<=801; i+=2) Pcntr.Buf_Index[i]=2; 
		for (i=811; i<=815; i+=2) Pcntr.Buf_Index[i]=2; 
		for (i=823; i<=827; i+=2) Pcntr.Buf_Index[i]=2; 
		for (i=729; i<=859; i+=26) Pcntr.Buf_Index[i]=3; 
		for (i=717; i<=847; i+=26) Pcntr.Buf_Index[i]=3; 
		Pcntr.Buf_Index[719]=3; 
		Pcntr.Buf_Index[733]=3; 
		Pcntr.Buf_Index[731]=3; 
		Pcntr.Buf_Index[849]=3; 
		Pcntr.Buf_Index[861]=3; 
		for (i=758; i<=762; i+=2) Pcntr.Buf_Index[i]=3; 
		for (i=772; i<=776; i+=2) Pcntr.Buf_Index[i]=3; 
		for (i=784; i<=788; i+=2) Pcntr.Buf_Index[i]=3; 
		for (i=798; i<=802; i+=2) Pcntr.Buf_Index[i]=3; 
		for (i=810; i<=814; i+=2) Pcntr.Buf_Index[i]=3; 
		for (i=824; i<=828; i+=2) Pcntr.Buf_Index[i]=3; 

		// Writes the last picture, with indices up to 1103. After the 78-cell shift its highest
		// cell is 1181, still within `max_index`.
		for (i= 872; i<=1002; i+=26) Pcntr.Buf_Index[i]=2;
		for (i= 886; i<=1094; i+=26) Pcntr.Buf_Index[i]=2; 
		for (i=1018; i<=1096; i+=26) Pcntr.Buf_Index[i]=2; 
		for (i=1020; i<=1098; i+=26) Pcntr.Buf_Index[i]=2; 
		for (i=1022; i<=1100; i+=26) Pcntr.Buf_Index[i]=2; 
		for (i= 894; i<=1102; i+=26) Pcntr.Buf_Index[i]=2;  
		for (i= 882; i<=1012; i+=26) Pcntr.Buf_Index[i]=2;  
		Pcntr.Buf_Index[1054]=2; Pcntr.Buf_Index[1080]=2; 
		Pcntr.Buf_Index[1004]=2; Pcntr.Buf_Index[1056]=2; 
		Pcntr.Buf_Index[1082]=2; Pcntr.Buf_Index[1006]=2; 
		Pcntr.Buf_Index[1058]=2; Pcntr.Buf_Index[1084]=2; 
		Pcntr.Buf_Index[1008]=2; Pcntr.Buf_Index[1060]=2; 
		Pcntr.Buf_Index[1086]=2; Pcntr.Buf_Index[1010]=2; 
		Pcntr.Buf_Index[1062]=2; Pcntr.Buf_Index[1088]=2; 
		Pcntr.Buf_Index[1064]=2; Pcntr.Buf_Index[1090]=2; 

		for (i= 874; i<=978; i+=26) Pcntr.Buf_Index[i]=1; 
		for (i= 888; i<=992; i+=26) Pcntr.Buf_Index[i]=1; 
		for (i= 892; i<=996; i+=26) Pcntr.Buf_Index[i]=1; 
		for (i= 880; i<=984; i+=26) Pcntr.Buf_Index[i]=1; 
		Pcntr.Buf_Index[1003]=1; Pcntr.Buf_Index[1011]=1; Pcntr.Buf_Index[1015]=1;
		Pcntr.Buf_Index[1017]=1; Pcntr.Buf_Index[1023]=1; Pcntr.Buf_Index[1025]=1;
		Pcntr.Buf_Index[1029]=1; Pcntr.Buf_Index[1037]=1; Pcntr.Buf_Index[1041]=1;
		Pcntr.Buf_Index[1043]=1; Pcntr.Buf_Index[1049]=1; Pcntr.Buf_Index[1051]=1;
		Pcntr.Buf_Index[1055]=1; Pcntr.Buf_Index[1063]=1; Pcntr.Buf_Index[1081]=1;
		Pcntr.Buf_Index[1089]=1; Pcntr.Buf_Index[1093]=1; Pcntr.Buf_Index[1095]=1;
		Pcntr.Buf_Index[1103]=1; Pcntr.Buf_Index[1007]=1;


		for (i= 876; i<=980; i+=26) Pcntr.Buf_Index[i]=3; 
		for (i= 890; i<=994; i+=26) Pcntr.Buf_Index[i]=3; 
		for (i= 878; i<=982; i+=26) Pcntr.Buf_Index[i]=3; 
		Pcntr.Buf_Index[1005]=3; Pcntr.Buf_Index[1009]=3; Pcntr.Buf_Index[1019]=3;
		Pcntr.Buf_Index[1021]=3; Pcntr.Buf_Index[1031]=3; Pcntr.Buf_Index[1033]=3;
		Pcntr.Buf_Index[1035]=3; Pcntr.Buf_Index[1045]=3; Pcntr.Buf_Index[1047]=3;
		Pcntr.Buf_Index[1057]=3; Pcntr.Buf_Index[1059]=3; Pcntr.Buf_Index[1061]=3;
		Pcntr.Buf_Index[1083]=3; Pcntr.Buf_Index[1085]=3; Pcntr.Buf_Index[1087]=3;
		Pcntr.Buf_Index[1097]=3; Pcntr.Buf_Index[1099]=3; Pcntr.Buf_Index[1101]=3;

		// Shifts every code up by 78 cells (six rows of 13). It walks downward so each source cell
		// `i-78` is read before anything overwrites it. Example: the code written at 15 ends up at
		// 93. Values at indices above 1442 are lost, but none were written there.
		for (i=Pcntr.max_index; i>=78; i--)
			Pcntr.Buf_Index[i]=Pcntr.Buf_Index[i-78];
		// Empties the first 78 cells, which still hold their old, unshifted values after the copy.
		for (i=77; i>=0; i--)
			Pcntr.Buf_Index[i]=0; 

		// Only cells with a non-zero code get a new sprite, taken as `mas_sprite[code]`. Cells
		// with code 0 are skipped, so this method leaves their sprites unchanged.
		for (i=0; i<=Pcntr.max_index; i++)
			if (Pcntr.Buf_Index[i]!=0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
	}
}
