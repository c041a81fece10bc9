/*
 * Class attribute naming the interface and lifetime under which assembly scanning registers the
 * class.
 */
namespace Torvevel.ParaMeter.Common.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class ServiceAttribute(ServiceUsageType usage, Type interfaceType) : Attribute
{
    public ServiceUsageType Usage { get; } = usage;
    public Type InterfaceType { get; } = interfaceType;
}
