using Torvevel.ParaMeter.API.Models.Units;

namespace BelmeMex.Framework.Models;

public class DesignFileParameter : IFileParameter
{
    /// <summary>
    /// Used only when Panel is null or empty.
    /// </summary>
    public string? Project { get; set; }
    public string? Panel { get; set; }
    /// <summary>
    /// FileName identifies the attachment on the server.
    /// </summary>
    public DesignFileModel Info { get; set; }
}
