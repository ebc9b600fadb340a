// Stand-in for Unity's Transform (UnityEngine): not Unity, only what the game's scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();
        Vector3 lp, ls = Vector3.one;
        Quaternion lr = Quaternion.identity;
        bool changed = true;

        internal Transform() { }

        public bool hasChanged { get => changed; set => changed = value; }
        void Changed()
        {
            changed = true;
            for (int i = 0; i < children.Count; i++) children[i].Changed();
        }

        public Vector3 localPosition { get => lp; set { lp = value; Changed(); } }
        public Quaternion localRotation { get => lr; set { lr = value; Changed(); } }
        public Vector3 localScale { get => ls; set { ls = value; Changed(); } }

        public Vector3 position
        {
            get => parentT == null ? lp : parentT.TransformPoint(lp);
            set { lp = parentT == null ? value : parentT.InverseTransformPoint(value); Changed(); }
        }
        public Quaternion rotation
        {
            get => parentT == null ? lr : parentT.rotation * lr;
            set { lr = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value; Changed(); }
        }
        /// <summary>
        /// Read-only in this stub, unlike Unity, where assigning eulerAngles sets the rotation.
        /// </summary>
        public Vector3 eulerAngles => rotation.eulerAngles;
        /// <summary>
        /// Multiplies the parent and local scales axis by axis and ignores rotation; Unity derives
        /// lossyScale from the world matrix, so the two differ under a rotated parent with
        /// non-uniform scale.
        /// </summary>
        public Vector3 lossyScale => parentT == null ? ls : Vector3.Scale(parentT.lossyScale, ls);

        public Vector3 TransformPoint(Vector3 p)
        {
            var v = lp + lr * Vector3.Scale(ls, p);
            return parentT == null ? v : parentT.TransformPoint(v);
        }
        public Vector3 InverseTransformPoint(Vector3 w)
        {
            var local = parentT == null ? w : parentT.InverseTransformPoint(w);
            var v = Quaternion.Inverse(lr) * (local - lp);
            return new Vector3(Div(v.x, ls.x), Div(v.y, ls.y), Div(v.z, ls.z));
        }
        static float Div(float a, float b) => b == 0f ? 0f : a / b;

        // The setter keeps the world pose, as Unity's does.
        public Transform parent { get => parentT; set => SetParent(value); }
        void SetParent(Transform p)
        {
            if (p == parentT) return;
            for (var t = p; t != null; t = t.parentT)
                if (t == this) { Debug.LogError("Cannot make a transform its own descendant."); return; }
            bool was = go.activeInHierarchy;
            Vector3 wp = position, wsc = lossyScale;
            Quaternion wr = rotation;
            parentT?.children.Remove(this);
            parentT = p;
            p?.children.Add(this);
            lp = p == null ? wp : p.InverseTransformPoint(wp);
            lr = p == null ? wr : Quaternion.Inverse(p.rotation) * wr;
            var ps = p == null ? Vector3.one : p.lossyScale;
            ls = new Vector3(Div(wsc.x, ps.x), Div(wsc.y, ps.y), Div(wsc.z, ps.z));
            Changed();
            bool now = go.activeInHierarchy;
            if (was != now) { if (now) PlayerLoop.Activate(go); else PlayerLoop.Deactivate(go); }
        }
        // Used by the cloner: local pose without side effects.
        internal void SetLocal(Vector3 p, Quaternion r, Vector3 s) { lp = p; lr = r; ls = s; changed = true; }

        public Transform root { get { var t = this; while (t.parentT != null) t = t.parentT; return t; } }
        public Transform GetChild(int index)
        {
            if (index < 0 || index >= children.Count) throw new UnityException("Transform child out of bounds");
            return children[index];
        }
        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var q = Quaternion.AngleAxis(angle, axis);
            var wp = position;
            position = point + q * (wp - point);
            rotation = q * rotation;
        }
    }
}
