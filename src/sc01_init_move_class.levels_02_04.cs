/*
 * Fills the shared board buffer Pcntr.Buf_Index (indexes 0 to 1260) with color codes for three
 * levels and then paints each nonzero cell. Level 02 writes a fixed hand-placed pattern and moves
 * it up two rows. Levels 03 and 04 fill a band of cells at random from the ver_ chance fields and
 * then break up equal neighbours. Each method sets Pcntr.max_color and clears the buffer first.
 * Each then draws into Pcntr.mas_fishka, using Pcntr.mas_sprite indexed by the color code, and
 * sets Pcntr.max_index to 1260; the class field i is the loop counter throughout, and rand holds
 * the random rolls.
 */
using UnityEngine;

public partial class sc01_init_move_class : MonoBehaviour {

	/// <summary>
	/// Cell codes are 0 for empty and 1 to 3 for the colors named in the comments below. Steps of
	/// 12 and 14 walk diagonals of a grid 13 cells wide, the width the %13 checks further on use:
	/// 47, 59, 71 moves one row up and one column left each time. The writes run in order, so a
	/// later write at the same index replaces an earlier one.
	/// </summary>
	void sc01_init_level_02(){

		// зануляем буфер
		Pcntr.max_color = 3;
		// Only the buffer is cleared here; sprites already on mas_fishka are not reset.
		for (i = 0; i <= 1260; i ++) { Pcntr.Buf_Index [ i ] = 0; }
		// blue
		for (i = 47; i <= 119; i += 12) { Pcntr.Buf_Index [ i ] = 1; }
		for (i = 50; i <= 122; i += 12) { Pcntr.Buf_Index [ i ] = 1; }
		for (i = 133; i <= 245; i += 14) { Pcntr.Buf_Index [ i ] = 1; }
		for (i = 136; i <= 206; i += 14) { Pcntr.Buf_Index [ i ] = 1; }
		// yello
		for (i = 46; i <= 118; i += 12) { Pcntr.Buf_Index [ i ] = 2; }
		for (i = 49; i <= 121; i += 12) { Pcntr.Buf_Index [ i ] = 2; }
		for (i = 132; i <= 258; i += 14) { Pcntr.Buf_Index [ i ] = 2; }
		for (i = 135; i <= 219; i += 14) { Pcntr.Buf_Index [ i ] = 2; }
		// red 
		for (i = 45; i <= 105; i += 12) { Pcntr.Buf_Index [ i ] = 3; }
		for (i = 48; i <= 120; i += 12) { Pcntr.Buf_Index [ i ] = 3; }
		for (i = 131; i <= 257; i += 14) { Pcntr.Buf_Index [ i ] = 3; }
		for (i = 134; i <= 232; i += 14) { Pcntr.Buf_Index [ i ] = 3; }
		// имена лолек
		Pcntr.Buf_Index [ 280 ] = 1;
		Pcntr.Buf_Index [ 294 ] = 1;
		Pcntr.Buf_Index [ 306 ] = 1;
		Pcntr.Buf_Index [ 320 ] = 1;
		Pcntr.Buf_Index [ 332 ] = 1;
		Pcntr.Buf_Index [ 346 ] = 1;
		Pcntr.Buf_Index [ 433 ] = 1;
		Pcntr.Buf_Index [ 437 ] = 1;
		Pcntr.Buf_Index [ 445 ] = 1;
		Pcntr.Buf_Index [ 448 ] = 1;
		Pcntr.Buf_Index [ 451 ] = 1;
		Pcntr.Buf_Index [ 456 ] = 1;
		Pcntr.Buf_Index [ 459 ] = 1;
		Pcntr.Buf_Index [ 462 ] = 1;
		Pcntr.Buf_Index [ 465 ] = 1;
		Pcntr.Buf_Index [ 470 ] = 1;
		Pcntr.Buf_Index [ 473 ] = 1;
		Pcntr.Buf_Index [ 476 ] = 1;
		Pcntr.Buf_Index [ 479 ] = 1;
		Pcntr.Buf_Index [ 484 ] = 1;
		Pcntr.Buf_Index [ 487 ] = 1;
		Pcntr.Buf_Index [ 490 ] = 1;
		Pcntr.Buf_Index [ 538 ] = 1;
		Pcntr.Buf_Index [ 552 ] = 1;
		Pcntr.Buf_Index [ 566 ] = 1;
		Pcntr.Buf_Index [ 564 ] = 1;
		Pcntr.Buf_Index [ 578 ] = 1;
		Pcntr.Buf_Index [ 592 ] = 1;
		Pcntr.Buf_Index [ 656 ] = 1;
		Pcntr.Buf_Index [ 681 ] = 1;
		Pcntr.Buf_Index [ 683 ] = 1;
		Pcntr.Buf_Index [ 693 ] = 1;
		Pcntr.Buf_Index [ 695 ] = 1;
		Pcntr.Buf_Index [ 697 ] = 1;
		Pcntr.Buf_Index [ 707 ] = 1;
		Pcntr.Buf_Index [ 709 ] = 1;
		Pcntr.Buf_Index [ 721 ] = 1;
		Pcntr.Buf_Index [ 924 ] = 1;
		Pcntr.Buf_Index [ 926 ] = 1;
		Pcntr.Buf_Index [ 928 ] = 1;
		Pcntr.Buf_Index [ 930 ] = 1;
		Pcntr.Buf_Index [ 932 ] = 1;
		Pcntr.Buf_Index [ 934 ] = 1;
		Pcntr.Buf_Index [ 951 ] = 1;
		Pcntr.Buf_Index [ 953 ] = 1;
		Pcntr.Buf_Index [ 955 ] = 1;
		Pcntr.Buf_Index [ 957 ] = 1;
		Pcntr.Buf_Index [ 959 ] = 1;
		for (i = 339; i <= 409; i += 14) { Pcntr.Buf_Index [ i ] = 1; }
		for (i = 349; i <= 397; i += 12) { Pcntr.Buf_Index [ i ] = 1; }
		for (i = 644; i <= 700; i += 14) { Pcntr.Buf_Index [ i ] = 1; }
		for (i = 712; i <= 760; i += 12) { Pcntr.Buf_Index [ i ] = 1; }
		for (i = 690; i <= 746; i += 14) { Pcntr.Buf_Index [ i ] = 1; }
		for (i = 642; i <= 678; i += 12) { Pcntr.Buf_Index [ i ] = 1; }
		for (i = 777; i <= 861; i += 12) { Pcntr.Buf_Index [ i ] = 1; }
		for (i = 829; i <= 865; i += 12) { Pcntr.Buf_Index [ i ] = 1; }
		// желтый по лолкам
		Pcntr.Buf_Index [ 252 ] = 2;
		Pcntr.Buf_Index [ 254 ] = 2;
		Pcntr.Buf_Index [ 266 ] = 2;
		Pcntr.Buf_Index [ 275 ] = 2;
		Pcntr.Buf_Index [ 283 ] = 2;
		Pcntr.Buf_Index [ 289 ] = 2;
		Pcntr.Buf_Index [ 295 ] = 2;
		Pcntr.Buf_Index [ 301 ] = 2;
		Pcntr.Buf_Index [ 309 ] = 2;
		Pcntr.Buf_Index [ 315 ] = 2;
		Pcntr.Buf_Index [ 321 ] = 2;
		Pcntr.Buf_Index [ 447 ] = 2;
		Pcntr.Buf_Index [ 450 ] = 2;
		Pcntr.Buf_Index [ 453 ] = 2;
		Pcntr.Buf_Index [ 461 ] = 2;
		Pcntr.Buf_Index [ 464 ] = 2;
		Pcntr.Buf_Index [ 475 ] = 2;
		Pcntr.Buf_Index [ 478 ] = 2;
		Pcntr.Buf_Index [ 489 ] = 2;
		Pcntr.Buf_Index [ 492 ] = 2;
		Pcntr.Buf_Index [ 469 ] = 2;
		Pcntr.Buf_Index [ 483 ] = 2;
		//512	526	540 / 551	565	579

		Pcntr.Buf_Index [ 512 ] = 2;
		Pcntr.Buf_Index [ 526 ] = 2;
		Pcntr.Buf_Index [ 540 ] = 2;
		Pcntr.Buf_Index [ 551 ] = 2;
		Pcntr.Buf_Index [ 565 ] = 2;
		Pcntr.Buf_Index [ 579 ] = 2;
		Pcntr.Buf_Index [ 590 ] = 2;
		Pcntr.Buf_Index [ 604 ] = 2;
		Pcntr.Buf_Index [ 618 ] = 2;

		Pcntr.Buf_Index [ 669 ] = 2;

		Pcntr.Buf_Index [ 773 ] = 2;
		Pcntr.Buf_Index [ 809 ] = 2;
		Pcntr.Buf_Index [ 855 ] = 2;
		Pcntr.Buf_Index [ 867 ] = 2;
		//898 900 902 904 906 908
		Pcntr.Buf_Index [ 898 ] = 2;
		Pcntr.Buf_Index [ 900 ] = 2;
		Pcntr.Buf_Index [ 902 ] = 2;
		Pcntr.Buf_Index [ 904 ] = 2;
		Pcntr.Buf_Index [ 906 ] = 2;
		Pcntr.Buf_Index [ 908 ] = 2;
		//925 927 929 931 933
		Pcntr.Buf_Index [ 925 ] = 2;
		Pcntr.Buf_Index [ 927 ] = 2;
		Pcntr.Buf_Index [ 929 ] = 2;
		Pcntr.Buf_Index [ 931 ] = 2;
		Pcntr.Buf_Index [ 933 ] = 2;
		//1003 1005 1007 1009 1011 / 1015 1017 1019 1021 1023 1025
		Pcntr.Buf_Index [ 1003 ] = 2;
		Pcntr.Buf_Index [ 1005 ] = 2;
		Pcntr.Buf_Index [ 1007 ] = 2;
		Pcntr.Buf_Index [ 1009 ] = 2;
		Pcntr.Buf_Index [ 1011 ] = 2;

		Pcntr.Buf_Index [ 1015 ] = 2;
		Pcntr.Buf_Index [ 1017 ] = 2;
		Pcntr.Buf_Index [ 1019 ] = 2;
		Pcntr.Buf_Index [ 1021 ] = 2;
		Pcntr.Buf_Index [ 1023 ] = 2;
		Pcntr.Buf_Index [ 1025 ] = 2;
		for (i = 444; i <= 514; i += 14) { Pcntr.Buf_Index [ i ] = 2; }
		for (i = 629; i <= 699; i += 14) { Pcntr.Buf_Index [ i ] = 2; }
		for (i = 711; i <= 747; i += 12) { Pcntr.Buf_Index [ i ] = 2; }
		for (i = 655; i <= 691; i += 12) { Pcntr.Buf_Index [ i ] = 2; }
		Pcntr.Buf_Index [ 705 ] = 2;
		Pcntr.Buf_Index [ 719 ] = 2;
		Pcntr.Buf_Index [ 733 ] = 2;
		for (i = 751; i <= 859; i += 12) { Pcntr.Buf_Index [ i ] = 2; }
		for (i = 803; i <= 863; i += 12) { Pcntr.Buf_Index [ i ] = 2; }
		// красный по лолкам

		Pcntr.Buf_Index [ 278 ] = 3;
		Pcntr.Buf_Index [ 290 ] = 3;
		Pcntr.Buf_Index [ 304 ] = 3;
		Pcntr.Buf_Index [ 342 ] = 3;
		Pcntr.Buf_Index [ 411 ] = 3;
		Pcntr.Buf_Index [ 423 ] = 3;
		Pcntr.Buf_Index [ 443 ] = 3;
		Pcntr.Buf_Index [ 446 ] = 3;
		Pcntr.Buf_Index [ 452 ] = 3;
		Pcntr.Buf_Index [ 457 ] = 3;
		Pcntr.Buf_Index [ 460 ] = 3;
		Pcntr.Buf_Index [ 466 ] = 3;
		Pcntr.Buf_Index [ 471 ] = 3;
		Pcntr.Buf_Index [ 474 ] = 3;
		Pcntr.Buf_Index [ 482 ] = 3;
		Pcntr.Buf_Index [ 485 ] = 3;
		Pcntr.Buf_Index [ 488 ] = 3;
		Pcntr.Buf_Index [ 513 ] = 3;
		Pcntr.Buf_Index [ 525 ] = 3;
		Pcntr.Buf_Index [ 527 ] = 3;
		Pcntr.Buf_Index [ 539 ] = 3;
		Pcntr.Buf_Index [ 553 ] = 3;

		Pcntr.Buf_Index [ 577 ] = 3;
		Pcntr.Buf_Index [ 591 ] = 3;

		Pcntr.Buf_Index [ 603 ] = 3;
		Pcntr.Buf_Index [ 605 ] = 3;
		Pcntr.Buf_Index [ 617 ] = 3;
		Pcntr.Buf_Index [ 631 ] = 3;

		Pcntr.Buf_Index [ 668 ] = 3;
		Pcntr.Buf_Index [ 670 ] = 3;

		Pcntr.Buf_Index [ 680 ] = 3;
		Pcntr.Buf_Index [ 682 ] = 3;
		Pcntr.Buf_Index [ 684 ] = 3;

		Pcntr.Buf_Index [ 692 ] = 3;
		Pcntr.Buf_Index [ 694 ] = 3;
		Pcntr.Buf_Index [ 696 ] = 3;
		Pcntr.Buf_Index [ 698 ] = 3;

		Pcntr.Buf_Index [ 706 ] = 3;
		Pcntr.Buf_Index [ 708 ] = 3;
		Pcntr.Buf_Index [ 710 ] = 3;

		Pcntr.Buf_Index [ 720 ] = 3;
		Pcntr.Buf_Index [ 722 ] = 3;

		Pcntr.Buf_Index [ 734 ] = 3;
		Pcntr.Buf_Index [ 899 ] = 3;
		Pcntr.Buf_Index [ 901 ] = 3;
		Pcntr.Buf_Index [ 903 ] = 3;
		Pcntr.Buf_Index [ 905 ] = 3;
		Pcntr.Buf_Index [ 907 ] = 3;
		Pcntr.Buf_Index [ 950 ] = 3;
		Pcntr.Buf_Index [ 952 ] = 3;
		Pcntr.Buf_Index [ 954 ] = 3;
		Pcntr.Buf_Index [ 956 ] = 3;
		Pcntr.Buf_Index [ 958 ] = 3;
		Pcntr.Buf_Index [ 960 ] = 3;
		Pcntr.Buf_Index [ 976 ] = 3;
		Pcntr.Buf_Index [ 978 ] = 3;
		Pcntr.Buf_Index [ 980 ] = 3;
		Pcntr.Buf_Index [ 982 ] = 3;
		Pcntr.Buf_Index [ 984 ] = 3;
		Pcntr.Buf_Index [ 986 ] = 3;
		Pcntr.Buf_Index [ 990 ] = 3;
		Pcntr.Buf_Index [ 992 ] = 3;
		Pcntr.Buf_Index [ 994 ] = 3;
		Pcntr.Buf_Index [ 996 ] = 3;
		Pcntr.Buf_Index [ 998 ] = 3;

		for (i = 348; i <= 384; i += 12) { Pcntr.Buf_Index [ i ] = 3; }
		for (i = 340; i <= 396; i += 14) { Pcntr.Buf_Index [ i ] = 3; }
		for (i = 407; i <= 491; i += 14) { Pcntr.Buf_Index [ i ] = 3; }
		for (i = 742; i <= 882; i += 14) { Pcntr.Buf_Index [ i ] = 3; }
		//262 264 / 267 269
		Pcntr.Buf_Index [ 262 ] = 3;
		Pcntr.Buf_Index [ 264 ] = 3;
		Pcntr.Buf_Index [ 267 ] = 3;
		Pcntr.Buf_Index [ 269 ] = 3;
		// для козла

		Pcntr.Buf_Index [ 241 ] = 3;

		Pcntr.Buf_Index [ 261 ] = 1;
		Pcntr.Buf_Index [ 263 ] = 1;
		Pcntr.Buf_Index [ 265 ] = 1;
		Pcntr.Buf_Index [ 268 ] = 1;
		Pcntr.Buf_Index [ 270 ] = 1;

		Pcntr.Buf_Index [ 196 ] = 1;
		Pcntr.Buf_Index [ 198 ] = 1;
		Pcntr.Buf_Index [ 210 ] = 1;

		Pcntr.Buf_Index [ 222 ] = 1;
		Pcntr.Buf_Index [ 224 ] = 1;
		Pcntr.Buf_Index [ 236 ] = 1;

		Pcntr.Buf_Index [ 197 ] = 2;
		Pcntr.Buf_Index [ 209 ] = 2;
		Pcntr.Buf_Index [ 211 ] = 2;

		Pcntr.Buf_Index [ 223 ] = 2;
		Pcntr.Buf_Index [ 235 ] = 2;
		Pcntr.Buf_Index [ 237 ] = 2;

		Pcntr.Buf_Index [ 356 ] = 3;
		Pcntr.Buf_Index [ 344 ] = 3;
		Pcntr.Buf_Index [ 358 ] = 3;
		Pcntr.Buf_Index [ 370 ] = 3;

		// буква m
		// 391 401 / 417 427 / 404 414
		Pcntr.Buf_Index [ 391 ] = 2;
		Pcntr.Buf_Index [ 401 ] = 2;
		Pcntr.Buf_Index [ 417 ] = 2;
		Pcntr.Buf_Index [ 427 ] = 2;

		Pcntr.Buf_Index [ 404 ] = 1;
		Pcntr.Buf_Index [ 414 ] = 1;
		// буква e

		Pcntr.Buf_Index [ 548 ] = 1;
		Pcntr.Buf_Index [ 550 ] = 1;
		Pcntr.Buf_Index [ 560 ] = 1;
		Pcntr.Buf_Index [ 562 ] = 1;

		Pcntr.Buf_Index [ 600 ] = 1;
		Pcntr.Buf_Index [ 602 ] = 1;
		Pcntr.Buf_Index [ 612 ] = 1;
		Pcntr.Buf_Index [ 614 ] = 1;

		Pcntr.Buf_Index [ 547 ] = 2;
		Pcntr.Buf_Index [ 549 ] = 2;
		Pcntr.Buf_Index [ 554 ] = 2;
		Pcntr.Buf_Index [ 556 ] = 2;
		Pcntr.Buf_Index [ 561 ] = 2;
		Pcntr.Buf_Index [ 563 ] = 2;
		Pcntr.Buf_Index [ 568 ] = 2;
		Pcntr.Buf_Index [ 570 ] = 2;

		Pcntr.Buf_Index [ 599 ] = 2;
		Pcntr.Buf_Index [ 601 ] = 2;
		Pcntr.Buf_Index [ 606 ] = 2;
		Pcntr.Buf_Index [ 608 ] = 2;
		Pcntr.Buf_Index [ 613 ] = 2;
		Pcntr.Buf_Index [ 615 ] = 2;
		Pcntr.Buf_Index [ 620 ] = 2;
		Pcntr.Buf_Index [ 622 ] = 2;

		Pcntr.Buf_Index [ 555 ] = 3;
		Pcntr.Buf_Index [ 557 ] = 3;
		Pcntr.Buf_Index [ 567 ] = 3;
		Pcntr.Buf_Index [ 569 ] = 3;

		Pcntr.Buf_Index [ 607 ] = 3;
		Pcntr.Buf_Index [ 609 ] = 3;
		Pcntr.Buf_Index [ 619 ] = 3;
		Pcntr.Buf_Index [ 621 ] = 3;



		// сдвиг вверх
		for (i = 1260; i >= 26; i --) {
			// Runs from the top down so each source i - 26 is read before it is overwritten; going
			// upward would copy the same value again and again. The pattern moves by 26, two
			// 13-cell rows, so the value set at 47 ends at 73, and whatever was at 1235 to 1260 is
			// dropped.
			Pcntr.Buf_Index [ i ] = Pcntr.Buf_Index [ i - 26 ];
		}
		// очищаем нижнюю строку
		for (i = 25; i >= 0; i --) {
			// Indexes 0 to 25 still hold the old values the shift copied from, so they are
			// emptied.
			Pcntr.Buf_Index [ i ] = 0;
		}

		// отрисовка
		for (i = 0; i <= 1260; i++) {
			// Zero cells are skipped, so their sprite stays whatever it was before this method;
			// mas_sprite is indexed directly by the color code.
			if (Pcntr.Buf_Index [ i ]!= 0) { 
				Pcntr.mas_fishka [ i ].GetComponent <SpriteRenderer>().sprite = Pcntr.mas_sprite[ Pcntr.Buf_Index [ i ] ];
			}
		} 
		// The loop after this runs after drawing and touches only Buf_Index from 702 to 1260, so
		// cells there keep the sprite just set while the buffer reads them as empty.
		Pcntr.max_index = 1260;
		// дополнительные обязаьельные настройки уровня
		for (i = 702; i <= 1260; i ++) { Pcntr.Buf_Index [ i ] = 0; }
	}
	/// <summary>
	/// Random three-color level: cells in rows 6 to 59 (indexes 78 to 779) may get a color, edge
	/// columns are kept empty, then equal neighbours are thinned.
	/// </summary>
	void sc01_init_level_03(){
		Pcntr.max_color = 3;
		// A cell is filled only when Random.Range(0, 100), which returns 0 to 99, is above
		// ver_pustoty, so 51 to 99 gives 49 chances in 100.
		ver_pustoty = 50;
		// ver_1 and ver_2 are stacked bands of the second roll: 0 to 32 gives color 1, 33 to 65
		// color 2, and the remaining 66 to 99 (34 values) color 3.
		ver_1 = 33;
		ver_2 = 33;
		ver_3 = 33;
		ver_4 = 0;
		ver_kraya = 0;

		// зануляем буфер
		for (i = 0; i <= 1260; i ++) { Pcntr.Buf_Index [ i ] = 0; }

		// инициализация
		for (i = 78; i <= 779; i ++) {
			rand = Random.Range(0, 100);
			if (rand > ver_pustoty) {	// не пустой объект
				rand = Random.Range(0, 100);
				if (rand < ver_1){
					Pcntr.Buf_Index [ i ] = 1;
				} else if (rand < ver_1 + ver_2){
					Pcntr.Buf_Index [ i ] = 2;
				}else{
					Pcntr.Buf_Index [ i ] = 3;
				}
				// Columns 0 and 12 of each row are forced empty after the roll, e.g. 78 (78 % 13 =
				// 0) and 90 (90 % 13 = 12); the random calls are still made for them.
				if ( ((i % 13) == 0) || ((i % 13) == 12) ) {
					Pcntr.Buf_Index [ i ] = 0;
				}
			}
		}

		// Scans forward, and for each colored cell clears the cell one row above (i + 13) and the
		// next cell to the right (i + 1) if they have the same color. The last i, 1247, reaches
		// 1260, the end of the buffer. A cleared cell is 0 and is skipped later, so a run 3 3 3
		// becomes 3 0 3: equal pairs are broken, but equal cells two apart remain.
		for (i = 13; i <= 1247 ; i++) {
			if (Pcntr.Buf_Index [ i ] != 0) {
				if (Pcntr.Buf_Index [ i ] == Pcntr.Buf_Index [ i + 13 ]){
					Pcntr.Buf_Index [ i + 13 ] = 0;
				}
				// Column 12 has no right neighbour in its row; without this check its i + 1 would
				// be column 0 of the next row.
				if ( ((i % 13) != 12) && (Pcntr.Buf_Index [ i ] == Pcntr.Buf_Index [ i + 1 ])){
					Pcntr.Buf_Index [ i + 1 ] = 0;
				}
			}
		}

		// отрисовка
		for (i = 0; i <= 1260; i++) {
			if (Pcntr.Buf_Index [ i ]!= 0) { 
				Pcntr.mas_fishka [ i ].GetComponent <SpriteRenderer>().sprite = Pcntr.mas_sprite[ Pcntr.Buf_Index [ i ] ];
			}
		} 
		Pcntr.max_index = 1260;

	}
	/// <summary>
	/// Two-color random level over rows 3 to 53 (indexes 39 to 701), with no edge columns cleared,
	/// followed by the same thinning pass.
	/// </summary>
	void sc01_init_level_04(){
		Pcntr.max_color = 2;
		// A cell is filled when the roll is 26 to 99, 74 chances in 100; of those, a second roll
		// of 0 to 49 gives color 1 and 50 to 99 gives color 2.
		ver_pustoty = 25;
		ver_1 = 50;
		ver_2 = 0;
		ver_3 = 0;
		ver_4 = 0;
		ver_kraya = 20;

		// зануляем буфер
		for (i = 0; i <= 1260; i ++) { Pcntr.Buf_Index [ i ] = 0; }

		// красиво
		for (i = 39; i <= 701; i ++) {
			rand = Random.Range(0, 100);
			if (rand > ver_pustoty) {	// не пустой объект
				rand = Random.Range(0, 100);
				if (rand < ver_1){
					Pcntr.Buf_Index [ i ] = 1;
				} else {
					Pcntr.Buf_Index [ i ] = 2;
				}
			}
		}

		// Same pass as in level 03; with two colors, a filled row starting 1 1 2 2 becomes 1 0 2
		// 0.
		for (i = 13; i <= 1247 ; i++) {
			if (Pcntr.Buf_Index [ i ] != 0) {
				if (Pcntr.Buf_Index [ i ] == Pcntr.Buf_Index [ i + 13 ]){
					Pcntr.Buf_Index [ i + 13 ] = 0;
				}
				if ( ((i % 13) != 12) && (Pcntr.Buf_Index [ i ] == Pcntr.Buf_Index [ i + 1 ])){
					Pcntr.Buf_Index [ i + 1 ] = 0;
				}
			}
		}

		// отрисовка
		for (i = 0; i <= 1260; i++) {
			// Same drawing as the other levels; nothing is cleared after it here, so the buffer
			// matches what was drawn.
			if (Pcntr.Buf_Index [ i ]!= 0) { 
				Pcntr.mas_fishka [ i ].GetComponent <SpriteRenderer>().sprite = Pcntr.mas_sprite[ Pcntr.Buf_Index [ i ] ];
			}
		} 
		Pcntr.max_index = 1260;

	}
}
