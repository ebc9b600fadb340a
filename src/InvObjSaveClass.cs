/// <summary>
/// One inventory entry of StructThrowScenes.ListInvObjSave (XML element InvObject). The game keeps
/// no inventory, so the entry carries no data; XmlSerializer needs the public parameterless
/// constructor.
/// </summary>
[System.Serializable]
public class InvObjSaveClass
{
	public InvObjSaveClass ()
	{
	}
}
