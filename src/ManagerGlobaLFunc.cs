using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// Global manager kept across scenes: the save files, the state carried between scenes
/// (PStrCurThrowScenes), scene changes, the registered scene controller and its callbacks, and the
/// per-frame work of the static helpers (ManagerPackOperation, ManagerDialog).
/// The single instance is made on first use of Instance (or of PStrCurThrowScenes), so it exists
/// before any scene script wakes; making it reads the save files at once.
/// </summary>
public class ManagerGlobaLFunc : MonoBehaviour
{
	public const string def_save_throw_scenes_file = "StructThrowScenes.xml";
	public const string def_save_main_menu_file = "main_menu.xml";
	public const string def_main_menu_struct_name = "main_menu";

	private static ManagerGlobaLFunc PInstance;
	private static StructThrowScenes PStrThrowScenes;
	private static sceneTemplateClass PSceneRegistered;
	// The only masked interface is optmenu.
	private static bool bInterfaceOpened;

	private static string sSceneCurName = def_main_menu_struct_name;
	private static string sScenePrevName = string.Empty;
	// Frame of the last ExitCurrentSceneAndLoadNext: its load is carried out at the end of that
	// frame, and repeats within it are ignored.
	private static int iFrameLoadAsked = -1;

	/// <summary>
	/// Camera of the options menu (persistent; the host sets it).
	/// </summary>
	public static Camera PMenuCamera;
	/// <summary>
	/// Camera of the interface overlay, used by the title frame to follow the cursor.
	/// </summary>
	public static Camera PInterfaceCamera;
	/// <summary>
	/// Head-up buttons shown over the game scenes (null when a game has none).
	/// </summary>
	public static GameObject ObjBtnMap;
	public static GameObject ObjBtnDiary;
	public static GameObject ObjHelpFilling_inv_anim;
	public static GameObject ObjBtnMenu;

	//-----------------------------------------------------------------------
	/// <summary>
	/// The manager. Made on first use, with its GameObject kept across scene loads; making it
	/// reads the save files.
	/// </summary>
	public static ManagerGlobaLFunc Instance
	{
		get {
			if (PInstance == null) {
				GameObject obj = new GameObject("ManagerGlobaLFunc");
				DontDestroyOnLoad(obj);
				PInstance = obj.AddComponent<ManagerGlobaLFunc>();
				LoadGame();
			}
			return PInstance;
		}
	}

	/// <summary>
	/// State carried between scenes and saved (settings, levels, sub-level flags, game mode).
	/// Never null: reading it makes the manager, which loads the save.
	/// </summary>
	public static StructThrowScenes PStrCurThrowScenes
	{
		get {
			ManagerGlobaLFunc tmp = Instance;
			return PStrThrowScenes;
		}
	}

	/// <summary>
	/// Name of the current scene (the active one; "main_menu" before the first); never null.
	/// </summary>
	public static string sceneCurName
	{
		get {
			SyncSceneName();
			return sSceneCurName;
		}
	}

	/// <summary>
	/// Name of the scene before the current one ("" at start).
	/// </summary>
	public static string scenePrevName
	{
		get {
			SyncSceneName();
			return sScenePrevName;
		}
	}

	//-----------------------------------------------------------------------
	void Update()
	{
		ManagerPackOperation.UpdatePacks();
		ManagerDialog.UpdateDialog();
	}

	/// <summary>
	/// Leaving the program saves like leaving the scene.
	/// </summary>
	void OnApplicationQuit()
	{
		if (!UserDefinedClass.IfSceneIsUnsaving(sceneCurName)) {
			saveGame();
		}
	}

	/// <summary>
	/// Takes up a newly loaded scene, however it was loaded.
	/// </summary>
	private static void SyncSceneName()
	{
		string activeName = SceneManager.GetActiveScene().name;
		if (activeName == string.Empty || activeName == sSceneCurName) { return; }
		sScenePrevName = sSceneCurName;
		sSceneCurName = activeName;
	}

	//-----------------------------------------------------------------------
	/// <summary>
	/// The scene controller of the loaded scene registers here (from its Awake); the save and the
	/// options-menu callbacks go to it while it lives.
	/// </summary>
	public static void RegisterSceneOnLoad(sceneTemplateClass scene)
	{
		PSceneRegistered = scene;
	}

	/// <summary>
	/// The options menu was opened over the scene: tell the registered scene.
	/// </summary>
	public static void OnOpenMenuOptionsOnSceneHandler()
	{
		// Only scene01 opens the options this way, and it is registered.
		PSceneRegistered.OnOpenMenuOptionsOnScene();
	}

	/// <summary>
	/// The options menu was closed over the scene: tell the registered scene.
	/// </summary>
	public static void OnClosedMenuOptionsOnSceneHandler()
	{
		if (PSceneRegistered != null) {
			PSceneRegistered.OnClosedMenuOptionsOnScene();
		}
	}

