/*
 * Three theme choices; Default comes first, so it is the zero value.
 */
namespace BelmeMex.Subcomponents.Models
{
    public enum AppTheme
    {
        Default, // Automatic Theme
        Light,
        Dark
    }
}
