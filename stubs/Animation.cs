// Stand-in for Unity's Animator, AnimationEvent and ParticleSystem (UnityEngine): not Unity; a trigger plays a registered clip whose events call methods by name.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class AnimationEvent
    {
        public float time;
        public string functionName;
    }

    public class Animator : Behaviour
    {
        Dictionary<string, AnimationEvent[]> clips = new Dictionary<string, AnimationEvent[]>();
        string playing;
        AnimationEvent[] events;
        float clipTime;
        int next;

        // Host-facing: SetTrigger(trigger) plays these events; each calls its method by name on the object's components.
        public void RegisterClip(string trigger, params AnimationEvent[] clipEvents) =>
            clips[trigger] = (clipEvents ?? Array.Empty<AnimationEvent>()).OrderBy(e => e.time).ToArray();

        public void SetTrigger(string name)
        {
            if (!clips.TryGetValue(name, out var ev)) return;
            playing = name; events = ev; clipTime = 0f; next = 0;
        }

        internal static void TickAll(float dt)
        {
            var list = PlayerLoop.animators;
            int n = list.Count;
            for (int i = 0; i < n; i++) list[i].Tick(dt);
        }

        void Tick(float dt)
        {
            if (destroyed || playing == null || !enabledFlag || !go.activeInHierarchy) return;
            var ev = events;
            clipTime += dt;
            while (events == ev && next < ev.Length && ev[next].time <= clipTime + 1e-6f)
            {
                var e = ev[next++];
                // a receiver taking one parameter gets the event if it takes an AnimationEvent, else its default
                if (!Messages.Send(go, e.functionName, e)) Debug.LogError($"AnimationEvent '{e.functionName}' on animation '{playing}' has no receiver!");
                if (destroyed) return;
            }
            if (events == ev && next >= ev.Length) { playing = null; events = null; }
        }

        internal override void CopyState(Component src)
        {
            base.CopyState(src);
            clips = new Dictionary<string, AnimationEvent[]>(((Animator)src).clips);
        }
    }

    // Nothing is drawn and nothing reads a particle system's state back: the calls the game makes do nothing.
    public class ParticleSystem : Component
    {
        public void Play() { }
        public void Simulate(float t) { }
    }
}
