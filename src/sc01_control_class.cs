/*
 * Runs a 16-column by 13-row colour-matching board framed by four strips of side pieces, in three
 * modes: 0 and 1 play each level until the board is empty, and 2 uses a taller buffer that shifts
 * up one row whenever the arrow completes. Buf_Index holds each cell's value and Buf_move marks
 * pieces still in flight. sc01_control_complete finds one group of touching same-coloured settled
 * pieces and sc30mg3_1_blik removes it, firing any bomb, lightning or colour-clear marker inside;
 * sc30mg3_after_blik then extends flying pieces into the freed gaps before
 * ControlFinishGamesc30mg3 checks for a cleared board. Invoke timers place markers, grib, rassada
 * and the strip shuffle, while OnSaveGame writes board and strips to fixed save offsets that
 * sc01_start_level and sc01_init_sides read back.
 */
using UnityEngine;
using System;

public class sc01_control_class : sceneTemplateClass
{

//Mashok
	
	int time_grib_min = 40;
	/// <summary>
	/// With time_grib_min these bound the integer Random.Range between grib placements; the upper
	/// bound is exclusive, so the gap is 40 to 44 s, and Start raises both to 90 and 120 in mode 1.
	/// </summary>
	int time_grib_max = 45;

	/// <summary>
	/// Integer Random.Range excludes the upper bound, so rassada attempts come 10 to 14 s apart.
	/// </summary>
	int time_rassada_min = 10;
	int time_rassada_max = 15;

	/// <summary>
	/// Fixed delay in seconds between runs of sc01_generate_kill_or_bomba, whether or not a run
	/// placed anything.
	/// </summary>
	int time_color_kill = 10;

	/// <summary>
	/// Bounds between sc01_generate_change runs; change_processing raises them to 120 and 125 so
	/// the wait after a shuffle is longer, and the first run after that wait sets them back to 10
	/// and 15.
	/// </summary>
	int time_change_min = 10;
	int time_change_max = 15;

//Misc
	private ManagerGlobaLFunc PMClobalFunc;
	
	public GameObject cherta_horizont; //izvne
	public GameObject cherta_vertikal;
	public GameObject text_ostalos_shoot;
	public GameObject trigger_shoot;
	public GameObject trigger_lock1;
	public GameObject trigger_lock2;
	public GameObject trigger_lock3;
	public GameObject trigger_lock4;
	public GameObject shoot_lock1;
	public GameObject shoot_lock2;
	public GameObject shoot_lock3;
	public GameObject shoot_lock4;

	public Sprite grib_sprite;
	public Sprite kill_5;
	public Sprite kill_1;
	public Sprite bomba_sprite;
	public Sprite molniya_sprite;
	
	public GameObject molniya_ver_temp;
	public GameObject molniya_hor_temp;
	
	 /// <summary>
	 /// Hash of bomba_sprite taken in Start; when a marker fires, a sprite hash equal to this one
	 /// means bomb, any other sprite is handled as lightning.
	 /// </summary>
	 int hashcode_bomba_sprite;
	
	public GameObject effect_obj;
	public GameObject init_obj;
	public GameObject init_hard_obj;
	public GameObject init_move_obj;

	public GameObject text_menu;
		
	private control_effect_clearit3_class Peffect;
	
	private sc01_init_class Pinit;
	private sc01_init_hard_class Pinit_hard;
	private sc01_init_move_class Pinit_move;
	
	public GameObject strelka;
	public GameObject shesterenka;
	public GameObject rychag_fon;
	public GameObject schetchik;

	public GameObject vzryv_temp;
	public GameObject rassada_temp;
	public GameObject color_kill_temp;
	public GameObject bomba_temp;
	public GameObject grib_temp;
	public GameObject fishka_side_temp;
	public GameObject fishka_temp;
	public GameObject crash_temp;
	public GameObject change_temp;
	
	public GameObject overlay_1;
	public GameObject overlay_2;
	public GameObject overlay_3;
	public GameObject overlay_4;
	
	public GameObject info_begin;
	public GameObject digit_level_begin;
	public GameObject text_level_begin;
	public GameObject digit_ostalos;
	public GameObject digit_lose;
	public GameObject digit_to_next;
	public GameObject trigger_next;
	public GameObject strelka_next;
	public Sprite next_gray;
	public Sprite next_normal;
	
	/// <summary>
	/// count_lose adds the top-row pieces pushed out by each mode 2 shift, and finishing a level
	/// with it still at 0 earns the medal; count_ostalos is the number of non-empty cells shown in
	/// digit_ostalos.
	/// </summary>
	int count_lose = 0;
	int count_ostalos = 0;

//Skinning
	public int max_index = 0;	//13x16=208
	
	/// <summary>
	/// One pooled piece object per cell, shown, hidden and re-sprited in place; a flying piece is
	/// handed over to the object of its destination cell rather than moved between slots.
	/// </summary>
	public GameObject[] mas_fishka;
	/// <summary>
	/// Strip pieces around the board: left and right are 13 rows by 3 columns (39 each), up and
	/// down are 3 rows by 16 (48 each), all created once in sc01_init_sides.
	/// </summary>
	public GameObject[] mas_fishka_left;
	public GameObject[] mas_fishka_right;
	public GameObject[] mas_fishka_up;
	public GameObject[] mas_fishka_down;
	
	/// <summary>
	/// One glow object per column and one per row, positioned in Start and left hidden there.
	/// </summary>
	public GameObject glow_ver;
	public GameObject[] mas_glow_ver;
	public GameObject glow_hor;
	public GameObject[] mas_glow_hor;
		
	public Sprite sprite_1; //yellow
	public Sprite sprite_2; //green
	public Sprite sprite_3; //red
	public Sprite sprite_4; //blue
	public Sprite sprite_5; //p
	public Sprite sprite_6; //white
	public Sprite sprite_7; //orange
	public Sprite kirpich;
	
	/// <summary>
	/// Sprite by cell value: slots 1..7 are the colours and 9 the brick, filled in Start, so
	/// mas_sprite[Buf_Index[i]] gives a cell's sprite directly; slots 0 and 8 stay null.
	/// </summary>
	public Sprite[] mas_sprite;
	
	/// <summary>
	/// Cell values indexed col + 16*row: 0 empty, 1..7 a colour, 9 brick, 10 a piece whose group is
	/// its eight neighbours; a flying piece is stored at its destination cell.
	/// </summary>
	public int[] Buf_Index;
	
	/// <summary>
	/// Centre of each cell in world units, filled in Start from cell 0 at (-3, 2.4) with a step of
	/// Sdvig.
	/// </summary>
	public float[] Xpos_kletka;
	public float[] Ypos_kletka;
	/// <summary>
	/// Cell pitch in world units; every grid position, strip slide and cursor-to-cell mapping uses
	/// it.
	/// </summary>
	private float Sdvig = 0.4f;
	
	/// <summary>
	/// Home positions of the strip slots, filled in sc01_init_sides; change_processing reads them
	/// as start points and slide targets.
	/// </summary>
	private float[] X_left;
	private float[] Y_left;
	
	private float[] X_right;
	private float[] Y_right;
	
	private float[] X_down;
	private float[] Y_down;
	
	private float[] X_up;
	private float[] Y_up;

//Chisla
	public int max_color=2;
	public int level;
    public int level_hard;
	public int level_move;
	public int game_mode; //0-normal,1-hard
	
	/// <summary>
	/// 1 while Update reveals the board one cell per frame; num_pokaz is the next cell to show and
	/// TimeToGo the time of the last step.
	/// </summary>
	int f_pokazivaem;
	
	private float TimeToGo;
	private int num_pokaz;
	public int f_move_to_center;
	
	/// <summary>
	/// num_ident counts the cells in Buf_ident, the group that sc30mg3_1_blik removes; est_ident
	/// becomes 1 once any matching pair is found.
	/// </summary>
	int num_ident;
	int num_neProvereno;
	int est_ident;
	int num_ne_provereno;
	
	/// <summary>
	/// Buf_ne_provereno is the flood-fill queue of group cells whose neighbours are still to be
	/// checked, kept as a shift-down array with its front at index 0.
	/// </summary>
	int[] Buf_ident;
	int[] Buf_neProvereno;
	int[] Buf_ne_provereno;
	
	/// <summary>
	/// 1 for a cell whose piece is still flying toward it, 0 once settled; matching, markers and
	/// spawners skip cells marked 1.
	/// </summary>
	public int[] Buf_move;

//Novye shariki
	public int num_new_balls=0;
	/// <summary>
	/// Each *_est flag at 1 stops the matching spawner from placing again; the level-clear path
	/// sets all of them to 1 and sc01_ubrat_begin clears them.
	/// </summary>
	public int grib_est=0;
	public int color_kill_est=0;
	/// <summary>
	/// 300 lies outside every board index and marks a marker that is not on the board; kill_place,
	/// bomba_place, grib_place, change_place and mas_rassada_place all use it.
	/// </summary>
	public int kill_place=300;
	public int bomba_place=300;
	public int bomba_est=0;
	public int f_podgotovka=0;
	
	public int rassada_place10;
	public int rassada_place9;
	public int rassada_place8;
	public int rassada_place7;
	public int rassada_place6;
	public int rassada_place5;
	public int rassada_place4;
	public int rassada_place3;
	public int rassada_place2;
	public int rassada_place1;
	public int rassada_place =0;
	public int rassada_est=0;
	
	public int change_place =0;
	public int change_est=0;
	
	/// <summary>
	/// Cells holding a rassada, first num_rassada entries valid; grib, change and further rassada
	/// placements avoid them.
	/// </summary>
	public int[] mas_rassada_place;
	public int grib_place =0;
	
	int zvet;
	Color temp_color;
	
	int f_change_complete=0;
	
	/// <summary>
	/// Cap on rassada per level; Start sets 10 and sc01_start_level redraws it as 1..5 while it is
	/// 5 or more.
	/// </summary>
	public int num_rassada_max=10;
	public int num_rassada=0;
	/// <summary>
	/// Becomes 1 once sc01_init_sides has built the strips; after that calls only recolour them.
	/// </summary>
	int f_sgenerili_storony=0;
	public int f_dop_popali=0;

//Peremesti
	public int num_move;
	/// <summary>
	/// Highest cell index of the mode 2 buffer; the mode 2 arrays hold max_size + 1 entries.
	/// </summary>
	public int max_size;
	public int num_move_fishka=0;
	
	/// <summary>
	/// f_nado_dvigat is 1 while a mode 2 shift is due; f_end_vzryv and f_end_side_move are 0 while
	/// a removal or a strip slide is running, and f_in_moving is 1 during a shift.
	/// </summary>
	public int f_nado_dvigat=0;
	public int f_end_vzryv=1;
	public int f_end_side_move=1;
	public int f_in_moving=0;
	
//Vistriel
	public int f_shoot=0;
	/// <summary>
	/// Shots left in the current shooting round, shown next to the cursor.
	/// </summary>
	public int digit_ostalos_shoot;
	Vector3 cur_mouse_pos;
	Vector3 cur_ver_pos;
	Vector3 cur_hor_pos;
	int cur_index;
	/// <summary>
	/// Column, row and index of the cell under the cursor, written by sc23mg2_get_index.
	/// </summary>
	int Xindex;
	int Yindex;
	
//Molnii
	int f_molniya=0;
	
	/// <summary>
	/// Lightning effect objects returned by Peffect, kept so kill_molnii can destroy them 1.5 s
	/// after they appear.
	/// </summary>
	GameObject part_molniya_hor;
	GameObject part_molniya_ver;

//Peredvinuli	
	public int f_letim=0;
	
	int f_bomb=0;
	
	/// <summary>
	/// Cells of pieces flying up, down, right or left, gathered in sc30mg3_after_blik in order from
	/// the edge they fly toward; the num_dir_* counters give each list's length.
	/// </summary>
	int[] mas_direction_up = new int[100];
	int[] mas_direction_down = new int[100];
	int[] mas_direction_right = new int[100];
	int[] mas_direction_left = new int[100];
	
	int num_dir_up=0;
	int num_dir_down=0;
	int num_dir_right=0;
	int num_dir_left=0;
	
	int index_next=0;

	/// <summary>
	/// In sc30mg3_after_blik, fishka_move is the destination-cell object that takes over a flying
	/// piece and fishka_prev the object it was registered on before.
	/// </summary>
	GameObject fishka_move;
	GameObject fishka_prev;
	
//Change
	public int num_move_change;
	public int f_move_change = 0;
	
	/// <summary>
	/// Pieces still to clear before the next-level trigger opens; count_to_next_init is a share of
	/// count_from_begin, the coloured pieces present at level start.
	/// </summary>
	int count_to_next;
	int count_from_begin;
	int count_to_next_init;
	
	/// <summary>
	/// 0 at level start, so the first sc01_generate_change call of a level only schedules a longer
	/// first delay.
	/// </summary>
	int f_first_change_level=0;

	/// <summary>
	/// When 1, the next sc01_generate_grib run clears it and reschedules without placing.
	/// </summary>
	public int f_sbili_grib=0;

#region Awake/Start
	void Awake()
	{
		ManagerGlobaLFunc.RegisterSceneOnLoad(this);
	}

