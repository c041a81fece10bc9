/*
 * Describes an uploaded design file attachment: who uploaded it, when, a deleted flag and its
 * design file type.
 */
#nullable enable
using Torvevel.ParaMeter.API.Models.Files;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Units;

public class DesignFileModel : FileAttachmentModel
{
    public string? UploadedBy { get; set; }
    public DateTimeOffset UploadedDate { get; set; }
    public bool Deleted { get; set; }
    public DesignFileType Type { get; set; }
}
