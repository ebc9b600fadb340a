using UnityEngine;

/// <summary>
/// Texts shown over the scenes: the end-of-minigame celebration with its caption, the rejection
/// line, and the title tooltip with its sweep (eff_begunok_class) and frame
/// (frame_title_effect_class), which register themselves here. Texts are tags of the notes file
/// (attribute "text"). The rejection line is hidden in UpdateDialog, called each frame by
/// ManagerGlobaLFunc.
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
	/// Text object of the tooltip title (TextMesh, MeshRenderer), given by the scene set-up.
	/// </summary>
	public static GameObject PTextStringEffectObj;
	/// <summary>
	/// The tooltip title; the sweep reveals it character by character.
	/// </summary>
	public static string BufTitleWithEffect = string.Empty;

	private static GameObject PBegunokEffectObj;
	private static GameObject PFrameEffectTitleObj;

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
		GameObject objEffect = (GameObject)Object.Instantiate(prefab, pos, Quaternion.identity);
		objEffect.SetActive(true);

		GameObject objText = MakeTextObj("end_of_minigame_title", 0.15f, 48);
		objText.transform.position = pos;
		objText.GetComponent<TextMesh>().text = GetNotesText(xmlTag);
	}

	/// <summary>
	/// Shows the notes text of tag for `seconds` in the lower part of the view.
	/// </summary>
	public static void OpenRejection(string tag, float seconds)
	{
		if (PRejectionTextObj == null) {
			PRejectionTextObj = MakeTextObj("rejection_text", 0.1f, 28);
			Object.DontDestroyOnLoad(PRejectionTextObj);
		}
		Camera cam = Camera.main;
		Vector3 posCam = cam.transform.position;
		PRejectionTextObj.transform.position = new Vector3(posCam.x, posCam.y - cam.orthographicSize * 0.7f, def_rejection_z);
		PRejectionTextObj.GetComponent<TextMesh>().text = GetNotesText(tag);
		PRejectionTextObj.SetActive(true);
		fTimeRejectionEnd = Time.time + seconds;
	}

	/// <summary>
	/// Shows the title tooltip at worldPos: the notes text of xmlTag (text is empty in every call)
	/// in the frame, revealed by the sweep running over it, drawn on sorting layer sortingLayer.
	/// Title and sweep ride on the frame, which follows the cursor.
	/// </summary>
	public static void ShowTitleWithEffect(string text, string xmlTag, Vector3 worldPos, string sortingLayer)
	{
		string title = GetNotesText(xmlTag);
		BufTitleWithEffect = title;

		Transform frameTrans = PFrameEffectTitleObj.transform;
		frameTrans.position = new Vector3(worldPos.x, worldPos.y + def_title_frame_offset_y, frameTrans.position.z);
		SetSortingLayer(PFrameEffectTitleObj, sortingLayer);
		PFrameEffectTitleObj.SetActive(true);

		GameObject objText = PTextStringEffectObj;
		objText.transform.parent = frameTrans;
		objText.SetActive(true);
		SetSortingLayer(objText, sortingLayer);
		TextMesh txtMesh = objText.GetComponent<TextMesh>();
		txtMesh.anchor = TextAnchor.MiddleLeft;

		// Measured as the sweep draws it, then centred on the frame; the sweep fills it in.
		txtMesh.text = "<b><i>" + title + "</i></b>";
		float width = objText.GetComponent<MeshRenderer>().bounds.size.x;
		objText.transform.localPosition = new Vector3(-width / 2f, 0f, -0.1f);
		txtMesh.text = string.Empty;

		float halfWidthBegunok = PBegunokEffectObj.GetComponent<SpriteRenderer>().bounds.extents.x;
		PBegunokEffectObj.transform.parent = frameTrans;
		// Its right edge starts at the title's left end.
		PBegunokEffectObj.transform.localPosition = new Vector3(-width / 2f - halfWidthBegunok, 0f, -0.2f);
		SetSortingLayer(PBegunokEffectObj, sortingLayer);
		PBegunokEffectObj.SetActive(true);
		PBegunokEffectObj.GetComponent<eff_begunok_class>().StartMoveBegunok(width + def_begunok_overrun);
	}

	/// <summary>
	/// Hides the title tooltip: the sweep stops, the frame and the title go.
	/// </summary>
	public static void CloseTitleWithEffect()
	{
		if (PBegunokEffectObj.activeSelf) {
			// The sweep's own end: stops it, unparents and hides it, allows the next sweep.
			PBegunokEffectObj.SendMessage("OnEndDisappear", SendMessageOptions.DontRequireReceiver);
		}
		PTextStringEffectObj.SetActive(false);
		PFrameEffectTitleObj.SetActive(false);
	}

	//-----------------------------------------------------------------------
	/// <summary>
	/// One frame: the rejection line goes when its time is up.
	/// </summary>
	public static void UpdateDialog()
	{
		if (PRejectionTextObj != null && PRejectionTextObj.activeSelf && Time.time >= fTimeRejectionEnd) {
			PRejectionTextObj.SetActive(false);
		}
	}

	//-----------------------------------------------------------------------
	private static string GetNotesText(string tag)
	{
		xml_processing.ReadTagFromXmlFile(En_typeXml.notes, tag);
		return xml_processing.GetXmlAttrValue("text");
	}

	private static GameObject MakeTextObj(string name, float characterSize, int fontSize)
	{
		GameObject obj = new GameObject(name);
		obj.AddComponent<MeshRenderer>();
		TextMesh txtMesh = obj.AddComponent<TextMesh>();
		txtMesh.characterSize = characterSize;
		txtMesh.fontSize = fontSize;
		txtMesh.anchor = TextAnchor.MiddleCenter;
		txtMesh.alignment = TextAlignment.Center;
		return obj;
	}

	private static void SetSortingLayer(GameObject obj, string sortingLayer)
	{
		obj.GetComponent<Renderer>().sortingLayerName = sortingLayer;
	}
}
