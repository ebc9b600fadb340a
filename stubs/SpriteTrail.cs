// Stand-in for the Trail2D plug-in's SpriteTrail and TrailProperties: Emit leaves one fading afterimage of the sprite.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Trail2D
{
    [Serializable]
    public class TrailProperties { }

    public class SpriteTrail : MonoBehaviour
    {
        readonly List<GameObject> afterimages = new List<GameObject>();

        // Takes the game's TrailPropertyAsset (a ScriptableObject); its settings are not used.
        public void Emit(ScriptableObject properties)
        {
            afterimages.RemoveAll(g => g == null);
            var img = new GameObject(gameObject.name + "_afterimage");
            img.transform.position = transform.position;
            img.transform.rotation = transform.rotation;
            img.transform.localScale = transform.lossyScale;
            var sr = GetComponent<SpriteRenderer>();
            var copy = img.AddComponent<SpriteRenderer>();
            if (sr != null)
            {
                copy.sprite = sr.sprite; copy.color = sr.color;
                copy.sortingLayerName = sr.sortingLayerName; copy.sortingOrder = sr.sortingOrder;
            }
            img.AddComponent<AfterimageFade>();
            afterimages.Add(img);
        }

        public void RemoveAll()
        {
            foreach (var g in afterimages) if (g != null) Destroy(g);
            afterimages.Clear();
        }
    }

    internal class AfterimageFade : MonoBehaviour
    {
        const float Life = 0.5f;
        float born, alpha;
        SpriteRenderer sr;
        void Awake() { born = Time.time; sr = GetComponent<SpriteRenderer>(); alpha = sr.color.a; }
        void Update()
        {
            float t = (Time.time - born) / Life;
            var c = sr.color; c.a = alpha * Mathf.Clamp01(1f - t); sr.color = c;
            if (t >= 1f) Destroy(gameObject);
        }
    }
}
