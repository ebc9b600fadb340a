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
public class StructSave_double : ISaveScenes		//структура переходной сцены SaveData.scene
{
	public string structName;			//имя структуры
	
	public int step;	//определяет текущий шаг
	public int askDoubleMoney;	//сумма предложенного мани
	public bool b_last_step_is_win;
	public bool b_show_double_result;	//показывать результат выбора предыдущего решения
	
	/// <summary>
	/// The scene to return to when the round ends.
	/// </summary>
	public string returnSceneNameAfterDouble;
	
	public string lastGeneratedCardName;
	/// <summary>
	/// No list is created in the constructor, so it is null until something assigns or deserialises
	/// it.
	/// </summary>
	public List<string> ListPrevCardsNameDouble;
	public bool b_player_took_money;
	
	public StructSave_double()
	{

	}//------------------
	
	public string GetStructSceneName()
	{	//чтобы определить какая структура возвращается по какой сцене

		return structName;

	}//------------------
	
}//----------------
