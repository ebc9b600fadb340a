//-------------- описание глобальных функций, которые переопределяются для каждой сцены .
using UnityEngine;  
using System.Collections;

/// <summary>
/// Static holder of game-wide settings, save slots and per-scene lookup tables. Every method picks
/// its result from fixed switch tables or small counters, so adding a scene means adding a case in
/// each table that should know about it.
/// </summary>
public static class UserDefinedClass //пользовательские
{
  /// <summary>
  /// Evaluated once, when the class is first touched, from the platform's SystemLanguage enum name;
  /// it does not follow later changes of the system language.
  /// </summary>
  public static string CurLanguage=Application.systemLanguage.ToString();
  /// <summary>
  /// Gates the Debug.Log call in BtnRenderMenuPressed; other members write no log.
  /// </summary>
  public static bool b_USE_LOG=true;  	
  /// <summary>
  /// These sizes are plain public statics, not readonly, so any code may overwrite them at run
  /// time.
  /// </summary>
  public static int DEF_Scenes_Count=25; //: количество сцен в игре по карте
  public static int DEF_ResX=1024;  //: ориентир 2X уменьшеное разрешение для игр
  public static int DEF_ResX_wide_shabl=1366;  //: ориентир под широкий экран
  public static int DEF_ResY=768;  //: 
  public static int DEF_WideScr_Access=120;
 
//--------------------------------------  описание load save 
  public static StructSave_main_menu PStrSave_scene_main_menu=null;
  /// <summary>
  /// All scene save slots start null and nothing in this class assigns them, so readers must check
  /// for null before use.
  /// </summary>
  public static StructSave_scene01 PStrSave_scene01=null;
  public static StructSave_scene11 PStrSave_scene11=null;
  public static StructSave_scene12 PStrSave_scene12=null;
  public static StructSave_scene13 PStrSave_scene13=null;
  public static StructSave_scene14 PStrSave_scene14=null;
  public static StructSave_scene15 PStrSave_scene15=null;
  public static int exit_from_minigame1=0;
  public static int exit_from_minigame2=0;
  public static int exit_from_minigame3=0;
  public static int exit_from_minigame4=0;
  public static int zapret_pokaza=0;
  public static int hog_complete=0;
  public static bool OpenHogGate_1=false;
  public static bool OpenHogGate_2=false;
  public static bool OpenHogGate_3=false;
  public static float exit_glow_up=0.1f;
  public static float exit_glow_down=1f;
  /// <summary>
  /// The readonly field cannot be reassigned, and the array has zero length, so no tag can be
  /// stored in it.
  /// </summary>
  public static readonly string[] ArrTagPageDiary=new string[0];

//----------------------------------------  описание основных функций (переопределять каждый раз)
//-------------------------------------------------------------------------------------------------
  // Tabu functions 1-2
  private static bool Not_Use_Wide_Screen = false;
  /// <summary>
  /// Rotates through 0..3 in uncorrect_use to pick which rejection text is shown next; it persists
  /// for the whole session.
  /// </summary>
  private static int number_otboy=0; //номер отбоя
  //universal tabu function
  public static bool GetTabuForUsingWideScreen()
  {
	// The flag is only ever set to true and never cleared, so after one call on iPhone every later
	// call returns true; on any other platform it stays false unless already set.
	if(Application.platform==RuntimePlatform.IPhonePlayer)  
	{
	  Not_Use_Wide_Screen=true;
	}  
      // Returns false everywhere except iPhone, where wide-screen use is barred.
      return Not_Use_Wide_Screen;
  }


 //---------------- полезные функции 
 //let's ,do it ! --- функция возможности сохранения для переопределения сохранения по сценам
  private static string[] ArrSkipSaveScenes={"splash_screen","video", "persist",  "map","minigame_menu"};
   /// <summary>
   /// Tells whether a scene must be skipped when saving: true only for an exact, case-sensitive
   /// match with one of the five names in ArrSkipSaveScenes.
   /// </summary>
   public static bool IfSceneIsUnsaving(string sceneName)
  {
	bool bRes=false;
	// Stops at the first match; a null sceneName compares unequal to every entry, so it yields
	// false.
	foreach(string curStr in ArrSkipSaveScenes)
	{ if(string.Compare(curStr,sceneName)==0) { bRes=true; break;}
	}
	return bRes; 
  }
  
