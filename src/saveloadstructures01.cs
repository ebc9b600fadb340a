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
public class StructSave_scene01 : ISaveScenes		//структура сцены scene01
{
	public string structName;			//имя структуры
	
	public StructSave_scene01 ()
	{
		
	}//----------
	
	public string GetStructSceneName()
	{	//чтобы определить какая структура возвращается по какой сцене

		return structName;

	}//------------------
	
}//----------------



/*
#################################################
Класс структуры для записи/чтения состояний сцены
#################################################
*/
[System.Serializable]
public class StructSave_scene11 : ISaveScenes		//структура сцены scene11
{
	public string structName;			//имя структуры
	
	public bool dom1;	//дом 1
	public bool dom2;	//дом 2
	public bool dom3;	//дом 3
	public bool dom4;	//дом 4
	public bool dom5;	//дом 5
	
	public StructSave_scene11 ()
	{
		
	}//----------
	
	public string GetStructSceneName()
	{	//чтобы определить какая структура возвращается по какой сцене

		return structName;

	}//------------------
	
}//----------------


/*
#################################################
Класс структуры для записи/чтения состояний сцены
#################################################
*/
[System.Serializable]
public class StructSave_scene12 : ISaveScenes		//структура сцены scene12
{
	public string structName;			//имя структуры
	
	public bool dom1;	//дом 1
	public bool dom2;	//дом 2
	public bool dom3;	//дом 3
	public bool dom4;	//дом 4
	public bool dom5;	//дом 5
	
	public StructSave_scene12 ()
	{
		
	}//----------
	
	public string GetStructSceneName()
	{	//чтобы определить какая структура возвращается по какой сцене

		return structName;

	}//------------------
	
}//----------------


/*
#################################################
Класс структуры для записи/читения состояний сцены
#################################################
*/
[System.Serializable]
public class StructSave_scene13 : ISaveScenes		//структура сцены scene13
{
	public string structName;			//имя структуры
	
	public bool dom1;	//дом 1
	public bool dom2;	//дом 2
	public bool dom3;	//дом 3
	public bool dom4;	//дом 4
	public bool dom5;	//дом 5
	
	public StructSave_scene13 ()
	{
		
	}//----------
	
	public string GetStructSceneName()
	{	//чтобы определить какая структура возвращается по какой сцене

		return structName;

	}//------------------
	
}//----------------


/*
#################################################
Класс структуры для записи/чтения состояний сцены
#################################################
*/
[System.Serializable]
public class StructSave_scene14 : ISaveScenes		//структура сцены scene14
{
	public string structName;			//имя структуры
	
	public bool dom1;	//дом 1
	public bool dom2;	//дом 2
	public bool dom3;	//дом 3
	public bool dom4;	//дом 4
	public bool dom5;	//дом 5
	
	public StructSave_scene14 ()
	{
		
	}//----------
	
	public string GetStructSceneName()
	{	//чтобы определить какая структура возвращается по какой сцене

		return structName;

	}//------------------
	
}//----------------


/*
#################################################
Класс структуры для записи/чтения состояний сцены
#################################################
*/
[System.Serializable]
public class StructSave_scene15 : ISaveScenes		//структура сцены scene15
{
	public string structName;			//имя структуры
	
	public bool dom1;	//дом 1
	public bool dom2;	//дом 2
	public bool dom3;	//дом 3
	public bool dom4;	//дом 4
	public bool dom5;	//дом 5
	
	public StructSave_scene15 ()
	{
		
	}//----------
	
	public string GetStructSceneName()
	{	//чтобы определить какая структура возвращается по какой сцене

		return structName;

	}//------------------
	
}//----------------
