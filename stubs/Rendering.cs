// Stand-in for Unity's rendering types (Sprite, Material, Renderer, SpriteRenderer, MeshRenderer, TextMesh, Camera): not Unity, nothing is drawn; only what the game's scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    public enum FontStyle { Normal = 0, Bold = 1, Italic = 2, BoldAndItalic = 3 }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum TextAlignment { Left, Center, Right }

    public class Sprite : Object
    {
        /// <summary>
        /// A sprite not made by Create keeps fixed 0.4 by 0.4 bounds centred on its origin, whereas
        /// a Unity sprite's bounds come from its texture rectangle, pivot and pixels per unit.
        /// </summary>
        Vector2 size = new Vector2(0.4f, 0.4f);
        public Bounds bounds => new Bounds(Vector3.zero, new Vector3(size.x, size.y, 0f));
        // Blank placeholder sprite of the given world size (pixelsPerUnit folded in).
        public static Sprite Create(string name, float width = 0.4f, float height = 0.4f) =>
            new Sprite { name = name, size = new Vector2(width, height) };
    }

    public class Material : Object
    {
        public Color color { get; set; } = Color.white;
    }

    public class Renderer : Component
    {
        Material mat;   // a clone shares its original's until its own is made
        bool own;
        public bool enabled { get; set; } = true;
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }
        // A per-renderer copy, made on first use.
        public Material material
        {
            get
            {
                if (!own) { mat = new Material { color = mat?.color ?? Color.white }; own = true; }
                return mat;
            }
        }
        public virtual Bounds bounds => new Bounds(transform.position, Vector3.zero);

        internal override void CopyState(Component src)
        {
            var o = (Renderer)src;
            enabled = o.enabled; sortingLayerName = o.sortingLayerName; sortingOrder = o.sortingOrder;
            mat = o.mat; own = false;
        }

        // World AABB of a local rectangle of size s centred on the transform.
        internal static Bounds WorldBox(Transform t, Vector2 s)
        {
            var sc = t.lossyScale;
            var rot = t.rotation;
            var center = t.position;
            float hx = Math.Abs(s.x * sc.x) * 0.5f, hy = Math.Abs(s.y * sc.y) * 0.5f;
            if (rot == Quaternion.identity) return new Bounds(center, new Vector3(hx * 2f, hy * 2f, 0f));
            var ax = rot * new Vector3(hx, 0, 0); var ay = rot * new Vector3(0, hy, 0);
            return new Bounds(center, new Vector3((Math.Abs(ax.x) + Math.Abs(ay.x)) * 2f, (Math.Abs(ax.y) + Math.Abs(ay.y)) * 2f, (Math.Abs(ax.z) + Math.Abs(ay.z)) * 2f));
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public override Bounds bounds => Object.IsNull(sprite) ? base.bounds : WorldBox(transform, sprite.bounds.size);
        internal override void CopyState(Component src)
        {
            base.CopyState(src);
            var o = (SpriteRenderer)src;
            sprite = o.sprite; color = o.color;
        }
    }

    public class MeshRenderer : Renderer
    {
        public override Bounds bounds
        {
            get
            {
                var tm = gameObject.GetComponent<TextMesh>();
                return tm != null ? tm.Bounds() : base.bounds;
            }
        }
    }

    public class TextMesh : Component
    {
        static readonly Regex tags = new Regex("</?(b|i|size|color|material|quad)(=[^>]*)?>", RegexOptions.IgnoreCase);
        public string text { get; set; } = "";
        public bool richText { get; set; } = true;
        public float characterSize { get; set; } = 1f;
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor anchor { get; set; } = TextAnchor.UpperLeft;
        public TextAlignment alignment { get; set; } = TextAlignment.Left;
        public Color color { get; set; } = Color.white;

        // width = longest visible line × 0.5 × unit × scale.x, height = lines × unit × scale.y, unit = characterSize × fontSize(13 if 0) / 10.
        internal Bounds Bounds()
        {
            string visible = text ?? "";
            if (richText) visible = tags.Replace(visible, "");
            var lines = visible.Split('\n');
            int longest = lines.Max(l => l.TrimEnd('\r').Length);
            float unit = characterSize * (fontSize > 0 ? fontSize : 13) / 10f;
            var sc = transform.lossyScale;
            float w = longest * 0.5f * unit * Math.Abs(sc.x), h = lines.Length * unit * Math.Abs(sc.y);
            int col = (int)anchor % 3, row = (int)anchor / 3;
            var p = transform.position;
            float cx = col == 0 ? p.x + w / 2 : col == 1 ? p.x : p.x - w / 2;
            float cy = row == 0 ? p.y - h / 2 : row == 1 ? p.y : p.y + h / 2;
            return new Bounds(new Vector3(cx, cy, p.z), new Vector3(w, h, 0f));
        }

        internal override void CopyState(Component src)
        {
            var o = (TextMesh)src;
            text = o.text; richText = o.richText; characterSize = o.characterSize; fontSize = o.fontSize; fontStyle = o.fontStyle;
            anchor = o.anchor; alignment = o.alignment; color = o.color;
        }
    }

    public class Camera : Behaviour
    {
        public bool orthographic { get; set; } = true;   // set by the host; every camera maps orthographically
        public float orthographicSize { get; set; } = 5f;
        /// <summary>
        /// The aspect is always derived from the screen size and cannot be set, unlike Unity's
        /// Camera.aspect, which has a setter.
        /// </summary>
        public float aspect => Screen.width / (float)Screen.height;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;

        public static Camera main => PlayerLoop.cameras.FirstOrDefault(c => c.isActiveAndEnabled && c.go.tag == "MainCamera");
        public static Camera[] allCameras => PlayerLoop.cameras.Where(c => c.isActiveAndEnabled).ToArray();

        // Orthographic mapping: screen (0,0) bottom-left .. (width,height) top-right; z is the distance along the view.
        public Vector3 ScreenToWorldPoint(Vector3 s)
        {
            float ox = (s.x / Screen.width * 2f - 1f) * orthographicSize * aspect;
            float oy = (s.y / Screen.height * 2f - 1f) * orthographicSize;
            return transform.position + transform.rotation * new Vector3(ox, oy, s.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            var l = Quaternion.Inverse(transform.rotation) * (w - transform.position);
            return new Vector3((l.x / (orthographicSize * aspect) + 1f) * 0.5f * Screen.width,
                               (l.y / orthographicSize + 1f) * 0.5f * Screen.height, l.z);
        }

        internal override void CopyState(Component src)
        {
            base.CopyState(src);
            var o = (Camera)src;
            orthographic = o.orthographic; orthographicSize = o.orthographicSize; depth = o.depth;
            cullingMask = o.cullingMask; eventMask = o.eventMask;
        }
    }
}
