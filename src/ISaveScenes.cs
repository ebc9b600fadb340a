/// <summary>
/// Common face of every save structure: the name of the scene whose state it holds. The manager
/// returns it from GetSaveSceneStruct and the callers cast it to the concrete structure.
/// </summary>
public interface ISaveScenes
{
	string GetStructSceneName();
}
