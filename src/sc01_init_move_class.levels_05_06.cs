/*
 * Builds two fixed board layouts by writing colour codes 1 to 3 into the shared Pcntr.Buf_Index
 * array, then copying those codes onto sprites. Each level method first zeroes slots 0 to 1260 and
 * then assigns codes in sequence, so a later write to a slot replaces an earlier one. One pass
 * then gives every object in Pcntr.mas_fishka whose code is non-zero the sprite
 * Pcntr.mas_sprite[code]. After that, max_index is set to 1260 and slots 702 to 1260 are zeroed
 * again, so those objects keep their new sprites while the buffer reads as empty there. The loop
 * counter i is a field of the class, not a local.
 */
using UnityEngine;

public partial class sc01_init_move_class : MonoBehaviour {

	/// <summary>
	/// Fills the buffer for level 5, applies the sprites, then zeroes the upper part of the buffer.
	/// The sprite pass must run before that final clear, or objects from slot 702 upward would
	/// never get a sprite.
	/// </summary>
	void sc01_init_level_05(){
		// Matches the highest code written below, which is 3.
		Pcntr.max_color = 3;
		
		// сбросить всё в ноль
		for( i = 0; i <= 1260; i++) Pcntr.Buf_Index[i] = 0;
		
		// 1 красный - 2 жёлтый -3 зелёный
		
		//труба1
		for( i = 84; i <= 132; i+=12) Pcntr.Buf_Index[i] = 1;
		// Stride 14 from 98 to 140 marks 98, 112, 126 and 140. The stride-12 loop just above marks
		// 84, 96, 108, 120 and 132.
		for( i = 98; i <= 140; i+=14) Pcntr.Buf_Index[i] = 1;
		// These five slots are each 26 apart (227 down to 123) and are written one by one rather
		// than in a loop.
		Pcntr.Buf_Index[227] = 1;
		Pcntr.Buf_Index[201] = 1;
		Pcntr.Buf_Index[175] = 1;
		Pcntr.Buf_Index[149] = 1;
		Pcntr.Buf_Index[123] = 1;
		
		//труба2
		for( i = 248; i <= 318; i+=14) Pcntr.Buf_Index[i] = 1;
		// Marks 251, 265, 279 and 293. The next loop marks 254, 268 and 282.
		for( i = 251; i <= 293; i+=14) Pcntr.Buf_Index[i] = 1;
		for( i = 254; i <= 282; i+=14) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[257] = 1;
		Pcntr.Buf_Index[343] = 1;
		Pcntr.Buf_Index[346] = 1;
		Pcntr.Buf_Index[366] = 1;
		Pcntr.Buf_Index[388] = 1;

		Pcntr.Buf_Index[417] = 1;
		Pcntr.Buf_Index[421] = 1;
		Pcntr.Buf_Index[423] = 1;
		Pcntr.Buf_Index[427] = 1;
		Pcntr.Buf_Index[433] = 1;
		Pcntr.Buf_Index[435] = 1;
		Pcntr.Buf_Index[437] = 1;
		Pcntr.Buf_Index[458] = 1;
		Pcntr.Buf_Index[464] = 1;
		Pcntr.Buf_Index[474] = 1;
	
		// труба4
		for( i = 482; i <= 622; i+=14) Pcntr.Buf_Index[i] = 1;
		for( i = 521; i <= 619; i+=14) Pcntr.Buf_Index[i] = 1;
		for( i = 560; i <= 616; i+=14) Pcntr.Buf_Index[i] = 1;
		// Only 599 and 613 fall within this range.
		for( i = 599; i <= 613; i+=14) Pcntr.Buf_Index[i] = 1;
	
		// труба3
		for( i = 661; i <= 757; i+=12) Pcntr.Buf_Index[i] = 1;
		for( i = 700; i <= 760; i+=12) Pcntr.Buf_Index[i] = 1;
		// Marks 739, 751 and 763. All three are at or above 702, so they only affect sprites and
		// are zeroed after the sprite pass.
		for( i = 739; i <= 763; i+=12) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[784] = 1;
		Pcntr.Buf_Index[795] = 1;
		Pcntr.Buf_Index[820] = 1;
		Pcntr.Buf_Index[837] = 1;
		Pcntr.Buf_Index[848] = 1;

		// окно7
		Pcntr.Buf_Index[913] = 1;
		// Every slot in this block is at or above 702, so each one only decides a sprite before
		// the final clear.
		Pcntr.Buf_Index[915] = 1;
		Pcntr.Buf_Index[917] = 1;
		Pcntr.Buf_Index[919] = 1;
		Pcntr.Buf_Index[927] = 1;
		Pcntr.Buf_Index[929] = 1;
		Pcntr.Buf_Index[931] = 1;
		Pcntr.Buf_Index[941] = 1;
		Pcntr.Buf_Index[943] = 1;
		Pcntr.Buf_Index[955] = 1;
		Pcntr.Buf_Index[950] = 1;
		Pcntr.Buf_Index[960] = 1;
		Pcntr.Buf_Index[964] = 1;
		Pcntr.Buf_Index[972] = 1;
		Pcntr.Buf_Index[976] = 1;
		Pcntr.Buf_Index[978] = 1;
		Pcntr.Buf_Index[984] = 1;
		Pcntr.Buf_Index[986] = 1;
		Pcntr.Buf_Index[990] = 1;
		Pcntr.Buf_Index[992] = 1;
		Pcntr.Buf_Index[996] = 1;
		Pcntr.Buf_Index[998] = 1;
	
		//труба1
		for( i = 58; i <= 70; i+=12) Pcntr.Buf_Index[i] = 2;
		// Marks 72, 86 and 100. The loop above marks only 58 and 70.
		for( i = 72; i <= 100; i+=14) Pcntr.Buf_Index[i] = 2;
		Pcntr.Buf_Index[147] = 2;
		Pcntr.Buf_Index[151] = 2;
		Pcntr.Buf_Index[159] = 2;
		Pcntr.Buf_Index[165] = 2;
		Pcntr.Buf_Index[173] = 2;
		Pcntr.Buf_Index[177] = 2;
		Pcntr.Buf_Index[185] = 2;
		Pcntr.Buf_Index[191] = 2;
		Pcntr.Buf_Index[199] = 2;
		Pcntr.Buf_Index[203] = 2;
		Pcntr.Buf_Index[211] = 2;
		Pcntr.Buf_Index[217] = 2;
		Pcntr.Buf_Index[225] = 2;
		Pcntr.Buf_Index[229] = 2;
		Pcntr.Buf_Index[255] = 2;
		Pcntr.Buf_Index[258] = 2;
		Pcntr.Buf_Index[269] = 2;
	
		//труба2
		for( i = 249; i <= 305; i+=14) Pcntr.Buf_Index[i] = 2;
		// Marks 252, 266, 280 and 294 with code 2, next to the code-1 slots 251, 265, 279 and 293
		// written earlier.
		for( i = 252; i <= 294; i+=14) Pcntr.Buf_Index[i] = 2;
		Pcntr.Buf_Index[342] = 2;
		Pcntr.Buf_Index[345] = 2;
		Pcntr.Buf_Index[374] = 2;
		Pcntr.Buf_Index[391] = 2;
		Pcntr.Buf_Index[394] = 2;
		Pcntr.Buf_Index[396] = 2;
		Pcntr.Buf_Index[398] = 2;
		Pcntr.Buf_Index[408] = 2;
		Pcntr.Buf_Index[410] = 2;
		Pcntr.Buf_Index[414] = 2;
		Pcntr.Buf_Index[430] = 2;
		Pcntr.Buf_Index[452] = 2;
		Pcntr.Buf_Index[472] = 2;
		Pcntr.Buf_Index[475] = 2;
		// Slot 765 lies in the range cleared at the end, so it only sets a sprite.
		Pcntr.Buf_Index[765] = 2;
	
		//труба4
		for( i = 508; i <= 620; i+=14) Pcntr.Buf_Index[i] = 2;
		for( i = 547; i <= 617; i+=14) Pcntr.Buf_Index[i] = 2;
		for( i = 586; i <= 614; i+=14) Pcntr.Buf_Index[i] = 2;
	
		//труба3
		for( i = 648; i <= 756; i+=12) Pcntr.Buf_Index[i] = 2;
		// Marks 687, 699, 711, 723, 735, 747 and 759. Only 687 and 699 stay non-zero after the
		// final clear.
		for( i = 687; i <= 759; i+=12) Pcntr.Buf_Index[i] = 2;
		for( i = 726; i <= 762; i+=12) Pcntr.Buf_Index[i] = 2;
		Pcntr.Buf_Index[783] = 2;
		Pcntr.Buf_Index[789] = 2;
		Pcntr.Buf_Index[798] = 2;
		Pcntr.Buf_Index[800] = 2;
		Pcntr.Buf_Index[807] = 2;
		Pcntr.Buf_Index[817] = 2;
		Pcntr.Buf_Index[825] = 2;
		Pcntr.Buf_Index[834] = 2;
		Pcntr.Buf_Index[842] = 2;
		Pcntr.Buf_Index[849] = 2;
		Pcntr.Buf_Index[853] = 2;
		Pcntr.Buf_Index[874] = 2;
		Pcntr.Buf_Index[886] = 2;
		Pcntr.Buf_Index[888] = 2;
		Pcntr.Buf_Index[898] = 2;
		Pcntr.Buf_Index[900] = 2;
		Pcntr.Buf_Index[902] = 2;
		Pcntr.Buf_Index[963] = 2;
		Pcntr.Buf_Index[977] = 2;
		Pcntr.Buf_Index[991] = 2;
		Pcntr.Buf_Index[973] = 2;
		Pcntr.Buf_Index[985] = 2;
		Pcntr.Buf_Index[997] = 2;

		//труба1
		for( i = 44; i <= 92; i+=12) Pcntr.Buf_Index[i] = 3;
		// Marks 46, 60, 74, 88 and 102.
		for( i = 46; i <= 102; i+=14) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[146] = 3;
		Pcntr.Buf_Index[152] = 3;
		Pcntr.Buf_Index[160] = 3;
		Pcntr.Buf_Index[164] = 3;
		Pcntr.Buf_Index[172] = 3;
		Pcntr.Buf_Index[178] = 3;
		Pcntr.Buf_Index[186] = 3;
		Pcntr.Buf_Index[190] = 3;
		Pcntr.Buf_Index[198] = 3;
		Pcntr.Buf_Index[204] = 3;
		Pcntr.Buf_Index[212] = 3;
		Pcntr.Buf_Index[216] = 3;
		Pcntr.Buf_Index[224] = 3;
		Pcntr.Buf_Index[230] = 3;
		Pcntr.Buf_Index[256] = 3;
		Pcntr.Buf_Index[270] = 3;
	
		//труба2
		for( i = 250; i <= 306; i+=14) Pcntr.Buf_Index[i] = 3;
		// Marks 253, 267 and 281.
		for( i = 253; i <= 281; i+=14) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[344] = 3;
		Pcntr.Buf_Index[354] = 3;
		Pcntr.Buf_Index[360] = 3;
		Pcntr.Buf_Index[368] = 3;
		Pcntr.Buf_Index[370] = 3;
		Pcntr.Buf_Index[372] = 3;
		Pcntr.Buf_Index[378] = 3;
		Pcntr.Buf_Index[401] = 3;
		Pcntr.Buf_Index[404] = 3;
		Pcntr.Buf_Index[440] = 3;
		Pcntr.Buf_Index[444] = 3;
		Pcntr.Buf_Index[473] = 3;
		Pcntr.Buf_Index[476] = 3;
		Pcntr.Buf_Index[612] = 3;
		Pcntr.Buf_Index[752] = 3;
		Pcntr.Buf_Index[764] = 3;
	
	
		//труба4
		for( i = 495; i <= 635; i+=14) Pcntr.Buf_Index[i] = 3;
		// Marks 534, 548, 562, 576, 590, 604 and 618.
		for( i = 534; i <= 618; i+=14) Pcntr.Buf_Index[i] = 3;
		for( i = 573; i <= 615; i+=14) Pcntr.Buf_Index[i] = 3;
	
		//труба3
		for( i = 647; i <= 755; i+=12) Pcntr.Buf_Index[i] = 3;
		// Marks 674, 686, 698, 710, 722, 734, 746 and 758. This range crosses the 702 boundary, so
		// only the first three keep code 3 in the buffer.
		for( i = 674; i <= 758; i+=12) Pcntr.Buf_Index[i] = 3;
		for( i = 713; i <= 761; i+=12) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[788] = 3;
		Pcntr.Buf_Index[803] = 3;
		Pcntr.Buf_Index[812] = 3;
		Pcntr.Buf_Index[830] = 3;
		Pcntr.Buf_Index[839] = 3;
		Pcntr.Buf_Index[854] = 3;
		Pcntr.Buf_Index[880] = 3;
		Pcntr.Buf_Index[892] = 3;
		Pcntr.Buf_Index[894] = 3;
		Pcntr.Buf_Index[904] = 3;
		Pcntr.Buf_Index[906] = 3;
		Pcntr.Buf_Index[908] = 3;
		Pcntr.Buf_Index[989] = 3;
		Pcntr.Buf_Index[999] = 3;

		// окно 1
		Pcntr.Buf_Index[405] = 2;
		Pcntr.Buf_Index[406] = 3;
		Pcntr.Buf_Index[418] = 3;
		Pcntr.Buf_Index[420] = 3;
		Pcntr.Buf_Index[407] = 1;
		Pcntr.Buf_Index[419] = 1;
		Pcntr.Buf_Index[411] = 3;
		Pcntr.Buf_Index[426] = 3;
		Pcntr.Buf_Index[412] = 2;
		Pcntr.Buf_Index[424] = 2;
		// Slots 411 and 426 were already set to 3 a few lines above, so these two writes leave the
		// buffer as it was.
		Pcntr.Buf_Index[411] = 3;
		Pcntr.Buf_Index[426] = 3;
		
		// окно 2
		Pcntr.Buf_Index[459] = 3;
		Pcntr.Buf_Index[461] = 3;
		Pcntr.Buf_Index[447] = 3;
		Pcntr.Buf_Index[449] = 3;
		Pcntr.Buf_Index[460] = 2;
		Pcntr.Buf_Index[463] = 2;
		Pcntr.Buf_Index[462] = 1;

		// окно 3
		for( i = 500; i <= 556; i+=14) Pcntr.Buf_Index[i] = 1;
		for( i = 502; i <= 516; i+=14) Pcntr.Buf_Index[i] = 1;
		for( i = 501; i <= 543; i+=14) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[504] = 3;
		Pcntr.Buf_Index[503] = 2;
		Pcntr.Buf_Index[517] = 2;
		
		// окно 4
		Pcntr.Buf_Index[809] = 3;
		Pcntr.Buf_Index[823] = 3;
		Pcntr.Buf_Index[815] = 3;
		Pcntr.Buf_Index[827] = 3;
		Pcntr.Buf_Index[810] = 2;
		Pcntr.Buf_Index[822] = 2;
		Pcntr.Buf_Index[814] = 1;
		Pcntr.Buf_Index[828] = 1;

		// окно 5
		Pcntr.Buf_Index[425] = 1;
		Pcntr.Buf_Index[413] = 1;

		// окно 6
		Pcntr.Buf_Index[530] = 1;

		// окно 7
		for( i = 947; i <= 995; i+=12) Pcntr.Buf_Index[i] = 3;
		// Marks 937, 951, 965, 979 and 993. The loop above marks 947, 959, 971, 983 and 995.
		for( i = 937; i <= 993; i+=14) Pcntr.Buf_Index[i] = 3;





		// заменить все игровые объекты
		for( i = 0; i <= 1260; i++){
			// Slots left at 0 are skipped, so their objects keep whatever sprite they already had,
			// and mas_sprite[0] is never read.
			if(Pcntr.Buf_Index[i] != 0) {
				// Needs mas_fishka to cover indices 0 to 1260 and mas_sprite to cover codes 1 to
				// 3. If an object has no SpriteRenderer, GetComponent returns null and setting
				// sprite throws.
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}

		// сброс числа фишек для корректной работы поиска
		Pcntr.max_index = 1260;

		// напоследок стереть лишние фишки
		for( i = 702; i <= 1260; i++)Pcntr.Buf_Index[i] = 0;




	}


	/// <summary>
	/// Fills the buffer for level 6 in the same way, adding strides of 2, 7 and 26. Slot 256 is
	/// zeroed explicitly before the sprite pass. The method ends with the same max_index reset and
	/// clear of slots 702 to 1260 as level 5.
	/// </summary>
	void sc01_init_level_06(){
		Pcntr.max_color = 3;
		
		// сбросить всё в ноль
		for( i = 0; i <= 1260; i++) Pcntr.Buf_Index[i] = 0;
		
		// 1 красный - 2 жёлтый -3 зелёный

		//труба 1
		for( i = 46; i <= 106; i+=12) Pcntr.Buf_Index[i] = 1;
		// Marks 44, 58, 72, 86, 100 and 114. Slot 58 was already set to 1 by the stride-12 loop
		// above.
		for( i = 44; i <= 114; i+=14) Pcntr.Buf_Index[i] = 1;
		// Stride 7 marks 138, 145, 152 and 159.
		for( i = 138; i <= 159; i+=7) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[202] = 1;
		Pcntr.Buf_Index[214] = 1;
		Pcntr.Buf_Index[218] = 1;
		Pcntr.Buf_Index[223] = 1;
		Pcntr.Buf_Index[230] = 1;
		Pcntr.Buf_Index[235] = 1;

		//труба 2
		for( i = 275; i <= 345; i+=14) Pcntr.Buf_Index[i] = 1;
		for( i = 277; i <= 319; i+=14) Pcntr.Buf_Index[i] = 1;
		for( i = 279; i <= 307; i+=14) Pcntr.Buf_Index[i] = 1;
		// Marks 343, 357, 371, 385, 399 and 413. The next two loops add 369, 383, 397 and 411,
		// then 381, 395 and 409.
		for( i = 343; i <= 413; i+=14) Pcntr.Buf_Index[i] = 1;
		for( i = 369; i <= 411; i+=14) Pcntr.Buf_Index[i] = 1;
		for( i = 381; i <= 409; i+=14) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[281] = 1;
		Pcntr.Buf_Index[283] = 1;
		Pcntr.Buf_Index[295] = 1;
		Pcntr.Buf_Index[393] = 1;
		Pcntr.Buf_Index[405] = 1;
		Pcntr.Buf_Index[407] = 1;
		Pcntr.Buf_Index[388] = 1;

		//труба 3
		Pcntr.Buf_Index[555] = 1;
		Pcntr.Buf_Index[557] = 1;
		Pcntr.Buf_Index[581] = 1;
		for( i = 444; i <= 452; i+=2) Pcntr.Buf_Index[i] = 1;
		for( i = 471; i <= 479; i+=2) Pcntr.Buf_Index[i] = 1;
		// Writes code 3 on the even slots 472 to 478, between the odd code-1 slots 471 to 479.
		for( i = 472; i <= 478; i+=2) Pcntr.Buf_Index[i] = 3;

		//труба 4
		for( i = 528; i <= 530; i+=2) Pcntr.Buf_Index[i] = 1;
		// Puts code 2 on 527, 529 and 531, around the code-1 slots 528 and 530.
		for( i = 527; i <= 531; i+=2) Pcntr.Buf_Index[i] = 2;
		for( i = 443; i <= 453; i+=2) Pcntr.Buf_Index[i] = 2;
		for( i = 500; i <= 504; i+=2) Pcntr.Buf_Index[i] = 2;
		// Puts code 3 on 499, 501, 503 and 505, around the code-2 slots 500, 502 and 504.
		for( i = 499; i <= 505; i+=2) Pcntr.Buf_Index[i] = 3;
		
		//труба5
		for( i = 456; i <= 560; i+=26) Pcntr.Buf_Index[i] = 1;
		for( i = 540; i <= 566; i+=26) Pcntr.Buf_Index[i] = 1;
		for( i = 469; i <= 573; i+=26) Pcntr.Buf_Index[i] = 2;
		for( i = 512; i <= 564; i+=26) Pcntr.Buf_Index[i] = 2;
		for( i = 525; i <= 577; i+=26) Pcntr.Buf_Index[i] = 3;
	
		//труба6
		for( i = 599; i <= 627; i+=14) Pcntr.Buf_Index[i] = 1;
		// Marks 608, 622 and 636.
		for( i = 608; i <= 636; i+=14) Pcntr.Buf_Index[i] = 1;
	
		//труба7
		for( i = 679; i <= 703; i+=12) Pcntr.Buf_Index[i] = 1;
		// Marks 688, 700 and 712. Slots 703 (from the loop above) and 712 are cleared after the
		// sprite pass.
		for( i = 688; i <= 712; i+=12) Pcntr.Buf_Index[i] = 1;
	
		//труба8
		for( i = 729; i <= 739; i+=2) Pcntr.Buf_Index[i] = 1;
		// All slots written in this block and the next (729 to 843) are at or above 702, so they
		// only decide sprites.
		for( i = 743; i <= 751; i+=2) Pcntr.Buf_Index[i] = 1;
		for( i = 755; i <= 765; i+=2) Pcntr.Buf_Index[i] = 1;
		for( i = 730; i <= 738; i+=2) Pcntr.Buf_Index[i] = 2;
		for( i = 742; i <= 752; i+=2) Pcntr.Buf_Index[i] = 2;
		for( i = 756; i <= 764; i+=2) Pcntr.Buf_Index[i] = 2;
	
		//труба9
		for( i = 821; i <= 829; i+=2) Pcntr.Buf_Index[i] = 2;
		for( i = 833; i <= 843; i+=2) Pcntr.Buf_Index[i] = 2;
		for( i = 820; i <= 830; i+=2) Pcntr.Buf_Index[i] = 3;
		for( i = 834; i <= 842; i+=2) Pcntr.Buf_Index[i] = 3;
	
		//окно7
		Pcntr.Buf_Index[874] = 1;
		// Every slot in this block lies in the cleared range and only sets sprites.
		Pcntr.Buf_Index[882] = 1;
		Pcntr.Buf_Index[890] = 1;
		Pcntr.Buf_Index[899] = 1;
		Pcntr.Buf_Index[904] = 1;
		Pcntr.Buf_Index[907] = 1;
		Pcntr.Buf_Index[913] = 1;
		Pcntr.Buf_Index[916] = 1;
		Pcntr.Buf_Index[921] = 1;
		Pcntr.Buf_Index[930] = 1;
		Pcntr.Buf_Index[963] = 1;
		Pcntr.Buf_Index[969] = 1;
		Pcntr.Buf_Index[972] = 1;
		Pcntr.Buf_Index[981] = 1;
		Pcntr.Buf_Index[990] = 1;
		Pcntr.Buf_Index[993] = 1;
		Pcntr.Buf_Index[999] = 1;
		Pcntr.Buf_Index[1002] = 1;
		Pcntr.Buf_Index[1008] = 1;
		Pcntr.Buf_Index[1011] = 1;

		//окно8
		Pcntr.Buf_Index[664] = 1;
		// The nine slots form three runs of three at stride 4 (638, 651, 664 starts), each run 13
		// above the last.
		Pcntr.Buf_Index[668] = 1;
		Pcntr.Buf_Index[672] = 1;
		Pcntr.Buf_Index[651] = 2;
		Pcntr.Buf_Index[655] = 2;
		Pcntr.Buf_Index[659] = 2;
		Pcntr.Buf_Index[638] = 3;
		Pcntr.Buf_Index[642] = 3;
		Pcntr.Buf_Index[646] = 3;

		//труба 1
		for( i = 69; i <= 105; i+=12) Pcntr.Buf_Index[i] = 2;
		// Marks 83, 95 and 107.
		for( i = 83; i <= 107; i+=12) Pcntr.Buf_Index[i] = 2;
		Pcntr.Buf_Index[47] = 2;
		Pcntr.Buf_Index[139] = 2;
		Pcntr.Buf_Index[151] = 2;
		Pcntr.Buf_Index[162] = 2;
		Pcntr.Buf_Index[174] = 2;
		Pcntr.Buf_Index[179] = 2;
		Pcntr.Buf_Index[186] = 2;
		Pcntr.Buf_Index[191] = 2;
		Pcntr.Buf_Index[198] = 2;
		Pcntr.Buf_Index[201] = 2;
		Pcntr.Buf_Index[215] = 2;
		Pcntr.Buf_Index[217] = 2;
		Pcntr.Buf_Index[231] = 2;
		Pcntr.Buf_Index[240] = 2;
		Pcntr.Buf_Index[252] = 2;
		Pcntr.Buf_Index[256] = 2;

		//труба 2
		Pcntr.Buf_Index[280] = 2;
		for( i = 282; i <= 306; i+=12) Pcntr.Buf_Index[i] = 2;
		for( i = 296; i <= 392; i+=12) Pcntr.Buf_Index[i] = 2;
		for( i = 382; i <= 406; i+=12) Pcntr.Buf_Index[i] = 2;
		Pcntr.Buf_Index[408] = 2;
		// Slots 605, 619 and 633 are 14 apart.
		Pcntr.Buf_Index[605] = 2;
		Pcntr.Buf_Index[619] = 2;
		Pcntr.Buf_Index[633] = 2;
		Pcntr.Buf_Index[685] = 2;
		Pcntr.Buf_Index[697] = 2;
		Pcntr.Buf_Index[709] = 2;

		// окно 7
		Pcntr.Buf_Index[873] = 2;
		Pcntr.Buf_Index[877] = 2;
		Pcntr.Buf_Index[880] = 2;
		Pcntr.Buf_Index[883] = 2;
		Pcntr.Buf_Index[887] = 2;
		Pcntr.Buf_Index[891] = 2;
		Pcntr.Buf_Index[894] = 2;
		Pcntr.Buf_Index[908] = 2;
		Pcntr.Buf_Index[912] = 2;
		Pcntr.Buf_Index[926] = 2;
		Pcntr.Buf_Index[929] = 2;
		Pcntr.Buf_Index[933] = 2;
		Pcntr.Buf_Index[968] = 2;
		Pcntr.Buf_Index[977] = 2;
		Pcntr.Buf_Index[980] = 2;
		Pcntr.Buf_Index[986] = 2;
		Pcntr.Buf_Index[989] = 2;
		Pcntr.Buf_Index[995] = 2;
		Pcntr.Buf_Index[998] = 2;
		Pcntr.Buf_Index[1007] = 2;

		//труба 1
		for( i = 43; i <= 113; i+=14) Pcntr.Buf_Index[i] = 3;
		// Marks 45, 59, 73, 87, 101 and 115. The loop above marks 43, 57, 71, 85, 99 and 113.
		for( i = 45; i <= 115; i+=14) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[146] = 3;
		Pcntr.Buf_Index[158] = 3;
		Pcntr.Buf_Index[161] = 3;
		Pcntr.Buf_Index[175] = 3;
		Pcntr.Buf_Index[178] = 3;
		Pcntr.Buf_Index[185] = 3;
		Pcntr.Buf_Index[192] = 3;
		Pcntr.Buf_Index[199] = 3;
		Pcntr.Buf_Index[222] = 3;
		Pcntr.Buf_Index[236] = 3;
		Pcntr.Buf_Index[239] = 3;
		Pcntr.Buf_Index[253] = 3;
		Pcntr.Buf_Index[257] = 2;
		Pcntr.Buf_Index[278] = 3;

		//труба 2
		for( i = 276; i <= 304; i+=14) Pcntr.Buf_Index[i] = 3;
		for( i = 288; i <= 400; i+=14) Pcntr.Buf_Index[i] = 3;
		for( i = 384; i <= 412; i+=14) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[410] = 3;
		Pcntr.Buf_Index[556] = 3;
		Pcntr.Buf_Index[568] = 3;
		Pcntr.Buf_Index[583] = 3;
		Pcntr.Buf_Index[602] = 3;
		Pcntr.Buf_Index[616] = 3;
		Pcntr.Buf_Index[630] = 3;
		Pcntr.Buf_Index[682] = 3;
		Pcntr.Buf_Index[694] = 3;
		Pcntr.Buf_Index[706] = 3;

		// окно 7
		Pcntr.Buf_Index[872] = 3;
		Pcntr.Buf_Index[875] = 3;
		Pcntr.Buf_Index[878] = 3;
		Pcntr.Buf_Index[881] = 3;
		Pcntr.Buf_Index[886] = 3;
		Pcntr.Buf_Index[895] = 3;
		Pcntr.Buf_Index[900] = 3;
		Pcntr.Buf_Index[903] = 3;
		Pcntr.Buf_Index[917] = 3;
		Pcntr.Buf_Index[920] = 3;
		Pcntr.Buf_Index[925] = 3;
		Pcntr.Buf_Index[928] = 3;
		Pcntr.Buf_Index[931] = 3;
		Pcntr.Buf_Index[934] = 3;
		Pcntr.Buf_Index[964] = 3;
		Pcntr.Buf_Index[967] = 3;
		Pcntr.Buf_Index[973] = 3;
		Pcntr.Buf_Index[976] = 3;
		Pcntr.Buf_Index[982] = 3;
		Pcntr.Buf_Index[985] = 3;
		Pcntr.Buf_Index[994] = 3;
		Pcntr.Buf_Index[1003] = 3;
		Pcntr.Buf_Index[1006] = 3;
		Pcntr.Buf_Index[1012] = 3;

		// труба 3
		for( i = 471; i <= 575; i+=26) Pcntr.Buf_Index[i] = 1;
		// Marks 484, 510, 536 and 562.
		for( i = 484; i <= 562; i+=26) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[553] = 2;
		Pcntr.Buf_Index[579] = 2;

		// труба6
		Pcntr.Buf_Index[640] = 3;
		Pcntr.Buf_Index[648] = 3;
		Pcntr.Buf_Index[653] = 1;
		Pcntr.Buf_Index[661] = 1;
		Pcntr.Buf_Index[666] = 2;
		Pcntr.Buf_Index[674] = 2;
		Pcntr.Buf_Index[644] = 1;
		Pcntr.Buf_Index[657] = 2;
		Pcntr.Buf_Index[670] = 3;

		// труба 9
		for( i = 807; i <= 817; i+=2) Pcntr.Buf_Index[i] = 2;
		for( i = 808; i <= 816; i+=2) Pcntr.Buf_Index[i] = 3;

		// стереть лишние фишки
		Pcntr.Buf_Index[256] = 0;






		// заменить все игровые объекты
		for( i = 0; i <= 1260; i++){
			// Slot 256 was set to 2 and then zeroed just above, so it is skipped here and its
			// object keeps its previous sprite.
			if(Pcntr.Buf_Index[i] != 0) {
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
			}
		}

		// сброс числа фишек для корректной работы поиска
		Pcntr.max_index = 1260;

		// напоследок стереть лишние фишки
		for( i = 702; i <= 1260; i++)Pcntr.Buf_Index[i] = 0;

	}



}