  //-- let's do it  -- 
  //задачи: установить список музыки на сцене для музонов
   public readonly static int def_level_menu_count=150;  //общее количество уровней меню
   public readonly static int def_level_menu_hard_count=30;  //общее количество уровней hard меню
   public readonly static int def_level_menu_move_count=20;  //общее количество уровней move тяжелых передвигаемых меню
  //----------------------
  //------------------ функция возвращает список музонов для каждой сцены
  private static int index_bg_music=0;
  /// <summary>
  /// Returns a space-separated list of track numbers for a scene, for example "5 6" for scene03,
  /// and reports through b_play_via_scene whether the shared cross-location rotation is in use. A
  /// null sceneName throws once the per-scene branch calls IndexOf.
  /// </summary>
  public static string CGetMusicBgDiapazon(string sceneName, out bool b_play_via_scene)
  {
    string curData;
	 // On the map the previous scene's music is chosen, so leaving scene03 for the map still gives
	 // "5 6" when the rotation is off.
	 if(sceneName=="map") {sceneName=ManagerGlobaLFunc.scenePrevName;}
     // The out value is copied from ManagerSound.bCrossLocationBg on each call, so the caller
     // learns which mode produced the string.
     b_play_via_scene=ManagerSound.bCrossLocationBg;   
	 if(b_play_via_scene==true)
	     {  
		     // In rotation mode the scene name is ignored and a single track is returned.
		     string[] arrBgMusic={"1", "2", "3","4"}; //перемешанные музоны установка можно в load
			 // index_bg_music wraps through 0..3: calls return "1", "2", "3", "4", then "1" again,
			 // and the position is shared by all scenes.
			 curData=arrBgMusic[index_bg_music]; index_bg_music++;  index_bg_music%=arrBgMusic.Length;
			}  
	 else  
	  {  if(sceneName.IndexOf("mg")<0)
	        {
	    //-------- просто вернуть список
  switch(sceneName)
    { case "main_menu": { curData="1 2";  break;} 	
	  // Names without "mg" reach this switch; menus, the 25 story scenes and the hog scenes each
	  // get a fixed list.
	  case "minigame_menu": { curData="1 2";  break;}	
	   case "scene01": { curData="3";  break;}  //музыка на сцене
		case "scene02": { curData="4";  break;}
		case "scene03": { curData="5 6" ;break;}
		case "scene04": { curData="6 5" ; break;}
	    case "scene05": { curData="15";  break;}
	//--- след блок сцен,
		 case "scene06": { curData="8 9";  break;}
		case "scene07": { curData="10 11 12";  break;}
		case "scene08": { curData="13 14 15" ;break;}
	    case "scene09": { curData="16";  break;}
	//--- след блок сцен,
		 case "scene10": { curData="17";  break;}  //музыка на сцене
		case "scene11": { curData="18 19";  break;}
		case "scene12": { curData="20" ;break;}
	    case "scene13": { curData="21";  break;}  //музыка на сцене
		//--- след блок сцен,
		 case "scene14": { curData="22";  break;}  //музыка на сцене
		case "scene15": { curData="23";  break;}
		case "scene16": { curData="24" ;break;}
	    case "scene17": { curData="25";  break;}  //музыка на сцене
		//+++ след вторая серия
		 case "scene18": { curData="26 27";  break;}  //музыка на сцене
		case "scene19": { curData="28";  break;}
		case "scene20": { curData="29" ;break;}
	    case "scene21": { curData="30";  break;}  //музыка на сцене
		//--- след блок сцен,
		 case "scene22": { curData="31";  break;}  //музыка на сцене
		case "scene23": { curData="32 33";  break;}
		case "scene24": { curData="34 35" ;break;}
	    case "scene25": { curData="36";  break;}  //36
	//--- HOG серч сцены
		case "scene01hog": { curData="37";  break;}  //hog music
		case "scene03hog": { curData="38";  break;}
		case "scene05hog": { curData="38" ;break;}
		//--- HOG серч сцены-2
		case "scene06hog": { curData="39";  break;}  //hog music
		case "scene08hog": { curData="40";  break;}
		case "scene10hog": { curData="40" ;break;}
	   	    case "scene12hog": { curData="41";  break;}  //hog music
		//--- HOG серч сцены-3
		case "scene14hog": { curData="39";  break;}  //hog music
		case "scene16hog": { curData="40";  break;}
		case "scene17hog": { curData="40" ;break;}
	    //--- HOG серч сцены-4
		case "scene20hog": { curData="38";  break;}  //hog music
		case "scene22hog": { curData="38";  break;}
		case "scene25hog": { curData="42" ;break;}
	   // The video scene gets an empty list, so no background track is named.
	   case "video":     { curData="";  break;} //ничего на сцене
//+++++++++++
		default:
		 {
		     // Any name not listed, including scenes beyond scene25, falls back to track "1".
		     curData="1";
			 break;
			}
	} //------end  второго switch 
	}
	    else
		{ //тег mg найден!!!!-- сцена миниигры, если очень сложная задавать индивидуально, если они 1,2,3 то делать через контроллер ниже
		  // последняя цифра - номер миниигры, первые две после "scene" - номер сцены
		 string curvalue;
		 // Mini-game names are read as "scene", two scene digits, then a name whose last character
		 // is the mini-game digit.
		 int curMiniGame=0,curSceneNum=0; 
 		 // Takes the last character as the mini-game number; a non-digit there throws
 		 // FormatException.
 		 curMiniGame=int.Parse(sceneName.Substring(sceneName.Length-1));
		 // Replace strips every "scene" in the name, so "scene10mg3" becomes "10mg3".
		 curvalue=sceneName.Replace("scene",string.Empty);
		 // Keeps the first two characters: "10mg3" becomes "10", so scene 10 and mini-game 3 give
		 // "47 48 35 50". Fewer than two characters left after the strip makes Remove throw.
		 curSceneNum=int.Parse(curvalue.Remove(2));
 		  // The order of the checks matters: scenes 10 and 15 are tested before the generic
 		  // below-17 branch, so they get their own tables. Scenes 7 to 9, 11 to 14 and 16 fall
 		  // through to that branch, and 17 and above to the last one.
 		  if(curSceneNum<7) 		
		 {	switch(curMiniGame)      //--странный расклад для первых трех миниигр музона
			  { case 1:  {curData="43 44 45 46";  break;}   
				case 2: { curData="44 45 43 46";  break;}
				case 3: {  curData="45 44 43 46";  break ;}
				default: curData="43 44 45 46"; break;    //--резерв
			  }
		 }  else 
		 if((curSceneNum==10)) 
	      {
		   // Scene 10 shares the first two orders with the early scenes and differs only for
		   // mini-game 3.
		   switch(curMiniGame)      
			  { case 1:  {curData="43 44 45 46";  break;}   
				case 2: { curData="44 45 43 46";  break;}
				case 3: {  curData="47 48 35 50";  break ;}
				default: curData="43 44 45 46"; break;    //--резерв
			  } 
		  } else 
		 if((curSceneNum==15)) 
	      {
		   switch(curMiniGame)      
			  { case 1:  {curData="43 44 45 46";  break;}   
				// Scene 15 mini-game 2 returns a single track instead of a four-track list.
				case 2: { curData="33";  break;}
				case 3: {  curData="47 48 35 50";  break ;}
				default: curData="43 44 45 46"; break;    //--резерв
			  } 
		    }
	      else 	   
		  if(curSceneNum<17)
		   {
		    int randomQuest=0; 
		 	switch(curMiniGame)      
			  { case 1:  {curData="47 48 49 50";   //первая миниигра								
									// The integer Random.Range excludes the upper bound, so
									// randomQuest is 1, 2 or 3 and always overwrites the initial
									// list; each of the three orders has an equal chance.
									randomQuest=UnityEngine.Random.Range(1,4);
				                 if(randomQuest==1)
								    curData="47 48 11 50";
								else if(randomQuest==2)  
								    curData="48 11 47 50";
								else if(randomQuest==3)  
								    curData="11 47 48 50";
									break;
						}   
				case 2: { curData="47 48 49 50";   //вторая миниигра									
							
									// Same draw as above: one of three orders of tracks 47, 48 and
									// 49, with 50 always last.
									randomQuest=UnityEngine.Random.Range(1,4);
				                 if(randomQuest==1)
								    curData="47 48 49 50";
								else if(randomQuest==2)  
								    curData="48 49 47 50";
								else if(randomQuest==3)  
								    curData="49 47 48 50";
									break;
						}
				// Mini-game 3 and any other digit get a fixed order with no random draw.
				case 3: {  curData="47 48 50 49";  break ;}
				default: curData="47 48 49 50"; break;    //--резерв
			  } 
		   } else  //--- часть с 17 сценами
		   {
		       int randomQuest=0; 
			 switch(curMiniGame)      
			  { case 1:  {curData="15 11 35 27";   //первая миниигра 17 сеной
									// For scene 17 and above, mini-game 1 picks one of three
									// orders of tracks 15, 11, 35 and 27.
									randomQuest=UnityEngine.Random.Range(1,4);
				                 if(randomQuest==1)
								    curData="15 11 35 27";
								else if(randomQuest==2)  
								    curData="11 15 35 27";
								else if(randomQuest==3)  
								    curData="35 27 15 11";
									break;
						}  
				// The initial "47 48 49 50" is always replaced by the draw below, so mini-game 2
				// here returns the same three orders as mini-game 1.
				case 2: { curData="47 48 49 50";   //вторая миниигра с 17 сеной									
							
								randomQuest=UnityEngine.Random.Range(1,4);
				                 if(randomQuest==1)
								    curData="15 11 35 27";
								else if(randomQuest==2)  
								    curData="11 15 35 27";
								else if(randomQuest==3)  
								    curData="35 27 15 11";
									break;
						}
				case 3: {  curData="47 48 50 49";  break ;}
				default: curData="47 48 49 50"; break;    //--резерв
			  }  //конец case для сцен 17
		    }
	  }  //окончательное конец else (с тегом mg найден!!!!сцена миниигры)
				
	  }  //конец else (цикл сцены)
	// Every branch assigns curData before this point, so the result is never unassigned; it may
	// still be empty, as for "video".
	return curData;
   } 
  
