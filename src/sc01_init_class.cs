/*
 * Lays out the fixed pieces for one level of a board minigame and paints them. Start caches the
 * sc01_control_class component from ObjCtrlMinigame, and sc01_new_level reads that component's
 * level field and calls the matching per-level method, so Start must run before any level is
 * built. Each level method sets max_color, and in levels 5 and 6 also num_rassada_max. It then
 * writes piece values into Buf_Index over a board of 208 cells and walks every cell, giving the
 * SpriteRenderer of each nonzero cell's mas_fishka object the mas_sprite entry at that value.
 * Within a method a later write to a cell overrides an earlier one.
 */
using UnityEngine;
public partial class sc01_init_class : MonoBehaviour
{
	/// <summary>
	/// Set once in Start and used by every level method to read level and to write the board, so it
	/// is null until Start has run.
	/// </summary>
	private sc01_control_class Pcntr;
	/// <summary>
	/// Assigned in the Inspector; it must carry a sc01_control_class component, or GetComponent
	/// returns null and the first access through Pcntr throws.
	/// </summary>
	public GameObject ObjCtrlMinigame;
	/// <summary>
	/// Loop counter kept as a field and shared by all level methods; every loop sets it before use,
	/// so no method depends on the value another left behind.
	/// </summary>
	private int i;

	private void Start()
	{
		// Unity calls Start once before the first frame, which is why the component lookup is done
		// here rather than on every call.
		Pcntr = ObjCtrlMinigame.GetComponent<sc01_control_class>();
	}

