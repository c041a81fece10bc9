/*
 * Three usage kinds with implicit values 0 to 2, so Scoped is the default value.
 */
namespace Torvevel.ParaMeter.Common.Attributes;

public enum ServiceUsageType
{
    Scoped,
    Transient,
    Singleton
}
