using UnityEngine;

/// <summary>
/// Sound effects. A named clip (Resources "sounds/&lt;name&gt;") is played once through one
/// AudioSource kept across scenes, at the saved sound volume and not at all while the sound is
/// muted (ManagerGlobaLFunc.PStrCurThrowScenes.soundVolume / soundMuting).
/// </summary>
public static class ManagerSound
{
	private const string def_sound_folder = "sounds/";

	/// <summary>
	/// Background music ignores the scene and rotates through the shared playlist
	/// (UserDefinedClass.CGetMusicBgDiapazon).
	/// </summary>
	public static bool bCrossLocationBg = false;

	private static AudioSource PSoundSource;

	/// <summary>
	/// Plays the clip `name` once. Mode 2 is "play one sound", the only mode the game uses.
	/// </summary>
	public static void PlaySound(string name, int mode = 2)
	{
		StructThrowScenes strThrow = ManagerGlobaLFunc.PStrCurThrowScenes;
		if (strThrow.soundMuting) { return; }

		if (PSoundSource == null) {
			GameObject obj = new GameObject("ManagerSound");
			Object.DontDestroyOnLoad(obj);
			PSoundSource = obj.AddComponent<AudioSource>();
		}
		PSoundSource.volume = strThrow.soundVolume;
		PSoundSource.PlayOneShot(Resources.Load<AudioClip>(def_sound_folder + name));
	}
}
