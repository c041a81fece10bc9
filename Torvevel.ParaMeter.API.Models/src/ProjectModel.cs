using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

using System.Collections.Generic;

namespace Torvevel.ParaMeter.API.Models
{
    /// <summary>
    /// Shared header for every project shape; the project line of the older API is the twin of the
    /// Building* classes, with levels in place of a flat section list.
    /// </summary>
    public class BasicProjectModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class HandBuildProjectModel : BasicProjectModel
    {
    }

    public class ProjectProgressModel : BasicProjectModel
    {
        public ProjectType ProjectType { get; set; }

        /// <summary>
        /// Keyed by unit type; read through GetMetric, which returns null for a missing type.
        /// </summary>
        public Dictionary<UnitType, BuildingProgressMetric> Metrics { get; set; } = new();
    }

    /// <summary>
    /// Full project tree: every unit sits in a level's section bundle, an unsorted bundle, or the
    /// unsorted list.
    /// </summary>
    public class ProjectModel : ProjectProgressModel
    {
        public string Notes { get; set; }

        public List<LevelModel> Levels { get; set; } = new();

        public List<BundleModel> UnsortedBundles { get; set; } = new();

        public List<UnitModel> UnsortedUnits { get; set; } = new();

        public List<DesignFileModel> DesignFiles { get; set; } = new();
    }

    public class LevelModel
    {
        public List<SectionModel> Sections { get; set; } = new();
    }
}
