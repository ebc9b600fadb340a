// Stand-in for Unity's AudioSource, AudioClip and AudioListener (UnityEngine): not Unity, nothing is heard; plays are recorded for the host.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; set; } = 1f;
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    public class AudioSource : Behaviour
    {
        // Host-facing: names of the clips played by any source (PlayOneShot or Play), in order.
        public static readonly List<string> PlayedClips = new List<string>();

        bool playing;
        float startedAt;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool mute { get; set; }
        public bool loop { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool isPlaying => playing && !IsNull(clip) && (loop || Time.time < startedAt + clip.length);

        public void PlayOneShot(AudioClip c) => PlayOneShot(c, 1f);
        public void PlayOneShot(AudioClip c, float volumeScale)
        {
            if (IsNull(c)) { Debug.LogWarning("PlayOneShot was called with a null AudioClip."); return; }
            PlayedClips.Add(c.name);
        }
        public void Play()
        {
            if (IsNull(clip)) return;
            playing = true; startedAt = Time.time;
            PlayedClips.Add(clip.name);
        }
        public void Stop() => playing = false;
        public void Pause() => playing = false;

        internal override void CopyState(Component src, Dictionary<Object, Object> map)
        {
            base.CopyState(src, map);
            var o = (AudioSource)src;
            clip = o.clip; volume = o.volume; pitch = o.pitch; mute = o.mute; loop = o.loop; playOnAwake = o.playOnAwake;
        }
    }
}
