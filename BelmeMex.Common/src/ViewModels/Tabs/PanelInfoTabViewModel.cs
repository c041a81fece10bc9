/*
 * Exposes one panel's name and which closed-wall production steps have been recorded for it.
 * OnCreate must set UnitModel before any binding reads these properties, since each getter
 * dereferences it. Each flag is worked out on every read by scanning the unit's event list, and
 * replacing UnitModel raises change notifications for the name and all eight flags.
 */
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.HMI.API.Clients;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BelmeMex.Common.ViewModels.Tabs
{
    public partial class PanelInfoTabViewModel : ObservableObject, ITabAware
    {
        private readonly IParaMeterHmiClient _api;

        /// <summary>
        /// Change notification follows only from replacing the whole model; adding events to the
        /// existing model's Events list does not refresh the flags.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(Name))]
        [NotifyPropertyChangedFor(nameof(AirtightCompleted))]
        [NotifyPropertyChangedFor(nameof(CelluloseCompleted))]
        [NotifyPropertyChangedFor(nameof(FlashingCompleted))]
        [NotifyPropertyChangedFor(nameof(SheathingCompleted))]
        [NotifyPropertyChangedFor(nameof(SidingCompleted))]
        [NotifyPropertyChangedFor(nameof(WindowPrepCompleted))]
        [NotifyPropertyChangedFor(nameof(WindowsCompleted))]
        [NotifyPropertyChangedFor(nameof(PanelCompleted))]
        private UnitModel _unitModel;

        public string Name => UnitModel.Name;

        /// <summary>
        /// Each flag is true when at least one event of its type exists, in any order. For example,
        /// events of types ClosedWallSiding and ClosedWallCompleted make SidingCompleted and
        /// PanelCompleted true and the other six flags false.
        /// </summary>
        public bool AirtightCompleted => UnitModel.Events.Any(x => x.Type == EventType.ClosedWallAirtight);
        public bool CelluloseCompleted => UnitModel.Events.Any(x => x.Type == EventType.ClosedWallCellulose);
        public bool FlashingCompleted => UnitModel.Events.Any(x => x.Type == EventType.ClosedWallFlashing);
        public bool SheathingCompleted => UnitModel.Events.Any(x => x.Type == EventType.ClosedWallSheathing);
        public bool SidingCompleted => UnitModel.Events.Any(x => x.Type == EventType.ClosedWallSiding);
        public bool WindowPrepCompleted => UnitModel.Events.Any(x => x.Type == EventType.ClosedWallWindowPrep);
        public bool WindowsCompleted => UnitModel.Events.Any(x => x.Type == EventType.ClosedWallWindows);
        public bool PanelCompleted => UnitModel.Events.Any(x => x.Type == EventType.ClosedWallCompleted);

        public void OnCreate(object parameter)
        {
            if (parameter is UnitModel unitModel)
            {
                UnitModel = unitModel;
                return;
            }

            // A null parameter or one of any other type than UnitModel is rejected here.
            throw new ArgumentException(null, nameof(parameter));
        }

        public PanelInfoTabViewModel(IParaMeterHmiClient api)
        {
            _api = api;
        }

        public Task OnLoadedAsync()
        {
            return Task.CompletedTask;
        }
    }
}
