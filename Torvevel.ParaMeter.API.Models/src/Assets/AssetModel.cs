/*
 * Shared shape for assets: identity, type and state, the last known location, extra values keyed
 * by name, and the event history.
 */
using System.Collections.Generic;

using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Enums;

namespace Torvevel.ParaMeter.API.Models.Assets
{
	public class AssetModel
	{
		public string Id { get; set; }
		/// <summary>
		/// Virtual, so TechAssetModel can supply a fallback name.
		/// </summary>
		public virtual string Name { get; set; }
		public string Description { get; set; }
		/// <summary>
		/// AdditionalValues and Events start empty rather than null when the object is constructed.
		/// </summary>
		public Dictionary<string, object> AdditionalValues { get; set; } = [];
		public bool HasPhoto { get; set; }
		public AssetType AssetType { get; set; }
		public AssetState State { get; set; }
		public LocationEntryModel LastLocation { get; set; }
		public List<AssetEventModel> Events { get; set; } = [];
	}
}
