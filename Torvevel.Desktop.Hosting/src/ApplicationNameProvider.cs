using System.Reflection;

namespace Torvevel.Desktop;

/// <summary>
/// The stable internal name of the running program: the name of its entry assembly.
/// </summary>
public static class ApplicationNameProvider
{
    public static string InternalName { get; } = Assembly.GetEntryAssembly()?.GetName().Name ?? AppDomain.CurrentDomain.FriendlyName;
}
