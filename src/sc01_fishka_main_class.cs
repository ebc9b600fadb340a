using UnityEngine;
using System;

/// <summary>
/// A board tile that animates from an edge cell to its stop cell and applies bonus pickups it
/// touches on the way.
/// </summary>
public class sc01_fishka_main_class : MonoBehaviour {
	control_effect_clearit3_class Peffect;
 
	public int fishka_number;
	public int color_index;
	sc01_control_class Pcntr;
	public GameObject ObjCtrlMinigame;
	
	float dist; // abstract distance between current point and "to" point
    float koeff; // coefficient
	
	public int f_move=0;
    public Vector3 pos_begin;
    public Vector3 pos_end;
    private Vector3 pos_current_v3; // current position of object
	
    private float startMoveTime; //start time of moving the object
    private float move_distance; //distance between points
    float move_time;      //time we move object to "to"
	
	public int f_to_center; //=1 - fishka move from side to central box;
	public int stop_index;
	public int direction;
	
	public GameObject svet_temp;		// блоки, что меняют цвет после смены ресурсом
	public GameObject svet_red_temp;    // красные блоки
	
	public GameObject effect_obj; // объект корого, отвечает за эффекты активации бонусов
	
	// Use this for initialization
	void Start () {
		Pcntr=ObjCtrlMinigame.GetComponent<sc01_control_class>();
	 	Peffect=effect_obj.GetComponent<control_effect_clearit3_class>();
	}
	
	/// <summary>
	/// Each pickup type is tested independently, so a collider carrying several bonus components
	/// would trigger every matching branch.
	/// </summary>
	void OnTriggerEnter2D(Collider2D coll) {
		if(coll.gameObject.GetComponent<sc01_grib_class>() != null)	{ //Меняем цвет ресурсов на поле после посадки гриба
			int num_place=0;
			if(coll.gameObject.GetComponent<sc01_grib_class>().grib_type==0){
				Pcntr.f_sbili_grib=1;
				
				// Counts settled cells with indices 1 to 5 over all 208 cells, skipping the bomb
				// and kill cells, to size the wave that removes pieces.
				for(var i=0;i<=207;i++){
					if(Pcntr.Buf_Index[i]>0 && Pcntr.Buf_Index[i]<=5 && Pcntr.Buf_move[i]==0){
						if(Pcntr.bomba_place!=i && Pcntr.kill_place!=i){
							num_place++;
						}
					}	
				}
				// At most 10 pieces are removed, even on a full board.
				if(num_place>=10){num_place=10;}
				Pcntr.num_new_balls+=num_place;
				
				int o;
				for(int f=0;f<num_place;f++){
				 	 // Random.Range with int bounds excludes the upper bound, so 208 yields
				 	 // indices 0 to 207.
				 	 o=UnityEngine.Random.Range(0,208);
					 // Redraws until it lands on a settled colour 1 to 5 cell other than the kill or
					 // bomb cell; num_place counted such cells, so at least one exists when the loop
					 // runs.
					 while(Pcntr.Buf_Index[o]<1 || Pcntr.Buf_Index[o]>5 || Pcntr.Buf_move[o]==1 || (o==Pcntr.kill_place || o==Pcntr.bomba_place)){
					   o=UnityEngine.Random.Range(0,208);
					 }
					 GameObject svet=Instantiate(svet_temp);
					 svet.transform.position=coll.gameObject.transform.position;
					 svet.GetComponent<sc01_svet_class>().pos_begin=svet.transform.position;
					 svet.GetComponent<sc01_svet_class>().pos_end=new Vector3(Pcntr.Xpos_kletka[o],Pcntr.Ypos_kletka[o],180);
					 svet.GetComponent<sc01_svet_class>().start_move();
					 svet.GetComponent<sc01_svet_class>().new_place=o;
					 
					 Peffect.ActivateSelectEffect(new Vector3(svet.transform.position.x,svet.transform.position.y,0),
 	                  new Vector3(Pcntr.Xpos_kletka[o], Pcntr.Ypos_kletka[o], 0));
					 
				}
				ManagerSound.PlaySound ("light2", 2);
				
				
			}
			if(coll.gameObject.GetComponent<sc01_grib_class>().grib_type==1){ //если гриб первый запустить 5 взривчатки
			  Pcntr.sc01_start_shooting(5);	
			}
			if(coll.gameObject.GetComponent<sc01_grib_class>().grib_type==2){ //если гриб второй запустить 1 взривчатки
			  Pcntr.sc01_start_shooting(1);
			}
			
			
			// 300 lies outside the 0 to 207 board range and marks the pickup as no longer placed;
			// set_grib_est checks for it.
			Pcntr.grib_place=300;
			Destroy(coll.gameObject);
			// After 30 seconds the pickup flag is cleared, but only if nothing has been placed
			// again in the meantime.
			base.Invoke ("set_grib_est", 30f);
			
		}
	    if(coll.gameObject.GetComponent<sc01_rassada_class>() != null)	{ //Бонус добавляет 10 шаров
			int num_place=0;
			int f_place=0;
				// Range 17 to 190 skips the first and last rows, and the modulo tests skip the
				// first and last columns, so only inner cells get new tiles.
				// Counted under the same exclusions as the draw below, so the draw always finds
				// a cell.
				for(int p=17;p<191;p++){
					 if(Pcntr.Buf_Index[p]==0 && p%16!=0 && p%16!=15 && System.Array.IndexOf(Pcntr.mas_rassada_place,p,0,Pcntr.num_rassada)<0 &&
						(p!=Pcntr.grib_place && p!=Pcntr.kill_place && p!=Pcntr.change_place)){
							num_place++;
					 }
				}
				if(num_place>=10){num_place=10;}
				Pcntr.num_new_balls+=num_place;
			
			    for(int f=0;f<num_place;f++){
					f_place=0;
				    // Candidate cells are drawn from the same inner range, and the loop below also
				    // rejects seedling cells and the pickup, kill and change cells.
				    int num_place2=UnityEngine.Random.Range(17,191);
					for(int a=0;a<Pcntr.num_rassada;a++)
					{
					  if(num_place2==Pcntr.mas_rassada_place[a]){f_place=1;}
					}
					while(Pcntr.Buf_Index[num_place2]!=0 || (num_place2%16==0 || num_place2%16==15 || f_place==1 || 
						                                 (num_place2==Pcntr.grib_place || num_place2==Pcntr.kill_place || num_place2==Pcntr.change_place))){
					  f_place=0;
					  num_place2=UnityEngine.Random.Range(17,191);
					  for(int a=0;a<Pcntr.num_rassada;a++)
					  {
					    if(num_place2==Pcntr.mas_rassada_place[a]){f_place=1;}
					  }
					}
					GameObject svet_red_temp2=Instantiate(svet_red_temp);
					svet_red_temp2.transform.position=base.gameObject.transform.position;
					 svet_red_temp2.GetComponent<sc01_svet_red_class>().pos_begin=svet_red_temp2.transform.position;
					 svet_red_temp2.GetComponent<sc01_svet_red_class>().pos_end=new Vector3(Pcntr.Xpos_kletka[num_place2],Pcntr.Ypos_kletka[num_place2],180);
					 svet_red_temp2.GetComponent<sc01_svet_red_class>().start_move();
					 int new_color=UnityEngine.Random.Range(1,Pcntr.max_color+1);
					//opredelenie nevozmojnogo pokraski shara
					if(num_place2+1==Pcntr.kill_place || num_place2-1==Pcntr.kill_place || num_place2-16==Pcntr.kill_place || num_place2+16==Pcntr.kill_place){
					  if(new_color==Pcntr.Buf_Index[Pcntr.kill_place]){
					    if(new_color>1){
							  new_color--;
						  }else{
							  new_color=Pcntr.max_color;
						  }
					  }
					}
					 svet_red_temp2.GetComponent<sc01_svet_red_class>().new_color=new_color;
					 svet_red_temp2.GetComponent<sc01_svet_red_class>().new_place=num_place2;
					 // The board buffer is updated immediately, before the red block arrives, so
					 // later draws in this loop see the cell as taken.
					 Pcntr.Buf_Index[num_place2]=new_color;
				     Color col=svet_red_temp2.GetComponent<SpriteRenderer>().color;
						// Colours beyond 4 leave the prefab's sprite colour unchanged.
						switch(new_color){
						  case 1: //yellow ball
						    col.r=1;
						    col.g=1;
						    col.b=0;
						    break;
						  case 2: //green ball
						    col.r=0;
						    col.g=1;
						    col.b=0;
						    break;
						  case 3: //red ball
						    col.r=1;
						    col.g=0;
						    col.b=0;
						    break;
						  case 4: //blue ball
						    col.r=0;
						    col.g=1;
						    col.b=1;
						    break;
						
						}
				     svet_red_temp2.GetComponent<SpriteRenderer>().color=col;
					 
				}
				Destroy(coll.gameObject);
				ManagerSound.PlaySound ("shariki", 2);
			
		}
		if(coll.gameObject.GetComponent<sc01_change_class>() != null)	{ //бонус поменять доску
		  // The change pickup is moved off-board rather than destroyed.
		  coll.gameObject.transform.position=new Vector3(11,11,185);
		  Pcntr.change_processing();	
		}
		
	}
	
