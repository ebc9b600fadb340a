using UnityEngine;
using System.Collections.Generic; //List<>
using System.Xml.Serialization;
using Holoville.HOTween;
using Pathfinding;
using ProLight2D;
using SimplePanel;



/*
#################################################
Класс структуры для записи/чтения состояний сцены
#################################################
*/
[System.Serializable]
public class StructThrowScenes : ISaveScenes		//структура переходной сцены SaveData.scene
{
	public string structName;			//имя структуры
	public string sceneName;

	public float soundVolume;
	public float ambientVolume;
	public float musicVolume;
	public bool soundMuting;
	public bool musicMuting;
	public bool ambientMuting;
	public bool fullScreen;
	public bool UseTutorial;
	public int DifficultMode;
	public string CDiaryNumPages;
	
	/// <summary>
	/// XmlArray and XmlArrayItem give the list the element names ListOfInventory and InvObject in
	/// XML; renaming them breaks reading older save files.
	/// </summary>
	[XmlArray("ListOfInventory"), XmlArrayItem("InvObject")]
	public List<InvObjSaveClass> ListInvObjSave;

	//---информация из mainmenu---
	public int totalMoney;	
	public int level;
	public int level_hard;
	public int level_move;
	public int total_points;
	public int is_level_menu;
	public int sub_level_hard;
	public int sub_level_move;
	public int sub_level;
	public int game_mode;
	
	public StructThrowScenes ()
	{
		  //-конструктор
	}//----------

	public string GetStructSceneName()
	{	//чтобы определить какая структура возвращается по какой сцене

		return structName;

	}//------------------
}//------------------------



/*
#################################################
Класс структуры для записи/чтения состояний сцены
#################################################
*/
[System.Serializable]
public class StructSave_main_menu : ISaveScenes	//структура mainmenu
{
	public string structName;			//имя структуры
	
	//---lock/unlock
	//--ачивки
	public int[] AchievStates;	//помечаем, открыта/закрыта ачивка под индексом 0...100
	/// <summary>
	/// 30 entries, indices 0..29; only index 0 starts open.
	/// </summary>
	public int[] AchievStates_hard;	//ачивки хардаор
	public int[] AchievStates_move;	//ачивки движухи

	/// <summary>
	/// 20 entries, all start at 0.
	/// </summary>
	public int[] AchievStates_medal;	//успели-не успели для достижения детской медали
	
	//--индексы
	public int[] IndexStates;	//помечаем, открыта/закрыта окошечко 1,2, для проигрывания видео
	
	/// <summary>
	/// 385 entries. The loop below iterates and writes IndexStates, not this array; this array
	/// relies on the zero default that new int[] gives.
	/// </summary>
	public int[] IndexStates_hard;	//аналогично для режимов hardcore и move
	
	/// <summary>
	/// 2000 entries; its loop also writes IndexStates, so this array stays at the zero default.
	/// </summary>
	public int[] IndexStates_move;	//аналогично для режимов hardcore и move
	
	//-------------
	
	public StructSave_main_menu ()
	{
		
		//---инициализируем массив(0 - закрыто, 1 - открыто)--
		
		AchievStates = new int[150];
		for(int i=0; i<AchievStates.Length; i++)
		{
			AchievStates[i]=0;		//закрыты все по умолчанию
		}
		// Entry 0 starts open and the other 149 closed, so a new save always has at least one open
		// achievement.
		AchievStates[0]=1;
		
		AchievStates_hard = new int[30];
		for(int i=0; i<AchievStates_hard.Length; i++)
		{
			AchievStates_hard[i]=0;		//закрыты все по умолчанию
		}
		AchievStates_hard[0] = 1;	//первое дело не заперто
		
		AchievStates_move = new int[20];
		for(int i=0; i<AchievStates_move.Length; i++)
		{
			AchievStates_move[i]=0;		//закрыты все по умолчанию
		}
		AchievStates_move[0] = 1;	//первое дело не заперто

		AchievStates_medal = new int[20];
		for(int i=0; i<AchievStates_medal.Length; i++)
		{
			AchievStates_medal[i]=0;		//закрыты все по умолчанию
		}
		
		//--индексы 1,2 для пк и 3,4 iphone,ipad
		IndexStates = new int[385];		//0 - IPhone, 1 - IPad
		
		for(int i=0; i<IndexStates.Length; i++)
		{
			IndexStates[i]=0;		//закрыты все по умолчанию
		}
		
		IndexStates_hard = new int[385];		//0 - IPhone, 1 - IPad
		
		for(int i=0; i<IndexStates.Length; i++)
		{
			IndexStates[i]=0;		//закрыты все по умолчанию
		}
		
		IndexStates_move = new int[2000];		//0 - IPhone, 1 - IPad
		
		for(int i=0; i<IndexStates.Length; i++)
		{
			IndexStates[i]=0;		//закрыты все по умолчанию
		}
		
	}//----------
	
		public string GetStructSceneName()
	{	//чтобы определить какая структура возвращается по какой сцене

		return structName;

	}//------------------
	
	
}//----------------
