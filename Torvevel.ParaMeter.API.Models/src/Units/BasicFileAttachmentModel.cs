/*
 * Base attachment data: a name and a design file type, inherited by FileAttachmentModel.
 */
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Units
{
    public class BasicFileAttachmentModel
    {
        public string Name { get; set; }
        public DesignFileType Type { get; set; }
    }
}