	/// <summary>
	/// Builds the board for game_mode, picks the level, starts sc01_start_level after 1 s and the
	/// spawner timers; the mouse stays locked until Update finishes the reveal and naher_begin
	/// unlocks it.
	/// </summary>
	void Start ()
	{
		f_first_change_level = 0;
		f_sbili_grib = 0;

		trigger_next.SetActive(false);
		digit_to_next.SetActive(false);
		strelka_next.GetComponent<SpriteRenderer>().sprite = next_gray;
		
		//create hashcode
		hashcode_bomba_sprite = bomba_sprite.GetHashCode();
		
		f_molniya = 0;
		f_end_side_move = 1;
		f_end_vzryv = 1;
		f_nado_dvigat = 0;
		f_podgotovka = 0;
		f_dop_popali = 0;
		
		kill_place=300;
		bomba_place=300;
		grib_place=300;
		num_rassada_max=10;
		num_rassada = 0;
		
		// Global manager instance used below for the save struct and later for saving and leaving
		// the scene.
		PMClobalFunc = ManagerGlobaLFunc.Instance;
		
	//check for proper save
		if(UserDefinedClass.PStrSave_scene_main_menu == null)
		{
			// Loads the main menu save struct when it is not yet in memory, since the level and
			// strip restores read from it.
			UserDefinedClass.PStrSave_scene_main_menu = (StructSave_main_menu)PMClobalFunc.GetSaveSceneStruct("main_menu");
		}
		
		
		Peffect = effect_obj.GetComponent<control_effect_clearit3_class>();

		Pinit = init_obj.GetComponent<sc01_init_class>();
		Pinit_hard = init_hard_obj.GetComponent<sc01_init_hard_class>();
		Pinit_move = init_move_obj.GetComponent<sc01_init_move_class>();
		
		f_move_to_center=0;
		
		// Level caption from the notes XML; an empty string is shown when the tag cannot be read.
		xml_processing.ReadTagFromXmlFile(En_typeXml.notes, "text_level");
		string text;
		if (xml_processing.GetLastXmlOperState())
		{
			text = xml_processing.GetXmlAttrValue("text");
		}
		else
		{
			text = string.Empty;
		}
		text_level_begin.GetComponent<TextMesh>().text = text;
	
	
	
	//Направления
		mas_direction_up = new int[100];
		
		mas_direction_down = new int[100];
		
		mas_direction_right = new int[100];
		
		mas_direction_left = new int[100];
		
		num_dir_up = 0;
		num_dir_down = 0;
		num_dir_right = 0;
		num_dir_left = 0;
	
	//Проверка на идентичность
		Buf_ident = new int[208];
		
		Buf_neProvereno = new int[208];
		
		Buf_ne_provereno = new int[208];

	//Проверка на движение
		Buf_move = new int[208];
	
		// Ten slots so cell values 1..7 and 9 index it directly.
		mas_sprite = new Sprite[10];
		mas_sprite[1] = sprite_1;
		mas_sprite[2] = sprite_2;
		mas_sprite[3] = sprite_3;
		mas_sprite[4] = sprite_4;
		mas_sprite[5] = sprite_5;
		mas_sprite[6] = sprite_6;
		mas_sprite[7] = sprite_7;
		mas_sprite[9] = kirpich;
		
		Sdvig = 0.4f;
		
		max_color = 2;
		
		// The mode comes from the cross-scene state set before this scene loaded.
		game_mode = ManagerGlobaLFunc.PStrCurThrowScenes.game_mode;
		
		//13x16=208 standart
		

		max_size = 3000;	//индекс первой рамки
		
		// Modes 0 and 1 use the 208-cell board only, and the arrow, gear, lever and counter of
		// mode 2 are hidden.
		if(game_mode == 0 ||  game_mode == 1)	//обычный, играть до конца
		{
			strelka.SetActive(false);
			shesterenka.SetActive(false);
			rychag_fon.SetActive(false);
			schetchik.SetActive(false);
			
			
			Buf_Index = new int[208];
			
			Xpos_kletka = new float[208];
			Ypos_kletka = new float[208];
			
			mas_fishka = new GameObject[208]; //дефолтный размер
			
			Xpos_kletka[0] = -3f;
			Ypos_kletka[0] = 2.4f;
			
			int i=0;
			int j=0;
			for(i=0;i<=12;i++)
			{
				for(j=0;j<=15;j++)
				{
					// x = -3 + col*0.4 and y = 2.4 - row*0.4, so cell 17 (row 1, column 1) sits at
					// (-2.6, 2.0) and cell 207 at (3.0, -2.4).
					Xpos_kletka[j+i*16] = Xpos_kletka[0]+j*Sdvig;
					Ypos_kletka[j+i*16] = Ypos_kletka[0]-i*Sdvig;
				}
			}
		
			// Every cell gets its own hidden piece at z 185 that knows its index and starts with
			// colour 0; the template is hidden afterwards.
			for(j=0;j<=207;j++)
			{
				mas_fishka[j] = (GameObject)Instantiate(fishka_temp);
				mas_fishka[j].transform.position = new Vector3(Xpos_kletka[j],Ypos_kletka[j],185f);

				mas_fishka[j].GetComponent<sc01_fishka_main_class>().color_index = 0;
				
				mas_fishka[j].SetActive(false);
				
				mas_fishka[j].GetComponent<sc01_fishka_main_class>().fishka_number = j;
			}
			fishka_temp.SetActive(false);
			
			digit_ostalos.SetActive(false);
			digit_lose.SetActive(false);
		}
		
		if(game_mode == 2) //на ходы, место под бомбочки заменено на стрелочку
		{
			// Mode 2 arrays hold 3001 entries; the position loop below fills rows 0..186, as (3001
			// / 16) - 1 = 186 with integer division.
			Buf_Index = new int[max_size + 1];
			Xpos_kletka = new float[max_size + 1];
			Ypos_kletka = new float[max_size + 1];
			
			mas_fishka = new GameObject[max_size + 1]; //дефолтный размер
			
			Xpos_kletka[0] = -3f;
			Ypos_kletka[0] = 2.4f;
			
			int i=0;
			int j=0;
			for(i=0;i<=(max_size+1)/16 -1;i++)
			{
				for(j=0;j<=15;j++)
				{
					Xpos_kletka[j+i*16] = Xpos_kletka[0]+j*Sdvig;
					Ypos_kletka[j+i*16] = Ypos_kletka[0]-i*Sdvig;
				}
			}
		
			for(j=0;j<=max_size;j++)
			{
				mas_fishka[j] = (GameObject)Instantiate(fishka_temp);
				mas_fishka[j].transform.position = new Vector3(Xpos_kletka[j],Ypos_kletka[j],185f);

				mas_fishka[j].GetComponent<sc01_fishka_main_class>().color_index = 0;
				mas_fishka[j].GetComponent<sc01_fishka_main_class>().fishka_number = j;
				
				mas_fishka[j].SetActive(false);
			}
			fishka_temp.SetActive(false);
		}
	
		overlay_1.SetActive(true);
		overlay_2.SetActive(true);
		overlay_3.SetActive(true);
		overlay_4.SetActive(true);
	
		
		// A non-zero is_level_menu is a level picked in the menu and overrides the mode's stored
		// level; the choice is written back into the cross-scene state.
		switch(game_mode)
		{
			case 0:
			
				if(ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu == 0)
				{
					level = ManagerGlobaLFunc.PStrCurThrowScenes.level;
				}
				else
				{
					level = ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu;
				}
				
				ManagerGlobaLFunc.PStrCurThrowScenes.level = level;
				
				// Input stays locked through the level build and the reveal.
				ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
			
			break;
			
			case 1:
			
				if(ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu == 0)
				{
					level_hard = ManagerGlobaLFunc.PStrCurThrowScenes.level_hard;
				}
				else
				{
					level_hard = ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu;
				}
				
				ManagerGlobaLFunc.PStrCurThrowScenes.level_hard = level_hard;
				
				ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
			
			break;
			
			case 2:
			
				if(ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu == 0)
				{
					level_move = ManagerGlobaLFunc.PStrCurThrowScenes.level_move;
				}
				else
				{
					level_move = ManagerGlobaLFunc.PStrCurThrowScenes.is_level_menu;
				}
				
				ManagerGlobaLFunc.PStrCurThrowScenes.level_move = level_move;
				
				ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
			
			break;
		}
		
		// The level itself is built 1 s later by sc01_start_level.
		Invoke("sc01_start_level",1f);
			
		// Sized once with the starting cap of 10; sc01_start_level only lowers num_rassada_max
		// afterwards, so the array never needs to grow. Every entry starts at 300, meaning free.
		mas_rassada_place = new int[num_rassada_max];
		for(int i=0;i<num_rassada_max;i++)
		{
			mas_rassada_place[i] = 300;
		}
		
		// Marker pulsing and the grib timer run in modes 0 and 1; the kill/bomba and rassada
		// spawners are started in mode 0 only, while the change timer runs in every mode.
		if(game_mode == 0 ||  game_mode == 1)
		{

		//pulse
		ManagerPackOperation.QueuePulseSprite(bomba_temp, 1.0f, 1f, 1f, 0.5f, false, true);
		ManagerPackOperation.QueuePulseSprite(color_kill_temp, 1.0f, 1f, 1f, 0.5f, false, true);
		
		//time/first
		if(game_mode == 0)
		{
		// First grib comes after 25 to 27 s in mode 0 and 40 to 50 s otherwise; later gaps use
		// time_grib_min and time_grib_max.
		Invoke ("sc01_generate_grib", UnityEngine.Random.Range(25f, 27f));
		}
		else
		{
		Invoke ("sc01_generate_grib", UnityEngine.Random.Range(40f, 50f));
		}
		
		//est
		grib_est = 0;
		color_kill_est = 0;
		bomba_est = 0;
		
		if(game_mode == 0)
		{
		//time/first	
		Invoke ("sc01_generate_kill_or_bomba", 21f);
		// The first kill/bomba run is fixed at 21 s and the first rassada attempt at 10 to 14 s.
		rassada_est = 0;
		Invoke ("sc01_generate_rassada", UnityEngine.Random.Range(time_rassada_min, time_rassada_max));
		}
		}
	//time/first change
		Invoke ("sc01_generate_change", UnityEngine.Random.Range(10f, 20f));
		
		// Menu caption from the notes XML, empty when the tag cannot be read.
		xml_processing.ReadTagFromXmlFile(En_typeXml.notes, "text_menu_main");
		if (xml_processing.GetLastXmlOperState())
		{
			text = xml_processing.GetXmlAttrValue("text");
		}
		else
		{
			text = string.Empty;
		}
		text_menu.GetComponent<TextMesh>().text = text;

		// Raised after the first grib was scheduled, so they govern every grib gap after the first
		// in mode 1.
		if(game_mode == 1)
		{
			time_grib_min = 90;
			time_grib_max = 120;
		}
		
		// Glows sit on column centres at y 0 and on row centres at x 0, z 188.
		mas_glow_ver = new GameObject[16];
		mas_glow_hor = new GameObject[13];
		for(int j=0;j<=15;j++)
		{
			mas_glow_ver[j] = (GameObject)Instantiate(glow_ver);
			mas_glow_ver[j].transform.position = new Vector3(Xpos_kletka[j] ,0f,188f);
			
			mas_glow_ver[j].SetActive(false);
		}
		
		for(int i=0;i<=12;i++)
		{
			mas_glow_hor[i] = (GameObject)Instantiate(glow_hor);
			mas_glow_hor[i].transform.position = new Vector3(0f ,Ypos_kletka[i*16],188f);
			
			mas_glow_hor[i].SetActive(false);
		}
	}
#endregion
	
#region Спавн кнопок
	
	/// <summary>
	/// Every time_color_kill seconds, places a bomb, lightning or colour-clear marker on a settled
	/// colour 1..5 cell. While fewer than 3 settled coloured cells remain it only tries again later.
	/// </summary>
	void sc01_generate_kill_or_bomba()
	{
		int i;
		int num = 0;
		// Counts settled cells that are neither empty nor brick, which includes values 6, 7 and
		// 10.
		for(i=0;i<=207;i++)
		{
			if(Buf_Index[i] != 9 && Buf_Index[i] != 0 && Buf_move[i] == 0)
			{
				num++;
			}
		}
		if(num < 3)
		{
			Invoke ("sc01_generate_kill_or_bomba", time_color_kill);
			return;
		}
		// While shooting, no marker is placed but the timer keeps running.
		if(f_shoot == 1)
		{
			Invoke ("sc01_generate_kill_or_bomba", time_color_kill);
			return;
		}
		// Markers are placed only while no new-ball calls are pending.
		if(num_new_balls == 0)
		{
			// rnd 0..9: 1..4 (40%) pick the bomb sprite, 5..9 (50%) lightning, and 0 (10%) the
			// colour-clear marker, or a bomb instead when max_color is 2 or level is 25.
			int rnd = UnityEngine.Random.Range(0,10);
			
			if(rnd != 0)
			{
				if(bomba_est == 0)
				{
					bomba_place = UnityEngine.Random.Range(0,208);
					// Redraws until the cell holds colour 1..5, is not the colour-clear cell and
					// is settled; the other marker is moved off to (8.5, -0.72) with its place set
					// to 300, so the two are never both on the board.
					while(Buf_Index[bomba_place] < 1 || Buf_Index[bomba_place] > 5 || bomba_place == kill_place || Buf_move[bomba_place] == 1)
					{
						bomba_place = UnityEngine.Random.Range(0,208);
					}
					
					if(rnd <= 4)
					{
						bomba_temp.GetComponent<SpriteRenderer>().sprite = bomba_sprite;
					}
					else
					{
						f_molniya = 1;
						
						bomba_temp.GetComponent<SpriteRenderer>().sprite = molniya_sprite;
					}
					bomba_temp.transform.position = new Vector3(Xpos_kletka[bomba_place] ,Ypos_kletka[bomba_place],184f);
					
					kill_place = 300;
					
					color_kill_temp.transform.position = new Vector3(8.5f ,-0.72f ,184f);
				}
			}
			else if(max_color == 2 || level == 25)
			{
				if(bomba_est == 0)
				{
					bomba_place = UnityEngine.Random.Range(0,208);
					while(Buf_Index[bomba_place] < 1 || Buf_Index[bomba_place] > 5 || bomba_place == kill_place || Buf_move[bomba_place] == 1)
					{
						bomba_place = UnityEngine.Random.Range(0,208);
					}
					
					// rnd is 0 in this branch, so the bomb sprite is always chosen here.
					if(rnd <= 4)
					{
						bomba_temp.GetComponent<SpriteRenderer>().sprite = bomba_sprite;
					}
					else
					{
						f_molniya = 1;
						
						bomba_temp.GetComponent<SpriteRenderer>().sprite = molniya_sprite;
					}
					bomba_temp.transform.position = new Vector3(Xpos_kletka[bomba_place] ,Ypos_kletka[bomba_place],184f);
					
					kill_place = 300;
					
					color_kill_temp.transform.position = new Vector3(8.5f ,-0.72f ,184f);
				}
			}
			else
			{
				// Colour-clear placement follows the same cell rules and moves the bomb marker off
				// the board.
				if(color_kill_est == 0)
				{
					kill_place = UnityEngine.Random.Range(0,208);
					while(Buf_Index[kill_place] < 1 || Buf_Index[kill_place] > 5 || bomba_place == kill_place || Buf_move[kill_place] == 1)
					{
						kill_place = UnityEngine.Random.Range(0,208);
					}
					
					bomba_place = 300;
					
					bomba_temp.transform.position = new Vector3(8.5f ,-0.72f ,184f);
					
					color_kill_temp.transform.position = new Vector3(Xpos_kletka[kill_place] ,Ypos_kletka[kill_place],184f);
				}
			}
		}
		Invoke ("sc01_generate_kill_or_bomba", time_color_kill);	
	}
	
	/// <summary>
	/// Places one grib on an empty cell when none is out, choosing its type from how full the board
	/// is, then reschedules itself after time_grib_min to time_grib_max - 1 seconds.
	/// </summary>
	void sc01_generate_grib()
	{
		// A pending f_sbili_grib costs one turn: no placement, just the flag reset and the next
		// timer.
		if(f_sbili_grib == 1)
		{
			f_sbili_grib = 0;
			Invoke ("sc01_generate_grib", UnityEngine.Random.Range(time_grib_min, time_grib_max));
			return;
		}
		if(grib_est == 0)
		{	
			int i;
			int num=0;
			int num2=0;
			// num counts every non-empty cell, bricks included.
			for(i=0;i<=207;i++)
			{
				if(Buf_Index[i] != 0)
				{
					num++;
				}
			}
			// Fill threshold for type 2: 12 cells when max_color is 4, 20 otherwise.
			int num3;
			if(max_color == 4)
			{
				num3=12;
			}
			else
			{
				num3=20;
			}
			// Type 1 for rnd_2 0..2 (30%), else type 0; mode 1 always uses type 1, and a board
			// under the threshold always gets type 2, e.g. 15 filled cells with max_color 3 is
			// under 20, so type 2.
			int rnd_2 =  UnityEngine.Random.Range(0,10);
			if(rnd_2 <= 2)
			{
				num2=1;
			}
			else
			{
				num2=0;
			}
			
			if(game_mode == 1)
			{
				num2=1;
			}
			
			if(num < num3)
			{
				num2 = 2;
			}
			
			// Indices 17..189 keep the grib out of the top row (0..15) and the bottom row
			// (192..207); the cell must also be empty, not a rassada cell and not the change cell.
			grib_place = UnityEngine.Random.Range(17,190);
			int f=0;
			for(i=0;i<num_rassada;i++)
			{
				if(grib_place == mas_rassada_place[i])
				{
					f=1;
				}
			}
			
			if(grib_place == change_place)
			{
				f=1;
			}
			
			while(Buf_Index[grib_place] != 0 || f==1)
			{
				f=0;
				grib_place = UnityEngine.Random.Range(17,190);
				for(i=0;i<num_rassada;i++)
				{
					if(grib_place == mas_rassada_place[i])
					{
						f=1;
					}
				}
			
				if(grib_place == change_place)
				{
					f=1;
				}
			}
			
			// Blocks further placement until grib_est is cleared again; sc01_ubrat_begin clears it
			// only when grib_place is 300.
			grib_est = 1;			
			
			GameObject grib = (GameObject)Instantiate(grib_temp);
			// The tag lets the level-clear path find and destroy it.
			grib.tag = "Minigame_fishka";
			
			// The grib's component gets its cell and type; type selects the sprite below, 0
			// grib_sprite, 1 kill_5, 2 kill_1.
			grib.GetComponent<sc01_grib_class>().grib_place = grib_place;
			grib.GetComponent<sc01_grib_class>().grib_type = num2;
			
			grib.transform.localScale = new Vector3(0.1f, 0.1f, 1f);
			grib.transform.position = new Vector3(Xpos_kletka[grib_place],Ypos_kletka[grib_place],185f);
			
			switch(num2)
			{
				case 0:
					grib.GetComponent<SpriteRenderer>().sprite = grib_sprite;
				break;
				
				case 1:
					grib.GetComponent<SpriteRenderer>().sprite = kill_5;
				break;
				
				case 2:
					grib.GetComponent<SpriteRenderer>().sprite = kill_1;
				break;
			}
			
		//анимация выскакивания
		ManagerPackOperation.QueueScaleSprite(grib, 1f, true, true, 0.2f, false, false);
		}
		
		Invoke ("sc01_generate_grib", UnityEngine.Random.Range(time_grib_min, time_grib_max));	
	}
	
	/// <summary>
	/// Moves the single change_temp marker onto a random empty cell on a timer; change_processing
	/// does the shuffle and sets f_change_complete, which this method uses to wait out the longer
	/// pause after a shuffle.
	/// </summary>
	void sc01_generate_change()
	{
		// First call of a level: only schedules a 60 to 119 s delay, or 100 to 179 s when
		// max_color is above 4, and arms the normal path.
		if(f_first_change_level == 0)
		{
			if(max_color <= 4)
			{
				Invoke("sc01_generate_change", UnityEngine.Random.Range(60,120));
			}
			else
			{
				Invoke("sc01_generate_change", UnityEngine.Random.Range(100,180));
			}
			
			f_first_change_level = 1;
			
			return;
		}
		// The delay is drawn before the bounds are reset, so it still uses 120..124 s from
		// change_processing; later runs use 10..14 s.
		if(f_change_complete == 1)
		{
			f_change_complete = 0;
			
			Invoke ("sc01_generate_change", UnityEngine.Random.Range(time_change_min, time_change_max));
			
			time_change_min = 10;
			time_change_max = 15;
			
			return;
		}
		// Boards with two colours never get the change marker.
		if(max_color==2)
		{
			Invoke ("sc01_generate_change", UnityEngine.Random.Range(time_change_min, time_change_max));
			return;
		}
		
		int f=0;
		
		int i;
		GameObject change = change_temp;
		
		// With three colours, 70% of runs park the marker off-board at (20, 20) with change_place
		// 300 instead of placing it.
		if(UnityEngine.Random.Range(0,100)<70 && max_color == 3)
		{
			change_place = 300;
			
			change.transform.position = new Vector3(20f ,20f ,185f);
			
			Invoke ("sc01_generate_change", UnityEngine.Random.Range(time_change_min, time_change_max));
		}
		else
		{
		
		// Same cell rules as the grib: 17..189, empty, not a rassada cell and not the grib cell,
		// redrawn until all hold.
		change_place = UnityEngine.Random.Range(17,190);
		for(i=0;i<num_rassada;i++)
		{
			if(change_place == mas_rassada_place[i])
			{
				f=1;
			}
		}
		if(change_place == grib_place)
		{
			f=1;
		}
			
		while(Buf_Index[change_place] != 0 || f==1)
		{
			f=0;
			change_place = UnityEngine.Random.Range(17,190);
			for(i=0;i<num_rassada;i++)
			{
				if(change_place == mas_rassada_place[i])
				{
					f=1;
				}
			}
			if(change_place == grib_place)
			{
				f=1;
			}
		}
		
		// change_est is set here and not read anywhere in this class.
		change_est = 1;		

		//animation
		change.transform.localScale = new Vector3(0.1f, 0.1f, 1f);
		change.transform.position = new Vector3(Xpos_kletka[change_place],Ypos_kletka[change_place],185f);
		
		ManagerPackOperation.QueueScaleSprite(change, 1f, true, true, 0.2f, false, false);

		
		Invoke ("sc01_generate_change", UnityEngine.Random.Range(time_change_min, time_change_max));
		}
	}
	

