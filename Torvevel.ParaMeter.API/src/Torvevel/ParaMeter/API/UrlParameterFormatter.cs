/*
 * Turns Refit URL and query parameter values into strings. Enum values are written as their
 * EnumMember Value when the member has one, looked up once per type and name and kept in a static
 * cache shared by all instances. DateOnly, DateTime and DateTimeOffset are written as
 * year-month-day in invariant culture. Any other value goes through string.Format with the Query
 * attribute's Format, if there is one.
 */
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using Refit;

namespace Torvevel.ParaMeter.API;

internal class UrlParameterFormatter : IUrlParameterFormatter
{
    private static readonly ConcurrentDictionary<Type, ConcurrentDictionary<string, EnumMemberAttribute>> EnumMemberCache = new();

    public virtual string? Format(object? parameterValue, ICustomAttributeProvider attributeProvider, Type type)
    {
        if (attributeProvider == null)
        {
            throw new ArgumentNullException(nameof(attributeProvider));
        }

        // Inherited Query attributes count too; only the first one's Format is used.
        var format = attributeProvider
            .GetCustomAttributes(typeof(QueryAttribute), true)
            .OfType<QueryAttribute>()
            .FirstOrDefault()?.Format;

        EnumMemberAttribute? enumMemberAttribute = null;

        if (parameterValue is not null)
        {
            var parameterType = parameterValue.GetType();
            if (parameterType.IsEnum)
            {
                // The cache can store a null attribute, in which case the plain enum name is used.
                // A flags combination or an undefined value produces a name that GetMember cannot
                // find, and is written as the enum formats itself.
                enumMemberAttribute = EnumMemberCache
                    .GetOrAdd(parameterType,
                        _ => new ConcurrentDictionary<string, EnumMemberAttribute>())
                    .GetOrAdd(parameterValue.ToString()!, val => parameterType
                        .GetMember(val)
                        .FirstOrDefault()
                        ?.GetCustomAttribute<EnumMemberAttribute>());
            }
            else switch (parameterValue)
            {
                // These returns skip any Query Format and drop the time and offset, so two
                // instants on the same calendar day format identically.
                case DateOnly dateOnly:
                    return dateOnly.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case DateTime dt:
                {
                    return dt.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                }
                case DateTimeOffset dto:
                    return dto.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
        }

        // For example, 3.14159 with Format "N2" gives "3.14"; an enum member without EnumMember
        // and Format "D" gives its number; a null value yields null instead of an empty string.
        return parameterValue is not null
            ? string.Format(
                CultureInfo.InvariantCulture,
                string.IsNullOrWhiteSpace(format) ? "{0}" : $"{{0:{format}}}",
                enumMemberAttribute?.Value ?? parameterValue
            )
            : default(string?);
    }
}