  //А теперь получим длину музыки для конкретного трека
  public static float GetBgMusicLength(byte num_bg_music)
   {
     
     // Looks up a fixed length for track numbers 1 to 50, the same numbers that appear in
     // CGetMusicBgDiapazon's lists. Any other value, including 0 and 51 to 255, leaves the result
     // at 0.
     float retResult=0f;
     switch(num_bg_music)
	  { case 1: { retResult=177.431f; break;}
	    case 2: { retResult=279.304f; break;}
		case 3: { retResult=180.0f; break;}
		
		case 4: { retResult=265.079f; break;}
		case 5: { retResult=88.01f; break;}
		case 6: { retResult=89.29f; break;}
		
		case 7: { retResult=92.918f; break;}
		case 8: { retResult=34.344f; break;}
		case 9: { retResult=56.128f; break;}
		
		case 10: { retResult=94.982f; break;}
		case 11: { retResult=103.55f; break;}
		case 12: { retResult=87.72f; break;}
		
		case 13: { retResult=38.427f; break;}
		case 14: { retResult=40.308f; break;}
		case 15: { retResult=121.864f; break;}
		
		case 16: { retResult=201.092f; break;}
		case 17: { retResult=105.369f; break;}
		case 18: { retResult=53.291f; break;}
		
		case 19: { retResult=82.965f; break;}
		case 20: { retResult=102.858f; break;}
		case 21: { retResult=93.335f; break;}
		
		case 22: { retResult=74.583f; break;}
		case 23: { retResult=73.587f; break;}
		case 24: { retResult=129.701f; break;}
		
		case 25: { retResult=101.721f; break;}
		case 26: { retResult=82.078f; break;}
		case 27: { retResult=65.020f; break;}
		
		case 28: { retResult=218.331f; break;}
		case 29: { retResult=133.644f; break;}
		case 30: { retResult=160.052f; break;}
		
		case 31: { retResult=76.855f; break;}
		case 32: { retResult=54.991f; break;}
		case 33: { retResult=68.705f; break;}
		
		case 34: { retResult=102.162f; break;}
		case 35: { retResult=109.352f; break;}
		case 36: { retResult=89.290f; break;}
		//-------hog music-----------+++++++=
		 case 37: { retResult=77.115f; break;}
		// Tracks 38, 39 and 40 are shared by several hog scenes, so one length entry serves all of
		// them.
		case 38: { retResult=60.030f; break;}  //hog music
		case 39: { retResult=239.936f; break;}
		
		
		
		case 40: { retResult=218.776f; break;}
		case 41: { retResult=307.201f; break;}
		case 42: { retResult=260.415f; break;}
		//------mg music------
		 case 43: { retResult=218.044f; break;}  //mg	1
		case 44: { retResult=56.128f; break;}    //mg	2
		case 45: { retResult=123.874f; break;}    //mg	3
		case 46: { retResult=59.691f; break;}    //mg	4
		case 47: { retResult=226.056f; break;}    //mg	5
		case 48: { retResult=101.385f; break;}    //mg	6
		case 49: { retResult=68.259f; break;}    //mg	7
		case 50: { retResult=50.600f; break;}    //mg	8
	   }
	 return retResult;
	}
  