	/// <summary>
	/// Sprout spawner. Start schedules the first call in mode 0. It places a sprout on an
	/// empty cell that is not in column 0 or 15, while free space stays above 21 after reserving 10
	/// cells per existing sprout and fewer than 60 colour pieces are on the board.
	/// </summary>
	void sc01_generate_rassada()
	{
		if(rassada_est == 0)
		{
			
			int i;
			int num=0;
			int num2=0;
			// Free cells among indices 17..189, leaving out columns 0 and 15.
			for(i=17;i<190;i++)
			{
				if(Buf_Index[i] == 0 && i%16 != 0 && i%16 != 15)
				{
					num++;
				}
			}
			
			// Reserves 10 cells per rassada already out; e.g. 80 free cells with 3 rassada leaves
			// 80 - 30 = 50, above 21, so one more may be placed.
			int num_3 = num-num_rassada*10;

			// num2 counts coloured pieces on the whole board, bricks excluded; at 60 or more no
			// rassada is placed.
			for(i=0;i<=207;i++)
			{
				if(Buf_Index[i] != 0 && Buf_Index[i] != 9)
				{
					num2++;
				}
			}			
			
			if(num_3 > 21 && num2 < 60 && num_rassada < num_rassada_max)
			{
			rassada_place = UnityEngine.Random.Range(17,190);
			int f=0;
			for(i=0;i<num_rassada;i++)
			{
				if(rassada_place == mas_rassada_place[i])
				{
					f=1;
				}
			}
			// Redrawn until the cell is empty, away from columns 0 and 15, not already a rassada,
			// not the grib cell and not the change cell.
			while(Buf_Index[rassada_place] != 0 || rassada_place%16 == 0 || rassada_place%16 == 15 || f==1 || rassada_place == grib_place || rassada_place == change_place)
			{
				f=0;
				
				rassada_place = UnityEngine.Random.Range(17,190);
				for(i=0;i<num_rassada;i++)
				{
					if(rassada_place == mas_rassada_place[i])
					{
						f=1;
					}
				}
			}
			
			// Recorded at the next free slot so grib and change placement avoid this cell.
			mas_rassada_place[num_rassada] = rassada_place;
			
			GameObject rassada = (GameObject)Instantiate(rassada_temp);
			
			rassada.GetComponent<sc01_rassada_class>().rassada_place = rassada_place;
			
			rassada.transform.localScale = new Vector3(0.1f, 0.1f, 1f);
			
			rassada.transform.position = new Vector3(Xpos_kletka[rassada_place],Ypos_kletka[rassada_place],185f);
			
			rassada.tag = "Minigame_fishka";
			
			//анимация выскакивания
			ManagerPackOperation.QueueScaleSprite(rassada, 1f, true, true, 0.2f, false, false);
				
				// num_rassada only rises here; sc01_start_level resets it to 0 for each level.
				num_rassada++;
			}
		}
		
		Invoke ("sc01_generate_rassada", UnityEngine.Random.Range(time_rassada_min, time_rassada_max));
	}

    #endregion

    /// <summary>
    /// Shows the pooled piece at place with the sprite for color and counts down num_new_balls;
    /// only sprite and visibility change, Buf_Index is not written here. The call that brings the
    /// count to 0 runs sc01_control_complete.
    /// </summary>
    public void sc01_generate_new_ball(int color, int place)
	{
		mas_fishka[place].SetActive(true);
		mas_fishka[place].GetComponent<SpriteRenderer>().sprite = mas_sprite[color];
		
		num_new_balls--;
		if(num_new_balls == 0)
		{
			sc01_control_complete();
			f_dop_popali=0;
		}
	}
	
	/// <summary>
	/// Removes the piece at place with a tinted crash particle, an explosion effect and a sound,
	/// empties the cell, and counts down num_new_balls like sc01_generate_new_ball.
	/// </summary>
	public void sc01_generate_crash_ball(int color, int place)
	{
		mas_fishka[place].SetActive(false);
		
		GameObject part_obj;
		Color color_temp;
		part_obj = (GameObject)Instantiate(crash_temp);
		
		part_obj.transform.position = mas_fishka[place].transform.position;
		
		part_obj.SetActive(true);
		
		ManagerPackOperation.QueueAppearDisappearSprite(part_obj, 0.5f, 0f, false, false, false, false);
		
		color_temp = part_obj.GetComponent<SpriteRenderer>().color;
		
		color_temp.a = 1f;
		
		// Tint by cell value: 1 yellow, 2 green, 3 red, 4 blue, 5 magenta, 6 white, 7 orange, 10
		// brown; any other value keeps the particle's own colour at full alpha. The same table
		// recurs in sc30mg3_1_blik and sc01_shoot_processing.
		switch(Buf_Index[place])
		{
			case 1:
			
				color_temp.r=1f;
				color_temp.g=1f;
				color_temp.b=0f;
			
			break;
			
			case 2:
			
				color_temp.r=0f;
				color_temp.g=1f;
				color_temp.b=0f;
			
			break;
			
			case 3:
			
				color_temp.r=1f;
				color_temp.g=0f;
				color_temp.b=0f;
			
			break;
			
			case 4:
			
				color_temp.r=0f;
				color_temp.g=0f;
				color_temp.b=1f;
			
			break;
			
			case 5:
			
				color_temp.r=1f;
				color_temp.g=0f;
				color_temp.b=1f;
			
			break;
			
			case 6:
			
				color_temp.r=1f;
				color_temp.g=1f;
				color_temp.b=1f;
			
			break;
			
			case 7:
			
				color_temp.r=1f;
				color_temp.g=0.6f;
				color_temp.b=0f;
			
			break;
			
			case 10:
			
				color_temp.r=0.68f;
				color_temp.g=0.49f;
				color_temp.b=0.39f;
			
			break;
		}
		part_obj.GetComponent<SpriteRenderer>().color = color_temp;
		
		Peffect.ActivateElementExplosion(new Vector3(mas_fishka[place].transform.position.x,mas_fishka[place].transform.position.y,0f), color_temp);
		
		ManagerSound.PlaySound("sc30mg3_kubik_isches", 2);
		
		// Cleared only after the tint, which reads the value.
		Buf_Index[place] = 0;
		
		num_new_balls--;
		if(num_new_balls == 0)
		{
			sc01_control_complete();
			f_dop_popali=0;
		}
	}
	
#region Change
	/// <summary>
	/// Shuffles colours among all 174 strip pieces (39*2 + 48*2) with a random permutation; each
	/// piece appears on the slot its new colour came from and slides home, so colours visibly trade
	/// places.
	/// </summary>
	public void change_processing()
	{	
		//get start
		int[] mas_color;
		int[] mas_est;
		int[] mas_index_rnd;
		
		// Flattened slot order used throughout: 0..38 right, 39..77 left, 78..125 up, 126..173
		// down.
		mas_color = new int[39*2+48*2];
		mas_est = new int[39*2+48*2];
		mas_index_rnd = new int[39*2+48*2];
		
		int rnd_temp = 0, i;
		//init
		for(i=0;i<=39*2+48*2-1;i++)
		{
			mas_est[i]=0;	
			mas_index_rnd[i]=500;
		}
		//calc rnd index
		for(i=0;i<=39*2+48*2-1;i++)
		{
			// Draws until an unused index comes up, so mas_index_rnd ends as a permutation of
			// 0..173; the last few draws may need many retries.
			int f=1;
			while(f==1)
			{
				f=0;
				rnd_temp = UnityEngine.Random.Range(0,39*2+48*2);
				if(mas_est[rnd_temp] == 1)
				{
					f=1;
				}
			}
			mas_index_rnd[i] =  rnd_temp;
			mas_est[rnd_temp] = 1;
		}
		//collect color
		for(i=0;i<=38;i++)
		{
			mas_color[i] = mas_fishka_right[i].GetComponent<sc01_fishka_side_class>().color_index;
		}
		for(i=39;i<=39+38;i++)
		{
			mas_color[i] = mas_fishka_left[i-39].GetComponent<sc01_fishka_side_class>().color_index;
		}
		for(i=78;i<=39+38+48;i++)
		{
			mas_color[i] = mas_fishka_up[i-78].GetComponent<sc01_fishka_side_class>().color_index;
		}
		for(i=39+39+48;i<=39+39+48+47;i++)
		{
			mas_color[i] = mas_fishka_down[i-126].GetComponent<sc01_fishka_side_class>().color_index;
		}
		//get end
		
		//move
		num_move_change = 0;
		
		// Piece i takes the colour of source slot mas_index_rnd[i] and starts on that slot's
		// position; e.g. source 130 is down slot 4, so the piece starts at (X_down[4], Y_down[4]).
		for(i=0;i<=38;i++)
		{
			mas_fishka_right[i].GetComponent<sc01_fishka_side_class>().color_index = mas_color[mas_index_rnd[i]];
			mas_fishka_right[i].GetComponent<SpriteRenderer>().sprite = mas_sprite[mas_color[mas_index_rnd[i]]];
			//position				
			if(mas_index_rnd[i]>=39+39+48)
			{
				mas_fishka_right[i].transform.position = new Vector3(X_down[mas_index_rnd[i]-126],Y_down[mas_index_rnd[i]-126],mas_fishka_right[i].transform.position.z);
			}
			else if(mas_index_rnd[i]>=39+39)
			{
				mas_fishka_right[i].transform.position = new Vector3(X_up[mas_index_rnd[i]-78],Y_up[mas_index_rnd[i]-78],mas_fishka_right[i].transform.position.z);
			}
			else if(mas_index_rnd[i]>=39)
			{
				mas_fishka_right[i].transform.position = new Vector3(X_left[mas_index_rnd[i]-39],Y_left[mas_index_rnd[i]-39],mas_fishka_right[i].transform.position.z);
			}
			else
			{
				mas_fishka_right[i].transform.position = new Vector3(X_right[mas_index_rnd[i]],Y_right[mas_index_rnd[i]],mas_fishka_right[i].transform.position.z);
			}
			
			// A piece whose source is its own slot stays still and is not counted.
			if(mas_index_rnd[i] != i)
			{
				mas_fishka_right[i].GetComponent<sc01_fishka_side_class>().pos_begin = mas_fishka_right[i].transform.position;			
				mas_fishka_right[i].GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(X_right[i],Y_right[i],mas_fishka_right[i].transform.position.z);
			
				mas_fishka_right[i].GetComponent<sc01_fishka_side_class>().start_move();		
				num_move_change++;
			}
		}
		
		for(i=39;i<=39+38;i++)
		{
			mas_fishka_left[i-39].GetComponent<sc01_fishka_side_class>().color_index = mas_color[mas_index_rnd[i]];
			mas_fishka_left[i-39].GetComponent<SpriteRenderer>().sprite = mas_sprite[mas_color[mas_index_rnd[i]]];
			//position
			if(mas_index_rnd[i]>=39+39+48)
			{
				mas_fishka_left[i-39].transform.position = new Vector3(X_down[mas_index_rnd[i]-126],Y_down[mas_index_rnd[i]-126],mas_fishka_left[i-39].transform.position.z);
			}
			else if(mas_index_rnd[i]>=39+39)
			{
				mas_fishka_left[i-39].transform.position = new Vector3(X_up[mas_index_rnd[i]-78],Y_up[mas_index_rnd[i]-78],mas_fishka_left[i-39].transform.position.z);
			}
			else if(mas_index_rnd[i]>=39)
			{
				mas_fishka_left[i-39].transform.position = new Vector3(X_left[mas_index_rnd[i]-39],Y_left[mas_index_rnd[i]-39],mas_fishka_left[i-39].transform.position.z);
			}
			else
			{
				mas_fishka_left[i-39].transform.position = new Vector3(X_right[mas_index_rnd[i]],Y_right[mas_index_rnd[i]],mas_fishka_left[i-39].transform.position.z);
			}
			
			if(mas_index_rnd[i] != i)
			{
				mas_fishka_left[i-39].GetComponent<sc01_fishka_side_class>().pos_begin = mas_fishka_left[i-39].transform.position;			
				mas_fishka_left[i-39].GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(X_left[i-39],Y_left[i-39],mas_fishka_left[i-39].transform.position.z);
			
				mas_fishka_left[i-39].GetComponent<sc01_fishka_side_class>().start_move();		
				num_move_change++;
			}
		}
		
		for(i=78;i<=39+38+48;i++)
		{
			mas_fishka_up[i-78].GetComponent<sc01_fishka_side_class>().color_index = mas_color[mas_index_rnd[i]];
			mas_fishka_up[i-78].GetComponent<SpriteRenderer>().sprite = mas_sprite[mas_color[mas_index_rnd[i]]];
			//position
			if(mas_index_rnd[i]>=39+39+48)
			{
				mas_fishka_up[i-78].transform.position = new Vector3(X_down[mas_index_rnd[i]-126],Y_down[mas_index_rnd[i]-126],mas_fishka_up[i-78].transform.position.z);
			}
			else if(mas_index_rnd[i]>=39+39)
			{
				mas_fishka_up[i-78].transform.position = new Vector3(X_up[mas_index_rnd[i]-78],Y_up[mas_index_rnd[i]-78],mas_fishka_up[i-78].transform.position.z);
			}
			else if(mas_index_rnd[i]>=39)
			{
				mas_fishka_up[i-78].transform.position = new Vector3(X_left[mas_index_rnd[i]-39],Y_left[mas_index_rnd[i]-39],mas_fishka_up[i-78].transform.position.z);
			}
			else
			{
				mas_fishka_up[i-78].transform.position = new Vector3(X_right[mas_index_rnd[i]],Y_right[mas_index_rnd[i]],mas_fishka_up[i-78].transform.position.z);
			}
			
			if(mas_index_rnd[i] != i)
			{
				mas_fishka_up[i-78].GetComponent<sc01_fishka_side_class>().pos_begin = mas_fishka_up[i-78].transform.position;			
				mas_fishka_up[i-78].GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(X_up[i-78],Y_up[i-78],mas_fishka_up[i-78].transform.position.z);
			
				mas_fishka_up[i-78].GetComponent<sc01_fishka_side_class>().start_move();		
				num_move_change++;
			}
		}
		
		for(i=39+39+48;i<=39+39+48+47;i++)
		{
			mas_fishka_down[i-126].GetComponent<sc01_fishka_side_class>().color_index = mas_color[mas_index_rnd[i]];
			mas_fishka_down[i-126].GetComponent<SpriteRenderer>().sprite = mas_sprite[mas_color[mas_index_rnd[i]]];
			//position
			if(mas_index_rnd[i]>=39+39+48)
			{
				mas_fishka_down[i-126].transform.position = new Vector3(X_down[mas_index_rnd[i]-126],Y_down[mas_index_rnd[i]-126],mas_fishka_down[i-126].transform.position.z);
			}
			else if(mas_index_rnd[i]>=39+39)
			{
				mas_fishka_down[i-126].transform.position = new Vector3(X_up[mas_index_rnd[i]-78],Y_up[mas_index_rnd[i]-78],mas_fishka_down[i-126].transform.position.z);
			}
			else if(mas_index_rnd[i]>=39)
			{
				mas_fishka_down[i-126].transform.position = new Vector3(X_left[mas_index_rnd[i]-39],Y_left[mas_index_rnd[i]-39],mas_fishka_down[i-126].transform.position.z);
			}
			else
			{
				mas_fishka_down[i-126].transform.position = new Vector3(X_right[mas_index_rnd[i]],Y_right[mas_index_rnd[i]],mas_fishka_down[i-126].transform.position.z);
			}
			
			if(mas_index_rnd[i] != i)
			{
				mas_fishka_down[i-126].GetComponent<sc01_fishka_side_class>().pos_begin = mas_fishka_down[i-126].transform.position;			
				mas_fishka_down[i-126].GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(X_down[i-126],Y_down[i-126],mas_fishka_down[i-126].transform.position.z);
			
				mas_fishka_down[i-126].GetComponent<sc01_fishka_side_class>().start_move();		
				num_move_change++;
			}
		}
		//move end
		
		if(num_move_change != 0)
		{
			// Input is locked while strips slide; this method never unlocks it.
			f_move_change = 1;
			ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
		}
		
		// The next change placement waits 120 to 124 s; sc01_generate_change then restores the
		// short bounds.
		time_change_min = 120;
		time_change_max = 125;
		
		f_change_complete=1;
	}

#endregion	
	
