/*
 * Attribute flagging whether a station can be assigned material requests; defaults to true.
 */
namespace Torvevel.ParaMeter.Common.Attributes;

public class MaterialRequestAssignableStationAttribute : Attribute
{
	public MaterialRequestAssignableStationAttribute(bool assignable = true) => Assignable = assignable;

	public bool Assignable { get; }
}
