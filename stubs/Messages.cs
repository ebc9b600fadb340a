// Stand-in for Unity's message dispatch by method name (Awake, Start, Update, SendMessage ...): not Unity, only what the game's scripts rely on.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Messages
    {
        internal sealed class Info
        {
            public MethodInfo Awake, Start, Update, FixedUpdate, LateUpdate, OnEnable, OnDisable;
        }

        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        static readonly Dictionary<Type, Info> infos = new Dictionary<Type, Info>();
        static readonly Dictionary<(Type, string, bool), MethodInfo> cache = new Dictionary<(Type, string, bool), MethodInfo>();

        internal static Info For(Type t)
        {
            if (infos.TryGetValue(t, out var i)) return i;
            i = new Info
            {
                Awake = Exact(t, "Awake"), Start = Exact(t, "Start"), Update = Exact(t, "Update"),
                FixedUpdate = Exact(t, "FixedUpdate"), LateUpdate = Exact(t, "LateUpdate"),
                OnEnable = Exact(t, "OnEnable"), OnDisable = Exact(t, "OnDisable"),
            };
            infos[t] = i;
            return i;
        }
        static MethodInfo Exact(Type t, string name)
        {
            var m = Find(t, name, false);
            return m != null && m.GetParameters().Length == 0 ? m : null;
        }

        // The most derived method of that name, any access; one taking 0 or 1 parameters (the preferred count first).
        internal static MethodInfo Find(Type t, string name, bool withArg)
        {
            var key = (t, name, withArg);
            if (cache.TryGetValue(key, out var found)) return found;
            MethodInfo best = null;
            for (var ty = t; ty != null && ty != typeof(MonoBehaviour) && ty != typeof(ScriptableObject) && ty != typeof(object); ty = ty.BaseType)
            {
                foreach (var m in ty.GetMethods(Flags))
                {
                    if (m.Name != name || m.IsGenericMethodDefinition) continue;
                    int n = m.GetParameters().Length;
                    if (n == (withArg ? 1 : 0)) { best = m; break; }
                    if (n <= 1 && best == null) best = m;
                }
                if (best != null) break;
            }
            cache[key] = best;
            return best;
        }

        internal static void Call(object target, MethodInfo m, object arg)
        {
            if (m == null) return;
            object[] args = null;
            var ps = m.GetParameters();
            if (ps.Length == 1)
            {
                var pt = ps[0].ParameterType;
                args = new[] { arg != null && pt.IsInstanceOfType(arg) ? arg : pt.IsValueType ? Activator.CreateInstance(pt) : null };
            }
            try { m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null); }
            catch (Exception e) { PlayerLoop.Report(e); }
        }
        // A message the type does not have (null) is skipped.
        internal static void Call0(object target, MethodInfo m)
        {
            if (m == null) return;
            try { m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null); }
            catch (Exception e) { PlayerLoop.Report(e); }
        }

        // Calls the method on every MonoBehaviour of the object (enabled or not); true if any had it.
        internal static bool Send(GameObject go, string name, object arg)
        {
            bool any = false;
            foreach (var c in go.components.ToArray())
            {
                if (c.destroyed || !(c is MonoBehaviour mb)) continue;
                var m = Find(mb.GetType(), name, arg != null);
                if (m == null) continue;
                any = true;
                Call(mb, m, arg);
            }
            return any;
        }
    }
}
