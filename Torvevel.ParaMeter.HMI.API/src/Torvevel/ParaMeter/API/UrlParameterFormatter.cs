using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using Refit;

namespace Torvevel.ParaMeter.API;

/// <summary>
/// Refit formatter for query and path values: enums go out as their EnumMember value, date types as
/// yyyy-MM-dd, and anything else through invariant-culture formatting.
/// </summary>
internal class UrlParameterFormatter : IUrlParameterFormatter
{
    /// <summary>
    /// Maps each enum type to its member names and each name's EnumMember attribute, or null if it
    /// has none, so reflection runs only once per value.
    /// </summary>
    private static readonly ConcurrentDictionary<Type, ConcurrentDictionary<string, EnumMemberAttribute?>> EnumMemberCache = new();

    public virtual string? Format(object? parameterValue, ICustomAttributeProvider? attributeProvider, Type? type)
    {
        // Refit passes the parameter's attribute provider, and the Query format is read from it.
        if (attributeProvider == null) throw new ArgumentNullException(nameof(attributeProvider));

        var formatParam = attributeProvider.GetCustomAttributes(typeof(QueryAttribute), true)
            .OfType<QueryAttribute>()
            .FirstOrDefault();
        // Format is the one from [Query(Format = ...)]. It is applied only in the final
        // string.Format, so date values never use it because their branches return earlier.
        var format = formatParam?.Format;

        EnumMemberAttribute? value = null;

        if (parameterValue != null)
        {
            var parameterType = parameterValue.GetType();
            if (parameterType.IsEnum)
            {
                // Custom behavior: Make Enum encoding respect the EnumMemberAttribute
                // instead of sending the enum's ordinal, send the EnumMember value if it's found.
                var members = EnumMemberCache.GetOrAdd(parameterType, static t => new ConcurrentDictionary<string, EnumMemberAttribute?>());
                // The key is the enum's ToString() name. A name GetMember cannot find (a flags
                // combination or an undefined value) has no attribute.
                value = members.GetOrAdd(parameterValue.ToString() ?? "", val => parameterType.GetMember(val).FirstOrDefault()?.GetCustomAttribute<EnumMemberAttribute>());
            }
            else if (parameterValue is DateOnly date)
            {
                // Only the calendar date is sent.
                return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            else if (parameterValue is DateTime dateTime)
            {
                // .NET default format for DateTime is INCREDIBLY inconvenient to use in URLs, as it has slashes and colons
                // The date is used as written, whatever its kind, and the time of day is dropped.
                return dateTime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            else if (parameterValue is DateTimeOffset dateTimeOffset)
            {
                // Uses the date in the value's own offset, with no conversion to UTC.
                return dateTimeOffset.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        // A null value yields null. An enum without EnumMember falls back to the enum itself,
        // which string.Format writes by name.
        return parameterValue != null
            ? string.Format(
                CultureInfo.InvariantCulture,
                string.IsNullOrWhiteSpace(format) ? "{0}" : $"{{0:{format}}}",
                value?.Value ?? parameterValue
            )
            : null;
    }
}
