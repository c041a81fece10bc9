/*
 * Adds a stored file name and upload time to the basic attachment's name and type.
 */
using System;
using Torvevel.ParaMeter.API.Models.Units;

namespace Torvevel.ParaMeter.API.Models.Files
{
    public class FileAttachmentModel : BasicFileAttachmentModel
    {
        public string FileName { get; set; }
        public DateTime UploadTime { get; set; }
    }
}
