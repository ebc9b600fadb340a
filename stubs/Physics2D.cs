// Stand-in for Unity's 2D physics (Collider2D, BoxCollider2D, CircleCollider2D, Rigidbody2D, Collision2D, Physics2D): not Unity or Box2D; simple integration, push-out and trigger/collision messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum ForceMode2D { Force = 0, Impulse = 1 }

    // Colliders sit at their transform (no offset): a sprite's bounds are centred on it.
    public abstract class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
        public abstract Bounds bounds { get; }
        public abstract bool OverlapPoint(Vector2 point);
        /// <summary>
        /// The shape used for collision and trigger tests is the collider's axis-aligned world
        /// bounds, so a rotated box is tested as the larger upright box around it, whereas Unity
        /// tests the rotated box itself; OverlapPoint still tests the rotated box.
        /// </summary>
        internal virtual Physics2D.Shape WorldShape() => Physics2D.Shape.Box(bounds);
        internal override void CopyState(Component src)
        {
            base.CopyState(src);
            isTrigger = ((Collider2D)src).isTrigger;
        }
        // Size of the object's sprite (zero without one).
        internal Vector3 SpriteSize()
        {
            var sr = gameObject.GetComponent<SpriteRenderer>();
            return sr != null && !IsNull(sr.sprite) ? sr.sprite.bounds.size : Vector3.zero;
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        internal override void OnAdded()
        {
            var s = SpriteSize();
            if (s.x > 0 || s.y > 0) size = s;
        }
        public override Bounds bounds => Renderer.WorldBox(transform, size);
        public override bool OverlapPoint(Vector2 p)
        {
            var l = transform.InverseTransformPoint(new Vector3(p.x, p.y, transform.position.z));
            return Math.Abs(l.x) <= size.x * 0.5f && Math.Abs(l.y) <= size.y * 0.5f;
        }
        internal override void CopyState(Component src) { base.CopyState(src); size = ((BoxCollider2D)src).size; }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius { get; set; } = 0.5f;
        internal override void OnAdded()
        {
            var s = SpriteSize();
            if (s.x > 0 || s.y > 0) radius = Math.Max(s.x, s.y) * 0.5f;
        }
        float WorldRadius { get { var s = transform.lossyScale; return radius * Math.Max(Math.Abs(s.x), Math.Abs(s.y)); } }
        public override Bounds bounds { get { float r = WorldRadius; return new Bounds(transform.position, new Vector3(2 * r, 2 * r, 0)); } }
        public override bool OverlapPoint(Vector2 p)
        {
            Vector2 c = transform.position;
            return (p - c).sqrMagnitude <= WorldRadius * WorldRadius;
        }
        internal override Physics2D.Shape WorldShape()
        {
            var c = transform.position;
            return Physics2D.Shape.Circle(c.x, c.y, WorldRadius);
        }
        internal override void CopyState(Component src) { base.CopyState(src); radius = ((CircleCollider2D)src).radius; }
    }

    // Unity's defaults, which the game never changes: mass 1, gravity scale 1, no linear drag, angular drag 0.05.
    public class Rigidbody2D : Component
    {
        internal Vector2 force;
        public Vector2 velocity { get; set; }
        public float angularVelocity { get; set; }
        public bool isKinematic { get; set; }

        public void AddForce(Vector2 f, ForceMode2D mode)
        {
            if (isKinematic) return;
            if (mode == ForceMode2D.Impulse) velocity += f; else force += f;
        }

        internal override void CopyState(Component src)
        {
            var o = (Rigidbody2D)src;
            velocity = o.velocity; angularVelocity = o.angularVelocity; isKinematic = o.isKinematic;
        }
    }

    // The game's one receiver (OnCollisionEnter2D) reads nothing from it.
    public class Collision2D { }

    internal static class Physics2D
    {
        static readonly Vector2 Gravity = new Vector2(0f, -9.81f);
        const float CellSize = 0.5f, Eps = 1e-4f, Skin = 0.01f, AngularDrag = 0.05f;

        internal struct Shape
        {
            public float minx, miny, maxx, maxy, cx, cy, r;
            public bool circle;
            public static Shape Box(Bounds b)
            {
                var mn = b.min; var mx = b.max;
                return new Shape { minx = mn.x, miny = mn.y, maxx = mx.x, maxy = mx.y, cx = b.center.x, cy = b.center.y };
            }
            public static Shape Circle(float x, float y, float r) =>
                new Shape { minx = x - r, miny = y - r, maxx = x + r, maxy = y + r, cx = x, cy = y, r = r, circle = true };
        }

        static Collider2D[] act = new Collider2D[256];
        static Shape[] shp = new Shape[256];
        static Rigidbody2D[] arb = new Rigidbody2D[256];
        static int nAct;
        static readonly Dictionary<long, List<int>> grid = new Dictionary<long, List<int>>();
        static readonly List<List<int>> usedCells = new List<List<int>>();
        static readonly List<int> big = new List<int>();
        static int[] cx0 = new int[0], cx1 = new int[0], cy0 = new int[0], cy1 = new int[0];
        static bool[] isBig = new bool[0];
        static Dictionary<long, (Collider2D, Collider2D)> spareTriggers = new Dictionary<long, (Collider2D, Collider2D)>();
        static Dictionary<long, (Collider2D, Collider2D)> triggers = new Dictionary<long, (Collider2D, Collider2D)>();
        static HashSet<long> contacts = new HashSet<long>();

        internal static void Reset() { triggers.Clear(); contacts.Clear(); }

        static long Key(Collider2D a, Collider2D b) => a.id < b.id ? ((long)a.id << 32) | (uint)b.id : ((long)b.id << 32) | (uint)a.id;

        // Strict overlap (touching edges do not count); `skin` widens it for resting contacts.
        static bool Overlap(in Shape a, in Shape b, float skin)
        {
            if (a.maxx <= b.minx - skin + Eps || b.maxx <= a.minx - skin + Eps || a.maxy <= b.miny - skin + Eps || b.maxy <= a.miny - skin + Eps) return false;
            if (!a.circle && !b.circle) return true;
            if (a.circle && b.circle)
            {
                float dx = a.cx - b.cx, dy = a.cy - b.cy, rr = a.r + b.r + skin - Eps;
                return dx * dx + dy * dy < rr * rr;
            }
            var c = a.circle ? a : b; var box = a.circle ? b : a;
            float px = Math.Clamp(c.cx, box.minx, box.maxx) - c.cx, py = Math.Clamp(c.cy, box.miny, box.maxy) - c.cy, r = c.r + skin - Eps;
            return px * px + py * py < r * r;
        }

        // The Rigidbody2D on the collider's object or its nearest ancestor with one.
        static Rigidbody2D BodyOf(Collider2D c)
        {
            for (var t = c.transform; t != null; t = t.parentT) { var rb = t.go.GetComponent<Rigidbody2D>(); if (rb != null) return rb; }
            return null;
        }

        internal static void Simulate(float dt)
        {
            // integrate
            foreach (var rb in PlayerLoop.bodies)
            {
                if (rb.destroyed || !rb.go.activeInHierarchy) continue;
                if (!rb.isKinematic)
                {
                    rb.velocity += (Gravity + rb.force) * dt;
                    rb.angularVelocity *= 1f / (1f + AngularDrag * dt);
                }
                rb.force = Vector2.zero;
                var vel = rb.velocity;
                if (vel.x != 0f || vel.y != 0f) rb.transform.position += new Vector3(vel.x * dt, vel.y * dt, 0f);
                if (rb.angularVelocity != 0f) rb.transform.rotation = Quaternion.AngleAxis(rb.angularVelocity * dt, Vector3.forward) * rb.transform.rotation;
            }

            // gather live colliders
            var all = PlayerLoop.colliders;
            if (act.Length < all.Count) { int n = Math.Max(all.Count, act.Length * 2); act = new Collider2D[n]; shp = new Shape[n]; arb = new Rigidbody2D[n]; }
            nAct = 0;
            foreach (var c in all)
            {
                if (c.destroyed || !c.enabledFlag || !c.go.activeInHierarchy) continue;
                act[nAct] = c; arb[nAct] = BodyOf(c); shp[nAct] = c.WorldShape(); nAct++;
            }

            var events = new List<(string msg, Collider2D self, object arg)>();
            Collisions(events);
            Triggers(events);
            foreach (var (msg, self, arg) in events)
                if (!Object.IsNull(self)) Messages.Send(self.go, msg, arg);
        }

        // Enter messages only: the game's scripts take no Exit or Stay message.
        static void Collisions(List<(string, Collider2D, object)> events)
        {
            var now = new HashSet<long>();
            for (int i = 0; i < nAct; i++)
            {
                var rb = arb[i];
                if (rb == null || rb.isKinematic || act[i].isTrigger) continue;
                for (int j = 0; j < nAct; j++)
                {
                    if (j == i || act[j].isTrigger || arb[j] == rb) continue;
                    if (!Overlap(shp[i], shp[j], Skin)) continue;
                    if (Overlap(shp[i], shp[j], 0f)) { PushOut(i, j, rb); shp[i] = act[i].WorldShape(); }
                    var key = Key(act[i], act[j]);
                    if (now.Add(key) && !contacts.Contains(key))
                    {
                        events.Add(("OnCollisionEnter2D", act[i], new Collision2D()));
                        events.Add(("OnCollisionEnter2D", act[j], new Collision2D()));
                    }
                }
            }
            contacts = now;
        }

        // Separate along the smaller overlap axis (radially for two circles); the normal velocity into the other is zeroed.
        static void PushOut(int i, int j, Rigidbody2D rb)
        {
            var a = shp[i]; var b = shp[j];
            Vector2 push;
            if (a.circle && b.circle)
            {
                var d = new Vector2(a.cx - b.cx, a.cy - b.cy);
                float dist = d.magnitude;
                var n = dist > 1e-6f ? d / dist : Vector2.up;
                push = n * (a.r + b.r - dist);
            }
            else
            {
                float ox = Math.Min(a.maxx, b.maxx) - Math.Max(a.minx, b.minx), oy = Math.Min(a.maxy, b.maxy) - Math.Max(a.miny, b.miny);
                push = ox < oy ? new Vector2(a.cx < b.cx ? -ox : ox, 0f) : new Vector2(0f, a.cy < b.cy ? -oy : oy);
            }
            // Only body i is moved and has its velocity changed: the other collider's body keeps
            // its position and velocity, and the contact gives no friction, bounce or spin,
            // whereas Unity shares the response between two dynamic bodies by mass and applies
            // friction.
            rb.transform.position += new Vector3(push.x, push.y, 0f);
            var v = rb.velocity;
            var nrm = push.normalized;
            float vn = Vector2.Dot(v, nrm);
            if (vn < 0f) rb.velocity = v - nrm * vn;
        }

        static void Triggers(List<(string, Collider2D, object)> events)
        {
            foreach (var l in usedCells) l.Clear();
            usedCells.Clear();
            big.Clear();
            if (cx0.Length < nAct) { int n = act.Length; cx0 = new int[n]; cx1 = new int[n]; cy0 = new int[n]; cy1 = new int[n]; isBig = new bool[n]; }
            for (int i = 0; i < nAct; i++)
            {
                ref var s = ref shp[i];
                int x0 = cx0[i] = (int)Math.Floor(s.minx / CellSize), x1 = cx1[i] = (int)Math.Floor(s.maxx / CellSize);
                int y0 = cy0[i] = (int)Math.Floor(s.miny / CellSize), y1 = cy1[i] = (int)Math.Floor(s.maxy / CellSize);
                isBig[i] = (long)(x1 - x0 + 1) * (y1 - y0 + 1) > 256;
                if (isBig[i]) { big.Add(i); continue; }
                for (int x = x0; x <= x1; x++)
                    for (int y = y0; y <= y1; y++)
                    {
                        long k = ((long)x << 32) | (uint)y;
                        if (!grid.TryGetValue(k, out var cell)) grid[k] = cell = new List<int>();
                        if (cell.Count == 0) usedCells.Add(cell);
                        cell.Add(i);
                    }
            }
            var now = spareTriggers;
            now.Clear();
            // Only colliders with a body look for partners; a pair of two bodies is tested from the lower index,
            // and a pair sharing several cells only in the cell holding both minimum corners.
            for (int i = 0; i < nAct; i++)
            {
                if (arb[i] == null) continue;
                if (isBig[i]) { for (int j = 0; j < nAct; j++) TestPair(i, j, now); continue; }
                for (int x = cx0[i]; x <= cx1[i]; x++)
                    for (int y = cy0[i]; y <= cy1[i]; y++)
                    {
                        if (!grid.TryGetValue(((long)x << 32) | (uint)y, out var cell)) continue;
                        for (int n = 0; n < cell.Count; n++)
                        {
                            int j = cell[n];
                            if (Math.Max(cx0[i], cx0[j]) != x || Math.Max(cy0[i], cy0[j]) != y) continue;
                            TestPair(i, j, now);
                        }
                    }
                foreach (var j in big) TestPair(i, j, now);
            }
            // Only pairs that began overlapping this step send anything; pairs that stay or
            // separate send no message, whereas Unity also sends OnTriggerStay2D and
            // OnTriggerExit2D.
            foreach (var kv in now)
                if (!triggers.ContainsKey(kv.Key))
                {
                    events.Add(("OnTriggerEnter2D", kv.Value.Item1, kv.Value.Item2));
                    events.Add(("OnTriggerEnter2D", kv.Value.Item2, kv.Value.Item1));
                }
            spareTriggers = triggers;
            triggers = now;
        }

        static void TestPair(int i, int j, Dictionary<long, (Collider2D, Collider2D)> now)
        {
            if (i == j || (arb[j] != null && j < i)) return;
            var a = act[i]; var b = act[j];
            if (!a.isTrigger && !b.isTrigger) return;
            if (a.go == b.go || arb[j] == arb[i]) return;
            if (Overlap(shp[i], shp[j], 0f)) now[Key(a, b)] = (a, b);
        }
    }
}
