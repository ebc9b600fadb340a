/*
 * Fills the shared board buffer Pcntr.Buf_Index for levels 14 and 15 with color codes from 0 to 3,
 * where 0 leaves a slot empty. It then gives each slot with a nonzero code the sprite from
 * Pcntr.mas_sprite at that code, on that slot's object in Pcntr.mas_fishka. Level 14 writes a
 * fixed layout by hand and shifts it 26 slots up the buffer. Level 15 draws colors at random and
 * then breaks up equal neighbors. Both methods set Pcntr.max_color and Pcntr.max_index first,
 * because every loop is bounded by max_index, and both use the class-wide counter i.
 */
using UnityEngine;

public partial class sc01_init_move_class : MonoBehaviour
{

	/// <summary>
	/// Writes run in order, so a later write to the same slot wins. Slot 469 gets 3 from the first
	/// step-26 loop and is later set to 2. Slot 341 is set to 1 by the step-14 loop starting at
	/// 313, then cleared by the six zero writes that follow the color blocks.
	/// </summary>
	void sc01_init_level_14()
	{
		Pcntr.max_color = 3; 
		Pcntr.max_index = 1520;
		// Every slot up to max_index is cleared first, so any slot not named below stays empty.
		for (i = 0; i <= Pcntr.max_index; i++) 
		{
			Pcntr.Buf_Index[i] = 0; 
		}
		Pcntr.Buf_Index[29]=1; Pcntr.Buf_Index[32]=1; Pcntr.Buf_Index[35]=1; Pcntr.Buf_Index[55]=1; Pcntr.Buf_Index[58]=1; Pcntr.Buf_Index[61]=1; 
		Pcntr.Buf_Index[81]=1; Pcntr.Buf_Index[84]=1; Pcntr.Buf_Index[87]=1; Pcntr.Buf_Index[95]=1; Pcntr.Buf_Index[98]=1; Pcntr.Buf_Index[118]=1; 
		Pcntr.Buf_Index[127]=1; Pcntr.Buf_Index[145]=1; Pcntr.Buf_Index[163]=1; Pcntr.Buf_Index[166]=1; Pcntr.Buf_Index[177]=1; Pcntr.Buf_Index[210]=1; 
		Pcntr.Buf_Index[219]=1; Pcntr.Buf_Index[244]=1; Pcntr.Buf_Index[313]=1; Pcntr.Buf_Index[327]=1;  for (i =  81; i <= 137; i=i+14) {Pcntr.Buf_Index[i]=1;} 
		for (i = 160; i <= 216; i=i+14) {Pcntr.Buf_Index[i]=1;} for (i = 199; i <= 269; i=i+14) {Pcntr.Buf_Index[i]=1;} for (i = 238; i <= 336; i=i+14) {Pcntr.Buf_Index[i]=1;} for (i = 263; i <= 375; i=i+14) {Pcntr.Buf_Index[i]=1;} for (i = 302; i <= 400; i=i+14) {Pcntr.Buf_Index[i]=1;} for (i = 313; i <= 411; i=i+14) {Pcntr.Buf_Index[i]=1;} for (i = 352; i <= 436; i=i+14) {Pcntr.Buf_Index[i]=1;}

		Pcntr.Buf_Index[68]=2; Pcntr.Buf_Index[71]=2; Pcntr.Buf_Index[74]=2; Pcntr.Buf_Index[97]=2; Pcntr.Buf_Index[99]=2; Pcntr.Buf_Index[111]=2; 
		Pcntr.Buf_Index[122]=2; Pcntr.Buf_Index[132]=2; Pcntr.Buf_Index[136]=2; Pcntr.Buf_Index[140]=2;  Pcntr.Buf_Index[165]=2; Pcntr.Buf_Index[218]=2; 

		for (i = 162; i <= 190; i=i+14) {Pcntr.Buf_Index[i]=2;} for (i = 159; i <= 243; i=i+14) {Pcntr.Buf_Index[i]=2;} for (i = 212; i <= 282; i=i+14) {Pcntr.Buf_Index[i]=2;} for (i = 209; i <= 349; i=i+14) {Pcntr.Buf_Index[i]=2;} for (i = 276; i <= 388; i=i+14) {Pcntr.Buf_Index[i]=2;} 
		for (i = 301; i <= 399; i=i+14) {Pcntr.Buf_Index[i]=2;} for (i = 326; i <= 424; i=i+14) {Pcntr.Buf_Index[i]=2;} for (i = 365; i <= 435; i=i+14) {Pcntr.Buf_Index[i]=2;}

		Pcntr.Buf_Index[42]=3; Pcntr.Buf_Index[45]=3; Pcntr.Buf_Index[48]=3; Pcntr.Buf_Index[96]=3; Pcntr.Buf_Index[110]=3; Pcntr.Buf_Index[124]=3; 
		Pcntr.Buf_Index[119]=3; Pcntr.Buf_Index[128]=3; Pcntr.Buf_Index[135]=3; Pcntr.Buf_Index[153]=3; Pcntr.Buf_Index[158]=3; Pcntr.Buf_Index[164]=3; 
		Pcntr.Buf_Index[231]=3; 

		for (i = 161; i <= 203; i=i+14) {Pcntr.Buf_Index[i]=3;} for (i = 186; i <= 256; i=i+14) {Pcntr.Buf_Index[i]=3;} for (i = 225; i <= 323; i=i+14) {Pcntr.Buf_Index[i]=3;} 
		for (i = 236; i <= 362; i=i+14) {Pcntr.Buf_Index[i]=3;} for (i = 289; i <= 387; i=i+14) {Pcntr.Buf_Index[i]=3;} for (i = 300; i <= 412; i=i+14) {Pcntr.Buf_Index[i]=3;} 
		for (i = 339; i <= 423; i=i+14) {Pcntr.Buf_Index[i]=3;} for (i = 378; i <= 434; i=i+14) {Pcntr.Buf_Index[i]=3;}
		
		//sredina
		Pcntr.Buf_Index[328]=0; Pcntr.Buf_Index[331]=0; Pcntr.Buf_Index[334]=0; Pcntr.Buf_Index[341]=0; Pcntr.Buf_Index[344]=0; Pcntr.Buf_Index[347]=0; 
	
		//one_1
		for (i = 469; i <= 599; i=i+26) {Pcntr.Buf_Index[i]=3;} for (i = 483; i <= 587; i=i+26) {Pcntr.Buf_Index[i]=3;} for (i = 471; i <= 627; i=i+26) {Pcntr.Buf_Index[i]=3;} 
		for (i = 485; i <= 641; i=i+26) {Pcntr.Buf_Index[i]=3;} for (i = 473; i <= 655; i=i+26) {Pcntr.Buf_Index[i]=3;} for (i = 487; i <= 669; i=i+26) {Pcntr.Buf_Index[i]=3;} 
		for (i = 475; i <= 657; i=i+26) {Pcntr.Buf_Index[i]=3;} for (i = 489; i <= 645; i=i+26) {Pcntr.Buf_Index[i]=3;} for (i = 477; i <= 633; i=i+26) {Pcntr.Buf_Index[i]=3;} 
		for (i = 491; i <= 595; i=i+26) {Pcntr.Buf_Index[i]=3;} for (i = 479; i <= 609; i=i+26) {Pcntr.Buf_Index[i]=3;} for (i = 474; i <= 510; i=i+12) {Pcntr.Buf_Index[i]=1;} 
		for (i = 488; i <= 560; i=i+12) {Pcntr.Buf_Index[i]=1;} for (i = 502; i <= 562; i=i+12) {Pcntr.Buf_Index[i]=1;} for (i = 516; i <= 552; i=i+12) {Pcntr.Buf_Index[i]=1;} 
		for (i = 544; i <= 568; i=i+12) {Pcntr.Buf_Index[i]=1;} Pcntr.Buf_Index[534]=1; Pcntr.Buf_Index[542]=1; Pcntr.Buf_Index[554]=1; Pcntr.Buf_Index[570]=1; 
		Pcntr.Buf_Index[574]=2; Pcntr.Buf_Index[586]=2; Pcntr.Buf_Index[670]=2; Pcntr.Buf_Index[658]=2;
		for (i = 576; i <= 600; i=i+12) {Pcntr.Buf_Index[i]=2;} for (i = 590; i <= 614; i=i+12) {Pcntr.Buf_Index[i]=2;} for (i = 580; i <= 628; i=i+12) {Pcntr.Buf_Index[i]=2;} 
		for (i = 582; i <= 654; i=i+12) {Pcntr.Buf_Index[i]=2;} for (i = 596; i <= 668; i=i+12) {Pcntr.Buf_Index[i]=2;} for (i = 674; i <= 722; i=i+12) {Pcntr.Buf_Index[i]=2;}
		for (i = 664; i <= 720; i=i+14) {Pcntr.Buf_Index[i]=2;} Pcntr.Buf_Index[708]=2; Pcntr.Buf_Index[746]=2; Pcntr.Buf_Index[748]=2;
		Pcntr.Buf_Index[651]=1; Pcntr.Buf_Index[661]=1; Pcntr.Buf_Index[677]=1; Pcntr.Buf_Index[679]=1; Pcntr.Buf_Index[685]=1; Pcntr.Buf_Index[687]=1; 
		Pcntr.Buf_Index[705]=1; Pcntr.Buf_Index[707]=1; Pcntr.Buf_Index[709]=1; Pcntr.Buf_Index[711]=1; Pcntr.Buf_Index[716]=1; Pcntr.Buf_Index[726]=1; 
		Pcntr.Buf_Index[730]=1; Pcntr.Buf_Index[733]=1; Pcntr.Buf_Index[735]=1; Pcntr.Buf_Index[738]=1; Pcntr.Buf_Index[744]=1; Pcntr.Buf_Index[758]=1; 
		Pcntr.Buf_Index[772]=1; Pcntr.Buf_Index[760]=1; Pcntr.Buf_Index[808]=1; Pcntr.Buf_Index[820]=1; Pcntr.Buf_Index[999]=1; Pcntr.Buf_Index[1011]=1;
		Pcntr.Buf_Index[1012]=3; Pcntr.Buf_Index[703]=3; Pcntr.Buf_Index[713]=3; Pcntr.Buf_Index[729]=3; Pcntr.Buf_Index[731]=3; Pcntr.Buf_Index[737]=3; 
		Pcntr.Buf_Index[739]=3; Pcntr.Buf_Index[757]=3; Pcntr.Buf_Index[759]=3; Pcntr.Buf_Index[763]=3; Pcntr.Buf_Index[807]=3;
		for (i = 726; i <= 846; i=i+12) {Pcntr.Buf_Index[i]=1;} for (i = 800; i <= 872; i=i+12) {Pcntr.Buf_Index[i]=1;} for (i = 814; i <= 898; i=i+12) {Pcntr.Buf_Index[i]=1;} 
		for (i = 895; i <= 1003; i=i+12) {Pcntr.Buf_Index[i]=1;} for (i = 921; i <= 1005; i=i+12) {Pcntr.Buf_Index[i]=1;} for (i = 947; i <= 1007; i=i+12) {Pcntr.Buf_Index[i]=1;} 
		for (i = 973; i <= 1009; i=i+12) {Pcntr.Buf_Index[i]=1;} for (i = 809; i <= 833; i=i+12) {Pcntr.Buf_Index[i]=2;} for (i = 813; i <= 885; i=i+12) {Pcntr.Buf_Index[i]=2;} 
		for (i = 843; i <= 963; i=i+12) {Pcntr.Buf_Index[i]=2;} for (i = 882; i <= 1002; i=i+12) {Pcntr.Buf_Index[i]=2;} for (i = 934; i <= 1006; i=i+12) {Pcntr.Buf_Index[i]=2;} 
		for (i = 986; i <= 1010; i=i+12) {Pcntr.Buf_Index[i]=2;} for (i = 761; i <= 785; i=i+12) {Pcntr.Buf_Index[i]=3;} for (i = 787; i <= 859; i=i+12) {Pcntr.Buf_Index[i]=3;} 
		for (i = 815; i <= 911; i=i+12) {Pcntr.Buf_Index[i]=3;} for (i = 830; i <= 950; i=i+12) {Pcntr.Buf_Index[i]=3;} for (i = 908; i <= 1004; i=i+12) {Pcntr.Buf_Index[i]=3;} 
		for (i = 960; i <= 1008; i=i+12) {Pcntr.Buf_Index[i]=3;}
		Pcntr.Buf_Index[457]=2; Pcntr.Buf_Index[469]=2; Pcntr.Buf_Index[483]=2; Pcntr.Buf_Index[495]=2; Pcntr.Buf_Index[465]=2; Pcntr.Buf_Index[479]=2; 
		Pcntr.Buf_Index[491]=2; Pcntr.Buf_Index[505]=2; Pcntr.Buf_Index[456]=1; Pcntr.Buf_Index[466]=1; Pcntr.Buf_Index[470]=1; Pcntr.Buf_Index[478]=1; 
		Pcntr.Buf_Index[482]=1; Pcntr.Buf_Index[492]=1; Pcntr.Buf_Index[496]=1; Pcntr.Buf_Index[504]=1; Pcntr.Buf_Index[693]=3; Pcntr.Buf_Index[695]=3; 
		Pcntr.Buf_Index[697]=3; Pcntr.Buf_Index[681]=3; Pcntr.Buf_Index[683]=3; Pcntr.Buf_Index[694]=2; Pcntr.Buf_Index[682]=2; Pcntr.Buf_Index[696]=2; 
		Pcntr.Buf_Index[719]=3; Pcntr.Buf_Index[721]=3; Pcntr.Buf_Index[723]=3; Pcntr.Buf_Index[745]=3; Pcntr.Buf_Index[747]=3; Pcntr.Buf_Index[749]=3; 
		Pcntr.Buf_Index[717]=2; Pcntr.Buf_Index[725]=2; Pcntr.Buf_Index[768]=2; Pcntr.Buf_Index[778]=2; Pcntr.Buf_Index[782]=2; Pcntr.Buf_Index[790]=2; 
		Pcntr.Buf_Index[769]=3; Pcntr.Buf_Index[781]=3; Pcntr.Buf_Index[777]=3; Pcntr.Buf_Index[791]=3;

		// Shifts the whole layout 26 slots higher, so slot 29's value ends up in 55. The loop runs
		// from the top down so each source slot is read before it is overwritten; an upward loop
		// would copy the same value again and again. Values above max_index minus 26 fall off the
		// end.
		for (i = Pcntr.max_index; i >= 26; i--) 
		{
			Pcntr.Buf_Index[i]=Pcntr.Buf_Index[i-26]; 
		}
		// After the shift, slots 0 to 25 still hold their old values, so they are emptied here.
		for (i = 25; i >= 0; i--) 
		{
			Pcntr.Buf_Index[i]=0; 
		}
		for (i = 0; i <= Pcntr.max_index; i++) 
		{
			// Empty slots are skipped, so their objects keep whatever sprite they already had.
			// Codes 1 to 3 index mas_sprite directly.
			if (Pcntr.Buf_Index[i] != 0) 
			{
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer> ().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index [i]];
			}
		}

	}


	void sc01_init_level_15()
	{
		Pcntr.max_color = 3; 
		Pcntr.max_index = 1455;
		// ver_1 and ver_2 are percent thresholds for colors 1 and 2; color 3 takes the rest.
		ver_1=33; ver_2=33; ver_3=33; ver_4=0; ver_kraya=0;
		
		for (i = 0; i <= Pcntr.max_index; i++) 
		{
			Pcntr.Buf_Index[i] = 0; 
		}
		//color
		for (i = 65; i <= Pcntr.max_index; i++) 
		{
			if (i>65 && i<194) {ver_pustoty=40;}
			if (i>=194 && i<311) {ver_pustoty=10;}
			if (i>=311 && i<428) {ver_pustoty=25;}
			if (i>=428 && i<1000) {ver_pustoty=27;}
			if (i>=1000 && i<1050) {ver_pustoty=15;}
			if (i>=1050 && i<1150) {ver_pustoty=40;}
			if (i>=1050) {ver_pustoty=25;}
			rand =Random.Range(0,100);
			if (rand>ver_pustoty)
			{
				rand =Random.Range(0,100);
				// A second draw picks the color: 0 to 32 gives 1, 33 to 65 gives 2, and 66 to 99
				// gives 3.
				if (rand<ver_1) {Pcntr.Buf_Index[i] = 1;}
				else if (rand<(ver_1+ver_2)) {Pcntr.Buf_Index[i] = 2;}
				else {Pcntr.Buf_Index[i] = 3;}
				// Slots whose index leaves remainder 0 or 12 when divided by 13 are forced empty,
				// even after a color was drawn.
				if(i%13==0 || i%13==12){Pcntr.Buf_Index[i] = 0;}
			}
		}
		
		// Scans forward, and for each colored slot empties the slot 13 ahead and the next slot
		// when they share its color. The next-slot check is skipped at remainder 12, so it never
		// reaches the following remainder-0 slot. A run 1,1,1 becomes 1,0,1: the cleared middle
		// slot is then skipped, and the third slot is never compared with the first.
		for (i = 13; i <= Pcntr.max_index; i++) 
		{
			if (Pcntr.Buf_Index[i] != 0) {
				if (Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i+13]) {Pcntr.Buf_Index[i+13] = 0;}
				if (i%13!=12 && Pcntr.Buf_Index[i] == Pcntr.Buf_Index[i+1]) {Pcntr.Buf_Index[i+1] = 0;}
			}
		}
		// The same sprite pass as in level 14: only slots with a nonzero code are drawn.
		for (i = 0; i <= Pcntr.max_index; i++) 
		{
			if (Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer> ().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index [i]];}
		}


	}
}
