// Stand-in for Unity's core object model (Object, GameObject, Component, Behaviour, MonoBehaviour, ScriptableObject, attributes): not Unity, only what the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class UnityException : Exception { public UnityException(string m) : base(m) { } }
    public class MissingReferenceException : Exception { public MissingReferenceException(string m) : base(m) { } }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }

    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public class Object
    {
        static int nextId;
        internal int id = ++nextId;          // creation order
        internal bool destroyed, destroyPending;
        string objName;

        public virtual string name
        {
            get { CheckAlive(); return objName ?? ""; }
            set { objName = value; }
        }
        internal string RawName => objName ?? "";
        internal void CheckAlive()
        {
            if (destroyed) throw new MissingReferenceException($"The object of type '{GetType().Name}' has been destroyed but you are still trying to access it.");
        }
        public override string ToString() => destroyed ? "null" : $"{RawName} ({GetType().FullName})";

        internal static bool IsNull(Object o) => (object)o == null || o.destroyed;
        public static bool operator ==(Object a, Object b)
        {
            bool an = (object)a == null, bn = (object)b == null;
            if (an && bn) return true;
            if (an) return b.destroyed;
            if (bn) return a.destroyed;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);

        public static T Instantiate<T>(T original) where T : Object => (T)(Object)Cloner.Clone(original, null, null);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)(Object)Cloner.Clone(original, position, rotation);

        public static void Destroy(Object obj) { if (!IsNull(obj)) PlayerLoop.DestroyAtEndOfFrame(obj); }
        public static void DestroyImmediate(Object obj) { if (!IsNull(obj)) PlayerLoop.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (IsNull(go)) return;
            // The persistent flag goes on the root of the object's hierarchy even when the target
            // sits under a parent. Unity honours DontDestroyOnLoad only for root objects or
            // components on them; for any other object it logs a warning and keeps nothing.
            go.transform.root.gameObject.persistent = true;
        }

        public static Object FindObjectOfType(Type type) => FindObjectsOfType(type).FirstOrDefault();
        public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
        // Components only (the game looks for its own scripts).
        public static Object[] FindObjectsOfType(Type type)
        {
            var res = new List<Object>();
            foreach (var go in PlayerLoop.objects)
            {
                if (go.destroyed || !go.activeInHierarchy) continue;
                foreach (var c in go.components) if (!c.destroyed && type.IsInstanceOfType(c)) res.Add(c);
            }
            return res.ToArray();
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal Transform tr;
        internal bool activeSelfFlag = true, persistent;
        int layerValue;
        string tagValue = "Untagged";

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            tr = new Transform();
            tr.Attach(this);
            PlayerLoop.RegisterObject(this);
        }

        public GameObject gameObject => this;
        public Transform transform => tr;
        public bool activeSelf => activeSelfFlag;
        public bool activeInHierarchy
        {
            get
            {
                for (var t = tr; t != null; t = t.parentT) if (!t.go.activeSelfFlag) return false;
                return true;
            }
        }
        public int layer
        {
            get => layerValue;
            set { if (value < 0 || value > 31) throw new UnityException("A game object can only be in one layer. The layer needs to be in the range [0...31]"); layerValue = value; }
        }
        public string tag
        {
            get => tagValue;
            set { TagManager.Check(value); tagValue = value; }
        }

        public void SetActive(bool value)
        {
            if (destroyed || activeSelfFlag == value) return;
            bool was = activeInHierarchy;
            activeSelfFlag = value;
            bool now = activeInHierarchy;
            if (was != now) { if (now) PlayerLoop.Activate(this); else PlayerLoop.Deactivate(this); }
        }

        public T GetComponent<T>()
        {
            foreach (var c in components) if (c is T t && !c.destroyed) return t;
            return default;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            CheckAlive();
            if (type == typeof(Transform)) return tr;
            if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract) throw new ArgumentException($"AddComponent: {type} is not a concrete Component type");
            // Only the requested type is created here, and its RequireComponent attributes are
            // ignored. Unity also adds the components those attributes name.
            var c = (Component)Activator.CreateInstance(type, true);
            c.Attach(this);
            c.OnAdded();
            if (c is MonoBehaviour mb) PlayerLoop.ComponentAdded(mb);
            return c;
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            if (!Messages.Send(this, methodName, null) && options == SendMessageOptions.RequireReceiver)
                Debug.LogError($"SendMessage {methodName} has no receiver!");
        }

        public static GameObject Find(string name)
        {
            // The whole name is compared as it stands, so a name containing '/' is matched
            // literally. Unity's GameObject.Find treats such a name as a path through the
            // hierarchy.
            foreach (var go in PlayerLoop.objects) if (!go.destroyed && go.RawName == name && go.activeInHierarchy) return go;
            return null;
        }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            TagManager.Check(tag);
            return PlayerLoop.objects.Where(go => !go.destroyed && go.tagValue == tag && go.activeInHierarchy).ToArray();
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject => go;
        public Transform transform => go?.tr;
        public override string name { get { CheckAlive(); return go.name; } set => go.name = value; }

        internal void Attach(GameObject g) { go = g; g.components.Add(this); PlayerLoop.RegisterComponent(this); }
        internal virtual void OnAdded() { }
        // Copies engine state from the component this one is cloned from.
        internal virtual void CopyState(Component src) { }

        public T GetComponent<T>() => go.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        internal bool enabledFlag = true;
        public bool enabled
        {
            get => enabledFlag;
            set { if (enabledFlag == value) return; enabledFlag = value; if (this is MonoBehaviour mb) PlayerLoop.EnabledChanged(mb); }
        }
        public bool isActiveAndEnabled => !destroyed && enabledFlag && go.activeInHierarchy;
        internal override void CopyState(Component src) { enabledFlag = ((Behaviour)src).enabledFlag; }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, enableCalled;
        Messages.Info info;
        internal Messages.Info Msgs => info ??= Messages.For(GetType());

        public void Invoke(string methodName, float time) => PlayerLoop.AddInvoke(this, methodName, time);

        public Coroutine StartCoroutine(IEnumerator routine) => PlayerLoop.StartCoroutine(this, routine);
        public void StopAllCoroutines() => PlayerLoop.StopCoroutines(this);
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            var so = (T)Activator.CreateInstance(typeof(T), true);
            Messages.Call(so, Messages.Find(typeof(T), "Awake", false), null);
            Messages.Call(so, Messages.Find(typeof(T), "OnEnable", false), null);
            return so;
        }
    }

    // Every coroutine of the game yields only null: it resumes on the next frame.
    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool done;
        internal int resumeFrame;
    }

    // Tags: Unity's built-ins plus those the host adds.
    public static class TagManager
    {
        static readonly HashSet<string> tags = new HashSet<string> { "Untagged", "Respawn", "Finish", "EditorOnly", "MainCamera", "Player", "GameController" };
        public static void AddTag(string tag) => tags.Add(tag);
        internal static void Check(string tag) { if (!tags.Contains(tag)) throw new UnityException($"Tag: {tag} is not defined."); }
    }

    /// <summary>
    /// In this stub LayerMask holds no mask value, only the static layer-name table. Unity's
    /// LayerMask wraps an int value and converts to and from int.
    /// </summary>
    public struct LayerMask
    {
        static readonly string[] names = new string[32];
        static LayerMask() { names[0] = "Default"; names[1] = "TransparentFX"; names[2] = "Ignore Raycast"; names[4] = "Water"; names[5] = "UI"; }
        public static void AddLayer(int index, string name) => names[index] = name;
        public static int NameToLayer(string layerName) => Array.IndexOf(names, layerName);
    }
}