	/// <summary>
	/// Advances the strip after its inner piece has flown: fishka takes fishka_second's colour and
	/// appears on its spot, second takes fishka_drittel's colour, drittel gets a random one, and
	/// all three slide one Sdvig toward the board. fishka_index picks the strip: 400+ down, 300+
	/// up, 200+ right, 100+ left, as numbered in sc01_init_sides.
	/// </summary>
	public void sc01_end_move(GameObject fishka)
	{
		f_move_to_center=0;
		
		sc01_fishka_side_class temp = fishka.GetComponent<sc01_fishka_side_class>(); //само кольчо
		sc01_fishka_side_class temp_2;
		sc01_fishka_side_class temp_3;
		
		int f;
		
		int temp_num = fishka.GetComponent<sc01_fishka_side_class>().index_next;
		int temp_color = fishka.GetComponent<sc01_fishka_side_class>().color_index;
		int temp_fish_num = fishka.GetComponent<sc01_fishka_side_class>().fishka_index;
		
		GameObject temp_fish2 = fishka.GetComponent<sc01_fishka_side_class>().fishka_second;
		GameObject temp_fish3 = fishka.GetComponent<sc01_fishka_side_class>().fishka_drittel;
		
		temp_2 = temp_fish2.GetComponent<sc01_fishka_side_class>();
		temp_3 = temp_fish3.GetComponent<sc01_fishka_side_class>();
		
		//restore
		fishka.SetActive(true);
			
		fishka.GetComponent<sc01_fishka_side_class>().color_index = temp_fish2.GetComponent<sc01_fishka_side_class>().color_index;
		temp_fish2.GetComponent<sc01_fishka_side_class>().color_index = temp_fish3.GetComponent<sc01_fishka_side_class>().color_index;
		
		fishka.GetComponent<SpriteRenderer>().sprite = mas_sprite[fishka.GetComponent<sc01_fishka_side_class>().color_index];
		fishka.transform.position = temp_fish2.transform.position;
		
		temp_fish2.GetComponent<SpriteRenderer>().sprite = mas_sprite[temp_fish2.GetComponent<sc01_fishka_side_class>().color_index];
		
		// The integer upper bound is exclusive, so max_color + 1 yields colours 1..max_color, e.g.
		// 1..3.
		f = UnityEngine.Random.Range(1, max_color+1);	//1 2 3
		
		temp_fish3.GetComponent<sc01_fishka_side_class>().color_index = f;
		temp_fish3.GetComponent<SpriteRenderer>().sprite = mas_sprite[f];
		
		// Marks a removal and a side slide as running; the shift path waits on these flags.
		f_end_vzryv = 0;
		f_end_side_move = 0;
		
		// Down strip: the outer two are pushed one step down, away from the board, and all three
		// slide up one step, ending on their home slots.
		if(temp_fish_num >= 400)
		{
			temp_fish2.transform.position = new Vector3(temp_fish2.transform.position.x,temp_fish2.transform.position.y-Sdvig,temp_fish2.transform.position.z);
			temp_fish3.transform.position = new Vector3(temp_fish3.transform.position.x,temp_fish3.transform.position.y-Sdvig,temp_fish3.transform.position.z);
				
			fishka.GetComponent<sc01_fishka_side_class>().pos_begin = fishka.transform.position;			
			fishka.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(fishka.transform.position.x,fishka.transform.position.y+Sdvig,fishka.transform.position.z);		
			fishka.GetComponent<sc01_fishka_side_class>().start_move();
			
			temp_fish2.GetComponent<sc01_fishka_side_class>().pos_begin = temp_fish2.transform.position;			
			temp_fish2.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(temp_fish2.transform.position.x,temp_fish2.transform.position.y+Sdvig,temp_fish2.transform.position.z);		
			temp_fish2.GetComponent<sc01_fishka_side_class>().start_move();
			
			temp_fish3.GetComponent<sc01_fishka_side_class>().pos_begin = temp_fish3.transform.position;			
			temp_fish3.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(temp_fish3.transform.position.x,temp_fish3.transform.position.y+Sdvig,temp_fish3.transform.position.z);		
			temp_fish3.GetComponent<sc01_fishka_side_class>().start_move();
		}
		else if(temp_fish_num >= 300)
		{
			// Up strip: pushed up, then all slide down one step.
			temp_fish2.transform.position = new Vector3(temp_fish2.transform.position.x,temp_fish2.transform.position.y+Sdvig,temp_fish2.transform.position.z);
			temp_fish3.transform.position = new Vector3(temp_fish3.transform.position.x,temp_fish3.transform.position.y+Sdvig,temp_fish3.transform.position.z);
			
			
			fishka.GetComponent<sc01_fishka_side_class>().pos_begin = fishka.transform.position;			
			fishka.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(fishka.transform.position.x,fishka.transform.position.y-Sdvig,fishka.transform.position.z);		
			fishka.GetComponent<sc01_fishka_side_class>().start_move();
			
			temp_fish2.GetComponent<sc01_fishka_side_class>().pos_begin = temp_fish2.transform.position;			
			temp_fish2.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(temp_fish2.transform.position.x,temp_fish2.transform.position.y-Sdvig,temp_fish2.transform.position.z);		
			temp_fish2.GetComponent<sc01_fishka_side_class>().start_move();
			
			temp_fish3.GetComponent<sc01_fishka_side_class>().pos_begin = temp_fish3.transform.position;			
			temp_fish3.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(temp_fish3.transform.position.x,temp_fish3.transform.position.y-Sdvig,temp_fish3.transform.position.z);		
			temp_fish3.GetComponent<sc01_fishka_side_class>().start_move();
		}
		else if(temp_fish_num >= 200)
		{
			// Right strip: pushed right, then all slide left one step.
			temp_fish2.transform.position = new Vector3(temp_fish2.transform.position.x+Sdvig,temp_fish2.transform.position.y,temp_fish2.transform.position.z);
			temp_fish3.transform.position = new Vector3(temp_fish3.transform.position.x+Sdvig,temp_fish2.transform.position.y,temp_fish2.transform.position.z);
			
			
			fishka.GetComponent<sc01_fishka_side_class>().pos_begin = fishka.transform.position;			
			fishka.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(fishka.transform.position.x-Sdvig,fishka.transform.position.y,fishka.transform.position.z);		
			fishka.GetComponent<sc01_fishka_side_class>().start_move();
			
			temp_fish2.GetComponent<sc01_fishka_side_class>().pos_begin = temp_fish2.transform.position;			
			temp_fish2.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(temp_fish2.transform.position.x-Sdvig,temp_fish2.transform.position.y,temp_fish2.transform.position.z);		
			temp_fish2.GetComponent<sc01_fishka_side_class>().start_move();
			
			temp_fish3.GetComponent<sc01_fishka_side_class>().pos_begin = temp_fish3.transform.position;			
			temp_fish3.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(temp_fish3.transform.position.x-Sdvig,temp_fish3.transform.position.y,temp_fish3.transform.position.z);		
			temp_fish3.GetComponent<sc01_fishka_side_class>().start_move();
		}
		else if(temp_fish_num >= 100)
		{
			// Left strip: pushed left, then all slide right one step.
			temp_fish2.transform.position = new Vector3(temp_fish2.transform.position.x-Sdvig,temp_fish2.transform.position.y,temp_fish2.transform.position.z);
			temp_fish3.transform.position = new Vector3(temp_fish3.transform.position.x-Sdvig,temp_fish2.transform.position.y,temp_fish2.transform.position.z);
			
			
			fishka.GetComponent<sc01_fishka_side_class>().pos_begin = fishka.transform.position;			
			fishka.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(fishka.transform.position.x+Sdvig,fishka.transform.position.y,fishka.transform.position.z);		
			fishka.GetComponent<sc01_fishka_side_class>().start_move();
			
			temp_fish2.GetComponent<sc01_fishka_side_class>().pos_begin = temp_fish2.transform.position;			
			temp_fish2.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(temp_fish2.transform.position.x+Sdvig,temp_fish2.transform.position.y,temp_fish2.transform.position.z);		
			temp_fish2.GetComponent<sc01_fishka_side_class>().start_move();
			
			temp_fish3.GetComponent<sc01_fishka_side_class>().pos_begin = temp_fish3.transform.position;			
			temp_fish3.GetComponent<sc01_fishka_side_class>().pos_end = new Vector3(temp_fish3.transform.position.x+Sdvig,temp_fish3.transform.position.y,temp_fish3.transform.position.z);		
			temp_fish3.GetComponent<sc01_fishka_side_class>().start_move();
		}
		
		
		// Three pieces were set moving above.
		num_move=3;
	}
	
#region 	START LEVEL

	/// <summary>
	/// Builds a level: the mode's init object fills the board, a saved board replaces it when the
	/// mode's sub_level is 1, the strips are made on first use and the level banner is shown;
	/// sc01_ubrat_begin follows after 0.5 s.
	/// </summary>
	public void sc01_start_level()
	{
		// Makes the level's first sc01_generate_change call schedule the long initial delay again.
		f_first_change_level = 0;

		trigger_next.SetActive(false);
		digit_to_next.SetActive(false);
		strelka_next.GetComponent<SpriteRenderer>().sprite = next_gray;
		
		num_rassada = 0;
				
		switch(game_mode)
		{
			case 0:
				Pinit.sc01_new_level();
				
				// Update sets sub_level to 1 when a reveal ends and the level-clear path sets it
				// to 0, so a saved board is only restored for a level left in progress.
				if(ManagerGlobaLFunc.PStrCurThrowScenes.sub_level == 1)
				{
					int i=0;
					for(i=0;i<=207;i++)
					{
						Buf_Index[i] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates[i];
					}
				}
			break;
			
			case 1:
				Pinit_hard.sc01_new_level();
				
				if(ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_hard == 1)
				{
					int i=0;
					for(i=0;i<=207;i++)
					{
						Buf_Index[i] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates_hard[i];
					}
				}
			break;
			
			case 2:
				Pinit_move.sc01_new_level();
				// The move levels are drawn 13 cells wide (13*row+col, up to max_index); the board
				// is 16 wide, so each cell moves to 16*row+col+1 (from the end, as targets lie
				// higher) and takes its sprite there. All but level 15 (random, up to 1788) stay
				// within 0..1600, the board part of the move save.
				for(int m=max_index;m>=0;m--)
				{
					int t = m/13*16 + m%13 + 1;
					Buf_Index[t] = Buf_Index[m];
					Buf_Index[m] = 0;
					if(Buf_Index[t] != 0)
					{
						mas_fishka[t].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[t]];
					}
				}
				
				// Runs after the remap, so a restored save replaces the remapped board outright.
				if(ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_move == 1)
				{
					int i=0;
					for(i=0;i<=1600;i++)
					{
						Buf_Index[i] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates_move[i];
					}
				}
			break;
		}
		
		// Mode 2 shows how many cells are filled across the whole buffer.
		if(game_mode == 2)
		{
			int i;
			count_ostalos = 0;
			for(i=0;i<=max_size;i++)
			{
				if(Buf_Index[i] != 0)
				{
					count_ostalos++;
				}
			}
			
			digit_ostalos.GetComponent<TextMesh>().text = count_ostalos.ToString();
		}
		
		// Start's cap of 10 becomes 1..5 here; a later level redraws it only when the last draw
		// was 5.
		if(num_rassada_max >= 5)
		{
			num_rassada_max = UnityEngine.Random.Range(1,6);
		}
		
		// Strips are built only once per scene; later levels recolour them from the level-clear
		// path.
		if(f_sgenerili_storony == 0)
		{
			sc01_init_sides();
		}
		
		switch(game_mode)
		{
			case 0:
				digit_level_begin.GetComponent<TextMesh>().text =  level.ToString();
			break;
			
			case 1:
				digit_level_begin.GetComponent<TextMesh>().text =  level_hard.ToString();
			break;
			
			case 2:
				digit_level_begin.GetComponent<TextMesh>().text =  level_move.ToString();
			break;
		}
		
		// Fades the banner with the level number in.
		ManagerPackOperation.QueueAppearDisappearSprite(info_begin, 0.3f, 1f, true, false, false, false);
		
		Invoke("sc01_ubrat_begin",0.5f);
	}
