using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// Global manager kept across scenes: the save files, the state carried between scenes
/// (PStrCurThrowScenes), scene changes, the registered scene controller and its callbacks, and the
/// per-frame work of the static helpers (ManagerPackOperation, ManagerDialog).
/// The single instance is made on first use of Instance (or of any static that needs the save),
/// so it exists before any scene script wakes; making it reads the save files at once.
/// </summary>
public class ManagerGlobaLFunc : MonoBehaviour
{
	public const string def_save_throw_scenes_file = "StructThrowScenes.xml";
	public const string def_save_main_menu_file = "main_menu.xml";
	public const string def_main_menu_struct_name = "main_menu";

	private static ManagerGlobaLFunc PInstance;
	private static StructThrowScenes PStrThrowScenes;
	private static sceneTemplateClass PSceneRegistered;
	private static HashSet<En_maskInterface> SetOpenedInterfaces = new HashSet<En_maskInterface>();

	private static string sSceneCurName = def_main_menu_struct_name;
	private static string sScenePrevName = string.Empty;
	// Scene asked for by ExitCurrentSceneAndLoadNext and not loaded yet; repeats are ignored
	// meanwhile.
	private static string sScenePending;
	private static float fTimeScenePending;
	private bool bInited;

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
				PInstance.InitOnCreate();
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
			if (PInstance == null || PStrThrowScenes == null) {
				ManagerGlobaLFunc tmp = Instance;
				if (PStrThrowScenes == null) {
					PStrThrowScenes = NewThrowScenes();
				}
			}
			return PStrThrowScenes;
		}
		set {
			PStrThrowScenes = value;
		}
	}

	/// <summary>
	/// Name of the current scene; never null. Follows the active scene when a scene is loaded
	/// other than through ExitCurrentSceneAndLoadNext.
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
	void Awake()
	{
		// A manager placed in a scene by hand becomes the instance unless one exists already.
		if (PInstance == null || PInstance == this) {
			DontDestroyOnLoad(gameObject);
			PInstance = this;
			InitOnCreate();
		}
		else {
			Destroy(gameObject);
		}
	}

	/// <summary>
	/// A new manager is a new start of the game: the save is read (again) and the scene names
	/// start from the active scene. What was registered before it was made (a scene controller
	/// waking first, a lock) is kept.
	/// </summary>
	private void InitOnCreate()
	{
		// Runs once per manager, whether Awake or the Instance getter comes first.
		if (bInited) { return; }
		bInited = true;

		sScenePending = null;
		string activeName = SceneManager.GetActiveScene().name;
		sSceneCurName = string.IsNullOrEmpty(activeName) ? def_main_menu_struct_name : activeName;
		sScenePrevName = string.Empty;

		LoadGame();
	}

	void Update()
	{
		// A load asked for in an earlier frame has been carried out by now (or has failed).
		if (sScenePending != null && Time.time > fTimeScenePending) {
			sScenePending = null;
		}
		SyncSceneName();

		ManagerPackOperation.UpdatePacks();
		ManagerDialog.UpdateDialog();
	}

	/// <summary>
	/// Leaving the program saves like leaving the scene.
	/// </summary>
	void OnApplicationQuit()
	{
		if (PInstance != this) { return; }
		if (!UserDefinedClass.IfSceneIsUnsaving(sceneCurName)) {
			saveGame();
		}
	}

	private static void SyncSceneName()
	{
		string activeName = SceneManager.GetActiveScene().name;
		if (string.IsNullOrEmpty(activeName)) { return; }
		if (sScenePending != null) {
			// sceneCurName already names the scene being loaded.
			if (activeName == sScenePending) { sScenePending = null; }
			return;
		}
		if (activeName != sSceneCurName) {
			sScenePrevName = sSceneCurName;
			sSceneCurName = activeName;
		}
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
		if (PSceneRegistered != null) {
			PSceneRegistered.OnOpenMenuOptionsOnScene();
		}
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
		return SetOpenedInterfaces.Count == 0;
	}

	/// <summary>
	/// Marks a masked interface open or closed.
	/// </summary>
	public static void SetMaskOpenedInterface(bool bOpened, En_maskInterface mask)
	{
		if (bOpened) {
			SetOpenedInterfaces.Add(mask);
		}
		else {
			SetOpenedInterfaces.Remove(mask);
		}
	}

	//-----------------------------------------------------------------------
	/// <summary>
	/// The save structure of a scene. For "main_menu" the one live StructSave_main_menu (also kept
	/// in UserDefinedClass.PStrSave_scene_main_menu): read from the save file, or new (level 1 of
	/// each mode open) when there is none. Never null for "main_menu".
	/// </summary>
	public ISaveScenes GetSaveSceneStruct(string sceneName)
	{
		if (sceneName == def_main_menu_struct_name) {
			if (UserDefinedClass.PStrSave_scene_main_menu == null) {
				UserDefinedClass.PStrSave_scene_main_menu = LoadMainMenuStruct();
			}
			return UserDefinedClass.PStrSave_scene_main_menu;
		}
		Debug.Log("GetSaveSceneStruct: no save structure for scene " + sceneName);
		return null;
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
	/// is never saved), records the scene names and loads. A second call while the load is pending
	/// is ignored. The two flags are passed as (false, true) by every caller and change nothing.
	/// </summary>
	public void ExitCurrentSceneAndLoadNext(string sceneName, bool b1, bool b2)
	{
		SyncSceneName();
		if (sScenePending != null) { return; }

		if (!UserDefinedClass.IfSceneIsUnsaving(sSceneCurName)) {
			saveGame();
		}

		sScenePrevName = sSceneCurName;
		sSceneCurName = sceneName;
		sScenePending = sceneName;
		fTimeScenePending = Time.time;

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
		if (strThrow.ListInvObjSave == null) {
			strThrow.ListInvObjSave = new List<InvObjSaveClass>();
		}
		PStrThrowScenes = strThrow;

		// The main-menu structure is read on its first request.
		UserDefinedClass.PStrSave_scene_main_menu = null;

		Screen.fullScreen = strThrow.fullScreen;
	}

	private static StructThrowScenes NewThrowScenes()
	{
		StructThrowScenes strThrow = new StructThrowScenes();
		strThrow.structName = "StructThrowScenes";
		strThrow.sceneName = def_main_menu_struct_name;
		strThrow.soundVolume = 1f;
		strThrow.ambientVolume = 1f;
		strThrow.musicVolume = 1f;
		strThrow.fullScreen = Screen.fullScreen;
		strThrow.DifficultMode = 1;
		strThrow.ListInvObjSave = new List<InvObjSaveClass>();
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
		}
		strMainMenu.structName = def_main_menu_struct_name;

		// Arrays read from the file replace the constructor's at the file's length; the game
		// indexes them up to the full sizes.
		StructSave_main_menu strSizes = new StructSave_main_menu();
		strMainMenu.AchievStates = KeepLength(strMainMenu.AchievStates, strSizes.AchievStates);
		strMainMenu.AchievStates_hard = KeepLength(strMainMenu.AchievStates_hard, strSizes.AchievStates_hard);
		strMainMenu.AchievStates_move = KeepLength(strMainMenu.AchievStates_move, strSizes.AchievStates_move);
		strMainMenu.AchievStates_medal = KeepLength(strMainMenu.AchievStates_medal, strSizes.AchievStates_medal);
		strMainMenu.IndexStates = KeepLength(strMainMenu.IndexStates, strSizes.IndexStates);
		strMainMenu.IndexStates_hard = KeepLength(strMainMenu.IndexStates_hard, strSizes.IndexStates_hard);
		strMainMenu.IndexStates_move = KeepLength(strMainMenu.IndexStates_move, strSizes.IndexStates_move);
		return strMainMenu;
	}

	/// <summary>
	/// The read array at the default's length: the default's values past the read ones.
	/// </summary>
	private static int[] KeepLength(int[] arrRead, int[] arrDefault)
	{
		if (arrRead == null) { return arrDefault; }
		if (arrRead.Length >= arrDefault.Length) { return arrRead; }
		int[] arrRes = (int[])arrDefault.Clone();
		System.Array.Copy(arrRead, arrRes, arrRead.Length);
		return arrRes;
	}

	private static T ReadXml<T>(string path) where T : class
	{
		if (!File.Exists(path)) { return null; }
		try {
			XmlSerializer serializer = new XmlSerializer(typeof(T));
			using (FileStream stream = File.OpenRead(path)) {
				return serializer.Deserialize(stream) as T;
			}
		}
		catch (System.Exception e) {
			// A damaged save file counts as no save.
			Debug.Log("ManagerGlobaLFunc: cannot read " + path + ": " + e.Message);
			return null;
		}
	}

	private static void WriteXml<T>(string path, T data)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(T));
		string tmpPath = path + ".tmp";
		using (FileStream stream = File.Create(tmpPath)) {
			serializer.Serialize(stream, data);
		}
		File.Move(tmpPath, path, true);
	}
}