 //------- получить название внешнего видеофайла 
  public static string GetNameVideoFile()  //нефиг обрезать
    {   string retString="Intro"; //нефиг обрезать	 
	  // Always the same file name; nothing varies by scene or platform.
	  return retString;
	}  
 //-------- установить следующую сцену
  public static string GetSceneNameAfterVideo(string videoName)  //нефиг обрезать
  {    string curSceneName=string.Empty; 
      // Stores the manager instance in the class-wide field as a side effect; the returned scene
      // name stays empty whatever videoName is.
      PMClobalFunc=ManagerGlobaLFunc.Instance;
    return curSceneName;
  }
  
  //-- выделить объекты, которым из сцены
  public static string GetObjsForOpenDetailPlanInv(string nameObj)
   { string retstring="invmp1_skorpion_fon invmp1_skorpion3"; //6-й мф для примера
    
	// Returns the same space-separated object names for every nameObj.
	return retstring;
	}
  
  //-- Разрешить доп камере видеть и сцены не стандартные слои, добавить доп камере видимость
    public static string GetAddVisibleLayersForCameras(Camera cam)
	 {			string retString=string.Empty;  
		// Only scene08 adds layers: the camera named "Main Camera" gets "Character" and
		// "WaterCamera" gets "Character2". Every other scene or camera name yields an empty
		// string, which keeps the camera's usual settings.
		switch(ManagerGlobaLFunc.sceneCurName) //здесь наращивать сцены для замены стандартных задков 
	{
	case "scene08":
	{ if(cam.gameObject.name=="Main Camera")   { retString="Character"; }  				//!!-- первая камера рисуем сцену и ищем в слое Character объекты
	  else     if(cam.gameObject.name=="WaterCamera")  { retString="Character2";}  		//!!-- вторая камера рисуем сцену и ищем в слое Character2 объекты	
	         break;
	 }
	  default:  break;   
	 } 
	//если не заполнять берутся обычные настройки камер
	return retString; }
  