#endregion
	
	/// <summary>
	/// Sets the next-level target from the coloured pieces present after the build, fades the
	/// overlays out and starts the reveal in Update.
	/// </summary>
	void sc01_ubrat_begin()
	{	
		count_from_begin = 0;
		for(int i=0;i<=207;i++)
		{
			// Counts values 1..8, so bricks and 10s are left out.
			if(Buf_Index[i] < 9 && Buf_Index[i] > 0)
			{
				count_from_begin++;
			}
		}
		
		// E.g. 40 pieces: max_color 2 needs 28 cleared, 3 needs 20, 4 or more needs 12; the cast
		// truncates, so 15 pieces at 0.7 give 10.
		if(max_color == 2)
		{
			count_to_next_init = (int)(count_from_begin*0.7f);
		}
		if(max_color == 3)
		{
			count_to_next_init = (int)(count_from_begin*0.5f);
		}
		if(max_color >= 4)
		{
			count_to_next_init = (int)(count_from_begin*0.3f);
		}
		
		count_to_next = count_to_next_init;
		
		digit_to_next.SetActive(true);
		digit_to_next.GetComponent<TextMesh>().text = count_to_next.ToString();
		
		ManagerPackOperation.QueueAppearDisappearSprite(overlay_1, 0.3f, 0f, false, false, true, false);
		ManagerPackOperation.QueueAppearDisappearSprite(overlay_2, 0.3f, 0f, false, false, true, false);
		ManagerPackOperation.QueueAppearDisappearSprite(overlay_3, 0.3f, 0f, false, false, true, false);
		ManagerPackOperation.QueueAppearDisappearSprite(overlay_4, 0.3f, 0f, false, false, true, false);
		
		num_pokaz=0;
		// Update takes over from here, one cell per frame.
		f_pokazivaem = 1;
		
	//est
		rassada_est = 0;
		// A grib still on the board keeps grib_est at 1, so no second one appears.
		if(grib_place == 300)
		{
			grib_est = 0;
		}
		color_kill_est = 0;
		bomba_est = 0;
		f_podgotovka = 0;
	}
	
	/// <summary>
	/// Finds the next group to remove and hands it to sc30mg3_1_blik, or refreshes counters and the
	/// next-level state when none is left. A cell holding 10 is taken first; otherwise the group
	/// starts at the first settled piece, in index order, with a touching same-coloured settled
	/// neighbour, and grows by flood fill.
	/// </summary>
	public void sc01_control_complete()
	{
		// Waits until every pending new-ball call has landed; the last one calls back here.
		if(num_new_balls != 0)
		{
			return;
		}
		
		int i;
		int f=0;
		// First cell holding 10 in index order, if any.
		for(i=0;i<=207;i++)
		{
			if(Buf_Index[i]==10)
			{
				f=1;
				break;
			}
		}
		//Vse identichnie
		if(f==1)  //est red
		{
			// The 10 cell plus every non-empty settled neighbour, diagonals included, of any
			// value.
			num_ident=0;
			
			Buf_ident[num_ident] = i;
			num_ident++;
			// Right-side neighbours (i+1, up-right i-15, down-right i+17) need i outside column
			// 15, left-side ones column not 0, upper ones i > 15 and lower ones i < 192.
			if(i%16 != 15)
			{
				if(Buf_Index[i+1]!=0 && Buf_move[i+1] == 0)
				{
					Buf_ident[num_ident] = i+1;		
					num_ident++;
				}
				
				if(i > 15)
				{
					if(Buf_Index[i-15]!=0 && Buf_move[i-15] == 0)
					{
						Buf_ident[num_ident] = i-15;
						num_ident++;
					}			
				}
				
				if(i < 192)
				{
					if(Buf_Index[i+17]!=0 && Buf_move[i+17] == 0)
					{
						Buf_ident[num_ident] = i+17;
						num_ident++;
					}			
				}
			}
			
			if(i%16 != 0)
			{
				if(Buf_Index[i-1]!=0 && Buf_move[i-1] == 0)
				{
					Buf_ident[num_ident] = i-1;
					num_ident++;
				}
				
				if(i > 15)
				{
					if(Buf_Index[i-17]!=0 && Buf_move[i-17] == 0)
					{
					Buf_ident[num_ident] = i-17;
					num_ident++;
					}			
				}
				
				if(i < 192)
				{
					if(Buf_Index[i+15]!=0 && Buf_move[i+15] == 0)
					{
						Buf_ident[num_ident] = i+15;
						num_ident++;
					}			
				}
			}	
			
			if(i > 15)
			{
			if(Buf_Index[i-16]!=0 && Buf_move[i-16] == 0)
			{
				Buf_ident[num_ident] = i-16;
				num_ident++;
			}			
			}
			
			if(i < 192)
			{
			if(Buf_Index[i+16]!=0 && Buf_move[i+16] == 0)
			{
				Buf_ident[num_ident] = i+16;
				num_ident++;
			}			
			}
		}
		else  //Ishem pervih 4x
		{
			// Buf_neProvereno and num_neProvereno are set here but the flood fill uses
			// Buf_ne_provereno.
			i=0;
			Buf_neProvereno[0] = 0;
			num_neProvereno = 1;
			

			num_ident=0;

			est_ident=0;
			
			// The scan stops after the first cell with a match, and that cell goes in first, so
			// Buf_ident[0] is always the scan cell.
			while(i <= 207 && est_ident==0)
			{
				est_ident=0;

				// Bricks and flying pieces never start a group; an empty cell never matches, as a
				// neighbour must be non-empty and equal to it.
				if(Buf_Index[i] != 9 && Buf_move[i] == 0) //nuzhen on
				{
						if(i%16 < 15 && Buf_Index[i+1] != 0 && Buf_move[i+1] == 0 && Buf_Index[i]==Buf_Index[i+1] && Buf_move[i+1] == 0)
						{
							est_ident=1;
							if(!sc30mg3_est_v_massive(i))
							{
							Buf_ident[num_ident]=i;
							num_ident++;
							}
							
							if(!sc30mg3_est_v_massive(i+1))
							{
							Buf_ident[num_ident]=i + 1;
							num_ident++;
							}
						}
	
					if(i > 15)
					{
						if(Buf_Index[i-16] != 0 && Buf_move[i-16] == 0 && Buf_Index[i]==Buf_Index[i-16] && Buf_move[i-16] == 0)
						{
							est_ident=1;
							if(!sc30mg3_est_v_massive(i))
							{
							Buf_ident[num_ident]=i;
							num_ident++;
							}
							
							if(!sc30mg3_est_v_massive(i-16))
							{
							Buf_ident[num_ident]=i - 16;
							num_ident++;
							}
						}						
					}
					
					if(i < 192)
					{
						if(Buf_Index[i+16] != 0 && Buf_move[i+16] == 0 && Buf_Index[i]==Buf_Index[i+16] && Buf_move[i+16] == 0)
						{
							est_ident=1;
							if(!sc30mg3_est_v_massive(i))
							{
							Buf_ident[num_ident]=i;
							num_ident++;
							}
							
							if(!sc30mg3_est_v_massive(i+16))
							{
							Buf_ident[num_ident]=i + 16;
							num_ident++;
							}
						}						
					}
					
					if(i%16 != 0)
					{
						if(Buf_Index[i-1] != 0 && Buf_move[i-1] == 0 && Buf_Index[i]==Buf_Index[i-1] && Buf_move[i-1] == 0)
						{
							est_ident=1;
							if(!sc30mg3_est_v_massive(i))
							{
							Buf_ident[num_ident]=i;
							num_ident++;
							}							
							if(!sc30mg3_est_v_massive(i-1))
							{
							Buf_ident[num_ident]=i -1;
							num_ident++;
							}
						}
					}
				}
				
				i++;
			}
			
			// No group anywhere: removals are over, so mode 2 may start a pending shift and the
			// next-level counter is refreshed.
			if(est_ident==0)  //Net identichnih
			{
				f_end_vzryv=1;
//Считаем остатки
				if(game_mode == 2)
				{
				count_ostalos = 0;
				for(i=0;i<=max_size;i++)
				{
					if(Buf_Index[i]!=0)
					{
						count_ostalos++;
					}
				}
				digit_ostalos.GetComponent<TextMesh>().text =  count_ostalos.ToString();
				
				proverka_move();
				}
				
//Считаем до следующего уровня
				int temp=0;
				// Coloured pieces left, values 1..8 as in sc01_ubrat_begin.
				for(i=0;i<=207;i++)
				{
					if(Buf_Index[i] < 9 && Buf_Index[i] > 0)
					{
						temp++;
					}
				}
				
				// Cleared so far is count_from_begin - temp; e.g. a target of 20, 40 at start and
				// 28 now leaves 20 - 12 = 8.
				count_to_next = count_to_next_init - (count_from_begin - temp);
				
				// Reaching the target enables the next-level trigger and its arrow sprite; the
				// counter does not go below 0.
				if(count_to_next <= 0)
				{
					count_to_next = 0;
					
					trigger_next.SetActive(true);
					strelka_next.GetComponent<SpriteRenderer>().sprite = next_normal;
				}
				else
				{
					trigger_next.SetActive(false);
					strelka_next.GetComponent<SpriteRenderer>().sprite = next_gray;
				}
				
				digit_to_next.SetActive(true);
				digit_to_next.GetComponent<TextMesh>().text = count_to_next.ToString();
				
				return;
			}
			else
			{
				// The queue starts with every group member except the scan cell, whose neighbours
				// the scan already checked.
				for(i=1;i<num_ident;i++)
				{
					Buf_ne_provereno[i-1] = Buf_ident[i];
				}
				num_ne_provereno = num_ident-1;
				
				int m;

				// Each step checks the four neighbours of the queue front; a same-coloured settled
				// cell not yet in the group is added and queued, so the group grows until no
				// unchecked member remains.
				while(num_ne_provereno>0)
				{
					m=Buf_ne_provereno[0];
					
						if(m%16 < 15 && Buf_Index[m+1] != 0 && Buf_move[m+1] == 0 && Buf_Index[m]==Buf_Index[m+1] && Buf_move[m+1] == 0)
						{
							est_ident=1;
							if(!sc30mg3_est_v_massive(m))
							{
							Buf_ident[num_ident]=m;
							num_ident++;
							}							
							if(!sc30mg3_est_v_massive(m+1))
							{
							Buf_ident[num_ident]=m + 1;
							num_ident++;
								if(!sc30mg3_est_v_neprovereno(m+1))
								{
								Buf_ne_provereno[num_ne_provereno]=m+1;
								num_ne_provereno++;
								}
							}
						}
	
					if(m > 15)
					{
						if(Buf_Index[m-16] != 0 && Buf_move[m-16] == 0 && Buf_Index[m]==Buf_Index[m-16] && Buf_move[m-16] == 0)
						{
							est_ident=1;
							if(!sc30mg3_est_v_massive(m))
							{
							Buf_ident[num_ident]=m;
							num_ident++;
							}

							if(!sc30mg3_est_v_massive(m-16))
							{
							Buf_ident[num_ident]=m - 16;
							num_ident++;
								if(!sc30mg3_est_v_neprovereno(m-16))
								{
								Buf_ne_provereno[num_ne_provereno]=m-16;
								num_ne_provereno++;
								}
							}
						}						
					}
					
					if(m < 192)
					{
						if(Buf_Index[m+16] != 0 && Buf_move[m+16] == 0 && Buf_Index[m]==Buf_Index[m+16] && Buf_move[m+16] == 0)
						{
							est_ident=1;
							if(!sc30mg3_est_v_massive(m))
							{
							Buf_ident[num_ident]=m;
							num_ident++;
							}
	
							if(!sc30mg3_est_v_massive(m+16))
							{
							Buf_ident[num_ident]=m + 16;
							num_ident++;
								if(!sc30mg3_est_v_neprovereno(m+16))
								{
								Buf_ne_provereno[num_ne_provereno]=m+16;
								num_ne_provereno++;
								}
							}
						}						
					}
					
					if(m%16 != 0)
					{
						if(Buf_Index[m-1] != 0 && Buf_move[m-1] == 0 && Buf_Index[m]==Buf_Index[m-1] && Buf_move[m-1] == 0)
						{
							est_ident=1;
							if(!sc30mg3_est_v_massive(m))
							{
							Buf_ident[num_ident]=m;
							num_ident++;
							}
							if(!sc30mg3_est_v_massive(m-1))
							{
							Buf_ident[num_ident]=m -1;
							num_ident++;
								if(!sc30mg3_est_v_neprovereno(m-1))
								{
								Buf_ne_provereno[num_ne_provereno]=m-1;
								num_ne_provereno++;
								}
							}
						}
					}	

					// Pops the front by shifting the rest down one place.
					num_ne_provereno--;							
					for(int ij=0;ij<num_ne_provereno;ij++)
					{
						Buf_ne_provereno[ij] = Buf_ne_provereno[ij+1];
					}
				}
			}
		}
		// Reached only with a group to remove.
		sc30mg3_1_blik();
	}
	
	/// <summary>
	/// Removes the Buf_ident cells with crash effects, fires any colour-clear or bomb/lightning
	/// marker inside the group, then calls sc01_control_complete for the next group and finally
	/// sc30mg3_after_blik; the recursion unwinds through one sc30mg3_after_blik per removed group.
	/// </summary>
	void sc30mg3_1_blik()
	{	
		int i;
		
		int f=0;
		int f2=0;
		
		for(i=0;i<num_ident;i++)
		{
			// zvet keeps the marked cell's colour, read before the group's cells are emptied
			// below.
			if(kill_place == Buf_ident[i])
			{
				zvet = Buf_Index[Buf_ident[i]];
				f=1;
				
				color_kill_est=1;
				
				color_kill_temp.transform.position = new Vector3(8.5f ,-0.72f ,184f);
				
				kill_place=300;
				
				ManagerSound.PlaySound("bomba", 2);
			}
			
			// bomba_est stays 1 until sbros_bomby runs 30 s after the blast, so no new bomb or
			// lightning is placed in between.
			if(bomba_place == Buf_ident[i])
			{
				zvet = Buf_Index[Buf_ident[i]];
				f2=1;
				
				bomba_est=1;
				
				bomba_temp.transform.position = new Vector3(8.5f ,-0.72f ,184f);
				
				// The marker's current sprite tells bomb from lightning.
				int temp_hash = bomba_temp.GetComponent<SpriteRenderer>().sprite.GetHashCode();
				
				if(temp_hash == hashcode_bomba_sprite)
				{
					GameObject obj_part;
					
					obj_part = (GameObject)Instantiate(vzryv_temp);
					
					Peffect.ActivateBombExplosion(new Vector3(Xpos_kletka[bomba_place],Ypos_kletka[bomba_place],0f));
					
					obj_part.transform.position = new Vector3(Xpos_kletka[bomba_place] ,Ypos_kletka[bomba_place],185f);
					
					obj_part.GetComponent<sc01_vzryv_anim_class>().flag = 1;
					
					ManagerSound.PlaySound("bomba", 2);
				}
				else
				{
					// Lightning visuals are removed after 1.5 s.
					Invoke("kill_molnii", 1.5f);
					
					Peffect.ActivateLightingExplosion(new Vector3(0f,0f,0f));
				
				
					// Lightning runs down the whole column, from row 0 (bomba_place % 16) to row
					// 12 (+192), and across the whole row; e.g. bomba_place 50 spans cells 2..194
					// and 48..63.
					part_molniya_hor = Peffect.ActivateLighting(new Vector3(Xpos_kletka[bomba_place%16],Ypos_kletka[bomba_place%16],0f),new Vector3(Xpos_kletka[bomba_place%16+192],Ypos_kletka[bomba_place%16+192],0f), Vector3.one);
				
					GameObject Primari2 = (GameObject)Instantiate(molniya_ver_temp);
				
					Primari2.transform.position =new Vector3(Xpos_kletka[bomba_place%16] ,Ypos_kletka[96] ,180f);

					Primari2.GetComponent<sc01_molniya_anim_class>().flag = 1;
				
					part_molniya_ver = Peffect.ActivateLighting(new Vector3(Xpos_kletka[(bomba_place/16)*16],Ypos_kletka[(bomba_place/16)*16],0f),new Vector3(Xpos_kletka[(bomba_place/16)*16+15],Ypos_kletka[(bomba_place/16)*16+15],0f), Vector3.one);
				
					GameObject Primari3 = (GameObject)Instantiate(molniya_hor_temp);
				
					Primari3.transform.position = new Vector3(Xpos_kletka[6] ,Ypos_kletka[(bomba_place/16)*16] ,180f);

					Primari3.GetComponent<sc01_molniya_anim_class>().flag = 1;
				
						ManagerSound.PlaySound("molniya", 2);
				}
			}
			
			// Each group cell is hidden and gets a crash particle tinted with the table from
			// sc01_generate_crash_ball; the tint is kept in the field temp_color.
			mas_fishka[Buf_ident[i]].SetActive(false);
			
			GameObject part_obj;
			part_obj = (GameObject)Instantiate(crash_temp);
			
			part_obj.transform.position = mas_fishka[Buf_ident[i]].transform.position;
			
			part_obj.SetActive(true);
			
			ManagerPackOperation.QueueAppearDisappearSprite(part_obj, 0.5f, 0f, false, false, false, false);
			
			temp_color = part_obj.GetComponent<SpriteRenderer>().color;
			
			temp_color.a = 1f;
			
			switch(Buf_Index[Buf_ident[i]])
			{
				case 1:
				
					temp_color.r=1f;
					temp_color.g=1f;
					temp_color.b=0f;
				
				break;
				
				case 2:
				
					temp_color.r=0f;
					temp_color.g=1f;
					temp_color.b=0f;
				
				break;
				
				case 3:
				
					temp_color.r=1f;
					temp_color.g=0f;
					temp_color.b=0f;
				
				break;
				
				case 4:
				
					temp_color.r=0f;
					temp_color.g=0f;
					temp_color.b=1f;
				
				break;
				
				case 5:
				
					temp_color.r=1f;
					temp_color.g=0f;
					temp_color.b=1f;
				
				break;
				
				case 6:
				
					temp_color.r=1f;
					temp_color.g=1f;
					temp_color.b=1f;
				
				break;
				
				case 7:
				
					temp_color.r=1f;
					temp_color.g=0.6f;
					temp_color.b=0f;
				
				break;
				
				case 10:
				
					temp_color.r=0.68f;
					temp_color.g=0.49f;
					temp_color.b=0.39f;
				
				break;
			}
			part_obj.GetComponent<SpriteRenderer>().color = temp_color;
		
		Peffect.ActivateElementExplosion(new Vector3(mas_fishka[Buf_ident[i]].transform.position.x,mas_fishka[Buf_ident[i]].transform.position.y,0f), temp_color);
		}
		
		ManagerSound.PlaySound("sc30mg3_kubik_isches", 2);
		
		// Emptied after the effect loop, which reads the values for tinting and markers.
		for(i=0;i<num_ident;i++)
		{
			Buf_Index[Buf_ident[i]]=0;
		}
		
		// Colour-clear: every settled cell of colour zvet goes too, its particles using the tint
		// the group loop left last in temp_color.
		if(f==1)
		{
			for(i=0;i<=207;i++)
			{
				if(Buf_Index[i]==zvet && Buf_move[i] == 0)
				{
					Buf_Index[i]=0;
					mas_fishka[i].SetActive(false);
					
					//vzruv
					GameObject part_obj;
					part_obj = (GameObject)Instantiate(crash_temp);
		
					part_obj.transform.position = mas_fishka[i].transform.position;
		
					part_obj.SetActive(true);
		
					ManagerPackOperation.QueueAppearDisappearSprite(part_obj, 0.5f, 0f, false, false, false, false);
		
					part_obj.GetComponent<SpriteRenderer>().color = temp_color;
				}
			}
			Peffect.ActivateOneColorExplosion(new Vector3(0f,0f,0f));
		}
		
		// The blast area is chosen again from the marker sprite.
		if(f2==1)
		{
			int temp_hash = bomba_temp.GetComponent<SpriteRenderer>().sprite.GetHashCode();
				
			if(temp_hash == hashcode_bomba_sprite)
			{
				// Bomb: only the eight neighbours holding colours 1..5 and settled.
				num_ident=0;
				
				if(bomba_place%16 != 0 && Buf_Index[bomba_place - 1] >= 1 && Buf_Index[bomba_place - 1] <= 5 && Buf_move[bomba_place - 1] == 0)
				{
					Buf_ident[num_ident] = bomba_place - 1;
					num_ident++;
				}
				
				if(bomba_place%16 != 15 && Buf_Index[bomba_place + 1] >= 1 && Buf_Index[bomba_place + 1] <= 5 && Buf_move[bomba_place + 1] == 0)
				{
					Buf_ident[num_ident] = bomba_place + 1;
					num_ident++;
				}
				
				if(bomba_place > 15 && Buf_Index[bomba_place - 16] >= 1 && Buf_Index[bomba_place - 16] <= 5 && Buf_move[bomba_place - 16] == 0)
				{
					Buf_ident[num_ident] = bomba_place - 16;
					num_ident++;
				}
				
				if(bomba_place < 192 && Buf_Index[bomba_place + 16] >= 1 && Buf_Index[bomba_place + 16] <= 5 && Buf_move[bomba_place + 16] == 0)
				{
					Buf_ident[num_ident] = bomba_place + 16;
					num_ident++;
				}
				
				if(bomba_place > 15 && bomba_place%16 != 0  && Buf_Index[bomba_place - 16 - 1] >= 1 && Buf_Index[bomba_place - 16 - 1] <= 5 && Buf_move[bomba_place - 16 - 1] == 0)
				{
					Buf_ident[num_ident] = bomba_place - 16 - 1;
					num_ident++;
				}
				
				if(bomba_place > 15 && bomba_place%16 != 15  && Buf_Index[bomba_place - 16 + 1] >= 1 && Buf_Index[bomba_place - 16 + 1] <= 5 && Buf_move[bomba_place - 16 + 1] == 0)
				{
					Buf_ident[num_ident] = bomba_place - 16 + 1;
					num_ident++;
				}
				
				if(bomba_place < 192 && bomba_place%16 != 0  && Buf_Index[bomba_place + 16 - 1] >= 1 && Buf_Index[bomba_place + 16 - 1] <= 5 && Buf_move[bomba_place + 16 - 1] == 0)
				{
					Buf_ident[num_ident] = bomba_place + 16 - 1;
					num_ident++;
				}
				
				if(bomba_place < 192 && bomba_place%16 != 15  && Buf_Index[bomba_place + 16 + 1] >= 1 && Buf_Index[bomba_place + 16 + 1] <= 5 && Buf_move[bomba_place + 16 + 1] == 0)
				{
					Buf_ident[num_ident] = bomba_place + 16 + 1;
					num_ident++;
				}
			}
			else
			{
				// Lightning: every settled non-empty cell in the marker's column and row, bricks
				// and 10s included; the marker cell itself is already 0.
				num_ident=0;
				
				int temp_x = bomba_place%16;
				int temp_y = bomba_place/16;
				
				for(i=0;i<=12;i++)
				{
					int f_ident = i*16 + temp_x;
					if(f_ident != bomba_place && Buf_Index[f_ident]!=0 && Buf_move[f_ident] == 0)
					{
						Buf_ident[num_ident] = f_ident;
						num_ident++;
					}
				}
				
				for(i=0;i<=15;i++)
				{
					int f_ident = temp_y*16 + i;
					if(Buf_Index[f_ident]!=0 && Buf_move[f_ident] == 0)
					{
						Buf_ident[num_ident] = f_ident;
						num_ident++;
					}
				}
			}
			
			f_molniya=0;
			
			// Same effects and tint table as for the group.
			for(i=0;i<num_ident;i++)
			{
				mas_fishka[Buf_ident[i]].SetActive(false);
				
				//vzruv
				GameObject part_obj;
				
				part_obj = (GameObject)Instantiate(crash_temp);
	
				part_obj.transform.position = mas_fishka[Buf_ident[i]].transform.position;
	
				part_obj.SetActive(true);
	
				ManagerPackOperation.QueueAppearDisappearSprite(part_obj, 0.5f, 0f, false, false, false, false);
	
				Color color_temp;
				
				color_temp = part_obj.GetComponent<SpriteRenderer>().color;
				
				color_temp.a = 1f;
				
				switch(Buf_Index[Buf_ident[i]])
				{
					case 1:
				
						color_temp.r=1f;
						color_temp.g=1f;
						color_temp.b=0f;
				
					break;
				
					case 2:
				
						color_temp.r=0f;
						color_temp.g=1f;
						color_temp.b=0f;
				
					break;
				
					case 3:
				
						color_temp.r=1f;
						color_temp.g=0f;
						color_temp.b=0f;
				
					break;
				
					case 4:
				
						color_temp.r=0f;
						color_temp.g=0f;
						color_temp.b=1f;
				
					break;
				
					case 5:
				
						color_temp.r=1f;
						color_temp.g=0f;
						color_temp.b=1f;
				
					break;
				
					case 6:
				
						color_temp.r=1f;
						color_temp.g=1f;
						color_temp.b=1f;
				
					break;
				
					case 7:
				
						color_temp.r=1f;
						color_temp.g=0.6f;
						color_temp.b=0f;
				
					break;
				
					case 10:
				
						color_temp.r=0.68f;
						color_temp.g=0.49f;
						color_temp.b=0.39f;
				
					break;
				}
				part_obj.GetComponent<SpriteRenderer>().color = color_temp;
				
				Peffect.ActivateElementExplosion(new Vector3(mas_fishka[Buf_ident[i]].transform.position.x,mas_fishka[Buf_ident[i]].transform.position.y,0f), color_temp);
			}
			
			for(i=0;i<num_ident;i++)
			{
				Buf_Index[Buf_ident[i]]=0;
			}
			
			// The bomb or lightning marker is spent.
			bomba_place=300;
			
			Invoke("sbros_bomby",30f);
		}
		
		// Looks for the next group now that these cells are empty, which can recurse back here.
		sc01_control_complete();
		
		sc30mg3_after_blik();
	}
	
	void kill_molnii()
	{
		Destroy(part_molniya_hor);
		Destroy(part_molniya_ver);
	}
	
	/// <summary>
	/// Runs 30 s after a bomb or lightning fires and lets sc01_generate_kill_or_bomba place the
	/// next one.
	/// </summary>
	void sbros_bomby()
	{
		bomba_est=0;
	}
	
	/// <summary>
	/// Lets each flying piece take space just freed ahead of its destination: it is re-registered
	/// at the furthest empty cell in its direction of travel. Then mode 2 counts cells, a pending
	/// shift may start, and the finish check runs.
	/// </summary>
	void sc30mg3_after_blik()
	{
		num_dir_up=0;
		num_dir_down=0;
		num_dir_right=0;
		num_dir_left=0;
		
		int i;

//Направления
		for(int minim=0;minim<=15;minim++) //1
		{
			// Direction 1 (up): each column scanned from the top row down, so the piece nearest
			// its target edge is handled first and pieces behind it stop against it.
			for(i=minim;i<=192+minim;i+=16)
			{
				if(Buf_move[i] == 1 && mas_fishka[i].GetComponent<sc01_fishka_main_class>().direction == 1)
				{
					mas_direction_up[num_dir_up] = i;
					num_dir_up++;
				}
			}
		}
				
		// Direction 3 (down): each column scanned from the bottom row up.
		for(int minim=192;minim<=207;minim++) //3
		{
			for(i=minim;i>=minim-192;i-=16)
			{
				if(Buf_move[i] == 1 && mas_fishka[i].GetComponent<sc01_fishka_main_class>().direction == 3)
				{
					mas_direction_down[num_dir_down] = i;
					num_dir_down++;
				}
			}
		}
		
		// Direction 4 (left): each row scanned from column 0 rightward.
		for(int minim=0;minim<=192;minim+=16) //4
		{
			for(i=minim;i<=15+minim;i++)
			{
				if(Buf_move[i] == 1 && mas_fishka[i].GetComponent<sc01_fishka_main_class>().direction == 4)
				{
					mas_direction_left[num_dir_left] = i;
					num_dir_left++;
				}
			}
		}
		
		// Direction 2 (right): each row scanned from column 15 leftward.
		for(int minim=15;minim<=207;minim+=16) //2
		{
			for(i=minim;i>=minim-15;i--)
			{
				if(Buf_move[i] == 1 && mas_fishka[i].GetComponent<sc01_fishka_main_class>().direction == 2)
				{
					mas_direction_right[num_dir_right] = i;
					num_dir_right++;
				}
			}
		}

//Вверх
		if(num_dir_up > 0)
		{
			for(i=0;i<num_dir_up;i++)
			{
				// As this method leaves it, a flying piece is registered at its destination with
				// stop_index equal to that cell, so the search starts from there.
				fishka_prev = mas_fishka[mas_direction_up[i]];
				index_next = fishka_prev.GetComponent<sc01_fishka_main_class>().stop_index; //index vpered
					
				int f = 0;
				// Only moves on when the cell beyond the target is empty; e.g. target 50 with 34
				// and 18 empty and 2 filled goes to 34, then 18, and stops as cell 2 is taken.
				if(index_next > 15)
				if(Buf_Index[index_next - 16] == 0)
				{
				index_next = index_next - 16; //ravno 1 pravoe or levoe
				
					if(Buf_Index[index_next] == 0)
					{
					while(index_next > 15 && f==0) //esli net blizko
					{							
						if(Buf_Index[index_next - 16] == 0)
						{
							index_next=index_next - 16;
						}
						else
						{
							f=1;
						}
					}
					}
					//move object
					fishka_prev.SetActive(false);
					// The old object is stopped and hidden, then returned to its own cell below.
					fishka_prev.GetComponent<sc01_fishka_main_class>().f_move=0;
					fishka_prev.GetComponent<sc01_fishka_main_class>().f_to_center=0;
					
					// The destination cell's object takes over the flight from the old object's
					// screen position, with its colour and direction.
					fishka_move = mas_fishka[index_next];
					
					fishka_move.SetActive(true);
					
					fishka_move.transform.position = fishka_prev.transform.position;
					fishka_prev.transform.position = new Vector3(Xpos_kletka[mas_direction_up[i]],Ypos_kletka[mas_direction_up[i]],fishka_move.transform.position.z);
					
					// Value and moving mark move from the old cell to the new destination, so each
					// cell is held by at most one piece.
					Buf_move[index_next]=1; //1 - move, 0 - stop
					
					Buf_Index[index_next] = fishka_prev.GetComponent<sc01_fishka_main_class>().color_index;
					
					fishka_move.GetComponent<sc01_fishka_main_class>().color_index = Buf_Index[index_next];

					fishka_move.GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[index_next]];

					Buf_move[mas_direction_up[i]]=0; //lagestos
					Buf_Index[mas_direction_up[i]]=0;
				
					fishka_move.GetComponent<sc01_fishka_main_class>().pos_begin = fishka_move.transform.position;
					
					fishka_move.GetComponent<sc01_fishka_main_class>().pos_end = new Vector3(Xpos_kletka[index_next],Ypos_kletka[index_next],fishka_move.transform.position.z);
					
					// Flight restarts from the current position toward the new cell.
					fishka_move.GetComponent<sc01_fishka_main_class>().start_move();
					
					fishka_move.GetComponent<sc01_fishka_main_class>().stop_index = index_next; //convert index
					
					fishka_move.GetComponent<sc01_fishka_main_class>().f_to_center = 1;
					fishka_move.GetComponent<sc01_fishka_main_class>().direction = fishka_prev.GetComponent<sc01_fishka_main_class>().direction;
				}
			}
		}