	public void sc01_new_level()
	{
		// Levels 1 to 150 each map to one initializer; any other value, including 0 or a negative
		// one, matches no case and leaves the board untouched. Nothing here clears Buf_Index
		// first, so a level only adds to what the buffer already holds.
		switch (Pcntr.level)
		{
			case 1:     sc01_init_level_01(); break;
			case 2:     sc01_init_level_02(); break;
			case 3:     sc01_init_level_03(); break;
			case 4:     sc01_init_level_04(); break;
			case 5:     sc01_init_level_05(); break;
			case 6:     sc01_init_level_06(); break;
			case 7:     sc01_init_level_07(); break;
			case 8:     sc01_init_level_08(); break;
			case 9:     sc01_init_level_09(); break;
			case 10:    sc01_init_level_10(); break;
			case 11:    sc01_init_level_11(); break;
			case 12:    sc01_init_level_12(); break;
			case 13:    sc01_init_level_13(); break;
			case 14:    sc01_init_level_14(); break;
			case 15:    sc01_init_level_15(); break;
			case 16:    sc01_init_level_16(); break;
			case 17:    sc01_init_level_17(); break;
			case 18:    sc01_init_level_18(); break;
			case 19:    sc01_init_level_19(); break;
			case 20:    sc01_init_level_20(); break;
			case 21:    sc01_init_level_21(); break;
			case 22:    sc01_init_level_22(); break;
			case 23:    sc01_init_level_23(); break;
			case 24:    sc01_init_level_24(); break;
			case 25:    sc01_init_level_25(); break;
			case 26:    sc01_init_level_26(); break;
			case 27:    sc01_init_level_27(); break;
			case 28:    sc01_init_level_28(); break;
			case 29:    sc01_init_level_29(); break;
			case 30:    sc01_init_level_30(); break;
			case 31:    sc01_init_level_31(); break;
			case 32:    sc01_init_level_32(); break;
			case 33:    sc01_init_level_33(); break;
			case 34:    sc01_init_level_34(); break;
			case 35:    sc01_init_level_35(); break;
			case 36:    sc01_init_level_36(); break;
			case 37:    sc01_init_level_37(); break;
			case 38:    sc01_init_level_38(); break;
			case 39:    sc01_init_level_39(); break;
			case 40:    sc01_init_level_40(); break;
			case 41:    sc01_init_level_41(); break;
			case 42:    sc01_init_level_42(); break;
			case 43:    sc01_init_level_43(); break;
			case 44:    sc01_init_level_44(); break;
			case 45:    sc01_init_level_45(); break;
			case 46:    sc01_init_level_46(); break;
			case 47:    sc01_init_level_47(); break;
			case 48:    sc01_init_level_48(); break;
			case 49:    sc01_init_level_49(); break;
			case 50:    sc01_init_level_50(); break;
			case 51:    sc01_init_level_51(); break;
			case 52:    sc01_init_level_52(); break;
			case 53:    sc01_init_level_53(); break;
			case 54:    sc01_init_level_54(); break;
			case 55:    sc01_init_level_55(); break;
			case 56:    sc01_init_level_56(); break;
			case 57:    sc01_init_level_57(); break;
			case 58:    sc01_init_level_58(); break;
			case 59:    sc01_init_level_59(); break;
			case 60:    sc01_init_level_60(); break;
			case 61:    sc01_init_level_61(); break;
			case 62:    sc01_init_level_62(); break;
			case 63:    sc01_init_level_63(); break;
			case 64:    sc01_init_level_64(); break;
			case 65:    sc01_init_level_65(); break;
			case 66:    sc01_init_level_66(); break;
			case 67:    sc01_init_level_67(); break;
			case 68:    sc01_init_level_68(); break;
			case 69:    sc01_init_level_69(); break;
			case 70:    sc01_init_level_70(); break;
			case 71:    sc01_init_level_71(); break;
			case 72:    sc01_init_level_72(); break;
			case 73:    sc01_init_level_73(); break;
			case 74:    sc01_init_level_74(); break;
			case 75:    sc01_init_level_75(); break;
			case 76:    sc01_init_level_76(); break;
			case 77:    sc01_init_level_77(); break;
			case 78:    sc01_init_level_78(); break;
			case 79:    sc01_init_level_79(); break;
			case 80:    sc01_init_level_80(); break;
			case 81:    sc01_init_level_81(); break;
			case 82:    sc01_init_level_82(); break;
			case 83:    sc01_init_level_83(); break;
			case 84:    sc01_init_level_84(); break;
			case 85:    sc01_init_level_85(); break;
			case 86:    sc01_init_level_86(); break;
			case 87:    sc01_init_level_87(); break;
			case 88:    sc01_init_level_88(); break;
			case 89:    sc01_init_level_89(); break;
			case 90:    sc01_init_level_90(); break;
			case 91:    sc01_init_level_91(); break;
			case 92:    sc01_init_level_92(); break;
			case 93:    sc01_init_level_93(); break;
			case 94:    sc01_init_level_94(); break;
			case 95:    sc01_init_level_95(); break;
			case 96:    sc01_init_level_96(); break;
			case 97:    sc01_init_level_97(); break;
			case 98:    sc01_init_level_98(); break;
			case 99:    sc01_init_level_99(); break;
			case 100:    sc01_init_level_100(); break;
			case 101:    sc01_init_level_101(); break;
			case 102:    sc01_init_level_102(); break;
			case 103:    sc01_init_level_103(); break;
			case 104:    sc01_init_level_104(); break;
			case 105:    sc01_init_level_105(); break;
			case 106:    sc01_init_level_106(); break;
			case 107:    sc01_init_level_107(); break;
			case 108:    sc01_init_level_108(); break;
			case 109:    sc01_init_level_109(); break;
			case 110:    sc01_init_level_110(); break;
			case 111:    sc01_init_level_111(); break;
			case 112:    sc01_init_level_112(); break;
			case 113:    sc01_init_level_113(); break;
			case 114:    sc01_init_level_114(); break;
			case 115:    sc01_init_level_115(); break;
			case 116:    sc01_init_level_116(); break;
			case 117:    sc01_init_level_117(); break;
			case 118:    sc01_init_level_118(); break;
			case 119:    sc01_init_level_119(); break;
			case 120:    sc01_init_level_120(); break;
			case 121:    sc01_init_level_121(); break;
			case 122:    sc01_init_level_122(); break;
			case 123:    sc01_init_level_123(); break;
			case 124:    sc01_init_level_124(); break;
			case 125:    sc01_init_level_125(); break;
			case 126:    sc01_init_level_126(); break;
			case 127:    sc01_init_level_127(); break;
			case 128:    sc01_init_level_128(); break;
			case 129:    sc01_init_level_129(); break;
			case 130:    sc01_init_level_130(); break;
			case 131:    sc01_init_level_131(); break;
			case 132:    sc01_init_level_132(); break;
			case 133:    sc01_init_level_133(); break;
			case 134:    sc01_init_level_134(); break;
			case 135:    sc01_init_level_135(); break;
			case 136:    sc01_init_level_136(); break;
			case 137:    sc01_init_level_137(); break;
			case 138:    sc01_init_level_138(); break;
			case 139:    sc01_init_level_139(); break;
			case 140:    sc01_init_level_140(); break;
			case 141:    sc01_init_level_141(); break;
			case 142:    sc01_init_level_142(); break;
			case 143:    sc01_init_level_143(); break;
			case 144:    sc01_init_level_144(); break;
			case 145:    sc01_init_level_145(); break;
			case 146:    sc01_init_level_146(); break;
			case 147:    sc01_init_level_147(); break;
			case 148:    sc01_init_level_148(); break;
			case 149:    sc01_init_level_149(); break;
			case 150:    sc01_init_level_150(); break;

		}
	}

