using System;
using UnityEngine;

[Serializable]
public class TrailSettings : ScriptableObject
{
    public const string kAssetName = "trail_settings";

    /// <summary>
    /// The file sits under a Resources folder, so it can be loaded at runtime by kAssetName.
    /// </summary>
    public const string kPath = "Assets/SpriteTrail/Resources/trail_settings.asset";

    /// <summary>
    /// The trail and normal sprite will be not destroyed when trail pool destroy.
    /// </summary>
    public bool dontDestroyPool = true;

    /// <summary>
    /// Hide trail and normal sprite in hierachy.
    /// </summary>
    public bool hideInHierachy = true;

    /// <summary>
    /// As the default sampling points
    /// </summary>
    public int defaultPoolCount = 64;
}
