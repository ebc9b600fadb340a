/*
 * Wraps a TrailProperties value in a ScriptableObject so trail settings can be kept as an asset.
 */
using UnityEngine;

namespace Trail2D
{
    public class TrailPropertyAsset : ScriptableObject
    {
        public TrailProperties properties;
    }
}