	//КРЕСТ-----------------------------------------------------------------------

	private void sc01_init_level_01()
	{
		// The board is read as 13 rows of 16 cells, the layout the step-16 column loops in levels
		// 4 and 6 assume. So cell 17 is row 1, column 1, and cell 34 is row 2, column 2. This
		// level lists every cell with value 1 one by one.
		Pcntr.max_color = 2; //количество элементов в одной фишке
		Pcntr.Buf_Index[17] = 1;
		Pcntr.Buf_Index[30] = 1;
		Pcntr.Buf_Index[34] = 1;
		Pcntr.Buf_Index[36] = 1;
		Pcntr.Buf_Index[43] = 1;
		Pcntr.Buf_Index[45] = 1;
		Pcntr.Buf_Index[51] = 1;
		Pcntr.Buf_Index[53] = 1;
		Pcntr.Buf_Index[58] = 1;
		Pcntr.Buf_Index[60] = 1;
		Pcntr.Buf_Index[66] = 1;
		Pcntr.Buf_Index[68] = 1;
		Pcntr.Buf_Index[71] = 1;
		Pcntr.Buf_Index[75] = 1;
		Pcntr.Buf_Index[77] = 1;
		Pcntr.Buf_Index[83] = 1;
		Pcntr.Buf_Index[85] = 1;
		Pcntr.Buf_Index[88] = 1;
		Pcntr.Buf_Index[90] = 1;
		Pcntr.Buf_Index[92] = 1;
		Pcntr.Buf_Index[103] = 1;
		Pcntr.Buf_Index[114] = 1;
		Pcntr.Buf_Index[116] = 1;
		Pcntr.Buf_Index[120] = 1;
		Pcntr.Buf_Index[123] = 1;
		Pcntr.Buf_Index[125] = 1;
		Pcntr.Buf_Index[131] = 1;
		Pcntr.Buf_Index[133] = 1;
		Pcntr.Buf_Index[135] = 1;
		Pcntr.Buf_Index[138] = 1;
		Pcntr.Buf_Index[140] = 1;
		Pcntr.Buf_Index[146] = 1;
		Pcntr.Buf_Index[148] = 1;
		Pcntr.Buf_Index[155] = 1;
		Pcntr.Buf_Index[157] = 1;
		Pcntr.Buf_Index[163] = 1;
		Pcntr.Buf_Index[165] = 1;
		Pcntr.Buf_Index[170] = 1;
		Pcntr.Buf_Index[172] = 1;

		// The value-2 cells sit beside the value-1 cells on the same rows, e.g. 35 and 37 flank
		// 36's neighbours 34 and 36 on row 2.
		Pcntr.Buf_Index[35] = 2;
		Pcntr.Buf_Index[37] = 2;
		Pcntr.Buf_Index[42] = 2;
		Pcntr.Buf_Index[44] = 2;
		Pcntr.Buf_Index[50] = 2;
		Pcntr.Buf_Index[52] = 2;
		Pcntr.Buf_Index[59] = 2;
		Pcntr.Buf_Index[61] = 2;
		Pcntr.Buf_Index[67] = 2;
		Pcntr.Buf_Index[69] = 2;
		Pcntr.Buf_Index[72] = 2;
		Pcntr.Buf_Index[74] = 2;
		Pcntr.Buf_Index[76] = 2;
		Pcntr.Buf_Index[82] = 2;
		Pcntr.Buf_Index[84] = 2;
		Pcntr.Buf_Index[87] = 2;
		Pcntr.Buf_Index[91] = 2;
		Pcntr.Buf_Index[93] = 2;
		Pcntr.Buf_Index[104] = 2;
		Pcntr.Buf_Index[115] = 2;
		Pcntr.Buf_Index[117] = 2;
		Pcntr.Buf_Index[119] = 2;
		Pcntr.Buf_Index[122] = 2;
		Pcntr.Buf_Index[124] = 2;
		Pcntr.Buf_Index[130] = 2;
		Pcntr.Buf_Index[132] = 2;
		Pcntr.Buf_Index[136] = 2;
		Pcntr.Buf_Index[139] = 2;
		Pcntr.Buf_Index[141] = 2;
		Pcntr.Buf_Index[147] = 2;
		Pcntr.Buf_Index[149] = 2;
		Pcntr.Buf_Index[154] = 2;
		Pcntr.Buf_Index[156] = 2;
		Pcntr.Buf_Index[162] = 2;
		Pcntr.Buf_Index[164] = 2;
		Pcntr.Buf_Index[171] = 2;
		Pcntr.Buf_Index[173] = 2;
		Pcntr.Buf_Index[177] = 2;
		Pcntr.Buf_Index[190] = 2;

		// Runs only after every write, so each cell is painted with its final value: cell 17
		// holding 1 gets mas_sprite[1] and cell 35 holding 2 gets mas_sprite[2]. The bound 207
		// means Buf_Index and mas_fishka need at least 208 entries.
		for (i = 0; i <= 207; i++)	 //отображение текущего уровня - спрайты ФИКСИРОВАННЫХ фишек
		{
			// Zero cells are skipped, so their objects keep whatever sprite they already had; no
			// level method shown resets them.
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}
	//------------------------------------------------------------------
	private void sc01_init_level_02()
	{
		// Most of this pattern comes from stepped loops instead of single writes; the step sets
		// the direction on the 16-wide board.
		Pcntr.max_color = 2; //количество элементов в одной фишке
		// Step 2 takes every other cell along one row: 35, 37, 39, 41, 43, stopping because 45
		// exceeds 43.
		for (i = 35; i <= 43; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 50; i <= 60; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 65; i <= 77; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 82; i <= 92; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 99; i <= 107; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 116; i <= 122; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 133; i <= 137; i = i + 2) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[150] = 1;
		Pcntr.Buf_Index[152] = 1;
		Pcntr.Buf_Index[167] = 1;
		Pcntr.Buf_Index[161] = 1;
		Pcntr.Buf_Index[163] = 1;
		Pcntr.Buf_Index[172] = 1;
		Pcntr.Buf_Index[174] = 1;
		Pcntr.Buf_Index[180] = 1;
		Pcntr.Buf_Index[187] = 1;

		// Step 17 moves one row down and one column right: 72, 89, 106, 123. Each of the four
		// loops draws one such diagonal of value 2.
		for (i = 72; i <= 123; i = i + 17) Pcntr.Buf_Index[i] = 2;
		for (i = 87; i <= 138; i = i + 17) Pcntr.Buf_Index[i] = 2;
		for (i = 102; i <= 153; i = i + 17) Pcntr.Buf_Index[i] = 2;
		for (i = 117; i <= 168; i = i + 17) Pcntr.Buf_Index[i] = 2;
		Pcntr.Buf_Index[162] = 2;
		Pcntr.Buf_Index[164] = 2;
		Pcntr.Buf_Index[177] = 2;

		// More value-2 cells placed between the value-1 cells on the same rows, e.g. 36 to 44 next
		// to 35 to 43.
		for (i = 36; i <= 44; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 51; i <= 61; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 66; i <= 70; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 74; i <= 78; i = i + 2) Pcntr.Buf_Index[i] = 2;
		Pcntr.Buf_Index[83] = 2;
		Pcntr.Buf_Index[85] = 2;
		Pcntr.Buf_Index[91] = 2;
		Pcntr.Buf_Index[93] = 2;
		Pcntr.Buf_Index[100] = 2;
		Pcntr.Buf_Index[108] = 2;
		Pcntr.Buf_Index[171] = 2;
		Pcntr.Buf_Index[173] = 2;
		Pcntr.Buf_Index[190] = 2;

		for (i = 0; i <= 207; i++)	 //отображение текущего уровня - спрайты ФИКСИРОВАННЫХ фишек
		{
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}
	//------------------
	private void sc01_init_level_03()
	{
		// Three values are used in this level, 1, 2 and 3, matching max_color of 3.
		Pcntr.max_color = 3; //количество элементов в одной фишке

		// Step 15 moves one row down and one column left: 20, 35, 50, 65. The next loop, with step
		// 17, goes down and right: 27, 44, 61, 78.
		for (i = 20; i <= 65; i = i + 15) Pcntr.Buf_Index[i] = 1;
		for (i = 27; i <= 78; i = i + 17) Pcntr.Buf_Index[i] = 1;
		Pcntr.Buf_Index[82] = 1;
		Pcntr.Buf_Index[84] = 1;
		Pcntr.Buf_Index[91] = 1;
		Pcntr.Buf_Index[93] = 1;
		Pcntr.Buf_Index[178] = 1;
		Pcntr.Buf_Index[189] = 1;
		Pcntr.Buf_Index[116] = 1;
		Pcntr.Buf_Index[123] = 1;
		// Step 32 moves two rows down in the same column: 97, 129, 161. The four loops give four
		// such short columns.
		for (i = 97; i <= 161; i = i + 32) Pcntr.Buf_Index[i] = 1;
		for (i = 99; i <= 163; i = i + 32) Pcntr.Buf_Index[i] = 1;
		for (i = 108; i <= 172; i = i + 32) Pcntr.Buf_Index[i] = 1;
		for (i = 110; i <= 174; i = i + 32) Pcntr.Buf_Index[i] = 1;

		Pcntr.Buf_Index[22] = 2;
		Pcntr.Buf_Index[24] = 2;
		Pcntr.Buf_Index[37] = 2;
		Pcntr.Buf_Index[39] = 2;
		Pcntr.Buf_Index[41] = 2;
		Pcntr.Buf_Index[56] = 2;
		Pcntr.Buf_Index[71] = 2;
		Pcntr.Buf_Index[86] = 2;
		Pcntr.Buf_Index[88] = 2;
		Pcntr.Buf_Index[90] = 2;
		Pcntr.Buf_Index[105] = 2;
		Pcntr.Buf_Index[118] = 2;
		Pcntr.Buf_Index[135] = 2;
		Pcntr.Buf_Index[137] = 2;
		Pcntr.Buf_Index[150] = 2;
		Pcntr.Buf_Index[165] = 2;
		Pcntr.Buf_Index[169] = 2;
		Pcntr.Buf_Index[171] = 2;
		Pcntr.Buf_Index[182] = 2;
		Pcntr.Buf_Index[184] = 2;
		Pcntr.Buf_Index[122] = 2;

		// Cell 81 is written by this loop (21, 36, 51, 66, 81) and by the next one (81, 113, 145,
		// 177). Both write 3, so their order does not change the result.
		for (i = 21; i <= 81; i = i + 15) Pcntr.Buf_Index[i] = 3;
		for (i = 26; i <= 94; i = i + 17) Pcntr.Buf_Index[i] = 3;
		for (i = 81; i <= 177; i = i + 32) Pcntr.Buf_Index[i] = 3;
		for (i = 83; i <= 179; i = i + 32) Pcntr.Buf_Index[i] = 3;
		for (i = 92; i <= 188; i = i + 32) Pcntr.Buf_Index[i] = 3;
		for (i = 94; i <= 190; i = i + 32) Pcntr.Buf_Index[i] = 3;


		Pcntr.Buf_Index[55] = 3;
		Pcntr.Buf_Index[72] = 3;
		Pcntr.Buf_Index[85] = 3;
		Pcntr.Buf_Index[87] = 3;
		Pcntr.Buf_Index[89] = 3;
		Pcntr.Buf_Index[102] = 3;
		Pcntr.Buf_Index[117] = 3;
		Pcntr.Buf_Index[121] = 3;
		Pcntr.Buf_Index[134] = 3;
		Pcntr.Buf_Index[136] = 3;
		Pcntr.Buf_Index[153] = 3;
		Pcntr.Buf_Index[164] = 3;
		Pcntr.Buf_Index[166] = 3;
		Pcntr.Buf_Index[170] = 3;
		Pcntr.Buf_Index[183] = 3;
		Pcntr.Buf_Index[185] = 3;


		for (i = 0; i <= 207; i++)	 //отображение текущего уровня - спрайты ФИКСИРОВАННЫХ фишек
		{
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}
	//-------------------
	private void sc01_init_level_04()
	{
		// Three stages overwrite one another in order: a two-value checkerboard over the board,
		// then zeros for borders and a centre strip, then lines of value 9. Moving a stage earlier
		// would let a later one erase it.
		Pcntr.max_color = 2; //количество элементов в одной фишке
							 //верхний ряд
		for (i = 17; i <= 31; i = i + 2) Pcntr.Buf_Index[i] = 1;
		// Each loop covers one row, and the starting column flips from row to row: row 1 uses odd
		// cells 17 to 31, and row 2 uses even cells 32 to 46.
		for (i = 32; i <= 46; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 49; i <= 63; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 64; i <= 78; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 81; i <= 95; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 96; i <= 110; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 113; i <= 127; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 128; i <= 142; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 145; i <= 159; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 160; i <= 174; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 177; i <= 191; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 192; i <= 206; i = i + 2) Pcntr.Buf_Index[i] = 1;
		//нижний ряд
		for (i = 1; i <= 15; i = i + 2) Pcntr.Buf_Index[i] = 2;
		// Value 2 fills the cells the value-1 loops skip on each row, e.g. 16 to 30 beside 17 to
		// 31, which completes the checkerboard.
		for (i = 16; i <= 30; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 33; i <= 47; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 48; i <= 62; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 65; i <= 79; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 80; i <= 94; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 97; i <= 111; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 112; i <= 126; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 129; i <= 143; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 144; i <= 158; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 161; i <= 175; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 176; i <= 190; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 193; i <= 207; i = i + 2) Pcntr.Buf_Index[i] = 2;

		//левый столбец
		for (i = 16; i <= 192; i = i + 16) Pcntr.Buf_Index[i] = 0;
		// With the loop above, clears column 0 (16 to 192) and column 15 (31 to 207) on rows 1 to
		// 12.
		for (i = 31; i <= 207; i = i + 16) Pcntr.Buf_Index[i] = 0;
		//верх низ
		for (i = 0; i <= 23; i++) Pcntr.Buf_Index[i] = 0;
		// The loop above clears all of row 0 and the first eight cells of row 1 (16 to 23); this
		// one clears the bottom row, 192 to 207.
		for (i = 192; i <= 207; i++) Pcntr.Buf_Index[i] = 0;
		//центр
		for (i = 105; i <= 111; i++) Pcntr.Buf_Index[i] = 0;
		//середины левый правый
		for (i = 24; i <= 152; i = i + 16) Pcntr.Buf_Index[i] = 9;
		//середины верх-низ
		for (i = 114; i <= 119; i++) Pcntr.Buf_Index[i] = 9;


		for (i = 0; i <= 207; i++)	 //отображение текущего уровня - спрайты ФИКСИРОВАННЫХ фишек
		{
			// The value-9 cells are painted with mas_sprite[9], so that array must reach index 9
			// for this level.
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}

	//-----------------
	private void sc01_init_level_05()
	{
		// Four values are used here. Unlike levels 1 to 4, this level also sets num_rassada_max;
		// those earlier levels leave that field as it was.
		Pcntr.max_color = 4; //количество элементов в одной фишке
		Pcntr.num_rassada_max = 1; //доступно расс фишек

		Pcntr.Buf_Index[105] = 1;
		Pcntr.Buf_Index[118] = 1;
		Pcntr.Buf_Index[120] = 1;
		Pcntr.Buf_Index[122] = 1;
		Pcntr.Buf_Index[133] = 1;
		Pcntr.Buf_Index[137] = 1;
		Pcntr.Buf_Index[139] = 1;
		Pcntr.Buf_Index[148] = 1;
		Pcntr.Buf_Index[154] = 1;
		Pcntr.Buf_Index[156] = 1;
		Pcntr.Buf_Index[163] = 1;
		Pcntr.Buf_Index[168] = 1;
		Pcntr.Buf_Index[171] = 1;
		Pcntr.Buf_Index[173] = 1;
		Pcntr.Buf_Index[183] = 1;
		Pcntr.Buf_Index[185] = 1;
		Pcntr.Buf_Index[188] = 1;

		// Diagonal strokes of value 2 in the upper part of the board: 20, 35, 50, 65 going
		// down-left by 15, and 43, 60, 77 going down-right by 17.
		for (i = 20; i <= 65; i = i + 15) Pcntr.Buf_Index[i] = 2;
		for (i = 37; i <= 82; i = i + 15) Pcntr.Buf_Index[i] = 2;
		for (i = 54; i <= 99; i = i + 15) Pcntr.Buf_Index[i] = 2;
		for (i = 43; i <= 77; i = i + 17) Pcntr.Buf_Index[i] = 2;
		for (i = 58; i <= 92; i = i + 17) Pcntr.Buf_Index[i] = 2;

		// Value 3 repeats the diagonal strokes lower on the board: 102, 117, 132, 147, 162 by 15,
		// and 121, 138, 155, 172 by 17.
		for (i = 102; i <= 162; i = i + 15) Pcntr.Buf_Index[i] = 3;
		for (i = 119; i <= 179; i = i + 15) Pcntr.Buf_Index[i] = 3;
		for (i = 121; i <= 172; i = i + 17) Pcntr.Buf_Index[i] = 3;
		Pcntr.Buf_Index[167] = 3;
		Pcntr.Buf_Index[182] = 3;
		Pcntr.Buf_Index[182] = 3;

		// Value 4 mixes both diagonal steps near the top: 36, 51, 66 by 15, and 27, 44, 61, 78 by
		// 17.
		for (i = 36; i <= 66; i = i + 15) Pcntr.Buf_Index[i] = 4;
		for (i = 53; i <= 83; i = i + 15) Pcntr.Buf_Index[i] = 4;
		for (i = 27; i <= 78; i = i + 17) Pcntr.Buf_Index[i] = 4;
		for (i = 42; i <= 93; i = i + 17) Pcntr.Buf_Index[i] = 4;
		for (i = 57; i <= 108; i = i + 17) Pcntr.Buf_Index[i] = 4;

		for (i = 0; i <= 207; i++)	 //отображение текущего уровня - спрайты ФИКСИРОВАННЫХ фишек
		{
			// Cells with value 4 use mas_sprite[4], so this level needs mas_sprite entries up to
			// index 4.
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}

	//---------------------------------
	private void sc01_init_level_06()
	{
		// Uses the same checkerboard as level 4, but only on rows 1 to 11. Zero lines are then cut
		// through it to split the board into separate blocks.
		Pcntr.max_color = 2; //количество элементов в одной фишке
		Pcntr.num_rassada_max = 3; //доступно расс фишек

		//верхний ряд
		for (i = 17; i <= 31; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 32; i <= 46; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 49; i <= 63; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 64; i <= 78; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 81; i <= 95; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 96; i <= 110; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 113; i <= 127; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 128; i <= 142; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 145; i <= 159; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 160; i <= 174; i = i + 2) Pcntr.Buf_Index[i] = 1;
		for (i = 177; i <= 191; i = i + 2) Pcntr.Buf_Index[i] = 1;

		//нижний ряд
		for (i = 16; i <= 30; i = i + 2) Pcntr.Buf_Index[i] = 2;

		// Value 2 on rows 2 to 11; the loop above covers the even cells 16 to 30 of row 1.
		for (i = 33; i <= 47; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 48; i <= 62; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 65; i <= 79; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 80; i <= 94; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 97; i <= 111; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 112; i <= 126; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 129; i <= 143; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 144; i <= 158; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 161; i <= 175; i = i + 2) Pcntr.Buf_Index[i] = 2;
		for (i = 176; i <= 190; i = i + 2) Pcntr.Buf_Index[i] = 2;



		//левый столбец
		for (i = 16; i <= 192; i = i + 16) Pcntr.Buf_Index[i] = 0;
		// With the loops around it, clears columns 0, 5, 10 and 15. Column 5 runs 21, 37, up to
		// 181, which is rows 1 to 11.
		for (i = 21; i <= 181; i = i + 16) Pcntr.Buf_Index[i] = 0;
		for (i = 26; i <= 186; i = i + 16) Pcntr.Buf_Index[i] = 0;
		for (i = 31; i <= 191; i = i + 16) Pcntr.Buf_Index[i] = 0;
		//верх низ
		for (i = 96; i <= 101; i++) Pcntr.Buf_Index[i] = 0;
		// With the loop above, clears row 6, columns 0 to 5 (96 to 101), and row 1, columns 5 to
		// 10 (21 to 26).
		for (i = 21; i <= 26; i++) Pcntr.Buf_Index[i] = 0;
		//середины левый правый
		for (i = 69; i <= 74; i++) Pcntr.Buf_Index[i] = 0;
		//центр верх низ
		for (i = 106; i <= 110; i++) Pcntr.Buf_Index[i] = 0;
		// With the loop above, clears row 6, columns 10 to 14 (106 to 110), and row 9, columns 5
		// to 9 (149 to 153).
		for (i = 149; i <= 153; i++) Pcntr.Buf_Index[i] = 0;

		for (i = 0; i <= 207; i++)	 //отображение текущего уровня - спрайты ФИКСИРОВАННЫХ фишек
		{
			// Apart from cell 192, row 12 (192 to 207) is never written in this level, so those
			// cells keep their earlier values and sprites.
			if (Pcntr.Buf_Index[i] != 0)
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite = Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
		}
	}
}
