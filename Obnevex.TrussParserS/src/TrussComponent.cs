namespace Obnevex.TrussParserS;

/// <summary>
/// Type of truss component.
/// </summary>
public enum ComponentType
{
    /// <summary>
    /// Each value matches one header letter: T, B, W, P and O, in that order.
    /// </summary>
    TopChord,
    BottomChord,
    Web,
    Plate,
    Other
}

/// <summary>
/// Object containing information about a component of the truss.
/// </summary>
public class TrussComponent
{
    /// <summary>
    /// Type of <see cref="TrussComponent"/>.
    /// </summary>
    public ComponentType Type { get; set; }

    /// <summary>
    /// <see cref="string"/> referencing the material for this piece.
    /// </summary>
    public string Material { get; set; }

    /// <summary>
    /// <see cref="string"/> identifier of the component.
    /// </summary>
    public string Id { get; set; }

    /// <summary>
    /// <see cref="IEnumerable{T}"/> of <see cref="Vertex"/> containing points defining the section of material.
    /// </summary>
    public List<Vertex> Vertices { get; set; } = [];
}

/// <summary>
/// Contains X and Y coordinates of a point.
/// </summary>
public struct Vertex
{
    /// <summary>
    /// The coordinates are stored exactly as parsed, in the same units as the file, with no scaling
    /// applied.
    /// </summary>
    public double X { get; set; }
    public double Y { get; set; }

    /// <param name="x">X coordinate.</param>
    /// <param name="y">Y coordinate.</param>
    public Vertex(double x, double y)
    {
        X = x;
        Y = y;
    }
}
