/*
 * Attribute flagging whether a station can be assigned units; defaults to true.
 */
namespace Torvevel.ParaMeter.Common.Attributes;

public class UnitAssignableStationAttribute : Attribute
{
	public UnitAssignableStationAttribute(bool assignable = true) => Assignable = assignable;

	public bool Assignable { get; }
}
