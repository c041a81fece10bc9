/*
 * Turns a roof or floor unit's event history into one flag per production step for a tab. OnCreate
 * must receive a UnitModel. Each flag is a fresh scan of UnitModel.Events for its event type,
 * recomputed on every read. Change notifications fire only when UnitModel itself is replaced.
 */
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Linq;

namespace BelmeMex.Common.ViewModels.Tabs
{
    public partial class RoofFloorPanelTabViewModel : ObservableObject, ITabAware
    {
        /// <summary>
        /// Every flag is computed from the unit's events, so all of them change with the unit.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(Name))]
        [NotifyPropertyChangedFor(nameof(Started))]
        [NotifyPropertyChangedFor(nameof(AirtightCompleted))]
        [NotifyPropertyChangedFor(nameof(LiftPointsCompleted))]
        [NotifyPropertyChangedFor(nameof(CelluloseCompleted))]
        [NotifyPropertyChangedFor(nameof(BackingCompleted))]
        [NotifyPropertyChangedFor(nameof(WoodFibreCompleted))]
        [NotifyPropertyChangedFor(nameof(StrappingCompleted))]
        [NotifyPropertyChangedFor(nameof(SheathingCompleted))]
        [NotifyPropertyChangedFor(nameof(PanelCompleted))]
        private UnitModel _unitModel;

        /// <summary>
        /// Valid only after OnCreate has set the unit.
        /// </summary>
        public string Name => UnitModel.Name;

        /// <summary>
        /// Either the roof or the floor start event counts, so one view model serves both panel
        /// kinds. For example, a unit whose only event is FloorPanelStarted reads Started as true
        /// and PanelCompleted as false.
        /// </summary>
        public bool Started => UnitModel.Events.Any(x => x.Type is EventType.RoofPanelStarted or EventType.FloorPanelStarted);
        /// <summary>
        /// Each flag is independent: a step can read completed while Started is false, because the
        /// order of events is not checked.
        /// </summary>
        public bool AirtightCompleted => UnitModel.Events.Any(x => x.Type == EventType.RoofFloorAirtight);
        public bool LiftPointsCompleted => UnitModel.Events.Any(x => x.Type == EventType.RoofFloorLiftPointsInstaled);
        public bool CelluloseCompleted => UnitModel.Events.Any(x => x.Type == EventType.RoofFloorCellulose);
        public bool BackingCompleted => UnitModel.Events.Any(x => x.Type == EventType.RoofFloorBacking);
        public bool WoodFibreCompleted => UnitModel.Events.Any(x => x.Type == EventType.RoofFloorWoodFibre);
        public bool StrappingCompleted => UnitModel.Events.Any(x => x.Type == EventType.RoofFloorStrapping);
        public bool SheathingCompleted => UnitModel.Events.Any(x => x.Type == EventType.RoofFloorSheathing);
        public bool PanelCompleted => UnitModel.Events.Any(x => x.Type is EventType.RoofPanelCompleted or EventType.FloorPanelCompleted);

        public void OnCreate(object? parameter)
        {
            if (parameter is UnitModel unitModel)
            {
                UnitModel = unitModel;
                return;
            }

            // Any other parameter, including null, throws, so the tab cannot be created without a
            // unit.
            throw new ArgumentException(null, nameof(parameter));
        }
    }
}
