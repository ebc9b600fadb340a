/*
 * Fills the minigame's shared cell buffer with a fixed level layout and gives each filled cell its
 * sprite. Start caches the sc01_control_class component from ObjCtrlMinigame, and sc01_new_level
 * must run after that, reading level_move to pick one level builder. The builder here clears
 * Buf_Index, writes colour values 1 and 2 at fixed indices, and shifts the whole pattern up by 26
 * slots. It then paints the matching mas_fishka objects from mas_sprite and sets max_index. All of
 * this state lives on the control component, so this class only writes into arrays and counters
 * held there.
 */
using UnityEngine;
public partial class sc01_init_move_class : MonoBehaviour {
	/// <summary>
	/// Control component found in Start; every level builder reads and writes its arrays, so it
	/// must be set before sc01_new_level runs.
	/// </summary>
	sc01_control_class Pcntr; 
	public GameObject ObjCtrlMinigame; 
	
	/// <summary>
	/// Class-level loop counter shared by every loop below instead of a local variable.
	/// </summary>
	int i;
	
	int ver_pustoty;
	int ver_1;
	int ver_2;
	int ver_3;
	int ver_4;
	
	int ver_kraya;
	int rand;
	/// <summary>
	/// If ObjCtrlMinigame has no sc01_control_class, GetComponent returns null and the first use of
	/// Pcntr throws.
	/// </summary>
	void Start (){
		Pcntr=ObjCtrlMinigame.GetComponent<sc01_control_class>(); 
	}
	/// <summary>
	/// Any level_move outside 1 to 20 matches no case, so nothing is built and Buf_Index keeps its
	/// previous contents.
	/// </summary>
	public void sc01_new_level () { // тут мы генерим поля
switch (Pcntr.level_move)
		{
		case 1:
			sc01_init_level_01 ();
			break;
		case 2:
			sc01_init_level_02 ();
			break;
		case 3:
			sc01_init_level_03 ();
			break;
		case 4:
			sc01_init_level_04 ();
			break;
		case 5:
			sc01_init_level_05 ();
			break;
		case 6:
			sc01_init_level_06 ();
			break;
		case 7:
			sc01_init_level_07 ();
			break;
		case 8:
			sc01_init_level_08 ();
			break;
		case 9:
			sc01_init_level_09 ();
			break;
		case 10:
			sc01_init_level_10 ();
			break;

		case 11:
			sc01_init_level_11 ();
			break;
		case 12:
			sc01_init_level_12 ();
			break;
		case 13:
			sc01_init_level_13 ();
			break;
		case 14:
			sc01_init_level_14 ();
			break;
		case 15:
			sc01_init_level_15 ();
			break;
		case 16:
			sc01_init_level_16 ();
			break;
		case 17:
			sc01_init_level_17 ();
			break;
		case 18:
			sc01_init_level_18 ();
			break;
		case 19:
			sc01_init_level_19 ();
			break;
		case 20:
			sc01_init_level_20 ();
			break;
		}


	}
	void sc01_init_level_01 (){
		
		// Two colours are used, matching the values 1 and 2 that are the only ones written below.
		Pcntr.max_color=2;
	

		// Clears indices 0 through 1260 inclusive, so Buf_Index must hold at least 1261 entries;
		// the later writes rely on every unset cell starting at 0.
		for (i=0;i<=1260;i++){
			Pcntr.Buf_Index[i]=0;
		}
		
		// Cells are placed as the pattern looks before the shift near the end, so the value
		// written at index 5 ends up at index 31.
		Pcntr.Buf_Index[5]=1;
		Pcntr.Buf_Index[19]=1;
		Pcntr.Buf_Index[31]=1;
		Pcntr.Buf_Index[33]=1;
		Pcntr.Buf_Index[43]=1;
		Pcntr.Buf_Index[47]=1;
		Pcntr.Buf_Index[55]=1;
		Pcntr.Buf_Index[61]=1;
		Pcntr.Buf_Index[67]=1;
		Pcntr.Buf_Index[75]=1;
		Pcntr.Buf_Index[81]=1;
		Pcntr.Buf_Index[87]=1;
		Pcntr.Buf_Index[93]=1;
		Pcntr.Buf_Index[101]=1;
		Pcntr.Buf_Index[107]=1;
		Pcntr.Buf_Index[113]=1;
		Pcntr.Buf_Index[121]=1;
		Pcntr.Buf_Index[125]=1;
		Pcntr.Buf_Index[135]=1;
		Pcntr.Buf_Index[137]=1;

		Pcntr.Buf_Index[30]=2;
		Pcntr.Buf_Index[32]=2;
		Pcntr.Buf_Index[34]=2;
		Pcntr.Buf_Index[42]=2;
		Pcntr.Buf_Index[48]=2;
		Pcntr.Buf_Index[54]=2;
		Pcntr.Buf_Index[62]=2;
		Pcntr.Buf_Index[68]=2;
		Pcntr.Buf_Index[74]=2;
		Pcntr.Buf_Index[80]=2;
		Pcntr.Buf_Index[88]=2;
		Pcntr.Buf_Index[94]=2;
		Pcntr.Buf_Index[100]=2;		
		Pcntr.Buf_Index[106]=2;
		Pcntr.Buf_Index[114]=2;
		Pcntr.Buf_Index[120]=2;
		Pcntr.Buf_Index[126]=2;
		Pcntr.Buf_Index[134]=2;
		Pcntr.Buf_Index[136]=2;
		Pcntr.Buf_Index[138]=2;
		
		
		
		// Stepped loops place runs of evenly spaced cells with an inclusive bound; here i takes
		// 147, 159, 171, 183, which sets four cells.
		for (i=147;i<=183;i+=12){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=149;i<=197;i+=12){
			Pcntr.Buf_Index[i]=1;
		}
		
		for (i=151;i<=193;i+=14){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=163;i<=205;i+=14){
			Pcntr.Buf_Index[i]=1;
		}
		Pcntr.Buf_Index[201]=1;
		Pcntr.Buf_Index[213]=1;
		Pcntr.Buf_Index[215]=1;
		Pcntr.Buf_Index[227]=1;
		Pcntr.Buf_Index[224]=1;
		Pcntr.Buf_Index[230]=1;
		Pcntr.Buf_Index[236]=1;
		Pcntr.Buf_Index[244]=1;
		Pcntr.Buf_Index[250]=1;
		Pcntr.Buf_Index[252]=1;
		Pcntr.Buf_Index[254]=1;
		Pcntr.Buf_Index[256]=1;
		Pcntr.Buf_Index[262]=1;
		Pcntr.Buf_Index[266]=1;
		Pcntr.Buf_Index[270]=1;
		Pcntr.Buf_Index[276]=1;
		Pcntr.Buf_Index[282]=1;
		Pcntr.Buf_Index[288]=1;
		Pcntr.Buf_Index[296]=1;
		Pcntr.Buf_Index[318]=1;
		Pcntr.Buf_Index[409]=1;
		Pcntr.Buf_Index[421]=1;
		Pcntr.Buf_Index[423]=1;
		
		
		for (i=327;i<=383;i+=14){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=335;i<=371;i+=12){
			Pcntr.Buf_Index[i]=1;
		}		
		
		
		
		Pcntr.Buf_Index[443]=1;
		Pcntr.Buf_Index[445]=1;
		Pcntr.Buf_Index[447]=1;
		Pcntr.Buf_Index[450]=1;
		Pcntr.Buf_Index[452]=1;
		Pcntr.Buf_Index[462]=1;
		Pcntr.Buf_Index[466]=1;
		Pcntr.Buf_Index[469]=1;
		Pcntr.Buf_Index[473]=1;
		Pcntr.Buf_Index[477]=1;
		Pcntr.Buf_Index[488]=1;
		Pcntr.Buf_Index[492]=1;
		Pcntr.Buf_Index[495]=1;
		Pcntr.Buf_Index[497]=1;
		Pcntr.Buf_Index[499]=1;
		Pcntr.Buf_Index[502]=1;
		Pcntr.Buf_Index[504]=1;
		
		for (i=526;i<=596;i+=14){
			Pcntr.Buf_Index[i]=1;
		}
		
		for (i=538;i<=608;i+=14){
			Pcntr.Buf_Index[i]=1;
		}
		
		for (i=550;i<=620;i+=14){
			Pcntr.Buf_Index[i]=1;
		}	
		
		for (i=562;i<=632;i+=14){
			Pcntr.Buf_Index[i]=1;
		}	
		
		for (i=574;i<=644;i+=14){
			Pcntr.Buf_Index[i]=1;
		}	
		
		for (i=586;i<=656;i+=14){
			Pcntr.Buf_Index[i]=1;
		}
		
		for (i=678;i<=686;i+=2){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=690;i<=700;i+=2){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=704;i<=712;i+=2){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=782;i<=790;i+=2){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=794;i<=804;i+=2){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=808;i<=816;i+=2){
			Pcntr.Buf_Index[i]=1;
		}
		Pcntr.Buf_Index[731]=1;
		Pcntr.Buf_Index[737]=1;
		Pcntr.Buf_Index[743]=1;
		Pcntr.Buf_Index[751]=1;
		Pcntr.Buf_Index[757]=1;
		Pcntr.Buf_Index[763]=1;
		
		// A step of 15 gives 833, 848, 863, 878, 893, 908, which is six cells per run.
		for (i=833;i<=908;i+=15){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=859;i<=934;i+=15){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=885;i<=960;i+=15){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=911;i<=986;i+=15){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=838;i<=842;i+=2){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=852;i<=856;i+=2){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=976;i<=982;i+=2){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=990;i<=996;i+=2){
			Pcntr.Buf_Index[i]=1;
		}
		for (i=1002;i<=1012;i+=2){
			Pcntr.Buf_Index[i]=1;
		}
		Pcntr.Buf_Index[868]=1;
		Pcntr.Buf_Index[950]=1;
		Pcntr.Buf_Index[952]=1;
		Pcntr.Buf_Index[964]=1;
		Pcntr.Buf_Index[966]=1;
		
		
		// Value 2 cells mostly sit next to the value 1 cells placed above; for example, 146 and
		// 148 lie beside 147 and 149.
		for (i=146;i<=170;i+=12){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=148;i<=196;i+=12){
			Pcntr.Buf_Index[i]=2;
		}
		
		for (i=152;i<=180;i+=14){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=150;i<=206;i+=14){
			Pcntr.Buf_Index[i]=2;
		}
		Pcntr.Buf_Index[200]=2;
		Pcntr.Buf_Index[202]=2;
		Pcntr.Buf_Index[214]=2;
		Pcntr.Buf_Index[223]=2;
		Pcntr.Buf_Index[226]=2;
		Pcntr.Buf_Index[228]=2;
		Pcntr.Buf_Index[231]=2;
		Pcntr.Buf_Index[237]=2;
		Pcntr.Buf_Index[243]=2;
		Pcntr.Buf_Index[249]=2;
		Pcntr.Buf_Index[257]=2;
		Pcntr.Buf_Index[263]=2;
		Pcntr.Buf_Index[269]=2;
		Pcntr.Buf_Index[275]=2;
		Pcntr.Buf_Index[279]=2;
		Pcntr.Buf_Index[283]=2;
		Pcntr.Buf_Index[289]=2;
		Pcntr.Buf_Index[291]=2;
		Pcntr.Buf_Index[293]=2;
		Pcntr.Buf_Index[295]=2;
		
		
		
		// (424 - 326) / 14 = 7 steps, so this run sets eight cells, from 326 to 424.
		for (i=326;i<=424;i+=14){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=328;i<=384;i+=14){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=334;i<=358;i+=12){
			Pcntr.Buf_Index[i]=2;
		}		
		for (i=336;i<=372;i+=12){
			Pcntr.Buf_Index[i]=2;
		}		
		Pcntr.Buf_Index[408]=2;
		Pcntr.Buf_Index[420]=2;
		Pcntr.Buf_Index[422]=2;
		Pcntr.Buf_Index[444]=2;
		Pcntr.Buf_Index[446]=2;
		Pcntr.Buf_Index[449]=2;
		Pcntr.Buf_Index[451]=2;
		Pcntr.Buf_Index[453]=2;
		Pcntr.Buf_Index[456]=2;
		Pcntr.Buf_Index[460]=2;
		Pcntr.Buf_Index[471]=2;
		Pcntr.Buf_Index[475]=2;
		Pcntr.Buf_Index[479]=2;
		Pcntr.Buf_Index[482]=2;
		Pcntr.Buf_Index[486]=2;
		Pcntr.Buf_Index[496]=2;
		Pcntr.Buf_Index[498]=2;
		Pcntr.Buf_Index[501]=2;
		Pcntr.Buf_Index[503]=2;
		Pcntr.Buf_Index[505]=2;
		
		
		for (i=539;i<=595;i+=14){
			Pcntr.Buf_Index[i]=2;
		}
		
		for (i=551;i<=607;i+=14){
			Pcntr.Buf_Index[i]=2;
		}		
		
		for (i=563;i<=619;i+=14){
			Pcntr.Buf_Index[i]=2;
		}
		
		for (i=575;i<=631;i+=14){
			Pcntr.Buf_Index[i]=2;
		}
		
		for (i=587;i<=643;i+=14){
			Pcntr.Buf_Index[i]=2;
		}

		for (i=677;i<=687;i+=2){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=691;i<=699;i+=2){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=703;i<=713;i+=2){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=781;i<=791;i+=2){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=795;i<=803;i+=2){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=807;i<=817;i+=2){
			Pcntr.Buf_Index[i]=2;
		}
		Pcntr.Buf_Index[719]=2;
		Pcntr.Buf_Index[721]=2;
		Pcntr.Buf_Index[723]=2;
		Pcntr.Buf_Index[733]=2;
		Pcntr.Buf_Index[735]=2;
		Pcntr.Buf_Index[747]=2;
		Pcntr.Buf_Index[759]=2;
		Pcntr.Buf_Index[761]=2;
		Pcntr.Buf_Index[771]=2;
		Pcntr.Buf_Index[773]=2;
		Pcntr.Buf_Index[775]=2;
		
		for (i=837;i<=843;i+=2){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=963;i<=967;i+=2){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=977;i<=981;i+=2){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=989;i<=997;i+=2){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=1003;i<=1013;i+=2){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=846;i<=921;i+=15){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=872;i<=947;i+=15){
			Pcntr.Buf_Index[i]=2;
		}
		for (i=898;i<=973;i+=15){
			Pcntr.Buf_Index[i]=2;
		}		
		Pcntr.Buf_Index[853]=2;
		Pcntr.Buf_Index[855]=2;
		Pcntr.Buf_Index[867]=2;
		Pcntr.Buf_Index[869]=2;
		Pcntr.Buf_Index[951]=2;		
		
		Pcntr.Buf_Index[379]=2;
		Pcntr.Buf_Index[386]=2;
		Pcntr.Buf_Index[388]=2;
		Pcntr.Buf_Index[391]=2;
		Pcntr.Buf_Index[393]=2;
		Pcntr.Buf_Index[400]=2;
		
		// Writes apply in order, so any index written twice keeps the value of its last
		// assignment.
		Pcntr.Buf_Index[378]=1;
		Pcntr.Buf_Index[380]=1;
		Pcntr.Buf_Index[387]=1;
		Pcntr.Buf_Index[392]=1;
		Pcntr.Buf_Index[399]=1;
		Pcntr.Buf_Index[401]=1;
		Pcntr.Buf_Index[419]=1;
		Pcntr.Buf_Index[425]=1;
		Pcntr.Buf_Index[427]=1;
		Pcntr.Buf_Index[417]=1;
		
		Pcntr.Buf_Index[418]=2;
		Pcntr.Buf_Index[426]=2;
		
		Pcntr.Buf_Index[521]=2;
		Pcntr.Buf_Index[531]=2;
		Pcntr.Buf_Index[535]=2;
		Pcntr.Buf_Index[543]=2;
		
		Pcntr.Buf_Index[639]=2;
		Pcntr.Buf_Index[647]=2;
		Pcntr.Buf_Index[651]=2;
		Pcntr.Buf_Index[661]=2;
		Pcntr.Buf_Index[665]=2;
		Pcntr.Buf_Index[673]=2;
		
		Pcntr.Buf_Index[522]=1;
		Pcntr.Buf_Index[530]=1;
		Pcntr.Buf_Index[534]=1;
		Pcntr.Buf_Index[544]=1;
		Pcntr.Buf_Index[638]=1;
		Pcntr.Buf_Index[648]=1;
		Pcntr.Buf_Index[652]=1;
		Pcntr.Buf_Index[660]=1;
		Pcntr.Buf_Index[664]=1;
		Pcntr.Buf_Index[674]=1;
						
		Pcntr.Buf_Index[716]=1;
		Pcntr.Buf_Index[742]=1;
		Pcntr.Buf_Index[768]=1;
		Pcntr.Buf_Index[778]=1;
		Pcntr.Buf_Index[752]=1;
		Pcntr.Buf_Index[726]=1;
		// 743 and 751 were set to 1 earlier, and these lines turn them into 2.
		Pcntr.Buf_Index[729]=2;
		Pcntr.Buf_Index[743]=2;
		Pcntr.Buf_Index[755]=2;
		Pcntr.Buf_Index[751]=2;
		Pcntr.Buf_Index[739]=2;
		Pcntr.Buf_Index[765]=2;
		// Moves every value up by 26 slots. The loop walks from the top down so that each source
		// cell i-26 is read before it can be overwritten. Values first placed at 1235 to 1260 fall
		// off the end.
		for (i=1260;i>=26;i--){
			Pcntr.Buf_Index[i]=Pcntr.Buf_Index[i-26];
		}
		// Empties the 26 lowest slots, which would otherwise still hold copies of their pre-shift
		// values.
		for (i=25;i>=0;i--){
			Pcntr.Buf_Index[i]=0;
		}
		// Only non-zero cells get a sprite; objects for cells at 0 keep whatever sprite they
		// already had.
		for (i=0;i<=1260;i++){
			if (Pcntr.Buf_Index[i]!=0){
				
				// The cell value 1 or 2 is used directly as the index into mas_sprite. Each such i
				// needs a mas_fishka entry that carries a SpriteRenderer.
				Pcntr.mas_fishka[i].GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[Pcntr.Buf_Index[i]];
				
			}
			
		}	
		// Records 1260 as the top buffer index, the same bound used by the clearing and painting
		// loops.
		Pcntr.max_index=1260;
		
				// Clears the buffer from 598 upward after the sprites have been assigned. Sprites
				// painted for those cells stay on their objects, while their Buf_Index entries now
				// read 0.
				for (i=598;i<=1260;i++){
			Pcntr.Buf_Index[i]=0;
		}
	}	
}