//Вниз
		if(num_dir_down > 0)
		{
			// Same as the up case, stepping +16 and bounded by row 12 (index < 192).
			for(i=0;i<num_dir_down;i++)
			{
				fishka_prev = mas_fishka[mas_direction_down[i]];
				index_next = fishka_prev.GetComponent<sc01_fishka_main_class>().stop_index; //index vpered
					
				int f = 0;
				if(index_next < 192)
				if(Buf_Index[index_next + 16] == 0)
				{
				index_next = index_next + 16; //ravno 1 pravoe or levoe
				
					if(Buf_Index[index_next] == 0)
					{
					while(index_next < 192 && f==0) //esli net blizko
					{							
						if(Buf_Index[index_next + 16] == 0)
						{
							index_next=index_next + 16;
						}
						else
						{
							f=1;
						}
					}
					}
					//move object
					fishka_prev.SetActive(false);
					fishka_prev.GetComponent<sc01_fishka_main_class>().f_move=0;
					fishka_prev.GetComponent<sc01_fishka_main_class>().f_to_center=0;
					
					fishka_move = mas_fishka[index_next];
					
					fishka_move.SetActive(true);
					
					fishka_move.transform.position = fishka_prev.transform.position;
					fishka_prev.transform.position = new Vector3(Xpos_kletka[mas_direction_down[i]],Ypos_kletka[mas_direction_down[i]],fishka_move.transform.position.z);
					
					Buf_move[index_next]=1; //1 - move, 0 - stop
					
					Buf_Index[index_next] = fishka_prev.GetComponent<sc01_fishka_main_class>().color_index;
					
					fishka_move.GetComponent<sc01_fishka_main_class>().color_index = Buf_Index[index_next];

					fishka_move.GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[index_next]];

					Buf_move[mas_direction_down[i]]=0; //lagestos
					Buf_Index[mas_direction_down[i]]=0;
				
					fishka_move.GetComponent<sc01_fishka_main_class>().pos_begin = fishka_move.transform.position;
					
					fishka_move.GetComponent<sc01_fishka_main_class>().pos_end = new Vector3(Xpos_kletka[index_next],Ypos_kletka[index_next],fishka_move.transform.position.z);
					
					fishka_move.GetComponent<sc01_fishka_main_class>().start_move();
					
					fishka_move.GetComponent<sc01_fishka_main_class>().stop_index = index_next; //convert index
					
					fishka_move.GetComponent<sc01_fishka_main_class>().f_to_center = 1;
					fishka_move.GetComponent<sc01_fishka_main_class>().direction = fishka_prev.GetComponent<sc01_fishka_main_class>().direction;
				}
			}
		}
		
//Влево
		if(num_dir_left > 0)
		{
			for(i=0;i<num_dir_left;i++)
			{
				fishka_prev = mas_fishka[mas_direction_left[i]];
				
				index_next = fishka_prev.GetComponent<sc01_fishka_main_class>().stop_index; //index vpered
					
				int f = 0;
				// index_next % 16 > 0 keeps the walk inside the row when stepping left.
				if((index_next%16) > 0)
				if(Buf_Index[index_next - 1] == 0)
				{
				index_next = index_next - 1; //ravno 1 pravoe or levoe
				
					if(Buf_Index[index_next] == 0)
					{
					while( ((index_next%16) > 0) && f==0) //esli net blizko
					{							
						if(Buf_Index[index_next - 1] == 0)
						{
							index_next=index_next - 1;
						}
						else
						{
							f=1;
						}
					}
					}
					//move object
					fishka_prev.SetActive(false);
					fishka_prev.GetComponent<sc01_fishka_main_class>().f_move=0;
					fishka_prev.GetComponent<sc01_fishka_main_class>().f_to_center=0;
					
					fishka_move = mas_fishka[index_next];
					
					fishka_move.SetActive(true);
					
					fishka_move.transform.position = fishka_prev.transform.position;
					fishka_prev.transform.position = new Vector3(Xpos_kletka[mas_direction_left[i]],Ypos_kletka[mas_direction_left[i]],fishka_move.transform.position.z);
					
					Buf_move[index_next]=1; //1 - move, 0 - stop
					
					Buf_Index[index_next] = fishka_prev.GetComponent<sc01_fishka_main_class>().color_index;
					
					fishka_move.GetComponent<sc01_fishka_main_class>().color_index = Buf_Index[index_next];

					fishka_move.GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[index_next]];

					Buf_move[mas_direction_left[i]]=0; //lagestos
					Buf_Index[mas_direction_left[i]]=0;
				
					fishka_move.GetComponent<sc01_fishka_main_class>().pos_begin = fishka_move.transform.position;
					
					fishka_move.GetComponent<sc01_fishka_main_class>().pos_end = new Vector3(Xpos_kletka[index_next],Ypos_kletka[index_next],fishka_move.transform.position.z);
					
					fishka_move.GetComponent<sc01_fishka_main_class>().start_move();
					
					fishka_move.GetComponent<sc01_fishka_main_class>().stop_index = index_next; //convert index
					
					fishka_move.GetComponent<sc01_fishka_main_class>().f_to_center = 1;
					fishka_move.GetComponent<sc01_fishka_main_class>().direction = fishka_prev.GetComponent<sc01_fishka_main_class>().direction;
				}
			}
		}
		
//Вправо
		if(num_dir_right > 0)
		{
			for(i=0;i<num_dir_right;i++)
			{
				fishka_prev = mas_fishka[mas_direction_right[i]];
				
				index_next = fishka_prev.GetComponent<sc01_fishka_main_class>().stop_index; //index vpered
					
				int f = 0;
				// index_next % 16 < 15 keeps the walk inside the row when stepping right.
				if((index_next%16) < 15)
				if(Buf_Index[index_next + 1] == 0)
				{
				index_next = index_next + 1; //ravno 1 pravoe or levoe
				
					if(Buf_Index[index_next] == 0)
					{
					while( ((index_next%16) < 15) && f==0) //esli net blizko
					{							
						if(Buf_Index[index_next + 1] == 0)
						{
							index_next=index_next + 1;
						}
						else
						{
							f=1;
						}
					}
					}
					//move object
					fishka_prev.SetActive(false);
					fishka_prev.GetComponent<sc01_fishka_main_class>().f_move=0;
					fishka_prev.GetComponent<sc01_fishka_main_class>().f_to_center=0;
					
					fishka_move = mas_fishka[index_next];
					
					fishka_move.SetActive(true);
					
					fishka_move.transform.position = fishka_prev.transform.position;
					fishka_prev.transform.position = new Vector3(Xpos_kletka[mas_direction_right[i]],Ypos_kletka[mas_direction_right[i]],fishka_move.transform.position.z);
					
					Buf_move[index_next]=1; //1 - move, 0 - stop
					
					Buf_Index[index_next] = fishka_prev.GetComponent<sc01_fishka_main_class>().color_index;
					
					fishka_move.GetComponent<sc01_fishka_main_class>().color_index = Buf_Index[index_next];

					fishka_move.GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[index_next]];

					Buf_move[mas_direction_right[i]]=0; //lagestos
					Buf_Index[mas_direction_right[i]]=0;
				
					fishka_move.GetComponent<sc01_fishka_main_class>().pos_begin = fishka_move.transform.position;
					
					fishka_move.GetComponent<sc01_fishka_main_class>().pos_end = new Vector3(Xpos_kletka[index_next],Ypos_kletka[index_next],fishka_move.transform.position.z);
					
					fishka_move.GetComponent<sc01_fishka_main_class>().start_move();
					
					fishka_move.GetComponent<sc01_fishka_main_class>().stop_index = index_next; //convert index
					
					fishka_move.GetComponent<sc01_fishka_main_class>().f_to_center = 1;
					fishka_move.GetComponent<sc01_fishka_main_class>().direction = fishka_prev.GetComponent<sc01_fishka_main_class>().direction;
				}
			}
		}

