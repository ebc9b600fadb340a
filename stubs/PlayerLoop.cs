// Stand-in for the Unity player loop (frame order, object registry, lifecycle, Invoke, coroutines, Destroy, mouse events): host-facing, not Unity API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Collider2D> colliders = new List<Collider2D>();
        internal static readonly List<Rigidbody2D> bodies = new List<Rigidbody2D>();
        internal static readonly List<Animator> animators = new List<Animator>();
        internal static readonly List<Camera> cameras = new List<Camera>();
        static List<MonoBehaviour> unstarted = new List<MonoBehaviour>();
        static bool startCheck, compact;

        static int deferDepth;
        static readonly List<Component> deferred = new List<Component>();

        sealed class InvokeEntry { public MonoBehaviour target; public string method; public double time; }
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Object> pendingDestroy = new List<Object>();

        static Collider2D lastHit;
        internal static int frame;
        internal static double timeD;

        /// <summary>Exceptions thrown by game code inside engine callbacks (also logged to stderr), in order.</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();

        public static IEnumerable<GameObject> AllGameObjects => objects.Where(o => !o.destroyed).ToList();

        internal static void Report(Exception e)
        {
            Exceptions.Add(e);
            Debug.LogException(e);
        }

        // ---------------------------------------------------------------- registry
        internal static void RegisterObject(GameObject go) => objects.Add(go);
        internal static void RegisterComponent(Component c)
        {
            switch (c)
            {
                case MonoBehaviour mb: behaviours.Add(mb); unstarted.Add(mb); break;
                case Collider2D col: colliders.Add(col); break;
                case Rigidbody2D rb: bodies.Add(rb); break;
                case Animator an: animators.Add(an); break;
                case Camera cam: cameras.Add(cam); break;
            }
        }

        // ---------------------------------------------------------------- lifecycle
        public static IDisposable DeferAwake() { deferDepth++; return new DeferScope(); }
        sealed class DeferScope : IDisposable
        {
            bool done;
            public void Dispose()
            {
                if (done) return;
                done = true;
                if (--deferDepth > 0) return;
                var list = deferred.Distinct().OrderBy(c => c.id).ToList();
                deferred.Clear();
                foreach (var c in list)
                    if (!c.destroyed && c is MonoBehaviour mb && mb.go.activeInHierarchy) AwakeAndEnable(mb);
            }
        }

        internal static void ComponentAdded(MonoBehaviour mb)
        {
            if (deferDepth > 0) { deferred.Add(mb); return; }
            if (mb.go.activeInHierarchy) AwakeAndEnable(mb);
        }

        static void AwakeAndEnable(MonoBehaviour mb)
        {
            if (!mb.awoken)
            {
                mb.awoken = true;
                Messages.Call0(mb, mb.Msgs.Awake);
            }
            if (!mb.destroyed && mb.enabledFlag && !mb.enableCalled && mb.go.activeInHierarchy) Enable(mb);
        }

        static void Enable(MonoBehaviour mb)
        {
            startCheck = true;
            mb.enableCalled = true;
            Messages.Call0(mb, mb.Msgs.OnEnable);
        }

        static void Disable(MonoBehaviour mb)
        {
            if (!mb.enableCalled) return;
            mb.enableCalled = false;
            Messages.Call0(mb, mb.Msgs.OnDisable);
        }

        internal static void Activate(GameObject go)
        {
            if (deferDepth > 0)
            {
                void Rec(GameObject g) { deferred.AddRange(g.components); foreach (var ch in g.tr.children) if (ch.go.activeSelfFlag) Rec(ch.go); }
                Rec(go);
                return;
            }
            startCheck = true;
            foreach (var c in go.components.ToArray())
            {
                if (go.destroyed || !go.activeInHierarchy) return;
                if (c is MonoBehaviour mb && !mb.destroyed) AwakeAndEnable(mb);
            }
            foreach (var ch in go.tr.children.ToArray())
                if (!ch.destroyed && ch.go.activeSelfFlag && go.activeInHierarchy) Activate(ch.go);
        }

        internal static void Deactivate(GameObject go)
        {
            foreach (var c in go.components.ToArray())
            {
                if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
                StopCoroutines(mb);
                Disable(mb);
            }
            foreach (var ch in go.tr.children.ToArray())
                if (!ch.destroyed && ch.go.activeSelfFlag) Deactivate(ch.go);
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            if (mb.destroyed || !mb.awoken || !mb.go.activeInHierarchy) return;
            if (!mb.enabledFlag) Disable(mb);
            else if (!mb.enableCalled) Enable(mb);
        }

        // ---------------------------------------------------------------- destroy
        internal static void DestroyAtEndOfFrame(Object obj)
        {
            if (obj.destroyPending) return;
            obj.destroyPending = true;
            pendingDestroy.Add(obj);
        }
        // The game destroys GameObjects and (DestroyImmediate) single MonoBehaviours. A destroyed owner's
        // coroutines and Invokes are dropped where they are run.
        internal static void DestroyNow(Object obj)
        {
            // No OnDestroy message is sent for a destroyed GameObject or component, unlike Unity,
            // which also calls OnDestroy on the scripts being destroyed.
            if (obj.destroyed) return;
            if (obj is GameObject go)
            {
                if (go.activeInHierarchy) Deactivate(go);
                DestroyTree(go);
                go.tr.parentT?.children.Remove(go.tr);
                go.tr.parentT = null;
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour mb) Disable(mb);
                c.destroyed = true;
                c.go.components.Remove(c);
            }
            compact = true;
        }

        static void DestroyTree(GameObject go)
        {
            foreach (var ch in go.tr.children) DestroyTree(ch.go);
            foreach (var c in go.components) c.destroyed = true;
            go.destroyed = true;
        }

        // ---------------------------------------------------------------- invoke
        internal static void AddInvoke(MonoBehaviour mb, string method, float delay)
        {
            if (mb.destroyed) return;
            invokes.Add(new InvokeEntry { target = mb, method = method, time = timeD + Math.Max(0f, delay) });
        }

        static bool Due(InvokeEntry e) => e.time <= timeD + 1e-7;

        static void RunInvokes()
        {
            // by time, then in the order they were asked for (OrderBy is stable)
            var due = invokes.Where(Due).OrderBy(e => e.time).ToList();
            if (due.Count == 0) return;
            invokes.RemoveAll(Due);
            foreach (var e in due)
            {
                if (e.target.destroyed) continue;
                var m = Messages.Find(e.target.GetType(), e.method, false);
                if (m == null || m.GetParameters().Length != 0)
                    Debug.LogError($"Trying to Invoke method: {e.target.GetType().Name}.{e.method} couldn't be called.");
                else Messages.Call0(e.target, m);
            }
        }

        // ---------------------------------------------------------------- coroutines
        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (mb.destroyed || !mb.go.activeInHierarchy)
            {
                Debug.LogError($"Coroutine couldn't be started because the the game object '{mb.go.RawName}' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = mb, routine = routine };
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        static void Advance(Coroutine co)
        {
            try
            {
                if (!co.routine.MoveNext()) { co.done = true; return; }
            }
            catch (Exception e) { co.done = true; Report(e); return; }
            // The value the routine yields is never read, so every yield resumes it on the next
            // step, whereas Unity waits out a WaitForSeconds or a yielded coroutine before
            // resuming.
            co.resumeFrame = frame + 1;
        }

        internal static void StopCoroutines(MonoBehaviour mb)
        {
            foreach (var co in coroutines)
                if (co.owner == (object)mb) co.done = true;
        }

        static void RunCoroutines()
        {
            int n = coroutines.Count;
            for (int i = 0; i < n; i++)
            {
                var co = coroutines[i];
                if (co.done) continue;
                if (co.owner.destroyed) { co.done = true; continue; }
                if (co.resumeFrame > frame) continue;
                Advance(co);
            }
        }

        // ---------------------------------------------------------------- frame
        static void RunStarts()
        {
            for (int pass = 0; startCheck && pass < 100; pass++)
            {
                startCheck = false;
                var pending = unstarted;
                unstarted = new List<MonoBehaviour>();
                var keep = new List<MonoBehaviour>();
                foreach (var mb in pending)
                {
                    if (mb.destroyed) continue;
                    if (mb.awoken && mb.enabledFlag && mb.go.activeInHierarchy)
                    {
                        mb.started = true;
                        Messages.Call0(mb, mb.Msgs.Start);
                    }
                    else keep.Add(mb);
                }
                keep.AddRange(unstarted);
                unstarted = keep;
            }
        }

        enum Phase { Fixed, Update, Late }
        static void RunPhase(Phase p)
        {
            int n = behaviours.Count;
            for (int i = 0; i < n; i++)
            {
                var mb = behaviours[i];
                if (mb.destroyed || !mb.started || !mb.enabledFlag) continue;
                var info = mb.Msgs;
                var m = p == Phase.Update ? info.Update : p == Phase.Fixed ? info.FixedUpdate : info.LateUpdate;
                if (m == null || !mb.go.activeInHierarchy) continue;
                Messages.Call0(mb, m);
            }
        }

        /// <summary>
        /// FixedUpdate and the physics step run exactly once per step with the same dt as Update,
        /// whereas Unity runs them at its fixed timestep, zero or more times per frame.
        /// </summary>
        public static void Step(float dt = 0.02f)
        {
            frame++;
            timeD += dt;
            Time.deltaTime = dt;
            Input.BeginFrame();

            SendMouseEvents();
            RunStarts();
            RunPhase(Phase.Fixed);
            Physics2D.Simulate(dt);
            RunPhase(Phase.Update);
            RunInvokes();
            RunCoroutines();
            Animator.TickAll(dt);
            RunPhase(Phase.Late);
            EndOfFrame();
        }

        public static void Run(float seconds, float dt = 0.02f)
        {
            int steps = (int)Math.Ceiling(seconds / dt - 1e-6);
            for (int i = 0; i < steps && !Application.quitRequested; i++) Step(dt);
        }

        static void EndOfFrame()
        {
            for (int guard = 0; pendingDestroy.Count > 0 && guard < 100; guard++)
            {
                var list = pendingDestroy.ToList();
                pendingDestroy.Clear();
                foreach (var o in list) DestroyNow(o);
            }
            if (compact) Compact();
            if (coroutines.Count > 0) coroutines.RemoveAll(c => c.done);
            var load = SceneManager.pendingLoad;
            if (load != null) { SceneManager.pendingLoad = null; LoadSceneNow(load); }
        }

        static void Compact()
        {
            compact = false;
            objects.RemoveAll(o => o.destroyed);
            behaviours.RemoveAll(o => o.destroyed);
            unstarted.RemoveAll(o => o.destroyed);
            colliders.RemoveAll(o => o.destroyed);
            bodies.RemoveAll(o => o.destroyed);
            animators.RemoveAll(o => o.destroyed);
            cameras.RemoveAll(o => o.destroyed);
            invokes.RemoveAll(e => e.target.destroyed);
        }

        // ---------------------------------------------------------------- scenes
        public static void LoadSceneNow(string name)
        {
            if (!SceneManager.builders.TryGetValue(name ?? "", out var build))
            {
                var e = new InvalidOperationException($"Scene '{name}' couldn't be loaded because it has not been registered.");
                Report(e);
                return;
            }
            foreach (var root in objects.Where(o => !o.destroyed && o.tr.parentT == null && !o.persistent).ToList())
                DestroyNow(root);
            Compact();
            SceneManager.activeName = name;
            using (DeferAwake()) build();
        }

        public static void Reset()
        {
            foreach (var o in objects)
            {
                foreach (var c in o.components) c.destroyed = true;
                o.destroyed = true;
            }
            objects.Clear(); behaviours.Clear(); unstarted.Clear(); colliders.Clear(); bodies.Clear(); animators.Clear(); cameras.Clear();
            invokes.Clear(); coroutines.Clear(); pendingDestroy.Clear(); deferred.Clear();
            deferDepth = 0; startCheck = false; compact = false;
            lastHit = null;
            frame = 0; timeD = 0;
            Time.deltaTime = 0f;
            Input.Reset();
            Physics2D.Reset();
            SceneManager.activeName = "";
            SceneManager.pendingLoad = null;
            Application.quitRequested = false;
            GUIUtility.hotControl = 0;
            AudioSource.PlayedClips.Clear();
            Exceptions.Clear();
        }

        // ---------------------------------------------------------------- mouse
        // Front-most Collider2D under the screen point: cameras by depth (highest first); the first camera with a hit wins.
        public static Collider2D HitTest(Vector3 screenPos)
        {
            if (screenPos.x < 0f || screenPos.y < 0f || screenPos.x >= Screen.width || screenPos.y >= Screen.height) return null;
            foreach (var cam in Camera.allCameras.OrderByDescending(c => c.depth))
            {
                int mask = cam.cullingMask & cam.eventMask;
                Vector2 p = cam.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, 0f));
                Collider2D best = null;
                float bestZ = float.PositiveInfinity;
                foreach (var col in colliders)
                {
                    if (col.destroyed || !col.enabledFlag) continue;
                    int layer = col.go.layer;
                    if (layer == 2 || ((mask >> layer) & 1) == 0 || !col.go.activeInHierarchy) continue;
                    if (!col.OverlapPoint(p)) continue;
                    float z = col.transform.position.z;
                    if (z < bestZ) { bestZ = z; best = col; }
                }
                if (best != null) return best;
            }
            return null;
        }

        static void Send(Collider2D c, string msg)
        {
            // as in Unity, a hidden object is sent no mouse message (no OnMouseExit when hidden under the mouse)
            if (!Object.IsNull(c) && c.go.activeInHierarchy) Messages.Send(c.go, msg, null);
        }

        // The game's scripts take only OnMouseDown, OnMouseEnter and OnMouseExit.
        static void SendMouseEvents()
        {
            // Only OnMouseDown, OnMouseEnter and OnMouseExit are produced, whereas Unity also
            // sends OnMouseOver, OnMouseDrag, OnMouseUp and OnMouseUpAsButton.
            var hit = HitTest(Input.mousePosition);
            if (Input.GetMouseButtonDown(0)) Send(hit, "OnMouseDown");
            if (hit != lastHit)
            {
                Send(lastHit, "OnMouseExit");
                Send(hit, "OnMouseEnter");
            }
            lastHit = hit;
        }
    }
}
