/*
 * Wraps a closed-wall unit model for display. Every shown property reads straight through Model,
 * and the toolkit-generated Model setter re-raises each of them when the wrapped unit is replaced.
 * The constructor assigns the unit first and then throws if its type is not closed wall.
 * InheritedModel lets base-class code read or swap the unit. A setter cast rejects other unit
 * classes, but the closed-wall type check runs only in the constructor.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

using System;
using System.Collections.Generic;
using System.Linq;

namespace BelmeMex.ClosedWall.Models
{
    public partial class ClosedWallPanelModel : ClosedWallHmiBaseUnitModel
    {
        /// <summary>
        /// Every property listed here derives from Model, so replacing Model must notify all of
        /// them or bound views would show stale values.
        /// </summary>
        [NotifyPropertyChangedFor(nameof(Id))]
        [NotifyPropertyChangedFor(nameof(ProjectId))]
        [NotifyPropertyChangedFor(nameof(ProjectName))]
        [NotifyPropertyChangedFor(nameof(Name))]
        [NotifyPropertyChangedFor(nameof(Length))]
        [NotifyPropertyChangedFor(nameof(Height))]
        [NotifyPropertyChangedFor(nameof(Thickness))]
        [NotifyPropertyChangedFor(nameof(BundleName))]
        [NotifyPropertyChangedFor(nameof(BundleOrder))]
        [NotifyPropertyChangedFor(nameof(Built))]
        [NotifyPropertyChangedFor(nameof(DesignFiles))]
        [NotifyPropertyChangedFor(nameof(AllDesignFiles))]
        [ObservableProperty]
        private ClosedWallUnitModel _model;
        
        public override string Id { get => Model.Id; }
        public string ProjectId { get => Model.ProjectId; }
        public string ProjectName { get => Model.ProjectName; }
        public string Name { get => Model.Name; }
        public long Length { get => Model.Dimensions.Value.Length; }
        public long Height { get => Model.Dimensions.Value.Height; }
        public long Thickness { get => Model.Dimensions.Value.Thickness; }
        public string BundleName { get => Model.BundleName; }
        /// <summary>
        /// The stored order is shown one-based, so a stored 0 displays as 1.
        /// </summary>
        public int BundleOrder { get => Model.BundleOrder + 1; }
        /// <summary>
        /// The property yields lazily on each enumeration. The unit's own design files come first,
        /// then the files of each contained panel in turn, flattened by SelectMany.
        /// </summary>
        public IEnumerable<DesignFileModel> AllDesignFiles
        {
            get
            {
                foreach (var file in this.Model.DesignFiles)
                    yield return file;

                foreach (var file in Model.ContainedPanels.SelectMany(x => x.DesignFiles))
                    yield return file;
            }
        }
        public override IEnumerable<DesignFileModel> DesignFiles { get => Model.DesignFiles; }
        /// <summary>
        /// A unit counts as built exactly when its completion timestamp is set.
        /// </summary>
        public bool Built { get => Model.CompletionTimestamp != null; }
        public override UnitModel InheritedModel { get => Model; set => Model = (ClosedWallUnitModel)value; }

        public ClosedWallPanelModel(ClosedWallUnitModel model)
        {
            Model = model;
            // The check reads Model after assignment, so a wrong-type unit has already been stored
            // and notified before the exception is thrown.
            if (Model.Type != UnitType.ClosedWall)
                throw new Exception("Model is the wrong type!");
        }
    }
}
