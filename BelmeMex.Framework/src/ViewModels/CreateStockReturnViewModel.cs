/*
 * Drives a dialog for recording a stock return of material to inventory. Opening it passes an
 * optional prior material request entry, then runs Refresh, which loads materials, buildings,
 * projects, stations and, when nobody is signed in, users, all at the same time. Once loading
 * ends, Refresh copies the prior entry's values into the form. Selection handlers keep the
 * building list in step with the chosen project and suggest a cost code from the building's
 * contract type or the station. Create checks the form in a fixed order and sends one return entry
 * through the API.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using BelmeMex.Framework.Services;
using Torvevel.ParaMeter.API.Client;
using Torvevel.ParaMeter.API.Client.Extensions;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.API.Models.Material;
using Torvevel.ParaMeter.API.Models.Requests;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.Common.Enums;
using Torvevel.ParaMeter.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;

namespace BelmeMex.Framework.ViewModels
{
    public partial class CreateStockReturnViewModel : BaseShellDialogViewModel, INavigationAwareViewModel
    {
        /// <summary>
        /// Supplies the material, building, project and station lists, and accepts the finished
        /// return.
        /// </summary>
        private readonly IParaMeterClient _api;
        private readonly IUserService _userService;
        private readonly IDeviceTrackingService _deviceTrackingService;

        /// <summary>
        /// Refresh sets Loading to true before the loads start and sets it back to false after they
        /// finish or fail.
        /// </summary>
        public StateModel State { get; } = new StateModel();

        public ObservableCollection<MaterialModel> Materials { get; } = new();

        private CollectionViewSource _materialsCollectionViewSource;
        /// <summary>
        /// Built from the collection view source over Materials, so items added to Materials show
        /// in it, passed through MaterialsFilterCallback.
        /// </summary>
        [ObservableProperty] private ICollectionView _materialsView;
        [ObservableProperty] private bool _enableMaterialsFilter = true;
        public ObservableCollection<BasicBuildingModel> Buildings { get; } = new();
        /// <summary>
        /// Keeps the full building list from the last load, so the list can be restored after a
        /// project filter is cleared.
        /// </summary>
        private List<BasicBuildingModel> _allBuildings;
        public ObservableCollection<SimpleUserModel> Users { get; } = new();
        public ObservableCollection<DevelopmentModel> Projects { get; } = new();
        /// <summary>
        /// Starts with every Station enum value, and Refresh replaces these with the server's valid
        /// stations.
        /// </summary>
        public ObservableCollection<Station> Stations { get; } = new(EnumHelper.GetAll<Station>());

        [ObservableProperty] private SimpleUserModel? _selectedUser;
        [ObservableProperty] private MaterialModel? _selectedMaterial;
        [ObservableProperty] private BasicBuildingModel? _selectedBuilding;
        [ObservableProperty] private DevelopmentModel? _selectedProject;
        [ObservableProperty] private int _quantity;
        [ObservableProperty] private string _locationName;
        /// <summary>
        /// Sets which location field Create requires: a station when true, a location name when
        /// false.
        /// </summary>
        [ObservableProperty] private bool _factoryLocation = true;
        [ObservableProperty] private Station? _locationStation;
        [ObservableProperty] private string _costCoding;
        [ObservableProperty] private bool _factoryUse;
        [ObservableProperty] private bool _showUserSelector;
        [ObservableProperty] private QuantityUnit _quantityType;

        public List<QuantityUnit> QuantityTypes { get; } = EnumHelper.GetAll<QuantityUnit>().ToList();

        /// <summary>
        /// Holds the entry passed to OnNavigatedTo, which Refresh uses to pre-fill the form after
        /// loading.
        /// </summary>
        private MaterialRequestEntryModel? _basedOnModel;

        public CreateStockReturnViewModel(
            IParaMeterClient api,
            IUserService userService,
            IDeviceTrackingService deviceTrackingService)
        {
            _api = api;
            _userService = userService;
            _deviceTrackingService = deviceTrackingService;

            // Materials is wrapped once here, so later Clear and AddRange calls on it reach the
            // view without rebuilding the view.
            _materialsCollectionViewSource = new CollectionViewSource { Source = Materials };
            MaterialsView = _materialsCollectionViewSource.View;
            MaterialsView.Filter = MaterialsFilterCallback;
        }

        private bool MaterialsFilterCallback(object obj)
        {
            if (!EnableMaterialsFilter)
                return true;

            if (obj is not MaterialModel material)
                return false;

            // The match is on prefix and case-sensitive, so "PLY 3/4" passes while "ply 3/4" and
            // "Nails" are hidden.
            return material.PartDescription.StartsWith("LUM") ||
                   material.PartDescription.StartsWith("Glulam") ||
                   material.PartDescription.StartsWith("PLY") ||
                   material.PartDescription.StartsWith("OSB");
        }

        [RelayCommand]
        public async Task Refresh()
        {
            State.Loading = true;

            // Each success handler clears its collection before adding, so running Refresh again
            // replaces the items and does not duplicate them.
            var getMaterials = _api.ListMaterials()
                .OnSuccess(result =>
                {
                    Materials.Clear();
                    Materials.AddRange(result.Content);
                })
                .OnError(ex => throw ex.Error);

            var getBuildings = _api.ListBuildings()
                .OnSuccess(result =>
                {
                    Buildings.Clear();
                    Buildings.AddRange(result.Content);
                    _allBuildings = result.Content.ToList();
                })
                .OnError(ex => throw ex.Error);

            var getProjects = _api.ListProjects()
                .OnSuccess(result =>
                {
                    Projects.Clear();
                    Projects.AddRange(result.Content);
                })
                .OnError(ex => throw ex.Error);

            var getStations = _api.GetValidMaterialRequestStations()
                .OnSuccess(result =>
                {
                    // Replaces the full enum list from construction with the subset the server
                    // allows.
                    Stations.Clear();
                    Stations.AddRange(result.Content);
                })
                .OnError(ex => throw ex.Error);

            // All loads run at once, so this awaits the slowest; an OnError handler rethrows, so
            // one failed load faults this task, its error is shown, and the pre-fill below uses the
            // lists that did load.
            try
            {
                await Task.WhenAll(getMaterials, getBuildings, getProjects, getStations, SetUsersIfNecessary());
            }
            catch (Exception ex)
            {
                TorvevelMvvmApplication.Current.ShowErrorHandlerDialog("Failed to load stock return options", ex);
            }

            State.Loading = false;

            // Runs before the pre-fill, so at this point it only acts on a building or station
            // that was already selected.
            TryAutoSetCostCode();

            // Pre-fill form if a prior model was passed
            if (_basedOnModel != null)
            {
                // The project is set before the building, because setting it narrows Buildings and
                // would drop a building already chosen outside that project.
                SelectedProject = _basedOnModel.ProjectId != null
                    ? Projects.FirstOrDefault(p => p.Id == _basedOnModel.ProjectId)
                    : null;
                SelectedBuilding = _basedOnModel.BuildingId != null
                    ? _allBuildings?.FirstOrDefault(b => b.Id == _basedOnModel.BuildingId)
                    : null;
                FactoryUse = _basedOnModel.FactoryUse;
                // Only one of the two casts can match the location's type, so the other field is
                // set to null.
                LocationStation = (_basedOnModel.DeliveryLocation as FactoryLocationEntryModel)?.Station;
                LocationName = (_basedOnModel.DeliveryLocation as NamedLocationEntryModel)?.Name;
                // Matches on the FishbowlId string form, which is the same format Create writes
                // into MaterialIdentifier.
                SelectedMaterial = Materials.FirstOrDefault(m =>
                    m.FishbowlId.ToString() == _basedOnModel.MaterialIdentifier);
                Quantity = (int)_basedOnModel.Quantity;
                QuantityType = _basedOnModel.QuantityUnit;
            }
        }

        /// <summary>
        /// Shows a user picker only when no current user is known. A failure is reported here and
        /// not rethrown, so it does not fault the WhenAll in Refresh. If the user list comes back
        /// null, the old list is left unchanged.
        /// </summary>
        private async Task SetUsersIfNecessary()
        {
            var currentUser = _userService.GetCurrentUser();

            if (currentUser is null)
            {
                ShowUserSelector = true;
                try
                {
                    var users = await _userService.GetUsersAsync(_api);
                    if (users is not null)
                    {
                        Users.Clear();
                        Users.AddRange(users);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Failed to load users: {ex.Message}");
                }
            }
            else
            {
                ShowUserSelector = false;
            }
        }

        /// <summary>
        /// Leaves CostCoding as it is when no case matches. The station is checked after the
        /// building, so a ClosedWall building with a TrussStation station ends up with "TRUSS".
        /// </summary>
        private void TryAutoSetCostCode()
        {
            if (SelectedBuilding is not null)
            {
                switch (SelectedBuilding.ContractType)
                {
                    case BuildingContractType.OpenWall:
                        CostCoding = "OPENWALL";
                        break;
                    case BuildingContractType.ClosedWall:
                        CostCoding = "CLOSEDWALL";
                        break;
                }
            }

            if (LocationStation is not null)
            {
                // Station is tested with HasFlag, so TrussStation takes precedence when a value
                // carries several flags.
                if (LocationStation.Value.HasFlag(Station.TrussStation))
                    CostCoding = "TRUSS";
                else if (LocationStation.Value.HasFlag(Station.Butterflies) ||
                         LocationStation.Value.HasFlag(Station.ClosedWallShopFloor))
                    CostCoding = "CLOSEDWALL";
            }
        }

        /// <summary>
        /// Refresh makes the view run the filter again, so toggling the filter takes effect at
        /// once.
        /// </summary>
        partial void OnEnableMaterialsFilterChanged(bool value) => MaterialsView?.Refresh();

        partial void OnSelectedBuildingChanged(BasicBuildingModel? value) => TryAutoSetCostCode();

        /// <summary>
        /// With a project selected, only that project's buildings are listed. Clearing the project
        /// restores every loaded building. A selected building that is no longer in the list is
        /// cleared, which in turn sets off the cost-code handler.
        /// </summary>
        partial void OnSelectedProjectChanged(DevelopmentModel? value)
        {
            Buildings.Clear();
            if (value is null)
                Buildings.AddRange(_allBuildings);
            else
                Buildings.AddRange(value.Buildings);

            if (SelectedBuilding is not null && !Buildings.Contains(SelectedBuilding))
                SelectedBuilding = null;
        }

        [RelayCommand]
        public async Task Create()
        {
            // The checks run in order, and the first one that fails shows a message and stops
            // without calling the API.
            if (FactoryLocation)
            {
                if (LocationStation is null || !LocationStation.HasValue)
                {
                    MessageBox.Show("Please select a station for factory location.");
                    return;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(LocationName))
                {
                    MessageBox.Show("Please enter a location name.");
                    return;
                }
            }

            if (Quantity <= 0)
            {
                MessageBox.Show("Please enter a valid quantity greater than 0.");
                return;
            }

            if (SelectedMaterial is null)
            {
                MessageBox.Show("Please select a material.");
                return;
            }

            if (!FactoryUse && SelectedProject is null && SelectedBuilding is null)
            {
                MessageBox.Show("Please select a project or building, or choose that the material is for factory use.");
                return;
            }

            // A signed-in user takes priority, and the user picked in the selector is used only
            // when no one is signed in.
            var performingUser = _userService.GetCurrentUser() ?? SelectedUser;
            if (performingUser is null)
            {
                MessageBox.Show("Please select a user.");
                return;
            }

            var result = await _api.CreateMaterialReturn(
                new MaterialStockReturnEntryModel
                {
                    MaterialIdentifier = SelectedMaterial.FishbowlId.ToString(),
                    MaterialName = SelectedMaterial.PartDescription,
                    Quantity = Quantity,
                    QuantityUnit = QuantityType,
                    ProjectId = FactoryUse ? null : SelectedProject?.Id,
                    BuildingId = FactoryUse ? null : SelectedBuilding?.Id,
                    FactoryUse = FactoryUse,
                    EnteredBy = performingUser.Id,
                    ReturnedOn = FactoryClock.Now.DateTimeOffset
                });

            // On success, OK() from the base dialog view model is called. On failure, the API's
            // error is shown and the dialog stays open.
            if (result.IsSuccessful)
                OK();
            else
                TorvevelMvvmApplication.Current.ShowErrorHandlerDialog("Failed to create material request", result.Error);
        }


        public void OnNavigatedFrom()
        {
            
        }

        /// <summary>
        /// The entry is stored before Refresh starts because Refresh reads it once loading has
        /// finished. A parameter of another type leaves any earlier stored entry in place.
        /// </summary>
        public void OnNavigatedTo(object parameter)
        {
            if (parameter is MaterialRequestEntryModel model)
            {
                _basedOnModel = model;
            }
            RefreshCommand.Execute(null);
        }
    }
}
