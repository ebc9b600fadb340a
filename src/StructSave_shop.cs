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
public class StructSave_shop : ISaveScenes		//структура магазинной сцены
{
	public string structName;			//имя структуры
	
	/// <summary>
	/// A list of bool arrays in XML under ListOfShopCells/CellShop; the lists are not created in
	/// the constructor and stay null until filled.
	/// </summary>
	[XmlArray("ListOfShopCells"), XmlArrayItem("CellShop")]
	public List<bool []> ListShopCells;
	
	public List<int> ListLastBuyed;
	
	public StructSave_shop()
	{

	}//------------------
	
	public string GetStructSceneName()
	{	//чтобы определить какая структура возвращается по какой сцене

		return structName;

	}//------------------
	
}//----------------