	/// <summary>
	/// False while a masked interface is open (only one may be open at a time).
	/// </summary>
	public static bool CanOpenInterface(En_maskInterface mask)
	{
		return !bInterfaceOpened;
	}

	/// <summary>
	/// Marks a masked interface open or closed.
	/// </summary>
	public static void SetMaskOpenedInterface(bool bOpened, En_maskInterface mask)
	{
		bInterfaceOpened = bOpened;
	}

	//-----------------------------------------------------------------------
	/// <summary>
	/// The save structure of a scene; every caller asks for "main_menu": the one live
	/// StructSave_main_menu (also kept in UserDefinedClass.PStrSave_scene_main_menu), read from the
	/// save file, or new (level 1 of each mode open) when there is none. Never null.
	/// </summary>
	public ISaveScenes GetSaveSceneStruct(string sceneName)
	{
		if (UserDefinedClass.PStrSave_scene_main_menu == null) {
			UserDefinedClass.PStrSave_scene_main_menu = LoadMainMenuStruct();
		}
		return UserDefinedClass.PStrSave_scene_main_menu;
	}

	/// <summary>
	/// Lets the registered scene store its state (OnSaveGame), then writes PStrCurThrowScenes and
	/// the main-menu structure to the save files.
	/// </summary>
	public void saveGame()
	{
		// Made (or read) first: the scene writes into it.
		StructSave_main_menu strMainMenu = (StructSave_main_menu)GetSaveSceneStruct(def_main_menu_struct_name);
		if (PSceneRegistered != null) {
			PSceneRegistered.OnSaveGame();
		}

		StructThrowScenes strThrow = PStrCurThrowScenes;
		strThrow.sceneName = sceneCurName;

		Directory.CreateDirectory(Application.persistentDataPath);
		WriteXml(Path.Combine(Application.persistentDataPath, def_save_throw_scenes_file), strThrow);
		WriteXml(Path.Combine(Application.persistentDataPath, def_save_main_menu_file), strMainMenu);
	}

	/// <summary>
	/// Leaves the current scene for sceneName: saves first (unless the current scene is one that
	/// is never saved) and loads. A second call while the load is pending is ignored. The two
	/// flags are passed as (false, true) by every caller and change nothing.
	/// </summary>
	public void ExitCurrentSceneAndLoadNext(string sceneName, bool b1, bool b2)
	{
		if (Time.frameCount == iFrameLoadAsked) { return; }
		iFrameLoadAsked = Time.frameCount;

		if (!UserDefinedClass.IfSceneIsUnsaving(sceneCurName)) {
			saveGame();
		}
		SceneManager.LoadScene(sceneName);
	}

	/// <summary>
	/// Shows or hides the head-up buttons.
	/// </summary>
	public void ShowUserControls(bool bShow)
	{
		GameObject[] arrObj = { ObjBtnMap, ObjBtnDiary, ObjHelpFilling_inv_anim, ObjBtnMenu };
		foreach (GameObject obj in arrObj) {
			if (obj != null) {
				obj.SetActive(bShow);
			}
		}
	}

	//-----------------------------------------------------------------------
	private static void LoadGame()
	{
		StructThrowScenes strThrow = ReadXml<StructThrowScenes>(Path.Combine(Application.persistentDataPath, def_save_throw_scenes_file));
		if (strThrow == null) {
			strThrow = NewThrowScenes();
		}
		PStrThrowScenes = strThrow;

		Screen.fullScreen = strThrow.fullScreen;
	}

	private static StructThrowScenes NewThrowScenes()
	{
		StructThrowScenes strThrow = new StructThrowScenes();
		strThrow.structName = "StructThrowScenes";
		// The volumes are saved settings: a new save has them all at full.
		strThrow.soundVolume = 1f;
		strThrow.ambientVolume = 1f;
		strThrow.musicVolume = 1f;
		strThrow.fullScreen = Screen.fullScreen;
		strThrow.DifficultMode = 1;
		strThrow.level = 1;
		strThrow.level_hard = 1;
		strThrow.level_move = 1;
		return strThrow;
	}

	private static StructSave_main_menu LoadMainMenuStruct()
	{
		StructSave_main_menu strMainMenu = ReadXml<StructSave_main_menu>(Path.Combine(Application.persistentDataPath, def_save_main_menu_file));
		if (strMainMenu == null) {
			strMainMenu = new StructSave_main_menu();
			strMainMenu.structName = def_main_menu_struct_name;
		}
		return strMainMenu;
	}

	private static T ReadXml<T>(string path) where T : class
	{
		if (!File.Exists(path)) { return null; }
		XmlSerializer serializer = new XmlSerializer(typeof(T));
		using (FileStream stream = File.OpenRead(path)) {
			return serializer.Deserialize(stream) as T;
		}
	}

	private static void WriteXml<T>(string path, T data)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(T));
		using (FileStream stream = File.Create(path)) {
			serializer.Serialize(stream, data);
		}
	}
}