  void set_grib_est(){
	  if(Pcntr.f_podgotovka==0 && Pcntr.grib_place==300){
		  Pcntr.grib_est=0;
	  }
  }
	
	// Метод отвечает за анимацию передвижения объекта 
	public void start_move(){
 	   // Duration grows with distance at 13 units per second. Example: 6.5 units takes 0.5 s.
 	   move_distance = Vector3.Distance (pos_begin, pos_end);
	   move_time = move_distance/13f;
	   // Запоминаем время старта движения
 	   startMoveTime = Time.time;
	   f_move = 1;		
	}
	
	// Update is called once per frame
	void  Update (){
        if ( f_move==1) {
            //Анимируем положение объекта
            koeff = (Time.time - startMoveTime) / move_time;
            // moving
            if (koeff < 1){
                // Lerp is driven by elapsed time, so frame rate does not change arrival time.
                pos_current_v3 = Vector3.Lerp (pos_begin, pos_end, koeff);
                this.gameObject.transform.localPosition = pos_current_v3;
            }else{ // movement complete
				
                this.gameObject.GetComponent <fishka_trail_control_class> ().show_idle_state();
                pos_current_v3 = pos_end;
                this.gameObject.transform.localPosition = pos_current_v3;
                f_move = 0;
				// проверка на последний шар. Если последний убрать поля движения.
				if(f_to_center==1){ // fishka froom side box
					f_to_center=0;
					Pcntr.Buf_move[fishka_number]=0;
					Pcntr.sc01_control_complete();
				}else{
					Pcntr.num_move_fishka--;
                  if(Pcntr.num_move_fishka==0){
 					Pcntr.set_new_places();
                    ControlMouseEvents.UnLockMouseEvent (ControlMouseEvents.En_typeLockMouse.full, null);
                  }
                }
            }			
			// Runs every frame while moving, not only on completion.
			ManagerPackOperation.RemoveFromQueueAppearDisappearPack(gameObject, false);


        }
	}
}
