/*
 * Wraps a unit model of any type for display, with read-through properties that are re-raised
 * whenever Model is replaced. Unlike the closed-wall wrapper, it does no type check, and
 * InheritedModel assigns without a cast.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;

using System.Collections.Generic;

namespace BelmeMex.ClosedWall.Models
{
    public partial class HmiRoofFloorPanelModel : ClosedWallHmiBaseUnitModel
    {
        /// <summary>
        /// The derived properties all read through Model, so each is re-raised when Model changes.
        /// </summary>
        [NotifyPropertyChangedFor(nameof(Id))]
        [NotifyPropertyChangedFor(nameof(ProjectId))]
        [NotifyPropertyChangedFor(nameof(ProjectName))]
        [NotifyPropertyChangedFor(nameof(Name))]
        [NotifyPropertyChangedFor(nameof(Built))]
        [NotifyPropertyChangedFor(nameof(Type))]
        [NotifyPropertyChangedFor(nameof(DesignFiles))]
        [ObservableProperty]
        private UnitModel _model;

        public override string Id { get => Model.Id; }
        public string ProjectId { get => Model.ProjectId; }
        public string ProjectName { get => Model.ProjectName; }
        public string Name { get => Model.Name; }
        /// <summary>
        /// The wrapper accepts units of any type, so it passes the wrapped unit's type through for
        /// callers that need to tell them apart.
        /// </summary>
        public UnitType Type { get => Model.Type; }
        public override IEnumerable<DesignFileModel> DesignFiles { get => Model.DesignFiles; }
        /// <summary>
        /// Built is true exactly when the unit has a completion timestamp.
        /// </summary>
        public bool Built { get => Model.CompletionTimestamp != null; }
        public override UnitModel InheritedModel { get => Model; set => Model = value; }

        /// <summary>
        /// Any unit type is accepted here; nothing is validated.
        /// </summary>
        public HmiRoofFloorPanelModel(UnitModel model)
        {
            Model = model;
        }
    }
}
