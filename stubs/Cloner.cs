// Stand-in for Unity's Object.Instantiate (UnityEngine): copies a hierarchy with its components and serialised fields; not Unity, only what the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    internal static class Cloner
    {
        // The game clones only GameObjects (prefabs and scene templates), always without a parent.
        internal static GameObject Clone(Object original, Vector3? pos, Quaternion? rot)
        {
            if (Object.IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            // Only a GameObject can be cloned here, and anything else throws
            // NotSupportedException, unlike Unity, which also clones a component (with its
            // GameObject) or an asset.
            if (!(original is GameObject src)) throw new NotSupportedException($"Instantiate of a {original.GetType().Name}: only GameObjects are cloned.");
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var pairs = new List<(Component, Component)>();
            var root = Copy(src, map, pairs);
            root.name = src.RawName + "(Clone)";
            root.tr.SetLocal(pos ?? src.tr.position, rot ?? src.tr.rotation, src.tr.localScale);
            foreach (var (s, d) in pairs)
            {
                d.CopyState(s);
                if (d is MonoBehaviour) CopyFields(s, d, map, 0);
            }
            if (root.activeInHierarchy) PlayerLoop.Activate(root);
            return root;
        }

        static GameObject Copy(GameObject src, Dictionary<Object, Object> map, List<(Component, Component)> pairs)
        {
            var go = new GameObject(src.RawName) { layer = src.layer };
            go.tag = src.tag;
            go.activeSelfFlag = src.activeSelfFlag;
            map[src] = go;
            map[src.tr] = go.tr;
            go.tr.SetLocal(src.tr.localPosition, src.tr.localRotation, src.tr.localScale);
            foreach (var c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                var d = (Component)Activator.CreateInstance(c.GetType(), true);
                d.Attach(go);
                map[c] = d;
                pairs.Add((c, d));
            }
            foreach (var ch in src.tr.children)
            {
                if (ch.destroyed) continue;
                var cg = Copy(ch.go, map, pairs);
                cg.tr.parentT = go.tr;
                go.tr.children.Add(cg.tr);
            }
            return go;
        }

        // Serialised fields: public or [SerializeField], not static/readonly/[NonSerialized], of a type Unity serialises.
        static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();
#pragma warning disable SYSLIB0050 // IsNotSerialized only reads [NonSerialized]
        static FieldInfo[] SerialisedFields(Type t)
        {
            if (fieldCache.TryGetValue(t, out var fs)) return fs;
            var list = new List<FieldInfo>();
            for (var ty = t; ty != null && ty != typeof(MonoBehaviour) && ty != typeof(object); ty = ty.BaseType)
                foreach (var f in ty.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && Serialisable(f.FieldType))
                        list.Add(f);
            return fieldCache[t] = list.ToArray();
        }
#pragma warning restore SYSLIB0050

        static bool IsList(Type t) => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);
        static bool Serialisable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
            if (t.Assembly == typeof(Object).Assembly && t.IsValueType) return true;
            if (t.IsArray) { var e = t.GetElementType(); return t.GetArrayRank() == 1 && !e.IsArray && !IsList(e) && Serialisable(e); }
            if (IsList(t)) { var e = t.GetGenericArguments()[0]; return !e.IsArray && !IsList(e) && Serialisable(e); }
            return t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract && !t.IsGenericType
                   && !typeof(Delegate).IsAssignableFrom(t) && !(t.Namespace ?? "").StartsWith("System");
        }

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth)
        {
            foreach (var f in SerialisedFields(src.GetType()))
                f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
        }

        static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            // A null field stays null in the copy. In Unity, a field of a [Serializable] class
            // type that is null comes back from instantiation as a new default instance.
            if (v == null) return null;
            if (v is Object o) return map.TryGetValue(o, out var m) ? m : o;
            var t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || v is string) return v;
            if (t.IsArray)
            {
                var a = (Array)v;
                var n = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) n.SetValue(CopyValue(a.GetValue(i), map, depth), i);
                return n;
            }
            if (IsList(t))
            {
                var n = (IList)Activator.CreateInstance(t);
                foreach (var e in (IList)v) n.Add(CopyValue(e, map, depth));
                return n;
            }
            if (t.Assembly == typeof(Object).Assembly && t.IsValueType) return v;
            if (depth >= 10) return null;
            object copy = t.IsValueType || t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) == null
                ? RuntimeHelpers.GetUninitializedObject(t) : Activator.CreateInstance(t, true);
            CopyFields(v, copy, map, depth + 1);
            return copy;
        }
    }
}
