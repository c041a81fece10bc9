namespace Torvevel.Desktop.WPF.Models;

/// <summary>
/// The signed-in user the shell shows.
/// </summary>
public class UserModel
{
    public string? DisplayName { get; set; }

    public string? Email { get; set; }
}
