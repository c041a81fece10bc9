/*
 * Holds the production counts and lengths that a display binds to, refreshed from the API's TV
 * status. Refresh sets State to "Loading" and awaits the status call. It then copies the content
 * through Set and clears State, or sets "Error" when content is missing or anything throws, so a
 * view can switch on State. Set reads per-category metrics, keeping counts as ints and turning
 * millimetre lengths into feet-and-inches text. The ObservableProperty fields generate the bound
 * properties and their change notifications.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.ParaMeter.API.Clients;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.Common;
using ParaMeter.TV.ViewModels;
using UnitsNet;
using UnitsNet.Units;

#nullable disable

namespace ParaMeter.TV.Models
{
    public partial class ProductionModel : ObservableObject, IRefreshable
    {
        [ObservableProperty]
        private int _totalPanelsProduced;

        [ObservableProperty]
        private string _totalFeetProduced;

        [ObservableProperty]
        private int _machinePanelsProduced;

        [ObservableProperty]
        private string _machineFeetProduced;

        [ObservableProperty]
        private string _handFeetProduced;

        [ObservableProperty]
        private int _handPanelsProduced;

        [ObservableProperty]
        private string _closedWallFeetProduced;

        [ObservableProperty]
        private int _closedWallsProduced;

        /// <summary>
        /// Injected through the constructor and used only by Refresh.
        /// </summary>
        private readonly IParaMeterClient _prodashAPI;

        [ObservableProperty]
        private string _state;

        public void Set(TVInfoModel model)
        {
            // The total combines the hand-build and robot-line metrics and leaves closed walls
            // out. Missing Metrics or a missing metric gives 0 rather than throwing.
            TotalPanelsProduced = model.Metrics?.GetCombinedMetric(ProductionCategory.HandBuild, ProductionCategory.RobotLine)?.Count ?? 0;
            // Lengths arrive in millimetres and UnitsNet converts them. For example, 3048 mm
            // becomes 10 ft through FeetInches, and its ToString gives the text shown.
            TotalFeetProduced = Length.FromMillimeters(model.Metrics?.GetCombinedMetric(ProductionCategory.HandBuild, ProductionCategory.RobotLine)?.Length ?? 0).FeetInches.ToString();
            MachinePanelsProduced = model.Metrics?.GetMetric(ProductionCategory.RobotLine)?.Count ?? 0;
            MachineFeetProduced = Length.FromMillimeters(model.Metrics?.GetMetric(ProductionCategory.RobotLine)?.Length ?? 0).FeetInches.ToString();
            HandFeetProduced = Length.FromMillimeters(model.Metrics?.GetMetric(ProductionCategory.HandBuild)?.Length ?? 0).FeetInches.ToString();
            HandPanelsProduced = model.Metrics?.GetMetric(ProductionCategory.HandBuild)?.Count ?? 0;
            // Length here comes from the combined-metric call with only ClosedWall, while the count
            // below uses the single-metric call.
            ClosedWallFeetProduced = Length.FromMillimeters(model.Metrics?.GetCombinedMetric(ProductionCategory.ClosedWall)?.Length ?? 0).FeetInches.ToString();
            ClosedWallsProduced = model.Metrics?.GetMetric(ProductionCategory.ClosedWall)?.Count ?? 0;
        }

        public async Task Refresh()
        {
            State = "Loading";
            try
            {
                var status = await _prodashAPI.GetTvStatus();
                // A response without content counts as an error. The figures from the previous
                // successful refresh then stay on screen alongside the "Error" state.
                if (status.Content != null)
                {
                    Set(status.Content);
                    // A null State marks the figures as loaded and clears any "Loading" or "Error"
                    // view.
                    State = null;
                }
                else
                {
                    State = "Error";
                }
            }
            catch (System.Exception)
            {
                // Exceptions from the API call or from Set end in the error state, so callers
                // awaiting Refresh do not see them.
                State = "Error";
            }
        }

        public ProductionModel(IParaMeterClient prodashAPI)
        {
            _prodashAPI = prodashAPI;
        }
    }
}
