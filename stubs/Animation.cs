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
        public string stringParameter;
        public float floatParameter;
        public int intParameter;
        public Object objectReferenceParameter;
        public AnimationEvent() { }
        public AnimationEvent(float time, string functionName) { this.time = time; this.functionName = functionName; }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, AnimationEvent[]> clips = new Dictionary<string, AnimationEvent[]>();
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        string playing;
        AnimationEvent[] events;
        float clipTime;
        int next;
        public float speed { get; set; } = 1f;

        // Host-facing: SetTrigger(trigger) (or Play(trigger)) plays these events; each calls its method by name on the object's components.
        public void RegisterClip(string trigger, params AnimationEvent[] clipEvents) =>
            clips[trigger] = (clipEvents ?? Array.Empty<AnimationEvent>()).OrderBy(e => e.time).ToArray();
        public string PlayingClip => playing;

        public void SetTrigger(string name)
        {
            if (!clips.TryGetValue(name, out var ev)) return;
            playing = name; events = ev; clipTime = 0f; next = 0;
        }
        public void ResetTrigger(string name) { }
        public void Play(string stateName) => SetTrigger(stateName);
        public void SetBool(string name, bool value) => parameters[name] = value;
        public bool GetBool(string name) => parameters.TryGetValue(name, out var v) && v is bool b && b;
        public void SetInteger(string name, int value) => parameters[name] = value;
        public int GetInteger(string name) => parameters.TryGetValue(name, out var v) && v is int i ? i : 0;
        public void SetFloat(string name, float value) => parameters[name] = value;
        public float GetFloat(string name) => parameters.TryGetValue(name, out var v) && v is float f ? f : 0f;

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
            clipTime += dt * speed;
            while (events == ev && next < ev.Length && ev[next].time <= clipTime + 1e-6f)
            {
                var e = ev[next++];
                object arg = e.objectReferenceParameter ?? (object)e.stringParameter;
                bool any = false;
                foreach (var c in go.components.ToArray())
                {
                    if (c.destroyed || !(c is MonoBehaviour mb)) continue;
                    var m = Messages.Find(mb.GetType(), e.functionName, true);
                    if (m == null) continue;
                    any = true;
                    var ps = m.GetParameters();
                    object a = null;
                    if (ps.Length == 1)
                    {
                        var pt = ps[0].ParameterType;
                        a = pt == typeof(AnimationEvent) ? e : pt == typeof(float) ? e.floatParameter : pt == typeof(int) ? e.intParameter
                          : pt == typeof(string) ? e.stringParameter : (object)e.objectReferenceParameter;
                    }
                    Messages.Call(mb, m, a);
                }
                if (!any) Debug.LogError($"AnimationEvent '{e.functionName}' on animation '{playing}' has no receiver!");
                if (destroyed) return;
            }
            if (events == ev && next >= ev.Length) { playing = null; events = null; }
        }

        internal override void CopyState(Component src, Dictionary<Object, Object> map)
        {
            base.CopyState(src, map);
            var o = (Animator)src;
            clips = new Dictionary<string, AnimationEvent[]>(o.clips);
            speed = o.speed;
            foreach (var kv in o.parameters) parameters[kv.Key] = kv.Value;
        }
    }

    public class ParticleSystem : Component
    {
        bool playing, paused;
        public bool isPlaying => playing && !paused;
        public bool isPaused => paused;
        public bool isStopped => !playing;
        public float time { get; set; }
        public void Play() => Play(true);
        public void Play(bool withChildren) { playing = true; paused = false; if (withChildren) ForChildren(p => p.Play(false)); }
        public void Stop() => Stop(true);
        public void Stop(bool withChildren) { playing = false; paused = false; time = 0f; if (withChildren) ForChildren(p => p.Stop(false)); }
        public void Pause() { if (playing) paused = true; }
        public void Clear() { }
        public void Simulate(float t) => Simulate(t, true, true);
        public void Simulate(float t, bool withChildren, bool restart = true)
        {
            time = restart ? t : time + t;
            playing = true; paused = true;
            if (withChildren) ForChildren(p => p.Simulate(t, false, restart));
        }
        void ForChildren(Action<ParticleSystem> f)
        {
            foreach (var ps in gameObject.GetComponentsInChildren<ParticleSystem>(true)) if (ps != this) f(ps);
        }
        internal override void CopyState(Component src, Dictionary<Object, Object> map)
        {
            var o = (ParticleSystem)src;
            playing = o.playing; paused = o.paused; time = o.time;
        }
    }
}
