// Stand-in for Unity's AudioSource and AudioClip (UnityEngine): not Unity, nothing is heard; plays are recorded for the host.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        // Host-facing: names of the clips played by any source (PlayOneShot), in order.
        public static readonly List<string> PlayedClips = new List<string>();

        public float volume { get; set; } = 1f;

        public void PlayOneShot(AudioClip c)
        {
            if (IsNull(c)) { Debug.LogWarning("PlayOneShot was called with a null AudioClip."); return; }
            PlayedClips.Add(c.name);
        }

        internal override void CopyState(Component src)
        {
            base.CopyState(src);
            var o = (AudioSource)src;
            volume = o.volume;
        }
    }
}
