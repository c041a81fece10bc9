/*
 * One entry in an asset's event history, tied to its asset by AssetId and classified by Type.
 * Subclasses add fields for their own kind of event.
 */
using System;
using System.Collections.Generic;
using Torvevel.ParaMeter.Common;

namespace Torvevel.ParaMeter.API.Models.Assets
{
	public class AssetEventModel
	{
		public string Id { get; set; }
		public string AssetId { get; set; }
		public AssetEventType Type { get; set; }
		public DateTimeOffset Timestamp { get; set; }
		public string Description { get; set; }
		public string Notes { get; set; }
		public string EventAddedById { get; set; }
		/// <summary>
		/// Starts empty rather than null, so callers can add attachments right away.
		/// </summary>
		public List<AssetEventFileAttachmentModel> FileAttachments { get; set; } = [];
	}
}
