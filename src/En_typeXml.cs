/// <summary>
/// The XML text files read by xml_processing: Resources/xml/&lt;language&gt;/&lt;name&gt;.xml.
/// </summary>
public enum En_typeXml
{
	notes,
	interfaces,
	minigame_help
}
