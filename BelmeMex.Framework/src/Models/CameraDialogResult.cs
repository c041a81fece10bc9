namespace BelmeMex.Framework.Models;

public class CameraDialogResult
{
    public string? Description { get; set; }
    /// <summary>
    /// The captured photo as PNG, rewound to the start.
    /// </summary>
    public Stream? Output { get; set; }
}
