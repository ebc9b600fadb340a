/// <summary>
/// One inventory entry of StructThrowScenes.ListInvObjSave (XML element InvObject). The game keeps
/// no inventory, so the entry carries no data.
/// </summary>
[System.Serializable]
public class InvObjSaveClass
{
}
