using UnityEngine;

/// <summary>
/// Texts shown over the scenes: the end-of-minigame celebration with its caption, the rejection
/// line, and the title tooltip with its sweep (eff_begunok_class) and frame
/// (frame_title_effect_class), which register themselves here. Texts are tags of the notes file
/// (attribute "text"). Timed parts run in UpdateDialog, called each frame by ManagerGlobaLFunc.
/// </summary>
public static class ManagerDialog
{
	/// <summary>
	/// Resources path of the celebration prefab (an object with end_of_minigame_class and its five
	/// children).
	/// </summary>
	public const string def_end_of_minigame_prefab = "end_of_minigame";
	private const float def_title_frame_offset_y = 0.3f;
	// The sweep's right edge runs this far past the end of the title, so the whole title shows.
	private const float def_begunok_overrun = 0.05f;
	private const float def_rejection_z = 20f;

	/// <summary>
	/// Text object of the tooltip title (TextMesh, MeshRenderer); made on first use when the scene
	/// set-up gave none.
	/// </summary>
	public static GameObject PTextStringEffectObj;
	/// <summary>
	/// The tooltip title; the sweep reveals it character by character.
	/// </summary>
	public static string BufTitleWithEffect = string.Empty;

	private static GameObject PBegunokEffectObj;
	private static GameObject PFrameEffectTitleObj;
	// Unscaled holder of the title text and the sweep; it follows the frame.
	private static GameObject PTitleRootObj;
	private static bool bTitleShown;

	private static GameObject PRejectionTextObj;
	private static float fTimeRejectionEnd;

	//-----------------------------------------------------------------------
	public static void SetReferenceBegunokEffect(GameObject obj)
	{
		PBegunokEffectObj = obj;
	}

	public static void SetReferenceFrameEffectTitle(GameObject obj)
	{
		PFrameEffectTitleObj = obj;
	}

	/// <summary>
	/// Starts the end-of-minigame celebration at pos (a clone of the Resources prefab
	/// "end_of_minigame", which flies its own path and then tells the scene) and shows the text of
	/// xmlTag at pos. The first argument is not used (every caller passes null).
	/// </summary>
	public static void ShowEndOfMinigameWithEffect(GameObject objSender, string xmlTag, Vector3 pos)
	{
		GameObject prefab = Resources.Load<GameObject>(def_end_of_minigame_prefab);
		if (prefab != null) {
			GameObject objEffect = (GameObject)Object.Instantiate(prefab, pos, Quaternion.identity);
			objEffect.SetActive(true);
		}
		else {
			Debug.Log("ManagerDialog: no prefab " + def_end_of_minigame_prefab);
		}

		string text = GetNotesText(xmlTag);
		if (!string.IsNullOrEmpty(text)) {
			GameObject objText = MakeTextObj("end_of_minigame_title", 0.15f, 48);
			objText.transform.position = pos;
			objText.GetComponent<TextMesh>().text = text;
		}
	}

	/// <summary>
	/// Shows the notes text of tag for `seconds` in the lower part of the view.
	/// </summary>
	public static void OpenRejection(string tag, float seconds)
	{
		string text = GetNotesText(tag);
		if (string.IsNullOrEmpty(text)) { return; }
		// The hiding runs in the manager's Update.
		ManagerGlobaLFunc tmpManager = ManagerGlobaLFunc.Instance;

		if (PRejectionTextObj == null) {
			PRejectionTextObj = MakeTextObj("rejection_text", 0.1f, 28);
			Object.DontDestroyOnLoad(PRejectionTextObj);
		}
		Vector3 pos = new Vector3(0f, -2.5f, def_rejection_z);
		Camera cam = Camera.main;
		if (cam != null) {
			pos.x = cam.transform.position.x;
			pos.y = cam.transform.position.y - cam.orthographicSize * 0.7f;
		}
		PRejectionTextObj.transform.position = pos;
		PRejectionTextObj.GetComponent<TextMesh>().text = text;
		PRejectionTextObj.SetActive(true);
		fTimeRejectionEnd = Time.time + seconds;
	}

