using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

/// <summary>
/// Reads the text data files Resources/xml/&lt;language&gt;/{notes,interfaces,minigame_help}.xml. A
/// file holds one element per tag under its root, e.g. &lt;btn_exit_mscr_mm name="Exit"/&gt;.
/// Callers select a tag, ask whether it was found, then read an attribute of it.
/// </summary>
public static class xml_processing
{
	private const string def_folder = "xml/";
	private const string def_fallback_language = "English";

	// Parsed files by "language/file"; a file that is missing or broken is stored as null.
	private static Dictionary<string, XDocument> DictDocs = new Dictionary<string, XDocument>();
	private static XElement LastElement;
	private static bool bLastOperState;

	/// <summary>
	/// Selects the first element named tag in the file of the system language (English when that
	/// language has no file). GetLastXmlOperState tells whether it was found.
	/// </summary>
	public static void ReadTagFromXmlFile(En_typeXml typeXml, string tag)
	{
		LastElement = null;
		bLastOperState = false;

		XDocument doc = GetDocument(Application.systemLanguage.ToString(), typeXml);
		if (doc == null) {
			doc = GetDocument(def_fallback_language, typeXml);
		}
		if (doc == null || doc.Root == null || string.IsNullOrEmpty(tag)) {
			return;
		}

		LastElement = doc.Root.DescendantsAndSelf().FirstOrDefault(el => el.Name.LocalName == tag);
		bLastOperState = LastElement != null;
	}

	/// <summary>
	/// True when the last ReadTagFromXmlFile found its tag.
	/// </summary>
	public static bool GetLastXmlOperState()
	{
		return bLastOperState;
	}

	/// <summary>
	/// The attribute of the selected element; never null: an empty string when no element is
	/// selected or it has no such attribute.
	/// </summary>
	public static string GetXmlAttrValue(string attr)
	{
		if (LastElement == null || string.IsNullOrEmpty(attr)) {
			return string.Empty;
		}
		XAttribute xAttr = LastElement.Attribute(attr);
		if (xAttr == null) {
			return string.Empty;
		}
		return xAttr.Value;
	}

	private static XDocument GetDocument(string language, En_typeXml typeXml)
	{
		string path = def_folder + language + "/" + typeXml.ToString();
		XDocument doc;
		if (DictDocs.TryGetValue(path, out doc)) {
			return doc;
		}

		doc = null;
		TextAsset asset = Resources.Load<TextAsset>(path);
		if (asset != null) {
			try {
				doc = XDocument.Parse(asset.text);
			}
			catch (System.Xml.XmlException e) {
				Debug.Log("xml_processing: " + path + " is not well-formed: " + e.Message);
				doc = null;
			}
		}
		DictDocs[path] = doc;
		return doc;
	}
}
