/*
 * Gathers reflection helpers for enums. Most of them look up the field named by value.ToString()
 * and read one attribute from it, falling back to a default, null or an exception when the
 * attribute is absent. A few further helpers map station flags to HMI software and a text unit to
 * a quantity unit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Torvevel.ParaMeter.Common.Attributes;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.Common;

public static class EnumHelper
{
    public static IEnumerable<UnitType> UnitTypes()
    {
        foreach (var unitType in Enum.GetValues(typeof(UnitType)))
            yield return (UnitType)unitType;
    }

    public static IEnumerable<T> GetAll<T>() where T : Enum
    {
        foreach (var val in Enum.GetValues(typeof(T)))
            yield return (T)val;
    }

    /// <summary>
    /// Throws if a value has no name, which cannot happen for values taken from Enum.GetValues of
    /// the same type.
    /// </summary>
    public static IEnumerable<string> EventNames()
    {
        foreach (var val in Enum.GetValues(typeof(EventType)))
            yield return Enum.GetName(typeof(EventType), val)
                         ?? throw new Exception("Could not find name for value");
    }

    /// <summary>
    /// A combined flags value such as "A, B" matches no member, so it falls back to ToString().
    /// </summary>
    public static string GetDescription<T>(this T value) where T : Enum
    {
        return (typeof(T)
               .GetMember(value.ToString())
               .FirstOrDefault()?
               .GetCustomAttributes(typeof(DescriptionAttribute), false)
               .FirstOrDefault() as DescriptionAttribute)?.Description
               ?? value.ToString();
    }

    /// <summary>
    /// Lookup chain: EnumValueNameAttribute, then DescriptionAttribute, then ToString(), so a
    /// member with only a Description returns that description.
    /// </summary>
    public static string GetName<T>(this T value) where T : Enum
    {
        return (typeof(T)
               .GetMember(value.ToString())
               .FirstOrDefault()?
               .GetCustomAttributes(typeof(EnumValueNameAttribute), false)
               .FirstOrDefault() as EnumValueNameAttribute)?.Name
               ?? GetDescription(value);
    }

    /// <summary>
    /// Returns null both when there is no EnumMemberAttribute and when its Value is null.
    /// </summary>
    public static string? GetMemberValue<T>(this T value) where T : Enum
    {
        return typeof(T)
              .GetMember(value.ToString())
              .FirstOrDefault()?
              .GetCustomAttributes(typeof(EnumMemberAttribute), false)
              .FirstOrDefault() is EnumMemberAttribute attribute
                   ? attribute.Value
                   : null;
    }
    /// <summary>
    /// Same lookup as GetMemberValue, but throws when the attribute or its Value is missing.
    /// </summary>
    public static string GetMemberValueRequired<T>(this T value) where T : Enum
    {
        return typeof(T)
                  .GetMember(value.ToString())
                  .FirstOrDefault()?
                  .GetCustomAttributes(typeof(EnumMemberAttribute), false)
                  .FirstOrDefault() is EnumMemberAttribute attribute &&
              attribute.Value != null
                   ? attribute.Value
                   : throw new NullReferenceException("No enum member value on " + value);
    }

    /// <summary>
    /// Members without the category attribute map to EventTypeCategory.Unknown.
    /// </summary>
    public static EventTypeCategory GetCategory(EventType t)
    {
        return typeof(EventType)
              .GetMember(t.ToString())
              .FirstOrDefault()?
              .GetCustomAttributes(typeof(EventTypeCategoryAttribute), false)
              .FirstOrDefault() is EventTypeCategoryAttribute attribute
                   ? attribute.Category
                   : EventTypeCategory.Unknown;
    }

    /// <summary>
    /// HasFlag is true for a zero-valued member on any input, so such a member is always yielded,
    /// as are composite members whose bits are all set.
    /// </summary>
    public static IEnumerable<Enum> GetFlags(Enum input)
    {
        foreach (Enum value in Enum.GetValues(input.GetType()))
            if (input.HasFlag(value))
                yield return value;
    }

    /// <summary>
    /// Checks run in this order and the first match wins, so a station carrying both TrussStation
    /// and F1_Outfeed gives Truss; a station with none of these flags gives null.
    /// </summary>
    public static HmiSoftware? GetSoftwareForStation(Station station)
    {
        if (station.HasFlag(Station.Butterflies) || station.HasFlag(Station.ClosedWallShopFloor))
            return HmiSoftware.ClosedWall;

        if (station.HasFlag(Station.TrussStation))
            return HmiSoftware.Truss;

        if (station.HasFlag(Station.F1_Outfeed))
            return HmiSoftware.Outfeed;

        if (station.HasFlag(Station.HandBuild))
            return HmiSoftware.HandBuild;

        if (station.HasFlag(Station.F1_RoughOpening))
            return HmiSoftware.Subcomponents;

        if (station.HasFlag(Station.F2_ClosedWallShopFloor))
            return HmiSoftware.ClosedWall;

        if (station.HasFlag(Station.F1_RobotCell) || station.HasFlag(Station.F1_Framing) ||
            station.HasFlag(Station.SawStation))
            return HmiSoftware.Auxiliary;

        return null;
    }

    /// <summary>
    /// Only "each" is recognised, after trimming and ignoring case, so " EACH " gives Piece and
    /// anything else gives null; a null string throws.
    /// </summary>
    public static QuantityUnit? TryGetUnitFrom(string s)
    {
        if (s.ToLowerInvariant().Trim() == "each") return QuantityUnit.Piece;

        return null;
    }
}