  //-- установить спрайт диалога для заданного активного персонажа
  public static string  GetPersonPathImageForDialog(string namePerson)
  {
  
    // An unknown or null person name matches no case and returns an empty path.
    string pathString=string.Empty;
	// Each known character key maps to one dialog image path.
	switch(namePerson)
	{
	 case "princessa1": { pathString="Images/_Users/Dialog/dlg_char_jein_1"; break; }
	 case "mike1": { pathString="Images/_Users/Dialog/dlg_char_mike_1"; break;}
	 case "leonardo": { pathString="Images/_Users/Dialog/dlg_char_leonardo";break; }
	case "gologramma": { pathString="Images/_Users/Dialog/dlg_char_gologramma";break; }
 	case "nevesta": { pathString="Images/_Users/Dialog/dlg_char_nevesta";break; }
 	case "professor": { pathString="Images/_Users/Dialog/dlg_char_professor";break; }
 	case "starik": { pathString="Images/_Users/Dialog/dlg_char_starik";break; }
 	case "mike2": { pathString="Images/_Users/Dialog/dlg_char_mike_2";break; }
 		case "tetka": { pathString="Images/_Users/Dialog/dlg_char_tetka";break; }
	 case "gologramma2": { pathString="Images/_Users/Dialog/dlg_char_gologramma_starik"; break;}  
	  
	   
	 }	
	return pathString;
  } //-----конец функции присваивания правильной картинки перса в диалоге
 //------------- ask-do функционал
  private static System.Collections.Generic.Dictionary<string,string> DictInvNameToImage=null; 
  private static System.Collections.Generic.Dictionary<string,int> dictr00 =null;
	 private static System.Collections.Generic.Dictionary<string,int> dictr01 =null;
	  private static System.Collections.Generic.Dictionary<string,int> dictr02 =null;	
  /// <summary>
  /// Shared manager reference set by GetSceneNameAfterVideo; GetSceneStateOnMap uses its own local
  /// of the same name instead.
  /// </summary>
  private static ManagerGlobaLFunc PMClobalFunc=null;
  /// <summary>
  /// Public flag, not set anywhere in this class, marking a mini-game started separately from the
  /// mini-game menu.
  /// </summary>
  public static bool F_minigame_run_from_mg_menu=false; //-запуск миниигры из меню ОТДЕЛЬНО
   /// <summary>
   /// Builds the table from inventory object name to inventory image name.
   /// </summary>
   public static void InitDictInvNameToImage() //-- словарь имени invobj-name(по имени инвентори объекта) -- и 100% имени картинки для инвентори-ПП
   {
    // Each call discards the old dictionary and builds a new one, so entries added elsewhere are
    // lost on re-initialisation.
    DictInvNameToImage=new System.Collections.Generic.Dictionary<string,string>();
	 DictInvNameToImage["klyuch_kryshka_inv"]="inv_l11_klyuch"; //1
     DictInvNameToImage["part_shkatulka_inv"]="inv_l11_mramor"; //+++СС
	 DictInvNameToImage["fish_sphera_inv"]="inv_l11_ryba"; //3-----
	 DictInvNameToImage["linza_inv"]="inv_linza"; //4   63-1-2
	 DictInvNameToImage["fleshka_inv"]="inv_fleshka"; //5
	 DictInvNameToImage["lopata_inv"]="l11_mp3_lopata"; //6
   }
   
   public static string GetImageNameForInvObj(string invobj_name)
   {
       // Needs InitDictInvNameToImage first, or the null dictionary throws NullReferenceException;
       // an unlisted name throws KeyNotFoundException.
       return DictInvNameToImage[invobj_name];
   }
  
 //------------- ask-do функционал

 //--------------- прикрепление разных из сцены к конпке главного меню по дабл клику 
  public static void BtnRenderMenuPressed(int id_menu, int btn_num, int state_btn) //-- 1,2,...,рассчитываем заранее; 1,2,3,4
  {
     // Only logs the arguments; no menu state changes here.
     if(b_USE_LOG)
	  {Debug.Log("in BtnRenderMenuPressed  id_menu = "+id_menu+" btn_num = "+btn_num+" state_btn "+state_btn); }
   }
  
  //---- ask ответ для взаимодействия 
   public static void uncorrect_use()
  { 
   // Shows one of four rejection texts in turn for 10 seconds: the first call shows "dummy01" and
   // the fifth shows "dummy01" again.
   if(number_otboy==0) { ManagerDialog.OpenRejection("dummy01",10.0f);}
   if(number_otboy==1) { ManagerDialog.OpenRejection("dummy02",10.0f);}
   if(number_otboy==2) { ManagerDialog.OpenRejection("dummy03",10.0f);}
   if(number_otboy==3) { ManagerDialog.OpenRejection("dummy04",10.0f);}
   // Incrementing, then resetting at 4, keeps number_otboy in 0..3 for the next call.
   number_otboy++;
   if(number_otboy==4) { number_otboy=0;}
 //модифицируем форму ответа здесь
    ManagerCursor.AttachedObjToCursor.GetComponent<IMouseAttaching>().ComeBackToInitPosition();
    } 
  
