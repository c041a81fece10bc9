/*
 * Gives a truss unit's tab its name and two flags, each found by scanning the unit's events for
 * the truss start or completion type. The unit must be passed to OnCreate, which throws for
 * anything else, including null.
 */
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Linq;

namespace BelmeMex.Common.ViewModels.Tabs
{
    public partial class TrussTabViewModel : ObservableObject, ITabAware
    {
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(Name))]
        [NotifyPropertyChangedFor(nameof(Started))]
        [NotifyPropertyChangedFor(nameof(Completed))]
        private UnitModel _unitModel;

        public string Name => UnitModel.Name;

        /// <summary>
        /// Events are matched by type only, so one or many matching events both read true.
        /// </summary>
        public bool Started => UnitModel.Events.Any(x => x.Type == EventType.TrussStarted);
        public bool Completed => UnitModel.Events.Any(x => x.Type == EventType.TrussCompleted);

        public void OnCreate(object? parameter)
        {
            if (parameter is UnitModel unitModel)
            {
                UnitModel = unitModel;
                return;
            }

            throw new ArgumentException(null, nameof(parameter));
        }
    }
}
