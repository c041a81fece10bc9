using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.API.Models.Units;


using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Torvevel.ParaMeter.API.Models
{
    /// <summary>
    /// Shared header for every building shape sent to clients; the derived types below only add
    /// fields, so a property added here appears in all of them.
    /// </summary>
    public class BasicBuildingModel
    {
        public string Id { get; set; }
        public TorvevelBuildingIdentifier Identifier { get; set; }

        public bool Archived { get; set; }
        public bool Empty { get; set; }

        public BuildingContractType ContractType { get; set; }

        public DesignSoftware DesignSoftware { get; set; }
    }

    /// <summary>
    /// Carries counts only, no unit lists, so a building can be summarised without loading its
    /// units.
    /// </summary>
    public class HandBuildBuildingModel : BasicBuildingModel
    {
        /// <summary>
        /// The total number of "hand build" units that exist in this building
        /// </summary>
        public int TotalUnits { get; set; }
        /// <summary>
        /// The number of "hand build" units that have NOT yet reached DeliveredToJobsite status
        /// </summary>
        public int IncompleteUnits { get; set; }
    }

    public class BuildingProgressModel : BasicBuildingModel
    {
        /// <summary>
        /// Keyed by unit type; a type with no units may simply be absent, so read through
        /// GetMetric, which returns null rather than throwing.
        /// </summary>
        public Dictionary<UnitType, BuildingProgressMetric> Metrics { get; set; } = new();

        public Dictionary<ProductionCategory, BuildingProgressMetric> MetricsByCategory { get; set; } = new();
    }

    /// <summary>
    /// Full building tree. Every unit sits in exactly one of three places: a section bundle, an
    /// unsorted bundle, or the unsorted list. GetAllUnits walks all three.
    /// </summary>
    public class BuildingModel : BuildingProgressModel
    {
        public string Notes { get; set; }

        public List<SectionModel> Sections { get; set; } = new();

        public List<BundleModel> UnsortedBundles { get; set; } = new();

        public List<UnitModel> UnsortedUnits { get; set; } = new();

        public List<DesignFileModel> DesignFiles { get; set; } = new();

        public List<BaseEventModel> Events { get; set; } = new();

        /// <summary>
        /// Groups refer to units by id only; FilledMultiPanelGroupModel is the form with the units
        /// resolved.
        /// </summary>
        public List<MultiPanelGroupModel> MultiPanelGroups { get; set; } = new();
    }

    public class BundleModel
    {
        public string Name { get; set; }

        public List<UnitModel> Units { get; set; } = new();
    }

    public class SectionModel
    {
        public int Floor { get; set; }
        /// <summary>
        /// Floor and Unit are numbers, while Name carries the display label, which need not match
        /// Unit.
        /// </summary>
        public int Unit { get; set; }
        /// <summary>
        /// Typically a unit, but for decks this is a deck bay instead
        /// </summary>
        public string Name { get; set; }
        public List<BundleModel> Bundles { get; set; } = new();
    }

    /// <summary>
    /// Abstract so a group is always sent either with unit ids or with filled units, never with
    /// neither.
    /// </summary>
    public abstract class BaseMultiPanelGroupModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public List<DesignFileModel> DesignFiles { get; set; } = new();
        public List<PhotoFileModel> Photos { get; set; } = new();

        public List<UnitComponentModel> Components { get; set; } = new();
    }

    public class MultiPanelGroupModel : BaseMultiPanelGroupModel
    {
        public List<string> UnitIds { get; set; } = new();
    }
    /// <summary>
    /// An existing multi panel group populated by units for client display on the Building page
    /// </summary>
    public class FilledMultiPanelGroupModel : BaseMultiPanelGroupModel
    {
        public List<UnitModel> Units { get; set; } = new();
    }
}