  //-------------вернуть позицию старта на сцене map
 public static Vector2 GetStartMapPosition(string curScene) 
 {
 // Scenes with no case keep Vector2.zero as their map start position.
 Vector2 retResult=Vector2.zero;
 
  	// Cutting names to seven characters makes variants share the base scene position: "scene05hog"
  	// and "scene10mg3" become "scene05" and "scene10". A null name throws here.
  	if(curScene.Length>7)
	{
	 curScene=curScene.Remove(7);
	}
   switch(curScene)
	{   //scenes 1-11
 	   // Scenes 1 to 11 lie at negative x on the map.
 	   case "scene01":{ retResult.x=-8.94f;retResult.y= 4.58f; break;} 
 	   case "scene02":{ retResult.x=-6.79f;retResult.y= 6.28f; break;}
 	   case "scene03":{ retResult.x=-1.78f;retResult.y= 1.65f; break;}
 	   case "scene04":{ retResult.x=-6.31f;retResult.y= 1.62f; break;}
 	   case "scene05":{ retResult.x=-7.15f; retResult.y= 2.61f; break;}
 	   case "scene06":{ retResult.x=-3.38f; retResult.y= 3.5f; break;}
                 case "scene07":{ retResult.x=-3.18f; retResult.y= -6.75f; break;}
 	   case "scene08":{ retResult.x=-3.23f; retResult.y= -5.46f; break;}
 	   case "scene09":{ retResult.x=-7.63f; retResult.y= -2.9f; break;}
 	   case "scene10":{ retResult.x=-2.34f; retResult.y= -1.81f; break;}
 	   case "scene11":{ retResult.x=-4.44f; retResult.y= -0.95f; break;}
	   // 12-25
 	   case "scene12":{ retResult.x=6.44f; retResult.y= -5.45f;break;}
 	   case "scene13":{ retResult.x=2.82f; retResult.y= -5.91f; break;}
 	   case "scene14":{ retResult.x=3.4f; retResult.y= -3.96f; break;}
                 case "scene15":{ retResult.x=5.04f; retResult.y= -2.57f; break;}
 	   case "scene16":{ retResult.x=4.61f; retResult.y= -0.57f; break;}
 	   case "scene17":{ retResult.x=5.29f; retResult.y= 0.47f; break;}
 	   case "scene18":{ retResult.x=7.19f; retResult.y= -0.21f; break;} 
 	   case "scene19":{ retResult.x=2.86f; retResult.y= 1.23f; break;}
 	   case "scene20":{ retResult.x=6.2f; retResult.y= 1.51f; break;}
 	   case "scene21":{ retResult.x=7.87f; retResult.y= 2.9f; break;}
 	   case "scene22":{ retResult.x=8.71f; retResult.y= 3.71f; break;}
 	   case "scene23":{ retResult.x=6.74f; retResult.y= 3.79f; break;}
 	   case "scene24":{ retResult.x=4.69f; retResult.y= 4.12f; break;}
 	   case "scene25":{ retResult.x=3.07f; retResult.y= 5.31f; break;}
	 }
  
  return retResult;
 } 
 
 //-------------вернуть состояние сцены в зоне запроса
  public static string GetSceneStateOnMap(string nameAskingState) //-- 1,2,...,рассчитываем заранее; 1,2,3,4
  {
     // Always returns an empty state whatever is asked.
     string retState=string.Empty;
      // This local hides the class-wide PMClobalFunc, so the shared field is not updated here.
      ManagerGlobaLFunc PMClobalFunc=ManagerGlobaLFunc.Instance;
    
   return retState;
  } 
  
