using System;

namespace Torvevel.ParaMeter.API.Models.Units
{
    /// <summary>
    /// Adds the stored file name and upload time to the basic attachment fields.
    /// </summary>
    public class FileAttachmentModel : BasicFileAttachmentModel
    {
        public string FileName { get; set; }
        public DateTime UploadTime { get; set; }
    }
}