//Считаем остатки
		if(game_mode == 2)
		{
		// Mode 2 counts over the whole buffer, not just the visible 208 cells.
		count_ostalos = 0;
		for(i=0;i<=max_size;i++)
		{
			if(Buf_Index[i]!=0)
			{
				count_ostalos++;
			}
		}
		digit_ostalos.GetComponent<TextMesh>().text =  count_ostalos.ToString();
		}
		
		// The removal is done; a pending shift starts only when no strip slide is running as well.
		f_end_vzryv=1;	
		
		if(f_end_vzryv == 1 && f_end_side_move == 1)
		{		
			proverka_move();
		}
		
		// Each removal may have cleared the board.
		ControlFinishGamesc30mg3();
	}
	
	/// <summary>
	/// True when num is already among the first num_ident entries of Buf_ident.
	/// </summary>
	bool sc30mg3_est_v_massive(int num)
	{
		int i;
		bool f = false;
		for(i=0;i<num_ident;i++)
		{
		if(Buf_ident[i]==num)
		{
			f=true;
		}
		}
		
		return f;
	}
	
	/// <summary>
	/// True when num is already waiting in the flood-fill queue.
	/// </summary>
	bool sc30mg3_est_v_neprovereno(int num)
	{
		int i;
		bool f = false;
		for(i=0;i<num_ne_provereno;i++)
		{
		if(Buf_ne_provereno[i]==num)
		{
			f=true;
		}
		}
		
		return f;
	}
	

	/// <summary>
	/// On a cleared board, tears down markers and grib/rassada objects, records progress and starts
	/// the next level. The sum skips bricks (9), so a board holding only bricks counts as cleared;
	/// mode 2 sums the whole buffer.
	/// </summary>
	void ControlFinishGamesc30mg3()
	{
		int i;
		int summ=0;
		
		if(game_mode == 2)
		{
			for(i=0;i<=max_size;i++)
			{
				if(Buf_Index[i] != 9)
				{
					summ += Buf_Index[i];
				}
			}
		}
		else
		{
			for(i=0;i<=207;i++)
			{
				if(Buf_Index[i] != 9)
				{
					summ += Buf_Index[i];
				}
			}
		}

		// Any non-zero non-brick cell means play goes on.
		if(summ==0)
   		{
			digit_to_next.SetActive(false);
		
			cherta_horizont.SetActive(false);
			cherta_vertikal.SetActive(false);
   			text_ostalos_shoot.SetActive(false);
			
			f_shoot=0;
			
			trigger_shoot.SetActive(false);
			
			trigger_lock1.SetActive(false);
			trigger_lock2.SetActive(false);
			trigger_lock3.SetActive(false);
			trigger_lock4.SetActive(false);
			
			shoot_lock1.SetActive(false);
			shoot_lock2.SetActive(false);
			shoot_lock3.SetActive(false);
			shoot_lock4.SetActive(false);
			
			// All *_est flags set to 1 and places to 300, so no spawner places anything while the
			// next level is built; sc01_ubrat_begin clears the flags.
			f_podgotovka = 1;

			//est
			bomba_est = 1;
			color_kill_est = 1;
			grib_est = 1;
			//place
			grib_place = 300;
			bomba_place = 300;
			kill_place = 300;
			
			//del
			
			rassada_est = 1;
			
			color_kill_temp.transform.position = new Vector3(8.5f ,-0.72f ,184f);
			
			bomba_temp.transform.position = new Vector3(8.5f ,-0.72f ,184f);
			
			// Removes every grib and rassada, both created with this tag.
			GameObject[] mas_del = GameObject.FindGameObjectsWithTag("Minigame_fishka");
			
			for(i=0;i<mas_del.Length;i++)
			{
				Destroy(mas_del[i]);
			}
			
			//change end
			change_temp.transform.position = new Vector3(20f, 20f, 185f);
			
			
			// Board cells 0..207 are hidden and emptied.
			for(i=0;i<=207;i++)
			{
				mas_fishka[i].SetActive(false);
				Buf_Index[i] = 0;
			}
			
			ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
			
			//restore field
			ManagerPackOperation.QueueAppearDisappearSprite(overlay_1, 0.3f, 1f, true, false, false, false);
			ManagerPackOperation.QueueAppearDisappearSprite(overlay_2, 0.3f, 1f, true, false, false, false);
			ManagerPackOperation.QueueAppearDisappearSprite(overlay_3, 0.3f, 1f, true, false, false, false);
			ManagerPackOperation.QueueAppearDisappearSprite(overlay_4, 0.3f, 1f, true, false, false, false);
			
			// The next sc01_start_level builds fresh instead of restoring the save.
			if(game_mode == 0)
			{
			ManagerGlobaLFunc.PStrCurThrowScenes.sub_level = 0;
			}
			if(game_mode == 1)
			{
			ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_hard = 0;
			}
			if(game_mode == 2)
			{
			ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_move = 0;
			}

			if(game_mode == 0)
			{
			// Sets this level's entry to 2 and the next one's to 1; e.g. finishing level 7 sets
			// AchievStates[6] = 2 and [7] = 1. Level 150 has no next entry.
			UserDefinedClass.PStrSave_scene_main_menu.AchievStates[level-1] = 2;
				
				if(level!=150)
				UserDefinedClass.PStrSave_scene_main_menu.AchievStates[level] = 1;
				
				
			ManagerGlobaLFunc.PStrCurThrowScenes.level++;
			level++;
			
				
				PMClobalFunc.saveGame();
				
				// Past the last level: the end dialog shows and after_excellent leaves for the
				// menu 4 s later.
				if(level == 151)
				{
				Invoke("after_excellent",4f);
				
				UserDefinedClass.zapret_pokaza=0;
				
				ManagerDialog.ShowEndOfMinigameWithEffect(null,"CText_Excellent",new Vector3(-3f,1f,31f));
				
				return;
				}
			}
			
			if(game_mode == 1)
			{
			UserDefinedClass.PStrSave_scene_main_menu.AchievStates_hard[level_hard-1] = 2;
				if(level_hard!=30)
				UserDefinedClass.PStrSave_scene_main_menu.AchievStates_hard[level_hard] = 1;
			ManagerGlobaLFunc.PStrCurThrowScenes.level_hard++;
			level_hard++;
				PMClobalFunc.saveGame();
				
				if(level_hard == 31)
				{
				Invoke("after_excellent",4f);
				
				UserDefinedClass.zapret_pokaza=0;
				
				ManagerDialog.ShowEndOfMinigameWithEffect(null,"CText_Excellent",new Vector3(-3f,1f,31f));
				
				return;
				}
			}
			
			if(game_mode == 2)
			{
				UserDefinedClass.PStrSave_scene_main_menu.AchievStates_move[level_move-1] = 2;
					
					// The medal needs a mode 2 level finished with no pieces lost off the top.
					if(count_lose == 0)
					{
					UserDefinedClass.PStrSave_scene_main_menu.AchievStates_medal[level_move-1] = 1;
					}
					
					if(level_move!=20)
					UserDefinedClass.PStrSave_scene_main_menu.AchievStates_move[level_move] = 1;
				ManagerGlobaLFunc.PStrCurThrowScenes.level_move++;
				level_move++;
				PMClobalFunc.saveGame();
				
				if(level_move == 21)
				{
				Invoke("after_excellent",4f);
				
				UserDefinedClass.zapret_pokaza=0;
				
				ManagerDialog.ShowEndOfMinigameWithEffect(null,"CText_Excellent",new Vector3(-3f,1f,31f));
				
				return;
				}
			}
			
			// The next level starts at once; the strips already exist, so sc01_init_sides
			// recolours them 0.3 s later.
			sc01_start_level();	
			Invoke("sc01_init_sides",0.3f);
		}
	}
	
	/// <summary>
	/// Clears the board and runs the finish check, which sees an empty board and advances to the
	/// next level.
	/// </summary>
	public void next_processing()
	{
		// Mode 2 clears the whole buffer, as its finish check sums all of it.
		for(int i=0;i<=(game_mode == 2 ? max_size : 207);i++)
		{
			mas_fishka[i].SetActive(false);
			Buf_Index[i] = 0;
		}
		
		ControlFinishGamesc30mg3();
	}
	
	/// <summary>
	/// Resets the stored level of the finished mode to 1 before leaving for the main menu.
	/// </summary>
	void after_excellent()
	{
		ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
		
		if(game_mode == 0)
		{
		ManagerGlobaLFunc.PStrCurThrowScenes.level = 1;
		level = 1;
		}
		if(game_mode == 1)
		{
		ManagerGlobaLFunc.PStrCurThrowScenes.level_hard = 1;
		level_hard = 1;
		}
		if(game_mode == 2)
		{
		ManagerGlobaLFunc.PStrCurThrowScenes.level_move = 1;
		level_move = 1;
		}
		
		// Leaves for the main menu scene once the stored level is reset.
		PMClobalFunc.ExitCurrentSceneAndLoadNext("main_menu", false,true);
	}

	/// <summary>
	/// Mode 2 shift: counts the top-row pieces as lost, then moves every piece one row up; occupied
	/// cells animate there and empty ones jump, and set_new_places then moves the values in
	/// Buf_Index.
	/// </summary>
	public void sc01_move()
	{
		f_in_moving=1;
		f_nado_dvigat=0;
		num_move=0;
		
		ControlMouseEvents.LockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
		
		int i;
		// Top-row pieces leave the board with this shift and add to count_lose.
		for(i=0;i<=15;i++)
		{
			if(Buf_Index[i]!=0)
			{
				count_lose++;
			}
		}
		
		digit_lose.GetComponent<TextMesh>().text =  count_lose.ToString();
		
		// pos_end keeps x and takes the y of the cell 16 lower in index, one row higher on screen.
		for(i=max_size;i>=16;i--)
		{
			if(Buf_Index[i]!=0)
			{
				mas_fishka[i].GetComponent<sc01_fishka_main_class>().pos_begin = mas_fishka[i].transform.position;
					
				mas_fishka[i].GetComponent<sc01_fishka_main_class>().pos_end = new Vector3(Xpos_kletka[i],Ypos_kletka[i-16],mas_fishka[i].transform.position.z);
					
				mas_fishka[i].GetComponent<sc01_fishka_main_class>().start_move();
				
				num_move_fishka++;
			}
			else
			{
				mas_fishka[i].transform.position = new Vector3(Xpos_kletka[i],
				Ypos_kletka[i-16],mas_fishka[i].transform.position.z);
			}
		}
		
		// With nothing to animate the shift completes at once.
		if(num_move_fishka==0)
		{
			set_new_places();
		}
	}
	
	/// <summary>
	/// Completes a mode 2 shift: each cell takes the value 16 cells further on, so row 1 moves into
	/// row 0 and the old row 0 is dropped; objects return to their own cells with matching sprite
	/// and visibility.
	/// </summary>
	public void set_new_places()
	{
		int i;
		for(i=0;i<=max_size-16;i++)
		{
			Buf_Index[i] = Buf_Index[i+16];
			
			if(Buf_Index[i+16] == 0)
			{
				mas_fishka[i].SetActive(false);
			}
			else
			{
				mas_fishka[i].SetActive(true);
			}
			
			mas_fishka[i].transform.position = new Vector3(Xpos_kletka[i],Ypos_kletka[i],185f);
			
			mas_fishka[i].GetComponent<sc01_fishka_main_class>().color_index = Buf_Index[i];
			
			if(Buf_Index[i] != 0)
			{
				mas_fishka[i].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[i]];
			}
		}
		
		// The shift is over; the next one can start from sc01_strelka_complete or proverka_move.
		f_in_moving=0;

		count_ostalos = 0;
		for(i=0;i<=max_size;i++)
		{
			if(Buf_Index[i]!=0)
			{
				count_ostalos++;
			}
		}
		digit_ostalos.GetComponent<TextMesh>().text =  count_ostalos.ToString();
		
		ControlFinishGamesc30mg3();
	}
	
	/// <summary>
	/// Marks a shift as due and starts it now only when no piece on the 208 cells is flying, no
	/// strip slide or removal runs and no shift is under way; otherwise proverka_move starts it
	/// later.
	/// </summary>
	public void sc01_strelka_complete()
	{
		int i;
		int summ=0;
		
		for(i=0;i<=207;i++)
		{
			summ+=Buf_move[i];
		}
		
		f_nado_dvigat=1;
		
		if(summ == 0 && f_end_side_move==1 && f_end_vzryv == 1 && f_in_moving==0)
		{
			sc01_move();
		}
	}
	
	/// <summary>
	/// Starts a due shift once nothing on the 208 cells is flying; the callers in this class check
	/// the strip and removal flags first.
	/// </summary>
	public void proverka_move()
	{
		int i;
		int summ=0;
		
		for(i=0;i<=207;i++)
		{
			summ+=Buf_move[i];
		}
		
		if(f_nado_dvigat == 1 && summ == 0)
		{
			sc01_move();
		}
	}
	
	/// <summary>
	/// Writes board and strips into the current mode's save array. Modes 0 and 1 use cells 0..207,
	/// left 208..246, right 248..286, up 288..335, down 337..384; mode 2 uses cells 0..1600 and
	/// strips from 1769, 1809, 1849 and 1898. sc01_init_sides reads the strips back from the same
	/// offsets.
	/// </summary>
	public override void OnSaveGame()
	{
		int i;
		
		// Left in the first second, before the level and its strips exist: nothing to store.
		if(mas_fishka_left == null)
		{
			return;
		}
		
		if(game_mode == 0)
		{	
			for(i=0;i<=207;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates[i] = Buf_Index[i];
			}

			for(i=208;i<=207+39;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates[i] = mas_fishka_left[i-208].GetComponent<sc01_fishka_side_class>().color_index;					
			}
			
			for(i=248;i<248+39;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates[i] = mas_fishka_right[i-248].GetComponent<sc01_fishka_side_class>().color_index;					
			}

			for(i=288;i<288+48;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates[i] = mas_fishka_up[i-288].GetComponent<sc01_fishka_side_class>().color_index;					
			}

			for(i=337;i<337+48;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates[i] = mas_fishka_down[i-337].GetComponent<sc01_fishka_side_class>().color_index;					
			}
		}
		
		if(game_mode == 1)
		{
			for(i=0;i<=207;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates_hard[i] = Buf_Index[i];
			}

			for(i=208;i<=207+39;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates_hard[i] = mas_fishka_left[i-208].GetComponent<sc01_fishka_side_class>().color_index;					
			}
			
			for(i=248;i<248+39;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates_hard[i] = mas_fishka_right[i-248].GetComponent<sc01_fishka_side_class>().color_index;					
			}

			for(i=288;i<288+48;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates_hard[i] = mas_fishka_up[i-288].GetComponent<sc01_fishka_side_class>().color_index;					
			}

			for(i=337;i<337+48;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates_hard[i] = mas_fishka_down[i-337].GetComponent<sc01_fishka_side_class>().color_index;					
			}
		}
		
		if(game_mode == 2)
		{
			for(i=0;i<=1600;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates_move[i] = Buf_Index[i];
			}

			for(i=1769;i<1769+39;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates_move[i] = mas_fishka_left[i-1769].GetComponent<sc01_fishka_side_class>().color_index;					
			}
			
			for(i = 1809;i<1809+39;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates_move[i] = mas_fishka_right[i-1809].GetComponent<sc01_fishka_side_class>().color_index;					
			}

			for(i=1849;i<1849+48;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates_move[i] = mas_fishka_up[i-1849].GetComponent<sc01_fishka_side_class>().color_index;					
			}

			for(i=1898;i<1898+48;i++)
			{
				UserDefinedClass.PStrSave_scene_main_menu.IndexStates_move[i] = mas_fishka_down[i-1898].GetComponent<sc01_fishka_side_class>().color_index;					
			}
		}
	}
	/// <summary>
	/// Returns true every time.
	/// </summary>
	public override bool HelpHintPressing()
	{
		return true;
	}
		
#region ShootPart
	/// <summary>
	/// Turns shooting on with type shots: shows the locks, crosshair lines and shots-left label and
	/// sets f_shoot so Update tracks the cursor.
	/// </summary>
	public void sc01_start_shooting(int type)
	{
		f_shoot = 1;
						
		ManagerPackOperation.QueueAppearDisappearSprite(shoot_lock1, 0.3f, 1f, true, false, false, false);
		ManagerPackOperation.QueueAppearDisappearSprite(shoot_lock2, 0.3f, 1f, true, false, false, false);
		ManagerPackOperation.QueueAppearDisappearSprite(shoot_lock3, 0.3f, 1f, true, false, false, false);
		ManagerPackOperation.QueueAppearDisappearSprite(shoot_lock4, 0.3f, 1f, true, false, false, false);
		
		ManagerPackOperation.QueueAppearDisappearSprite(cherta_horizont, 0.3f, 1f, true, false, false, false);
		ManagerPackOperation.QueueAppearDisappearSprite(cherta_vertikal, 0.3f, 1f, true, false, false, false);
		ManagerPackOperation.QueueAppearDisappearSprite(text_ostalos_shoot, 0.3f, 1f, true, false, false, false);
		
		trigger_shoot.SetActive(true);
		
		trigger_lock1.SetActive(true);
		trigger_lock2.SetActive(true);
		trigger_lock3.SetActive(true);
		trigger_lock4.SetActive(true);
		
		text_ostalos_shoot.SetActive(true);
		digit_ostalos_shoot = type;
		
		text_ostalos_shoot.GetComponent<TextMesh>().text = digit_ostalos_shoot.ToString();
		// cur_mouse_pos is whatever Update or sc01_shoot_processing stored last.
		text_ostalos_shoot.transform.position = new Vector3(cur_mouse_pos.x + 0.2f, cur_mouse_pos.y + 0.2f, 100f);
		
		
	}
	
	/// <summary>
	/// Removes the piece under the cursor when its cell holds colour 1..7, spends a shot, clears
	/// any marker on the cell and runs the finish check; at zero shots the shooting UI closes.
	/// Bricks, 10s and empty cells cost no shot.
	/// </summary>
	public void sc01_shoot_processing()
	{
		cur_mouse_pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		
		sc23mg2_get_index(cur_mouse_pos.x, cur_mouse_pos.y);
		
		// cur_index comes from the cursor position just mapped by sc23mg2_get_index.
		if(Buf_Index[cur_index] >= 1 && Buf_Index[cur_index] <= 7)
		{
			digit_ostalos_shoot--;
			text_ostalos_shoot.GetComponent<TextMesh>().text = digit_ostalos_shoot.ToString();
			text_ostalos_shoot.transform.position = new Vector3(cur_mouse_pos.x + 0.2f, cur_mouse_pos.y + 0.2f, 100f);
			
			mas_fishka[cur_index].SetActive(false);
			
			GameObject part_obj;
			Color color_temp;
			
			part_obj = (GameObject)Instantiate(crash_temp);
	
			part_obj.transform.position = mas_fishka[cur_index].transform.position;
	
			part_obj.SetActive(true);
	
			ManagerPackOperation.QueueAppearDisappearSprite(part_obj, 0.5f, 0f, false, false, false, false);
			
			color_temp = part_obj.GetComponent<SpriteRenderer>().color;
				
				color_temp.a = 1f;
				
				// Tint table as in sc01_generate_crash_ball.
				switch(Buf_Index[cur_index])
				{
					case 1:
				
						color_temp.r=1f;
						color_temp.g=1f;
						color_temp.b=0f;
				
					break;
				
					case 2:
				
						color_temp.r=0f;
						color_temp.g=1f;
						color_temp.b=0f;
				
					break;
				
					case 3:
				
						color_temp.r=1f;
						color_temp.g=0f;
						color_temp.b=0f;
				
					break;
				
					case 4:
				
						color_temp.r=0f;
						color_temp.g=0f;
						color_temp.b=1f;
				
					break;
				
					case 5:
				
						color_temp.r=1f;
						color_temp.g=0f;
						color_temp.b=1f;
				
					break;
				
					case 6:
				
						color_temp.r=1f;
						color_temp.g=1f;
						color_temp.b=1f;
				
					break;
				
					case 7:
				
						color_temp.r=1f;
						color_temp.g=0.6f;
						color_temp.b=0f;
				
					break;
				
					case 10:
				
						color_temp.r=0.68f;
						color_temp.g=0.49f;
						color_temp.b=0.39f;
				
					break;
				}
				part_obj.GetComponent<SpriteRenderer>().color = color_temp;
				
				Peffect.ActivateElementExplosion(new Vector3(mas_fishka[cur_index].transform.position.x,mas_fishka[cur_index].transform.position.y,0f), color_temp);
			
			ManagerSound.PlaySound("sc30mg3_kubik_isches", 2);
			
			Buf_Index[cur_index] = 0;
			// A piece shot while still flying to this cell never lands: it stops, back on its cell.
			Buf_move[cur_index] = 0;
			mas_fishka[cur_index].GetComponent<sc01_fishka_main_class>().f_move = 0;
			mas_fishka[cur_index].transform.position = new Vector3(Xpos_kletka[cur_index],Ypos_kletka[cur_index],mas_fishka[cur_index].transform.position.z);
			
			// A marker on the shot cell goes with it, back to its off-board spot and place 300.
			if(bomba_place == cur_index)
			{
				bomba_temp.transform.position = new Vector3(8.5f ,-0.72f ,184f);
				
				bomba_place = 300;
			}
			
			if(kill_place == cur_index)
			{
				color_kill_temp.transform.position = new Vector3(8.5f ,-0.72f ,184f);
				
				kill_place = 300;
			}
			
			// A shot can empty the board and end the level.
			ControlFinishGamesc30mg3();
			
			// The last shot hides the crosshair, label, triggers and locks, and shooting stops.
			if(digit_ostalos_shoot == 0)
			{
				cherta_horizont.SetActive(false);
				cherta_vertikal.SetActive(false);
				text_ostalos_shoot.SetActive(false);
				
				f_shoot = 0;
				
				trigger_shoot.SetActive(false);
				
				trigger_lock1.SetActive(false);
				trigger_lock2.SetActive(false);
				trigger_lock3.SetActive(false);
				trigger_lock4.SetActive(false);
			
				shoot_lock1.SetActive(false);
				shoot_lock2.SetActive(false);
				shoot_lock3.SetActive(false);
				shoot_lock4.SetActive(false);
			}
		}
	}
