using System;
using UnityEngine;

/// <summary>
/// Per-sprite packing options, serializable so they are stored with the model. New entries start as
/// JustCreated and Dirty.
/// </summary>
[Serializable]
public class SpSource
{
    #region Inner & Anonymous Types
    #endregion

    #region Delegate & Events
    #endregion

    #region Enum
    #endregion

    #region Variables

    /// <summary>
    /// The sprite name.
    /// Make it easy to use bundle.
    /// </summary>
    public string Identifier;

    public SpFlag Flag = SpFlag.JustCreated;

    // trim
    public bool Trim;
    /// <summary>
    /// Must be: 2, 4, 8, 16
    /// </summary>
    public int PadSize;

    public SpPadStyle PadStyle;

    // dirty state
    public bool Dirty = true;

    // sprite space define
    public bool UseCustomPivot;
    /// <summary>
    /// (0.5, 0.5) puts the pivot at the sprite centre when given as fractions of its size.
    /// </summary>
    public Vector2 CustomPivot = new Vector2(0.5f, 0.5f);

	// ugui support
	public bool UseCustomBorder;
    public Vector4 CustomBorder;

    #endregion

    #region Properties

    #endregion

    #region Constructors

    #endregion
    #region Inherited Methods

    #endregion

    #region Get & Set Methods

    #endregion

    #region Private EventHandlers

    #endregion

    #region Methods

    #endregion
}
