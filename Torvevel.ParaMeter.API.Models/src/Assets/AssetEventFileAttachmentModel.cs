/*
 * A file attachment for asset events that adds the uploading user's id and a description.
 */
using Torvevel.ParaMeter.API.Models.Files;

namespace Torvevel.ParaMeter.API.Models.Assets
{
	public class AssetEventFileAttachmentModel : FileAttachmentModel
	{
		public string UploadUserId { get; set; }

		public string Description { get; set; }
	}
}