#endregion

	
	/// <summary>
	/// In mode 2 the arrow restarts when the options menu closes.
	/// </summary>
	public override void OnClosedMenuOptionsOnScene()
	{
		if(game_mode == 2)
		{
			strelka.GetComponent<sc01_strelka_class>().start_rotate();
		}
	}
	
	/// <summary>
	/// In mode 2 the arrow stops rotating while the options menu is open.
	/// </summary>
	public override void OnOpenMenuOptionsOnScene()
	{
		if(game_mode == 2)
		{
			strelka.GetComponent<sc01_strelka_class>().f_rotate=0;
		}
	}
	
	
	/// <summary>
	/// Reveals a new level cell by cell, then, while shooting, keeps the crosshair on the cursor.
	/// </summary>
	void Update()
	{	
		if(f_pokazivaem == 1)
		{
			// At most one piece appears per frame; the 1 ms gap is shorter than a frame at usual
			// frame rates.
			if(Time.time - TimeToGo  > 1f/1000f)
			{
				// Skips empty cells but never past 207, so when the rest are empty cell 207 is
				// shown anyway.
				while(Buf_Index[num_pokaz] == 0 && num_pokaz < 207)
				{
					num_pokaz++;
				}
				
				mas_fishka[num_pokaz].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[num_pokaz]];
				mas_fishka[num_pokaz].SetActive(true);
				
				num_pokaz++;
				
				// All 208 cells visited; cell 207 was shown even when empty, so it is hidden
				// again.
				if(num_pokaz == 208)
				{
					if(Buf_Index[207] == 0)
					{
						mas_fishka[207].SetActive(false);
					}
					
					num_pokaz = 0;
					f_pokazivaem = 0;
					
					// The level now counts as in progress, so a save made from here on is restored
					// by sc01_start_level.
					if(game_mode == 0)
					{
					ManagerGlobaLFunc.PStrCurThrowScenes.sub_level = 1;
					}
					if(game_mode == 1)
					{
					ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_hard = 1;
					}
					if(game_mode == 2)
					{
					ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_move = 1;
					}
					
					// Mode 2 shows the cells beyond the visible board at once and restarts
					// count_lose for the level.
					if(game_mode == 2)
					{
						int i;
						for(i=208;i<=max_size;i++)
						{
							if(Buf_Index[i]!=0)
							{
								mas_fishka[i].GetComponent<SpriteRenderer>().sprite = mas_sprite[Buf_Index[i]];
								mas_fishka[i].SetActive(true);
							}
						}
						
						count_ostalos = 0;
						for(i=0;i<=max_size;i++)
						{
							if(Buf_Index[i]!=0)
							{
								count_ostalos++;
							}
						}
					
						count_lose = 0;
					
					
						digit_ostalos.GetComponent<TextMesh>().text = count_ostalos.ToString();
						digit_lose.GetComponent<TextMesh>().text = count_lose.ToString();
					}
					// naher_begin hides the banner and unlocks input 0.3 s later.
					Invoke("naher_begin",0.3f);
					
					// Mode 2 starts the arrow once the board is shown.
					if(game_mode == 2)    //zadvig
					{
					strelka.GetComponent<sc01_strelka_class>().start_rotate();
					}
					
				}
				else
				{
					TimeToGo = Time.time;
				}
			}
		}
		else if(f_shoot == 1)
		{
			cur_mouse_pos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		
			// Only inside the board area, from x -3.1 to 3.1 and y -2.5 to 2.47.
			if(cur_mouse_pos.x > -3.1f && cur_mouse_pos.x < 3.1f && cur_mouse_pos.y < 2.47f && cur_mouse_pos.y > -2.5f)
			{
				Peffect.SetCrossEffectToPosition(cur_mouse_pos);
				
				// The horizontal line is centred at x = Xpos_kletka[7] + 0.2 = 0, the board's
				// middle, and the vertical one at y = Ypos_kletka[96] = 0, row 6.
				cherta_horizont.transform.position = new Vector3(Xpos_kletka[7] + Sdvig/2f, cur_mouse_pos.y, cherta_horizont.transform.position.z);
				
				cherta_vertikal.transform.position = new Vector3(cur_mouse_pos.x, Ypos_kletka[6*16],cherta_vertikal.transform.position.z);
				
				text_ostalos_shoot.transform.position = new Vector3(cur_mouse_pos.x + 0.5f, cur_mouse_pos.y + 0.5f, 100f);
			}
		}
	}
	
	/// <summary>
	/// Ends the level start: hides the banner and unlocks the mouse locked in Start or by the
	/// level-clear path.
	/// </summary>
	void naher_begin()
	{
		info_begin.SetActive(false);
		
		unlock();
	}
	
    /// <summary>
    /// Measures from the board's top-left edge, half a cell (0.2) outside the centre of cell 0;
    /// e.g. (-2.5, 1.9) gives floor(0.7/0.4) = 1 for x and floor(0.7/0.4) = 1 for y, so cur_index =
    /// 1 + 16 = 17.
    /// </summary>
    void sc23mg2_get_index(float Xpos, float Ypos)
    {
        Xindex = (int)Mathf.Floor((Xpos - (Xpos_kletka[0]-Sdvig/2f))/Sdvig);
        Yindex = (int)Mathf.Floor(((Ypos_kletka[0]+Sdvig/2f) - Ypos)/Sdvig);
        
        cur_index = Xindex + 16*Yindex;
    }

    /// <summary>
    /// Builds the four strips on the first call and recolours them randomly on later calls; a first
    /// call with the current mode's sub_level at 1 takes the colours from the save, at the offsets
    /// OnSaveGame uses.
    /// </summary>
    void sc01_init_sides()
    {		
		int i,j,col;
		int[] mas_left = new int[39];
		int[] mas_right = new int[39];
		int[] mas_up = new int[48];
		int[] mas_down = new int[48];
		
		// Saved strip colours are read only for a level left in progress.
		if((game_mode == 0 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level == 1) ||
		(game_mode == 1 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_hard == 1) ||
		(game_mode == 2 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_move == 1))
		{
			if(game_mode == 0)
			{
			for(i=208;i<208+39;i++)
			{
				mas_left[i-208] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates[i];
			}

			for(i=248;i<287;i++)
			{
				mas_right[i-248] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates[i];
			}

			for(i=288;i<288+48;i++)
			{
				mas_up[i-288] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates[i];
			}
			
			for(i=337;i<337+48;i++)
			{
				mas_down[i-337] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates[i];
			}
			}
			
			if(game_mode == 1)
			{
			for(i=208;i<208+39;i++)
			{
				mas_left[i-208] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates_hard[i];
			}

			for(i=248;i<287;i++)
			{
				mas_right[i-248] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates_hard[i];
			}

			for(i=288;i<288+48;i++)
			{
				mas_up[i-288] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates_hard[i];
			}
			
			for(i=337;i<337+48;i++)
			{
				mas_down[i-337] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates_hard[i];
			}
			}
			
			if(game_mode == 2)
			{
			for(i=1769;i<1769+39;i++)
			{
				mas_left[i-1769] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates_move[i];
			}

			for(i=1809;i<1809+39;i++)
			{
				mas_right[i-1809] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates_move[i];
			}

			for(i=1849;i<1849+48;i++)
			{
				mas_up[i-1849] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates_move[i];
			}
			
			for(i=1898;i<1898+48;i++)
			{
				mas_down[i-1898] = UserDefinedClass.PStrSave_scene_main_menu.IndexStates_move[i];
			}
			}
		}

		
		// First call: positions and objects for all four strips.
		if(f_sgenerili_storony == 0)
		{
			f_sgenerili_storony = 1;
			
//Left			
			X_left = new float[39];
			Y_left = new float[39];
			
			mas_fishka_left = new GameObject[39];
			
			// Columns at x -4.26, -3.86 and -3.46, so the inner column sits 0.46 left of board
			// column 0 at -3; rows match the board rows.
			X_left[0] = -4.26f;
			Y_left[0] = 2.4f;
		
			i=0;
			j=0;
			for(i=0;i<=12;i++)
			{
				for(j=0;j<=2;j++)
				{
					X_left[j+i*3] = X_left[0]+j*Sdvig;
					Y_left[j+i*3] = Y_left[0]-i*Sdvig;
				}
			}
			
			for(j=0;j<=38;j++)
			{
				mas_fishka_left[j] = (GameObject)Instantiate(fishka_side_temp);
				mas_fishka_left[j].transform.position = new Vector3(X_left[j],Y_left[j],183f);

				// Offsets 100, 200, 300 and 400 per strip are what sc01_end_move tests to tell the
				// strips apart.
				mas_fishka_left[j].GetComponent<sc01_fishka_side_class>().fishka_index = j+100;

				// Only the column next to the board (j % 3 == 2) gets a 0.19 collider and
				// f_est_collaider = 1.
				if(j % 3 == 2)
				{
					mas_fishka_left[j].AddComponent<CircleCollider2D>();
					mas_fishka_left[j].GetComponent<CircleCollider2D>().radius = 0.19f;
					mas_fishka_left[j].GetComponent<sc01_fishka_side_class>().f_est_collaider = 1;
				}
				if((game_mode == 0 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level == 1) ||
				(game_mode == 1 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_hard == 1) ||
				(game_mode == 2 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_move == 1))
				{
					col = mas_left[j];
				}
				else
				{
					col = UnityEngine.Random.Range(1,max_color+1);
				}
				mas_fishka_left[j].GetComponent<sc01_fishka_side_class>().color_index = col;
				mas_fishka_left[j].GetComponent<SpriteRenderer>().sprite = mas_sprite[col];
			}

//Right
			X_right = new float[39];
			Y_right = new float[39];
			
			mas_fishka_right = new GameObject[39];
			
			// Columns at x 3.46, 3.86 and 4.26, right of board column 15 at 3.0; the inner column
			// is j % 3 == 0.
			X_right[0] = 3.46f;
			Y_right[0] = 2.4f;
		
			i=0;
			j=0;
			for(i=0;i<=12;i++)
			{
				for(j=0;j<=2;j++)
				{
					X_right[j+i*3] = X_right[0]+j*Sdvig;
					Y_right[j+i*3] = Y_right[0]-i*Sdvig;
				}
			}
			
			for(j=0;j<=38;j++)
			{
				mas_fishka_right[j] = (GameObject)Instantiate(fishka_side_temp);
				mas_fishka_right[j].transform.position = new Vector3(X_right[j],Y_right[j],183f);
				mas_fishka_right[j].GetComponent<sc01_fishka_side_class>().fishka_index = j+200;
				if(j % 3 == 0)
				{
					mas_fishka_right[j].AddComponent<CircleCollider2D>();
					mas_fishka_right[j].GetComponent<CircleCollider2D>().radius = 0.19f;
					mas_fishka_right[j].GetComponent<sc01_fishka_side_class>().f_est_collaider = 1;
				}
				if((game_mode == 0 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level == 1) ||
				(game_mode == 1 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_hard == 1) ||
				(game_mode == 2 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_move == 1))
				{
					col = mas_right[j];
				}
				else
				{
					col = UnityEngine.Random.Range(1,max_color+1);
				}
				mas_fishka_right[j].GetComponent<sc01_fishka_side_class>().color_index = col;
				mas_fishka_right[j].GetComponent<SpriteRenderer>().sprite = mas_sprite[col];
			}
			
//Up
			X_up = new float[48];
			Y_up = new float[48];
			
			mas_fishka_up = new GameObject[48];
			
			// Rows at y 3.64, 3.24 and 2.84 above board row 0 at 2.4; the inner row is j >= 32.
			X_up[0] = -3f;
			Y_up[0] = 3.64f;
		
			i=0;
			j=0;
			for(i=0;i<=2;i++)
			{
				for(j=0;j<=15;j++)
				{
					X_up[j+i*16] = X_up[0]+j*Sdvig;
					Y_up[j+i*16] = Y_up[0]-i*Sdvig;
				}
			}
			
			for(j=0;j<=47;j++)
			{
				mas_fishka_up[j] = (GameObject)Instantiate(fishka_side_temp);
				mas_fishka_up[j].transform.position = new Vector3(X_up[j],Y_up[j],183f);
				mas_fishka_up[j].GetComponent<sc01_fishka_side_class>().fishka_index = j+300;
				if(j >= 32)
				{
					mas_fishka_up[j].AddComponent<CircleCollider2D>();
					mas_fishka_up[j].GetComponent<CircleCollider2D>().radius = 0.19f;
					mas_fishka_up[j].GetComponent<sc01_fishka_side_class>().f_est_collaider = 1;
				}
				if((game_mode == 0 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level == 1) ||
				(game_mode == 1 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_hard == 1) ||
				(game_mode == 2 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_move == 1))
				{
					col = mas_up[j];
				}
				else
				{
					col = UnityEngine.Random.Range(1,max_color+1);
				}
				mas_fishka_up[j].GetComponent<sc01_fishka_side_class>().color_index = col;
				mas_fishka_up[j].GetComponent<SpriteRenderer>().sprite = mas_sprite[col];
			}
			
//Down
			X_down = new float[48];
			Y_down = new float[48];
			
			mas_fishka_down = new GameObject[48];
			
			// Rows at y -2.85, -3.25 and -3.65 below board row 12 at -2.4; the inner row is j <
			// 16.
			X_down[0] = -3f;
			Y_down[0] = -2.85f;
		
			i=0;
			j=0;
			for(i=0;i<=2;i++)
			{
				for(j=0;j<=15;j++)
				{
					X_down[j+i*16] = X_down[0]+j*Sdvig;
					Y_down[j+i*16] = Y_down[0]-i*Sdvig;
				}
			}
			
			for(j=0;j<=47;j++)
			{
				mas_fishka_down[j] = (GameObject)Instantiate(fishka_side_temp);
				mas_fishka_down[j].transform.position = new Vector3(X_down[j],Y_down[j],183f);
				mas_fishka_down[j].GetComponent<sc01_fishka_side_class>().fishka_index = j+400;
				if(j < 16)
				{
					mas_fishka_down[j].AddComponent<CircleCollider2D>();
					mas_fishka_down[j].GetComponent<CircleCollider2D>().radius = 0.19f;
					mas_fishka_down[j].GetComponent<sc01_fishka_side_class>().f_est_collaider = 1;
				}
				if((game_mode == 0 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level == 1) ||
				(game_mode == 1 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_hard == 1) ||
				(game_mode == 2 && ManagerGlobaLFunc.PStrCurThrowScenes.sub_level_move == 1))
				{
					col = mas_down[j];
				}
				else
				{
					col = UnityEngine.Random.Range(1,max_color+1);
				}
				mas_fishka_down[j].GetComponent<sc01_fishka_side_class>().color_index = col;
				mas_fishka_down[j].GetComponent<SpriteRenderer>().sprite = mas_sprite[col];
			}
			
			// Template hidden once all copies exist.
			fishka_side_temp.SetActive(false);
		}
		else
		{
			// Later calls ignore the save and draw fresh colours 1..max_color for every strip
			// piece.
			for(j=0;j<=38;j++)
			{
				col = UnityEngine.Random.Range(1,max_color+1);
				mas_fishka_left[j].GetComponent<sc01_fishka_side_class>().color_index = col;
				mas_fishka_left[j].GetComponent<SpriteRenderer>().sprite = mas_sprite[col];
			}

			for(j=0;j<=38;j++)
			{
				col = UnityEngine.Random.Range(1,max_color+1);
				mas_fishka_right[j].GetComponent<sc01_fishka_side_class>().color_index = col;
				mas_fishka_right[j].GetComponent<SpriteRenderer>().sprite = mas_sprite[col];
			}
			
			for(j=0;j<=47;j++)
			{
				col = UnityEngine.Random.Range(1,max_color+1);
				mas_fishka_up[j].GetComponent<sc01_fishka_side_class>().color_index = col;
				mas_fishka_up[j].GetComponent<SpriteRenderer>().sprite = mas_sprite[col];
			}
			
			for(j=0;j<=47;j++)
			{
				col = UnityEngine.Random.Range(1,max_color+1);
				mas_fishka_down[j].GetComponent<sc01_fishka_side_class>().color_index = col;
				mas_fishka_down[j].GetComponent<SpriteRenderer>().sprite = mas_sprite[col];
			}
		}
	}
	
	/// <summary>
	/// Releases the full mouse lock.
	/// </summary>
	void unlock()
	{
		ControlMouseEvents.UnLockMouseEvent(ControlMouseEvents.En_typeLockMouse.full);
	}
}
