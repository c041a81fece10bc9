/*
 * Marker attribute declared in the System.Text.Json namespace; it carries no data.
 */
namespace System.Text.Json;

public class DateOnlyConverterAttribute : Attribute
{
}