	/// <summary>
	/// Shows the title tooltip at worldPos: the title is `text`, or the notes text of xmlTag when
	/// text is empty. The frame is shown, and the sweep runs over the title, which it reveals; the
	/// title is drawn on sorting layer sortingLayer.
	/// </summary>
	public static void ShowTitleWithEffect(string text, string xmlTag, Vector3 worldPos, string sortingLayer)
	{
		ManagerGlobaLFunc tmpManager = ManagerGlobaLFunc.Instance;

		string title = !string.IsNullOrEmpty(text) ? text : GetNotesText(xmlTag);
		BufTitleWithEffect = title;

		Vector3 posTitle = worldPos;
		posTitle.y += def_title_frame_offset_y;
		if (PFrameEffectTitleObj != null) {
			posTitle.z = PFrameEffectTitleObj.transform.position.z;
			PFrameEffectTitleObj.transform.position = posTitle;
			SetSortingLayer(PFrameEffectTitleObj, sortingLayer);
			PFrameEffectTitleObj.SetActive(true);
		}

		if (PTitleRootObj == null) {
			PTitleRootObj = new GameObject("title_effect_root");
			Object.DontDestroyOnLoad(PTitleRootObj);
		}
		PTitleRootObj.transform.position = new Vector3(posTitle.x, posTitle.y, posTitle.z - 0.1f);

		GameObject objText = GetTextStringEffectObj();
		objText.transform.parent = PTitleRootObj.transform;
		objText.transform.localPosition = Vector3.zero;
		objText.SetActive(true);
		SetSortingLayer(objText, sortingLayer);
		TextMesh txtMesh = objText.GetComponent<TextMesh>();
		txtMesh.richText = true;
		txtMesh.anchor = TextAnchor.MiddleLeft;

		// Measured as the sweep draws it, then centred on the frame.
		txtMesh.text = "<b><i>" + title + "</i></b>";
		float width = objText.GetComponent<MeshRenderer>().bounds.size.x;
		objText.transform.localPosition = new Vector3(-width / 2f, 0f, 0f);
		bTitleShown = true;

		if (PBegunokEffectObj == null) { return; }

		eff_begunok_class begunok = PBegunokEffectObj.GetComponent<eff_begunok_class>();
		SpriteRenderer spRendBegunok = PBegunokEffectObj.GetComponent<SpriteRenderer>();
		float halfWidthBegunok = spRendBegunok != null ? spRendBegunok.bounds.extents.x : 0f;

		txtMesh.text = string.Empty;
		PBegunokEffectObj.transform.parent = PTitleRootObj.transform;
		// Its right edge starts at the title's left end.
		PBegunokEffectObj.transform.localPosition = new Vector3(-width / 2f - halfWidthBegunok, 0f, -0.1f);
		SetSortingLayer(PBegunokEffectObj, sortingLayer);
		PBegunokEffectObj.SetActive(true);
		begunok.StartMoveBegunok(width + def_begunok_overrun);
	}

	/// <summary>
	/// Hides the title tooltip: the sweep stops, the frame and the title go.
	/// </summary>
	public static void CloseTitleWithEffect()
	{
		bTitleShown = false;
		if (PBegunokEffectObj != null && PBegunokEffectObj.activeSelf) {
			// The sweep's own end: stops it, unparents and hides it, allows the next sweep.
			PBegunokEffectObj.SendMessage("OnEndDisappear", SendMessageOptions.DontRequireReceiver);
		}
		if (PTextStringEffectObj != null) {
			PTextStringEffectObj.SetActive(false);
		}
		if (PFrameEffectTitleObj != null) {
			PFrameEffectTitleObj.SetActive(false);
		}
	}

	//-----------------------------------------------------------------------
	/// <summary>
	/// One frame: the rejection line goes when its time is up; the title follows its frame.
	/// </summary>
	public static void UpdateDialog()
	{
		if (PRejectionTextObj != null && PRejectionTextObj.activeSelf && Time.time >= fTimeRejectionEnd) {
			PRejectionTextObj.SetActive(false);
		}

		if (bTitleShown && PTitleRootObj != null && PFrameEffectTitleObj != null && PFrameEffectTitleObj.activeInHierarchy) {
			Vector3 pos = PFrameEffectTitleObj.transform.position;
			pos.z -= 0.1f;
			PTitleRootObj.transform.position = pos;
		}
	}

	//-----------------------------------------------------------------------
	private static string GetNotesText(string tag)
	{
		xml_processing.ReadTagFromXmlFile(En_typeXml.notes, tag);
		if (xml_processing.GetLastXmlOperState()) {
			return xml_processing.GetXmlAttrValue("text");
		}
		return string.Empty;
	}

	private static GameObject GetTextStringEffectObj()
	{
		if (PTextStringEffectObj == null) {
			PTextStringEffectObj = MakeTextObj("text_string_effect", 0.1f, 28);
			Object.DontDestroyOnLoad(PTextStringEffectObj);
		}
		return PTextStringEffectObj;
	}

	private static GameObject MakeTextObj(string name, float characterSize, int fontSize)
	{
		GameObject obj = new GameObject(name);
		TextMesh txtMesh = obj.AddComponent<TextMesh>();
		if (obj.GetComponent<MeshRenderer>() == null) {
			obj.AddComponent<MeshRenderer>();
		}
		txtMesh.characterSize = characterSize;
		txtMesh.fontSize = fontSize;
		txtMesh.anchor = TextAnchor.MiddleCenter;
		txtMesh.alignment = TextAlignment.Center;
		txtMesh.color = Color.white;
		return obj;
	}

	private static void SetSortingLayer(GameObject obj, string sortingLayer)
	{
		if (string.IsNullOrEmpty(sortingLayer)) { return; }
		Renderer rend = obj.GetComponent<Renderer>();
		if (rend != null) {
			rend.sortingLayerName = sortingLayer;
		}
	}
}
