namespace Obnevex.TrussParserS;

/// <summary>
/// Object containing information about a truss.
/// </summary>
public class Truss
{
    /// <summary>
    /// Name of job.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Number of this type of truss.
    /// </summary>
    public int? Quantity { get; set; }

    /// <summary>
    /// Use if want to extrude to a height for 3d.
    /// </summary>
    public double? BoardHeight { get; set; }

    /// <summary>
    /// <see cref="IEnumerable{T}"/> of <see cref="TrussComponent"/> containing all the information about the components of the truss.
    /// </summary>
    public List<TrussComponent> Components { get; } = [];
}
