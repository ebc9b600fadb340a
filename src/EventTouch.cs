/// <summary>
/// Events a scene receives through sceneTemplateClass.OnSomeEvents.
/// </summary>
public enum EventTouch
{
	EndOfMinigame
}
