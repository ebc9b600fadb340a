/*
 * Side pieces sit outside a 16-column, 208-cell board, each cell indexed row*16+column. Clicking
 * one makes the first empty cell on its row or column, next to its own edge, take its colour. The
 * cell's board piece then slides in from that edge cell until the next cell is occupied. The side
 * piece hides, and sc01_fishka_main_class finishes the landing on arrival. When the controller
 * moves a side piece itself, Update animates it and reports arrival through counters and flags
 * shared on sc01_control_class. Those counters let the last piece to finish trigger the next step.
 */
using UnityEngine;


public class sc01_fishka_side_class : MonoBehaviour {
	control_effect_clearit3_class Peffect;
	
	public GameObject glow_hor;
	public GameObject glow_ver;
	
	
	/// <summary>
	/// Encodes the side by range: 400 and up is bottom, 300 to 399 top, 200 to 299 right, 100 to
	/// 199 left. The remainder picks the row or column.
	/// </summary>
	public int fishka_index;
	public int color_index;
	sc01_control_class Pcntr;
	public GameObject ObjCtrlMinigame;
	/// <summary>
	/// Both neighbours are reassigned on every accepted click, from the side's array at offsets of
	/// one and two steps.
	/// </summary>
	public GameObject fishka_second;
	public GameObject fishka_drittel;
	
	
	float dist; // abstract distance between current point and "to" point
    float koeff; // coefficient
	
	public int f_move=0;
    public Vector3 pos_begin;
    public Vector3 pos_end;
    private Vector3 pos_current_v3; // current position of object
	
    private float startMoveTime; //start time of moving the object
    private float move_distance; //distance between points
    float move_time;      //time we move object to "to"
	
	/// <summary>
	/// Time of the last click that passed the debounce; it starts at 0, so the first click is never
	/// ignored.
	/// </summary>
	float TimeMDownFireOnce;
	
	public int index_next;
	
	public GameObject svet_temp;		// блоки, что меняют цвет после смены ресурсом
	public GameObject svet_red_temp;    // красные блоки
	
	public GameObject effect_obj; // объект корого, отвечает за эффекты активации бонусов
	
	/// <summary>
	/// Edge cell where the slide starts; the moving piece is first placed at this cell's position.
	/// </summary>
	int start_adress;
	GameObject fishka_move;
	/// <summary>
	/// When 1, the collider is re-enabled after this piece's own move ends. This undoes the disable
	/// done on click.
	/// </summary>
	public int f_est_collaider; // включить/выключить колаийдер у выключеной фишки с какой мы начинаем движение
	
	
	// Use this for initialization
	void Start () {
		// Start must have run before a click or Update, since both read Pcntr without a null
		// check.
		Pcntr=ObjCtrlMinigame.GetComponent<sc01_control_class>();
	 	Peffect=effect_obj.GetComponent<control_effect_clearit3_class>();
	}
	
	public void start_move(){
 	   // Both modes give the same speed of 13 units per second; a distance of 2.6 takes 0.2 s.
 	   move_distance = Vector3.Distance (pos_begin, pos_end);
		if(Pcntr.game_mode==0) {
			move_time = move_distance / 13f;
		}else{
			move_time = move_distance / 13f;	
		}
	   // Запоминаем время старта движения
 	   startMoveTime = Time.time;
	   f_move = 1;		
	}
	
