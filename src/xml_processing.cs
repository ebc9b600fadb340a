using UnityEngine;
using System.Collections.Generic;
using System.Xml.Linq;

/// <summary>
/// Reads the text data files Resources/xml/&lt;language&gt;/{notes,interfaces,minigame_help}.xml. A
/// file holds one element per tag under its root, e.g. &lt;btn_exit_mscr_mm name="Exit"/&gt;.
/// Callers select a tag, ask whether it was found, then read an attribute of it.
/// </summary>
public static class xml_processing
{
	private const string def_folder = "xml/";

	// Parsed files by "language/file".
	private static Dictionary<string, XDocument> DictDocs = new Dictionary<string, XDocument>();
	// The element selected by the last ReadTagFromXmlFile; null when its tag was not found.
	private static XElement LastElement;

	/// <summary>
	/// Selects the element named tag in the file of the system language. GetLastXmlOperState
	/// tells whether it was found.
	/// </summary>
	public static void ReadTagFromXmlFile(En_typeXml typeXml, string tag)
	{
		XDocument doc = GetDocument(Application.systemLanguage.ToString(), typeXml);
		LastElement = doc.Root.Element(tag);
	}

	/// <summary>
	/// True when the last ReadTagFromXmlFile found its tag.
	/// </summary>
	public static bool GetLastXmlOperState()
	{
		return LastElement != null;
	}

	/// <summary>
	/// The attribute of the selected element; never null: an empty string when no element is
	/// selected or it has no such attribute.
	/// </summary>
	public static string GetXmlAttrValue(string attr)
	{
		if (LastElement == null) {
			return string.Empty;
		}
		return (string)LastElement.Attribute(attr) ?? string.Empty;
	}

	private static XDocument GetDocument(string language, En_typeXml typeXml)
	{
		string path = def_folder + language + "/" + typeXml.ToString();
		XDocument doc;
		if (DictDocs.TryGetValue(path, out doc)) {
			return doc;
		}

		doc = XDocument.Parse(Resources.Load<TextAsset>(path).text);
		DictDocs[path] = doc;
		return doc;
	}
}
