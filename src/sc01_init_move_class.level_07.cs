/*
 * Builds one starting layout in the shared Pcntr buffer and paints it. It zeroes Buf_Index, writes
 * values 1 to 3 at chosen indices with stride loops and single assignments, then shifts the whole
 * pattern up 65 slots. Each nonzero slot's object in mas_fishka then gets the sprite from
 * mas_sprite picked by that value. Finally it sets max_index and zeroes slots 870 to 1260, which
 * leaves the sprites already assigned unchanged.
 */
using UnityEngine;

public partial class sc01_init_move_class : MonoBehaviour {
	/// <summary>
	/// Each value written is a colour number from 1 to 3. Zero marks an empty slot, and an empty
	/// slot's object keeps whatever sprite it already has.
	/// </summary>
	private void sc01_init_level_07(){

		// 3 matches the highest value this layout writes.
		Pcntr.max_color=3;	
		// Clearing all 1261 slots first stops an earlier layout from leaking into this one,
		// because the writes below touch only selected indices.
		for(i=0;i<=1260;i++){ 
			Pcntr.Buf_Index[i]=0;
		}

		// Step-12 loops set every twelfth slot, so 50 to 134 covers 50, 62, 74, 86, 98, 110, 122
		// and 134. Where two writes hit one index, the later one stands.
		for(i=50;i<=134;i+=12){ 
			Pcntr.Buf_Index[i]=1;
		}

		for(i=83;i<=131;i+=12){ 
			Pcntr.Buf_Index[i]=1;
		}

		for(i=68;i<=92;i+=12){ 
			Pcntr.Buf_Index[i]=1;
		}

		for(i=41;i<=53;i+=12){ 
			Pcntr.Buf_Index[i]=1;
		}

		for(i=89;i<=137;i+=12){ 
			Pcntr.Buf_Index[i]=1;
		}

		for(i=128;i<=140;i+=12){ 
			Pcntr.Buf_Index[i]=1;
		}

		for(i=54;i<=66;i+=12){ 
			Pcntr.Buf_Index[i]=2;
		}

		for(i=69;i<=105;i+=12){ 
			Pcntr.Buf_Index[i]=2;
		}

		for(i=96;i<=132;i+=12){ 
			Pcntr.Buf_Index[i]=2;
		}

		for(i=63;i<=135;i+=12){ 
			Pcntr.Buf_Index[i]=2;
		}

		for(i=102;i<=138;i+=12){ 
			Pcntr.Buf_Index[i]=2;
		}

		// Lone assignments fill slots that no loop reaches.
		Pcntr.Buf_Index[27]=2;
		Pcntr.Buf_Index[141]=2;


		for(i=55;i<=79;i+=12){ 
			Pcntr.Buf_Index[i]=3;
		}

		for(i=82;i<=118;i+=12){ 
			Pcntr.Buf_Index[i]=3;
		}

		for(i=37;i<=133;i+=12){ 
			Pcntr.Buf_Index[i]=3;
		}

		for(i=76;i<=136;i+=12){ 
			Pcntr.Buf_Index[i]=3;
		}

		for(i=115;i<=139;i+=12){ 
			Pcntr.Buf_Index[i]=3;
		}

		Pcntr.Buf_Index[40]=3;



	// All indices here are written before the shift, so 187 ends up at 252.
	Pcntr.Buf_Index[187]=1;
	Pcntr.Buf_Index[193]=1;
	Pcntr.Buf_Index[196]=1;
	Pcntr.Buf_Index[202]=1;
	Pcntr.Buf_Index[211]=1;
	Pcntr.Buf_Index[217]=1;
	Pcntr.Buf_Index[226]=1;
	Pcntr.Buf_Index[232]=1;
	Pcntr.Buf_Index[235]=1;
	Pcntr.Buf_Index[241]=1;
	Pcntr.Buf_Index[250]=1;
	Pcntr.Buf_Index[256]=1;
	Pcntr.Buf_Index[265]=1;
	Pcntr.Buf_Index[271]=1;
	Pcntr.Buf_Index[274]=1;
	Pcntr.Buf_Index[280]=1;
	Pcntr.Buf_Index[289]=1;
	Pcntr.Buf_Index[295]=1;

	Pcntr.Buf_Index[185]=2;
	Pcntr.Buf_Index[191]=2;
	Pcntr.Buf_Index[200]=2;
	Pcntr.Buf_Index[206]=2;
	Pcntr.Buf_Index[209]=2;
	Pcntr.Buf_Index[215]=2;
	Pcntr.Buf_Index[224]=2;
	Pcntr.Buf_Index[230]=2;
	Pcntr.Buf_Index[239]=2;
	Pcntr.Buf_Index[245]=2;
	Pcntr.Buf_Index[248]=2;
	Pcntr.Buf_Index[254]=2;
	Pcntr.Buf_Index[263]=2;
	Pcntr.Buf_Index[269]=2;
	Pcntr.Buf_Index[278]=2;
	Pcntr.Buf_Index[284]=2;
	Pcntr.Buf_Index[287]=2;
	Pcntr.Buf_Index[293]=2;

	Pcntr.Buf_Index[183]=3;
	Pcntr.Buf_Index[189]=3;
	Pcntr.Buf_Index[198]=3;
	Pcntr.Buf_Index[204]=3;
	Pcntr.Buf_Index[213]=3;
	Pcntr.Buf_Index[219]=3;
	Pcntr.Buf_Index[222]=3;
	Pcntr.Buf_Index[228]=3;
	Pcntr.Buf_Index[237]=3;
	Pcntr.Buf_Index[243]=3;
	Pcntr.Buf_Index[252]=3;
	Pcntr.Buf_Index[258]=3;
	Pcntr.Buf_Index[261]=3;
	Pcntr.Buf_Index[267]=3;
	Pcntr.Buf_Index[276]=3;
	Pcntr.Buf_Index[282]=3;
	Pcntr.Buf_Index[291]=3;
	Pcntr.Buf_Index[297]=3;


	Pcntr.Buf_Index[327]=1;
	Pcntr.Buf_Index[330]=1;
	Pcntr.Buf_Index[333]=1;
	Pcntr.Buf_Index[336]=1;
	Pcntr.Buf_Index[356]=1;
	Pcntr.Buf_Index[359]=1;
	Pcntr.Buf_Index[378]=1;
	Pcntr.Buf_Index[381]=1;
	Pcntr.Buf_Index[384]=1;
	Pcntr.Buf_Index[387]=1;
	Pcntr.Buf_Index[408]=1;
	Pcntr.Buf_Index[411]=1;
	Pcntr.Buf_Index[430]=1;
	Pcntr.Buf_Index[433]=1;
	Pcntr.Buf_Index[436]=1;
	Pcntr.Buf_Index[439]=1;

	Pcntr.Buf_Index[328]=2;
	Pcntr.Buf_Index[334]=2;
	Pcntr.Buf_Index[357]=2;
	Pcntr.Buf_Index[380]=2;
	Pcntr.Buf_Index[386]=2;
	Pcntr.Buf_Index[409]=2;
	Pcntr.Buf_Index[432]=2;
	Pcntr.Buf_Index[438]=2;

	Pcntr.Buf_Index[326]=3;
	Pcntr.Buf_Index[329]=3;
	Pcntr.Buf_Index[332]=3;
	Pcntr.Buf_Index[335]=3;
	Pcntr.Buf_Index[355]=3;
	Pcntr.Buf_Index[358]=3;
	Pcntr.Buf_Index[379]=3;
	Pcntr.Buf_Index[382]=3;
	Pcntr.Buf_Index[385]=3;
	Pcntr.Buf_Index[388]=3;
	Pcntr.Buf_Index[407]=3;
	Pcntr.Buf_Index[410]=3;
	Pcntr.Buf_Index[431]=3;
	Pcntr.Buf_Index[434]=3;
	Pcntr.Buf_Index[437]=3;
	Pcntr.Buf_Index[440]=3;

	Pcntr.Buf_Index[483]=1;
	Pcntr.Buf_Index[487]=1;
	Pcntr.Buf_Index[491]=1;
	Pcntr.Buf_Index[495]=1;
	Pcntr.Buf_Index[497]=1;
	Pcntr.Buf_Index[499]=1;
	Pcntr.Buf_Index[501]=1;
	Pcntr.Buf_Index[503]=1;
	Pcntr.Buf_Index[505]=1;

	Pcntr.Buf_Index[482]=2;
	Pcntr.Buf_Index[484]=2;
	Pcntr.Buf_Index[490]=2;
	Pcntr.Buf_Index[492]=2;
	Pcntr.Buf_Index[508]=2;
	Pcntr.Buf_Index[510]=2;
	Pcntr.Buf_Index[516]=2;
	Pcntr.Buf_Index[518]=2;

	Pcntr.Buf_Index[486]=3;
	Pcntr.Buf_Index[488]=3;
	Pcntr.Buf_Index[512]=3;
	Pcntr.Buf_Index[514]=3;

	// Step-2 loops fill alternate slots, so 536 to 542 sets 536, 538, 540 and 542. Odd-start and
	// even-start runs interleave without overlap: 600 to 608 gets 1 and 599 to 609 gets 2.
	for(i=536;i<=542;i+=2){
		Pcntr.Buf_Index[i]=3;
	}

	for(i=550;i<=554;i+=2){
		Pcntr.Buf_Index[i]=3;
	}

	for(i=586;i<=596;i+=2){
		Pcntr.Buf_Index[i]=3;
	}

	for(i=612;i<=622;i+=2){
		Pcntr.Buf_Index[i]=3;
	}

	for(i=651;i<=661;i+=2){
		Pcntr.Buf_Index[i]=3;
	}

	for(i=677;i<=687;i+=2){
		Pcntr.Buf_Index[i]=3;
	}

	for(i=600;i<=608;i+=2){
		Pcntr.Buf_Index[i]=1;
	}

	for(i=665;i<=673;i+=2){
		Pcntr.Buf_Index[i]=1;
	}

	for(i=691;i<=699;i+=2){
		Pcntr.Buf_Index[i]=1;
	}

	for(i=537;i<=541;i+=2){
		Pcntr.Buf_Index[i]=2;
	}

	for(i=549;i<=555;i+=2){
		Pcntr.Buf_Index[i]=2;
	}

	for(i=587;i<=595;i+=2){
		Pcntr.Buf_Index[i]=2;
	}

	for(i=599;i<=609;i+=2){
		Pcntr.Buf_Index[i]=2;
	}

	for(i=613;i<=621;i+=2){
		Pcntr.Buf_Index[i]=2;
	}

	for(i=652;i<=660;i+=2){
		Pcntr.Buf_Index[i]=2;
	}

	for(i=664;i<=674;i+=2){
		Pcntr.Buf_Index[i]=2;
	}

	for(i=678;i<=686;i+=2){
		Pcntr.Buf_Index[i]=2;
	}

	for(i=690;i<=700;i+=2){
		Pcntr.Buf_Index[i]=2;
	}


	for(i=716;i<=726;i+=2){
		Pcntr.Buf_Index[i]=2;
	}	

	for(i=730;i<=738;i+=2){
		Pcntr.Buf_Index[i]=2;
	}	

	for(i=742;i<=752;i+=2){
		Pcntr.Buf_Index[i]=2;
	}	

	for(i=756;i<=764;i+=2){
		Pcntr.Buf_Index[i]=2;
	}
		
	for(i=768;i<=778;i+=2){
		Pcntr.Buf_Index[i]=3;
	}	
	
	for(i=782;i<=790;i+=2){
		Pcntr.Buf_Index[i]=3;
	}
	
	for(i=794;i<=804;i+=2){
		Pcntr.Buf_Index[i]=3;
	}	
	
	for(i=808;i<=816;i+=2){
		Pcntr.Buf_Index[i]=3;
	}
	

	for(i=820;i<=830;i+=2){
		Pcntr.Buf_Index[i]=1;
	}	
	
	for(i=834;i<=842;i+=2){
		Pcntr.Buf_Index[i]=1;
	}
	
	for(i=846;i<=856;i+=2){
		Pcntr.Buf_Index[i]=1;
	}	
	
	for(i=860;i<=868;i+=2){
		Pcntr.Buf_Index[i]=1;
	}

	for(i=561;i<=569;i+=2){
		Pcntr.Buf_Index[i]=1;
	}
	
	for(i=573;i<=583;i+=2){
		Pcntr.Buf_Index[i]=2;
	}
	
	// A stride of 3 from 444 to 453 gives 444, 447, 450 and 453, while 473 to 476 gives only 473
	// and 476.
	for(i=444;i<=453;i+=3){
		Pcntr.Buf_Index[i]=1;
	}
	
	for(i=473;i<=476;i+=3){
		Pcntr.Buf_Index[i]=2;
	}
	
	for(i=457;i<=466;i+=3){
		Pcntr.Buf_Index[i]=3;
	}



// Step-14 loops: 890 to 946 gives 890, 904, 918, 932 and 946. After the 65-slot shift these land
// above 870, in the range cleared at the end.
for(i=890;i<=946;i+=14){
	Pcntr.Buf_Index[i]=2;
}

for(i=902;i<=938;i+=12){
	Pcntr.Buf_Index[i]=2;
}


for(i=893;i<=921;i+=14){
	Pcntr.Buf_Index[i]=2;
}

for(i=887;i<=911;i+=12){
	Pcntr.Buf_Index[i]=2;
}

for(i=891;i<=947;i+=14){
	Pcntr.Buf_Index[i]=1;
}

for(i=889;i<=937;i+=12){
	Pcntr.Buf_Index[i]=1;
}


for(i=894;i<=908;i+=14){
	Pcntr.Buf_Index[i]=1;
}

for(i=886;i<=898;i+=12){
	Pcntr.Buf_Index[i]=1;
}

for(i=892;i<=934;i+=14){
	Pcntr.Buf_Index[i]=3;
}

for(i=888;i<=924;i+=12){
	Pcntr.Buf_Index[i]=3;
}

Pcntr.Buf_Index[885]=3;

Pcntr.Buf_Index[895]=3;

	// 509, 513 and 517 fall between the 508 to 518 values written earlier, so they add slots and
	// replace none.
	Pcntr.Buf_Index[509]=1;
	Pcntr.Buf_Index[513]=1;
	Pcntr.Buf_Index[517]=1;
	
	Pcntr.Buf_Index[929]=1;
	Pcntr.Buf_Index[941]=1;


	Pcntr.Buf_Index[943]=1;

	Pcntr.Buf_Index[953]=1;
	Pcntr.Buf_Index[957]=1;
	
	Pcntr.Buf_Index[963]=1;

	Pcntr.Buf_Index[968]=1;
	Pcntr.Buf_Index[973]=1;
	Pcntr.Buf_Index[980]=1;
	Pcntr.Buf_Index[982]=1;
	




		Pcntr.Buf_Index[1005]=1;
		Pcntr.Buf_Index[1007]=1;

	Pcntr.Buf_Index[1009]=1;



	Pcntr.Buf_Index[955]=2;
	Pcntr.Buf_Index[967]=2;
	
	Pcntr.Buf_Index[969]=2;
	
	Pcntr.Buf_Index[979]=2;
	Pcntr.Buf_Index[983]=2;
	

		Pcntr.Buf_Index[1006]=2;
		Pcntr.Buf_Index[1008]=2;

	Pcntr.Buf_Index[942]=3;
	Pcntr.Buf_Index[950]=3;
	
	Pcntr.Buf_Index[954]=3;

	Pcntr.Buf_Index[956]=3;
	Pcntr.Buf_Index[960]=3;
	
	Pcntr.Buf_Index[966]=3;

	Pcntr.Buf_Index[970]=3;
	Pcntr.Buf_Index[976]=3;
	Pcntr.Buf_Index[981]=3;
	Pcntr.Buf_Index[986]=3;
	

	Pcntr.Buf_Index[990]=3;
	Pcntr.Buf_Index[998]=3;
	



		Pcntr.Buf_Index[1004]=3;
		Pcntr.Buf_Index[1010]=3;



		// Copies each value at index k to k+65, so the value at 50 moves to 115. Walking down from
		// 1260 reads each source before it is overwritten, where an upward walk would smear one
		// value along the buffer. The highest index written, 1010, lands at 1075, and anything
		// above 1195 would be lost.
		for(i=1260;i>=65;i--){ 
			Pcntr.Buf_Index[i]=Pcntr.Buf_Index[i-65];
		}
		
		// The copy leaves stale values in 0 to 64, so these slots are zeroed.
		for(i=64;i>=0;i--){ 
			Pcntr.Buf_Index[i]=0;
		}

		// Only nonzero slots are painted, and each needs a SpriteRenderer on the mas_fishka object
		// at the same index.
		for(i=0;i<=1260;i++){ 
			if (Pcntr.Buf_Index[i] != 0) {
				
				// The slot value indexes the sprite array directly, so value 2 uses mas_sprite[2]
				// and entry 0 is not read here.
				Pcntr.mas_fishka [i].GetComponent<SpriteRenderer> ().sprite = Pcntr.mas_sprite [Pcntr.Buf_Index [i]];
				


			}
		}	


	Pcntr.max_index=1260;



	// Runs after painting, so slots 870 to 1260 end up zero while their objects keep their new
	// sprites. For example, 886 becomes 951 after the shift, gets painted, and is then cleared
	// here.
	for(i=870;i<=1260;i++){ 
	Pcntr.Buf_Index[i]=0;
	}

	}
}
