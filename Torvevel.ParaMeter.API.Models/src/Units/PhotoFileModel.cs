using Torvevel.ParaMeter.API.Models.Files;

namespace Torvevel.ParaMeter.API.Models.Units;

/// <summary>
/// A photo attached to a unit or group.
/// </summary>
public class PhotoFileModel : FileAttachmentModel
{
}
