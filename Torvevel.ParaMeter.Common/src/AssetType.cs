/*
 * Kinds of asset; Unknown takes the default value zero.
 */
namespace Torvevel.ParaMeter.Common;

public enum AssetType
{
	Unknown = 0,
	Vehicle = 1,
	Trailer = 2,
	GeneralTools = 3,
	Tech = 4
}
