/*
 * Property attribute naming the input form group a property belongs to, one per property.
 */
namespace Torvevel.ParaMeter.Common.Attributes;

[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class InputFormGroupAttribute : System.Attribute
{
	public string GroupName { get; }

	public InputFormGroupAttribute(string groupName)
	{
		this.GroupName = groupName;
	}
}
