/*
 * Lazily walks every type in an assembly and yields each one carrying attribute T, paired with
 * that attribute instance; the filter also counts attributes inherited from base types.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Torvevel.ParaMeter.Common.Attributes;

namespace Torvevel.ParaMeter.Common;

public static class AttributeHelper
{
    public static IEnumerable<(Type, T)> GetTypesWithAttribute<T>(Assembly assembly) where T : Attribute
    {
        foreach (var type in assembly.GetTypes())
            if (type.GetCustomAttribute(typeof(T), true) != null)
                yield return (type, type.GetCustomAttribute<T>()!);
    }
}
