/*
 * Holds a three-sided size as whole numbers together with a volume figure. The volume is either
 * the product of the sides or a value supplied by the caller. Equality and hashing look only at
 * the three sides.
 */
using System;

namespace Torvevel.ParaMeter.Common;

public readonly struct Dimension
{
    public Dimension(long length, long height, long thickness)
    {
        Length = length;
        Height = height;
        Thickness = thickness;
        // The product is not overflow-checked here, so huge sides can wrap in an unchecked
        // context.
        Cubic = Length * Height * Thickness;
    }

    public Dimension(double length, double height, double thickness)
    {
        // Casting to long truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2, and Cubic
        // is computed from the truncated sides.
        Length = (long)length;
        Height = (long)height;
        Thickness = (long)thickness;
        Cubic = Length * Height * Thickness;
    }

    /// <summary>
    /// The chained constructor first computes Cubic, then this body overwrites it with the supplied
    /// value, which need not match the product.
    /// </summary>
    public Dimension(double length, double height, double thickness, double cubic) : this(length, height, thickness)
    {
        Cubic = (long)cubic;
    }

    public Dimension(long length, long height, long thickness, long cubic) : this(length, height, thickness)
    {
        Cubic = cubic;
    }

    public long Length { get; init; }
    public long Height { get; init; }
    public long Thickness { get; init; }
    public long Cubic { get; init; }

    /// <summary>
    /// Any single nonzero side is enough; Cubic is ignored, so (0, 0, 0, 5) counts as zero.
    /// </summary>
    public bool NonZero() => Length != 0 || Height != 0 || Thickness != 0;

    /// <summary>
    /// Cubic takes no part in equality, so two values with the same sides but different volumes
    /// compare equal.
    /// </summary>
    public static bool operator ==(Dimension left, Dimension right) =>
        left.Length == right.Length &&
        left.Height == right.Height &&
        left.Thickness == right.Thickness;

    public static bool operator !=(Dimension left, Dimension right) => !(left == right);

    public override bool Equals(object? obj)
    {
        if (obj is Dimension dimension) return dimension == this;

        return false;
    }

    /// <summary>
    /// Hashes the same three sides that equality uses, so equal values hash alike.
    /// </summary>
    public override int GetHashCode() => HashCode.Combine(Length, Height, Thickness);
}