	/// <summary>
	/// The board cell is reserved in Buf_Index and flagged in Buf_move at once, before the
	/// animation ends, so other code sees it occupied while the piece is still flying.
	/// </summary>
	void OnMouseDown() {
		// Ignores clicks within 0.11 s of the previous accepted one; only those refresh the
		// timestamp.
		if(TimeMDownFireOnce+0.11<Time.time){
		   // Runs only when no IMGUI control holds the mouse.
		   if (UnityEngine.GUIUtility.hotControl == 0) {
			   int f_stop=0;
			   // Returns before the timestamp at the end is set, so a click blocked here does not
			   // restart the debounce.
			   if(Pcntr.f_move_to_center==1){return;}
				if(fishka_index>=400){ //нижняя фишка
					fishka_second= Pcntr.mas_fishka_down[fishka_index-400+16];
					fishka_drittel= Pcntr.mas_fishka_down[fishka_index-400+32];
					
					// Bottom row starts at 192; index 405 gives 192 + 5 = 197.
					start_adress=192 + ((fishka_index-400) % 32); //начальная точка
					index_next=start_adress;	
					// If the edge cell itself is taken, nothing moves, but the timestamp is still
					// refreshed.
					if(Pcntr.Buf_Index[index_next]==0){
					// Walks up one row at a time. From 197, with 181 empty and 165 taken, it stops
					// at 181. The index_next>15 bound keeps index_next-16 inside the array.
					while (index_next>15 && f_stop==0) {
						if(Pcntr.Buf_Index[index_next - 16] == 0){
							index_next-=16;	
						}else{
							f_stop=1;	
						}
					}
					
                   
                   // The destination cell's own board object is reused as the moving piece, so the
                   // piece ends up in its slot.
                   fishka_move=Pcntr.mas_fishka[index_next];
					 fishka_move.SetActive(true);
					 fishka_move.transform.position=new Vector3(Pcntr.Xpos_kletka[start_adress],Pcntr.Ypos_kletka[start_adress],Pcntr.mas_fishka[index_next].transform.position.z);
					 fishka_move.GetComponent<sc01_fishka_main_class>().pos_begin=fishka_move.transform.position;
					 fishka_move.GetComponent<sc01_fishka_main_class>().pos_end=new Vector3(Pcntr.Xpos_kletka[index_next],Pcntr.Ypos_kletka[index_next],
                                                                                     fishka_move.transform.position.z);
					 fishka_move.GetComponent<sc01_fishka_main_class>().start_move();
					
					 fishka_move.GetComponent<sc01_fishka_main_class>().f_to_center=1;
					 fishka_move.GetComponent<sc01_fishka_main_class>().stop_index=index_next;
					 fishka_move.GetComponent<sc01_fishka_main_class>().direction=1;
					 fishka_move.GetComponent<sc01_fishka_main_class>().color_index=color_index;
					 Pcntr.Buf_Index[index_next]=color_index;
					 fishka_move.GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[color_index];
					 // The collider is disabled before deactivation, so this piece stays
					 // unclickable until something enables it again.
					 this.gameObject.GetComponent<CircleCollider2D>().enabled = false;
					 this.gameObject.SetActive(false);
					 Pcntr.Buf_move[index_next]=1;
					
					 // Called at the start of the slide; the landing is reported separately by
					 // sc01_fishka_main_class.
					 Pcntr.sc01_end_move(this.gameObject);
					ManagerSound.PlaySound ("sc30mg3_box_fly_2", 2);
					}
				}
				else if(fishka_index>=300){// верхняя фишка
					fishka_second= Pcntr.mas_fishka_up[fishka_index-300-16];
					fishka_drittel= Pcntr.mas_fishka_up[fishka_index-300-32];
					
					// Top row starts at cell 0, so the start is the column alone.
					start_adress=0 + ((fishka_index-300) % 32); //начальная точка
					index_next=start_adress;	
					if(Pcntr.Buf_Index[index_next]==0){
					// Walks down; index_next<192 keeps index_next+16 at 207 or below.
					while (index_next<192 && f_stop==0) {
						if(Pcntr.Buf_Index[index_next + 16] == 0){
							index_next+=16;	
						}else{
							f_stop=1;	
						}
					}
					
                   fishka_move=Pcntr.mas_fishka[index_next];
					 fishka_move.SetActive(true);
					 fishka_move.transform.position=new Vector3(Pcntr.Xpos_kletka[start_adress],Pcntr.Ypos_kletka[start_adress],Pcntr.mas_fishka[index_next].transform.position.z);
					 fishka_move.GetComponent<sc01_fishka_main_class>().pos_begin=fishka_move.transform.position;
					 fishka_move.GetComponent<sc01_fishka_main_class>().pos_end=new Vector3(Pcntr.Xpos_kletka[index_next],Pcntr.Ypos_kletka[index_next],
                                                                                     fishka_move.transform.position.z);
					 fishka_move.GetComponent<sc01_fishka_main_class>().start_move();
					 fishka_move.GetComponent<sc01_fishka_main_class>().f_to_center=1;
					 fishka_move.GetComponent<sc01_fishka_main_class>().stop_index=index_next;
					 fishka_move.GetComponent<sc01_fishka_main_class>().direction=3;
					 fishka_move.GetComponent<sc01_fishka_main_class>().color_index=color_index;
					 Pcntr.Buf_Index[index_next]=color_index;
					 fishka_move.GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[color_index];
					 this.gameObject.GetComponent<CircleCollider2D>().enabled = false;
					 this.gameObject.SetActive(false);
					 Pcntr.Buf_move[index_next]=1;
					
					 Pcntr.sc01_end_move(this.gameObject);
					ManagerSound.PlaySound ("sc30mg3_box_fly_2", 2);
					}
				}
				else if(fishka_index>=200){//правая фишка
					fishka_second= Pcntr.mas_fishka_right[fishka_index-200+1];
					fishka_drittel= Pcntr.mas_fishka_right[fishka_index-200+2];
					
					// Three indices share a row here: 206 gives 6/3 = 2, so the start is the right
					// edge cell 15 + 32 = 47.
					start_adress=15 + ((fishka_index-200)/3) * 16; //начальная точка
					index_next=start_adress;	
					if(Pcntr.Buf_Index[index_next]==0){
					// Walks left until the cell to the left is taken or column 0 is reached.
					while (index_next % 16!=0 && f_stop==0) {
						if(Pcntr.Buf_Index[index_next -1] == 0){
							index_next--;	
						}else{
							f_stop=1;	
						}
					}
					
                   
                   fishka_move=Pcntr.mas_fishka[index_next];
					 fishka_move.SetActive(true);
					 fishka_move.transform.position=new Vector3(Pcntr.Xpos_kletka[start_adress],Pcntr.Ypos_kletka[start_adress],Pcntr.mas_fishka[index_next].transform.position.z);
					 fishka_move.GetComponent<sc01_fishka_main_class>().pos_begin=fishka_move.transform.position;
					 fishka_move.GetComponent<sc01_fishka_main_class>().pos_end=new Vector3(Pcntr.Xpos_kletka[index_next],Pcntr.Ypos_kletka[index_next],
                                                                                     fishka_move.transform.position.z);
					 fishka_move.GetComponent<sc01_fishka_main_class>().start_move();
					 fishka_move.GetComponent<sc01_fishka_main_class>().f_to_center=1;
					 fishka_move.GetComponent<sc01_fishka_main_class>().stop_index=index_next;
					 fishka_move.GetComponent<sc01_fishka_main_class>().direction=4;
					 fishka_move.GetComponent<sc01_fishka_main_class>().color_index=color_index;
					 Pcntr.Buf_Index[index_next]=color_index;
					 fishka_move.GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[color_index];
					 this.gameObject.GetComponent<CircleCollider2D>().enabled = false;
					 this.gameObject.SetActive(false);
					 Pcntr.Buf_move[index_next]=1;
					
					 Pcntr.sc01_end_move(this.gameObject);
					ManagerSound.PlaySound ("sc30mg3_box_fly_2", 2);
					}
				}
				else if(fishka_index>=100){//левая фишка
					fishka_second= Pcntr.mas_fishka_left[fishka_index-100-1];
					fishka_drittel= Pcntr.mas_fishka_left[fishka_index-100-2];
					
					// The extra minus 2 shifts the row grouping: 108 gives (108-100-2)/3 = 2, so
					// the start is 32. Indices 100 and 101 give row 0 through integer truncation.
					start_adress= 0 + ((fishka_index-100-2)/3) * 16; //начальная точка
					index_next=start_adress;	
					if(Pcntr.Buf_Index[index_next]==0){
					// Walks right until the cell to the right is taken or column 15 is reached.
					while (index_next % 16!=15 && f_stop==0) {
						if(Pcntr.Buf_Index[index_next +1] == 0){
							index_next++;	
						}else{
							f_stop=1;	
						}
					}
					
                   
                    fishka_move=Pcntr.mas_fishka[index_next];
					 fishka_move.SetActive(true);
					 fishka_move.transform.position=new Vector3(Pcntr.Xpos_kletka[start_adress],Pcntr.Ypos_kletka[start_adress],Pcntr.mas_fishka[index_next].transform.position.z);
					 fishka_move.GetComponent<sc01_fishka_main_class>().pos_begin=fishka_move.transform.position;
					 fishka_move.GetComponent<sc01_fishka_main_class>().pos_end=new Vector3(Pcntr.Xpos_kletka[index_next],Pcntr.Ypos_kletka[index_next],fishka_move.transform.position.z);
					 fishka_move.GetComponent<sc01_fishka_main_class>().start_move();
					 fishka_move.GetComponent<sc01_fishka_main_class>().f_to_center=1;
					 fishka_move.GetComponent<sc01_fishka_main_class>().stop_index=index_next;
					 fishka_move.GetComponent<sc01_fishka_main_class>().direction=2;
					 fishka_move.GetComponent<sc01_fishka_main_class>().color_index=color_index;
					 Pcntr.Buf_Index[index_next]=color_index;
					 fishka_move.GetComponent<SpriteRenderer>().sprite=Pcntr.mas_sprite[color_index];
					 this.gameObject.GetComponent<CircleCollider2D>().enabled = false;
					 this.gameObject.SetActive(false);
					 Pcntr.Buf_move[index_next]=1;
					
					 Pcntr.sc01_end_move(this.gameObject);
					ManagerSound.PlaySound ("sc30mg3_box_fly_2", 2);
					}
				}
			}
		  TimeMDownFireOnce = Time.time;
		}
	}
	
	
	// Update is called once per frame
	void  Update (){
        // Linear interpolation on elapsed time. With zero distance, move_time is 0 and koeff is
        // NaN or infinity; neither is below 1, so the move completes on the first frame.
        if ( f_move==1) {
            //Анимируем положение объекта
            koeff = (Time.time - startMoveTime) / move_time;
            // moving
            if (koeff < 1){
                pos_current_v3 = Vector3.Lerp (pos_begin, pos_end, koeff);
                this.gameObject.transform.localPosition = pos_current_v3;
            }else{ // movement complete
                // Snaps to pos_end, because the last lerp frame may stop short.
                this.pos_current_v3=pos_end;
                this.gameObject.transform.localPosition = pos_current_v3;
                f_move = 0;
				if (f_est_collaider == 1) { //если включена публикация колайдера чтобы не попасть на себя после публикации отключить
					this.gameObject.GetComponent<CircleCollider2D> ().enabled = true;
				}
				// Which counter to report to depends on the controller's mode flags, checked in
				// this order. Only one branch runs per arrival.
				if (Pcntr.f_move_to_center == 1) { // in centr of game box cririv
					Pcntr.sc01_end_move (this.gameObject);
				} else if (Pcntr.f_move_change == 1) {
					// num_move_change is shared by all pieces moved in a board change, so the
					// mouse unlocks only when the last one lands.
					Pcntr.num_move_change--;
					if (Pcntr.num_move_change == 0) {
						Pcntr.f_move_change = 0;
						ControlMouseEvents.UnLockMouseEvent (ControlMouseEvents.En_typeLockMouse.full, null);
					}
				} else {
					//проверка на последний шар. Если последний то с вылетом не заморачиваемся сразу устанавливаем новые позиции 
					Pcntr.num_move--;
					if (Pcntr.num_move == 0) {
						Pcntr.f_end_side_move = 1;
						if (Pcntr.f_end_vzryv == 1 && Pcntr.f_end_side_move == 1) {
							Pcntr.proverka_move ();
						}
					}
				}
            }
			// Runs every frame while moving, including the frame the move completes.
			ManagerPackOperation.RemoveFromQueueAppearDisappearPack(gameObject, false);

        }
	}
}