  //--ask-do фунционал, структура данных для меню корзинки
   public static ShopCellMenuData GetShopCellMenuData(int numCell)
 {
  // Only cells 0 to 3 are defined; any other numCell returns null, so callers must check for null.
  ShopCellMenuData retClass=null;
	switch(numCell)  
	{  
 // Each call builds a new object, so a caller may change it without affecting later calls.
 case 0: {  retClass=new ShopCellMenuData();  	
            	 retClass.ImageCellName="shop_icon_cell1";
	            // In every cell the image, price and position arrays have the same length: 4 here,
	            // then 5, 3 and 6. An index valid for one array is therefore valid for the other
	            // two.
	            retClass.ArrayImageNameSubMenu=new string[4]; //для маленького подменю минигры 10 шт самолетики-камушки
			                            retClass.ArrayImageNameSubMenu[0]="shop_icon_c1_s1"; 
			                            retClass.ArrayImageNameSubMenu[1]="shop_icon_c1_s2";
			                            retClass.ArrayImageNameSubMenu[2]="shop_icon_c1_s3";
			                            retClass.ArrayImageNameSubMenu[3]="shop_icon_c1_s4";

				   retClass.ArrayPriceSubMenu=new string[4]; //для магазина с минифигурками - прикольными
			                            retClass.ArrayPriceSubMenu[0]="11000$"; 
			                            retClass.ArrayPriceSubMenu[1]="12000$";
			                            retClass.ArrayPriceSubMenu[2]="13000$";
			                            retClass.ArrayPriceSubMenu[3]="14000$";

				     // All purchase positions within a cell are the same point, so every item
				     // bought from this cell appears at one spot.
				     retClass.Arrayposv3PurchaseOnScene=new Vector3[4];	 //позиции покупки  	   
				                                              retClass.Arrayposv3PurchaseOnScene[0]=new Vector3(-3.7f,2f,90f); 
			                                                  retClass.Arrayposv3PurchaseOnScene[1]=new Vector3(-3.7f,2f,90f);
			                                                  retClass.Arrayposv3PurchaseOnScene[2]=new Vector3(-3.7f,2f,90f); 
			                                                  retClass.Arrayposv3PurchaseOnScene[3]=new Vector3(-3.7f,2f,90f); 
	   
         break;  }
		
		case 1: {retClass=new ShopCellMenuData();  	
         	 retClass.ImageCellName="shop_icon_cell2";
	            retClass.ArrayImageNameSubMenu=new string[5]; //для маленького подменю минигры 10 шт самолетики-камушки
			                            retClass.ArrayImageNameSubMenu[0]="shop_icon_c2_s1"; 
			                            retClass.ArrayImageNameSubMenu[1]="shop_icon_c2_s2";
			                            retClass.ArrayImageNameSubMenu[2]="shop_icon_c2_s3";
			                            retClass.ArrayImageNameSubMenu[3]="shop_icon_c2_s4";
			                            retClass.ArrayImageNameSubMenu[4]="shop_icon_c2_s5";
 	   retClass.ArrayPriceSubMenu=new string[5]; //для магазина с минифигурками - прикольными
			                            retClass.ArrayPriceSubMenu[0]="21000$"; 
			                            retClass.ArrayPriceSubMenu[1]="22000$";
			                            retClass.ArrayPriceSubMenu[2]="23000$";
			                            retClass.ArrayPriceSubMenu[3]="24000$";
			                            retClass.ArrayPriceSubMenu[4]="25000$";
		 	   retClass.Arrayposv3PurchaseOnScene=new Vector3[5];	   
		   retClass.Arrayposv3PurchaseOnScene[0]=new Vector3(-4.6f,-0.5f,90f); 
			retClass.Arrayposv3PurchaseOnScene[1]=new Vector3(-4.6f,-0.5f,90f);
			retClass.Arrayposv3PurchaseOnScene[2]=new Vector3(-4.6f,-0.5f,90f); 
			retClass.Arrayposv3PurchaseOnScene[3]=new Vector3(-4.6f,-0.5f,90f); 
			retClass.Arrayposv3PurchaseOnScene[4]=new Vector3(-4.6f,-0.5f,90f);
	   break;  }
	   
	   		case 2: { retClass=new ShopCellMenuData();  	
         	 retClass.ImageCellName="shop_icon_cell3";
	            retClass.ArrayImageNameSubMenu=new string[3]; //для маленького подменю минигры 10 шт самолетики-камушки
			                            retClass.ArrayImageNameSubMenu[0]="shop_icon_c3_s1"; 
			                            retClass.ArrayImageNameSubMenu[1]="shop_icon_c3_s2";
			                            retClass.ArrayImageNameSubMenu[2]="shop_icon_c3_s3";

				     retClass.ArrayPriceSubMenu=new string[3]; //для магазина с минифигурками - прикольными
			                            retClass.ArrayPriceSubMenu[0]="31000$"; 
			                            retClass.ArrayPriceSubMenu[1]="32000$";
			                            retClass.ArrayPriceSubMenu[2]="33000$";
				    retClass.Arrayposv3PurchaseOnScene=new Vector3[3];	 //позиции покупки 
				     retClass.Arrayposv3PurchaseOnScene[0]=new Vector3(1f,1.6f,90f); 
				retClass.Arrayposv3PurchaseOnScene[1]=new Vector3(1f,1.6f,90f);
				retClass.Arrayposv3PurchaseOnScene[2]=new Vector3(1f,1.6f,90f); 
 
		
	   
	   break;  }

  	   
	   		case 3: { retClass=new ShopCellMenuData();  	
         	 retClass.ImageCellName="shop_icon_cell4";
	            retClass.ArrayImageNameSubMenu=new string[6]; //для маленького подменю минигры 10 шт самолетики-камушки
			                            retClass.ArrayImageNameSubMenu[0]="shop_icon_c4_s1"; 
			                            retClass.ArrayImageNameSubMenu[1]="shop_icon_c4_s2";
			                            retClass.ArrayImageNameSubMenu[2]="shop_icon_c4_s3";
			                            retClass.ArrayImageNameSubMenu[3]="shop_icon_c4_s4";
			                            retClass.ArrayImageNameSubMenu[4]="shop_icon_c4_s5";
			                            retClass.ArrayImageNameSubMenu[5]="shop_icon_c4_s6";

				     retClass.ArrayPriceSubMenu=new string[6]; //для магазина с минифигурками - прикольными
			                            retClass.ArrayPriceSubMenu[0]="41000$"; 
			                            retClass.ArrayPriceSubMenu[1]="42000$";
			                            retClass.ArrayPriceSubMenu[2]="43000$";
			                            retClass.ArrayPriceSubMenu[3]="44000$";
			                            retClass.ArrayPriceSubMenu[4]="45000$";
			                            retClass.ArrayPriceSubMenu[5]="46000$";
				     retClass.Arrayposv3PurchaseOnScene=new Vector3[6];	 //позиции покупки 
				     retClass.Arrayposv3PurchaseOnScene[0]=new Vector3(-1.3f,-1.6f,90f); 
				retClass.Arrayposv3PurchaseOnScene[1]=new Vector3(-1.3f,-1.6f,90f);
				retClass.Arrayposv3PurchaseOnScene[2]=new Vector3(-1.3f,-1.6f,90f); 
				retClass.Arrayposv3PurchaseOnScene[3]=new Vector3(-1.3f,-1.6f,90f);
				retClass.Arrayposv3PurchaseOnScene[4]=new Vector3(-1.3f,-1.6f,90f);
				retClass.Arrayposv3PurchaseOnScene[5]=new Vector3(-1.3f,-1.6f,90f);
	   
	   break;  }
	 
	}
  return retClass;
 } 
} //------------------ end class user defined last.
//----------------------- скрипт визуализации трейла+++
public class fishka_trail_control_class: MonoBehaviour
 {	int t;
 	/// <summary>
 	/// Trail component on the same object, cleared when the object is disabled.
 	/// </summary>
 	Trail2D.SpriteTrail PSpriteTrail;   //вызов трейла
	SpriteRenderer spRend;
	
	void Start()
	{
		// Caches both components once; OnEnable can run before Start on first activation, which is
		// why it fetches the SpriteRenderer itself.
		PSpriteTrail=GetComponent<Trail2D.SpriteTrail>();  
		spRend=GetComponent<SpriteRenderer>();
	 }
	   public void show_idle_state()
	  {
	    // Puts the sprite back on the default sorting layer when it is idle.
	    spRend.sortingLayerName="Default";
	  
	  }
	
	
  	/// <summary>
  	/// Moves the sprite to the "Trail" sorting layer only once the transform has actually moved
  	/// after activation.
  	/// </summary>
  	IEnumerator DelayedSetSLayer()
	{
	// Waits three frames so that placement done just after enabling settles before movement is
	// watched.
	yield return null; yield return null; yield return null;
	// Clearing the flag here means only movement after the wait counts as a change.
	transform.hasChanged=false;
	while(true)
	{
	// Polls once per frame; the loop ends only when the object moves while the renderer exists.
	if((transform.hasChanged)&&(spRend!=null))
	{
	spRend.sortingLayerName="Trail";
	break;
	}
	 yield return null;
	} //end while
	
	}
	
	void OnEnable()
	{
	// The renderer may not be cached yet if this runs before Start, so it is fetched here.
	if(spRend==null) spRend=GetComponent<SpriteRenderer>(); 
	// Each enable starts a new watcher, so the layer switch re-arms after every re-activation.
	StartCoroutine(DelayedSetSLayer());
	}
	 void OnDisable()
	{
	 // Restores the default layer so the sprite does not stay on the trail layer while inactive.
	 spRend.sortingLayerName="Default";
	 // The trail may be missing if Start has not run yet or the component is absent.
	 if(PSpriteTrail!=null)
	  PSpriteTrail.RemoveAll();
	 }
	
	void Update()
	{
	// Counts frames since the component was created; nothing in this class reads t.
	t++;
	}
	} //end class
	
