namespace Torvevel.ParaMeter.Common.Enums;

/// <summary>
/// Numbered by position. Piece is 0, the default unit.
/// </summary>
public enum QuantityUnit
{
    /// <summary>
    /// A quantity of pieces.
    /// </summary>
    Piece,

    /// <summary>
    /// One lift is joist material.
    /// </summary>
    Lift,

    /// <summary>
    /// A box of materials.
    /// </summary>
    Box
}
