/*
 * Attribute holding a display name string for an enum member.
 */
namespace Torvevel.ParaMeter.Common.Attributes;

public class EnumValueNameAttribute : Attribute
{
	public EnumValueNameAttribute(string name)
	{
		this.Name = name;
	}

	public string Name { get; }
}