//-------------------------------------- end-скрипт визуализации трейла--
//----------- скрипт - специальная анимация прощалка
public class sc01_animation_class: MonoBehaviour
{
 
	void Start()
	{}
	/// <summary>
	/// Destroys the whole GameObject carrying this component, not only the component.
	/// </summary>
	void end_animation()
	{
	Destroy(gameObject);
	}
	
 
	void Update()
	{}
}


//-------------- контроллер для мола
public class sc01_change_class:MonoBehaviour
{
 sc01_control_class Pcntr;
  public GameObject ObjCtrlMinigame;
 void Start()
 {
 // ObjCtrlMinigame must be assigned in the Inspector, or this lookup throws
 // NullReferenceException.
 Pcntr=ObjCtrlMinigame.GetComponent<sc01_control_class>();
 }
 
 void onScalingPackEnd()
 {
 }
 void Update()
 {}
} //------------------------ конец скрипта
//---------- контроллер крутилки ----------
public class sc01_change_rotate_class:MonoBehaviour
 { 	int rotation=0; 
 	/// <summary>
 	/// TimeToGo is not read by any method in this class.
 	/// </summary>
 	private float TimeToGo=0; //------ время прлохождения всего пути
	float angel=0;
	float startMoveTime;
	float move_distance;
	float move_time;  
	float koeff;
	
	void Start()
	{
	angel=0; rotation=0;
	start_move(); 
	}
	
	/// <summary>
	/// Restarts the turn from the current time; a full 360-degree turn takes 360/60 = 6 seconds, so
	/// the speed is 60 degrees per second.
	/// </summary>
	public void start_move()
	{
	move_distance=360.0f;  move_time=move_distance/60f; 
	startMoveTime=Time.time;	
	}
	void Update()
	{
	
	// Fraction of the current turn elapsed: 3 seconds after start_move, koeff is 0.5, giving an
	// angle of 180.
	koeff=(Time.time-startMoveTime)/(move_time);
	if(rotation==0)
	{
	angel=360f*koeff;
	// On reaching a full turn the angle snaps to 0 and the timer restarts; any overshoot of the
	// last frame is dropped.
	if(angel>=360.0f) { angel=0.0f; startMoveTime=Time.time; }
	}
	else
	{
    // A nonzero rotation turns the other way at the same speed.
    angel=360f*koeff*(-1.0f);
	if(angel<=(-360.0f)) { angel=0.0f; startMoveTime=Time.time; }
	}
	
	// Sets the absolute z angle each frame rather than adding to it, so the result depends only on
	// the time since the last restart.
	gameObject.transform.rotation=Quaternion.Euler(0,0,angel);
	
	} //------конец обновления крутилки разворачивающейся
	
 }//---------------end rote panel
