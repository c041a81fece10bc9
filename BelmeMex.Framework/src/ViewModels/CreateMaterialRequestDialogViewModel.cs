/*
 * Backs a dialog for filing a material or stock-pull request. On navigation it records the request
 * kind and title, starts Refresh to load materials, buildings, projects, stations and, when nobody
 * is signed in, users, and wraps Materials in a filtered view. Selections feed each other: picking
 * a project narrows Buildings to that project's buildings, and picking a building suggests a cost
 * code, which a chosen station can override. Create checks the form in a fixed order, builds the
 * delivery location and request, and sends it through the API client, then calls OK on success or
 * shows the error dialog.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm;
using BelmeMex.Framework.Models;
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

namespace BelmeMex.Framework.ViewModels
{
    public partial class CreateMaterialRequestDialogViewModel : BaseShellDialogViewModel, INavigationAwareViewModel
    {
        private readonly IParaMeterClient _api;
        private readonly IUserService _userService;
        private readonly IDeviceTrackingService _deviceTrackingService;
        /// <summary>
        /// Created in OnNavigatedTo, and MaterialsView stays unset until then.
        /// </summary>
        private CollectionViewSource? _materialsCollectionViewSource;
        
        [ObservableProperty] private ICollectionView _materialsView = null!;
        /// <summary>
        /// When true, MaterialsFilterCallback keeps only materials whose description starts with
        /// one of its prefixes; turning it off shows every material.
        /// </summary>
        [ObservableProperty] private bool _enableMaterialsFilter = true;

        public StateModel State { get; } = new StateModel();
        public ObservableCollection<MaterialModel> Materials { get; } = new ObservableCollection<MaterialModel>();
        public ObservableCollection<BasicBuildingModel> Buildings { get; } = new ObservableCollection<BasicBuildingModel>();
        public ObservableCollection<SimpleUserModel> Users { get; } = new ObservableCollection<SimpleUserModel>();
        public ObservableCollection<DevelopmentModel> Projects { get; } = new ObservableCollection<DevelopmentModel>();
        /// <summary>
        /// Starts with every Station value so the picker has entries before loading; Refresh
        /// replaces them with the stations the API returns as valid for material requests.
        /// </summary>
        public ObservableCollection<Station> Stations { get; } = new ObservableCollection<Station>(EnumHelper.GetAll<Station>());

        [ObservableProperty]
        [NotNull]
        private string? _pageTitle = "New Material Request";

        [ObservableProperty] private SimpleUserModel? _selectedUser;
        [ObservableProperty] [NotNull] private MaterialModel? _selectedMaterial;
        [ObservableProperty] private BasicBuildingModel? _selectedBuilding;
        [ObservableProperty] private DevelopmentModel? _selectedProject;
        [ObservableProperty] private int _quantity;
        [ObservableProperty] [NotNull] private string? _locationName;
        [ObservableProperty] private Station? _locationStation;
        [ObservableProperty] private string? _costCoding;
        [ObservableProperty] private bool _factoryUse;
        /// <summary>
        /// Defaults to a factory delivery, so Create requires LocationStation until this is turned
        /// off, after which LocationName is required instead.
        /// </summary>
        [ObservableProperty] private bool _factoryLocation = true;
        [ObservableProperty] private DateOnly _requiredBy;
        [ObservableProperty] private bool _showUserSelector;
        [ObservableProperty] private QuantityUnit _quantityType;
        [ObservableProperty] private bool _isStockPullRequest;

        public List<QuantityUnit> QuantityTypes { get; } = EnumHelper.GetAll<QuantityUnit>().ToList();

        /// <summary>
        /// Full building list from the last successful load, kept apart from Buildings because
        /// selecting a project replaces Buildings with that project's subset.
        /// </summary>
        private List<BasicBuildingModel> _allBuildings;

        public CreateMaterialRequestDialogViewModel(
            IParaMeterClient api, 
            IUserService userService, 
            IDeviceTrackingService deviceService
            )
        {
            _api = api;

            _userService = userService;
            _deviceTrackingService = deviceService;
        }

        public void OnNavigatedTo(object parameter)
        {
            if (parameter is CreateMaterialRequestDialogModel model)
            {
                // Navigation with any other parameter keeps the defaults: a material request with
                // the matching title.
                IsStockPullRequest = model.IsStockPullRequest;
                PageTitle = IsStockPullRequest ? "New Stock Pull Request" : "New Material Request";
            }

            // Starts the load without awaiting it, so the collection view below is set up while
            // the lists are still arriving; the view follows Materials as it fills.
            RefreshCommand.Execute(null);
            
            // Defaults the required-by date to today on the factory clock, which also passes
            // Create's check against the default DateOnly.
            RequiredBy = FactoryClock.Now.Date;

            _materialsCollectionViewSource = new CollectionViewSource
            {
                Source = Materials
            };
            MaterialsView = _materialsCollectionViewSource.View;
            // The filter is attached once the view exists; toggling EnableMaterialsFilter later
            // re-runs it through OnEnableMaterialsFilterChanged.
            MaterialsView.Filter = MaterialsFilterCallback;
        }

        private bool MaterialsFilterCallback(object obj)
        {
            if (!EnableMaterialsFilter)
            {
                return true;
            }

            if (obj is MaterialModel material)
            {
                // StartsWith here is case-sensitive and culture-aware: "OSB 7/16" is kept, while
                // "osb 7/16" or "Plywood" is filtered out.
                return material.PartDescription.StartsWith("LUM") ||
                       material.PartDescription.StartsWith("Glulam") ||
                       material.PartDescription.StartsWith("PLY") ||
                       material.PartDescription.StartsWith("OSB") ||
                       material.PartDescription.StartsWith("STEICO") ||
                       material.PartDescription.StartsWith("VAPBA");
            }

            // Items that are not MaterialModel are hidden while the filter is on.
            return false;
        }

        public void OnNavigatedFrom()
        {
        }

        [RelayCommand]
        public async Task Refresh()
        {
            State.Loading = true;

            // The four list loads and the user load run at the same time. Loading stays true until
            // all of them finish, and the cost code is suggested only once buildings and stations
            // are in. A failed load shows its error, and the lists that did load stay usable.
            Task materialsTask = _api.ListMaterials()
                .OnSuccess((result) =>
                {
                    Materials.Clear();
                    Materials.AddRange(result.Content!);
                })
                .OnError((ex) => throw ex.Error!);

            Task buildingsTask = _api.ListBuildings()
                .OnSuccess((result) =>
                {    
                    Buildings.Clear();
                    Buildings.AddRange(result.Content!);
                    // Copied with ToList so later edits to Buildings by the project filter leave
                    // this full list intact.
                    _allBuildings = result.Content!.ToList();
                })
                .OnError((ex) => throw ex.Error!);

            Task projectsTask = _api.ListProjects()
                .OnSuccess((result) => 
                {
                    Projects.Clear();
                    Projects.AddRange(result.Content!);
                })
                .OnError((ex) => throw ex.Error!);

            Task stationsTask = _api.GetValidMaterialRequestStations()
                .OnSuccess((result) => 
                {
                    Stations.Clear();
                    Stations.AddRange(result.Content!);
                })
                .OnError((ex) => throw ex.Error!);

            Task usersTask = SetUsersIfNecessary();

            try
            {
                // Each list load rethrows its API error from OnError, so a failure faults this
                // wait once every task has finished and the catch shows one dialog. The users task
                // reports its own load errors in a message box instead.
                await Task.WhenAll(materialsTask, buildingsTask, projectsTask, stationsTask, usersTask);
            }
            catch (Exception ex)
            {
                TorvevelMvvmApplication.Current.ShowErrorHandlerDialog("Failed to load material request options", ex);
            }

            State.Loading = false;
            TryAutoSetCostCode();
        }

        private async Task SetUsersIfNecessary()
        {
            // With no signed-in user the requester must be picked in the dialog, so the selector
            // is shown and the user list is loaded; Create then falls back to SelectedUser.
            if (_userService.GetCurrentUser() is null)
            {
                ShowUserSelector = true;
                
                try
                {
                    var users = await _userService.GetUsersAsync(_api);
                    
                    // A null result leaves any previously loaded users in place.
                    if (users is not null)
                    {
                        Users.Clear();
                        Users.AddRange(users);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to load users: " + ex.Message);
                }
            }
            else
            {
                ShowUserSelector = false;
            }

        }

        [RelayCommand]
        public async Task Create()
        {
            // Checks run in this order and stop at the first failure, so one message shows per
            // attempt; a factory location with no station and a zero quantity reports only the
            // missing station.
            if (FactoryLocation && LocationStation is null)
            {
                MessageBox.Show("Please select a station for factory location.");
                return;
            }

            if (!FactoryLocation && string.IsNullOrWhiteSpace(LocationName))
            {
                MessageBox.Show("Please enter a location name.");
                return;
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

            // Factory use makes project and building optional; otherwise at least one of them is
            // needed.
            if (!FactoryUse && SelectedProject is null && SelectedBuilding is null)
            {
                MessageBox.Show("Please select a project or building, or choose that the material is for factory use.");
                return;
            }

            // new DateOnly() is the type's default value and is treated as no date chosen.
            if (RequiredBy == new DateOnly())
            {
                MessageBox.Show("Please select a required by date.");
                return;
            }

            // The signed-in user takes precedence; SelectedUser counts only when nobody is signed
            // in.
            var user = _userService.GetCurrentUser() ?? SelectedUser;
            if (user is null)
            {
                MessageBox.Show("Please select a user.");
                return;
            }

            // The null-forgiving Value rests on the first check: with FactoryLocation true, a null
            // LocationStation has already returned.
            LocationEntryModel? location = !FactoryLocation
                ? new NamedLocationEntryModel { Name = LocationName }
                : new FactoryLocationEntryModel { Station = LocationStation!.Value };

            // For factory use, project and building ids are sent as null even if they are still
            // selected in the form.
            var response = await _api.CreateMaterialRequest(new CreateMaterialRequestRequest
            {
                MaterialIdentifier = SelectedMaterial.FishbowlId.ToString(),
                MaterialName = SelectedMaterial.PartDescription,
                Quantity = Quantity,
                QuantityUnit = QuantityType,
                ProjectId = FactoryUse ? null : SelectedProject?.Id,
                BuildingId = FactoryUse ? null : SelectedBuilding?.Id,
                CostCoding = CostCoding,
                FactoryUse = FactoryUse,
                DeliveryLocation = location,
                RequiredBy = RequiredBy,
                RequesterUserId = user.Id,
                IsStockPullRequest = IsStockPullRequest
            });

            if (response.IsSuccessful)
            {
                // Success goes to the base dialog's OK; on failure OK is not called, so the form
                // keeps its inputs for another attempt.
                OK();
                return;
            }

            TorvevelMvvmApplication.Current.ShowErrorHandlerDialog(
                "Failed to create material request",
                response.Error!);
        }

        /// <summary>
        /// The null-conditional call covers toggling before OnNavigatedTo has created the view.
        /// </summary>
        partial void OnEnableMaterialsFilterChanged(bool value) => MaterialsView?.Refresh();

        partial void OnSelectedBuildingChanged(BasicBuildingModel? value)
        {
            // Setting SelectedBuilding to null, as the project filter can, runs this too but
            // leaves the current CostCoding in place.
            TryAutoSetCostCode();
        }

        private void TryAutoSetCostCode()
        {
            if (SelectedBuilding is not null)
            {
                // Contract types other than these two leave CostCoding unchanged.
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

            // The station check runs after the building one and overrides it: an OpenWall building
            // with TrussStation ends as TRUSS.
            if (LocationStation is null)
            {
                return;
            }

            // Station is tested with HasFlag, so a combined station value containing
            // TrussStation gets TRUSS even if it also contains a closed wall station.
            if (LocationStation.Value.HasFlag(Station.TrussStation))
            {
                CostCoding = "TRUSS";
            }
            else if (LocationStation.Value.HasFlag(Station.Butterflies) ||
                LocationStation.Value.HasFlag(Station.ClosedWallShopFloor))
            {
                // Any station without these flags or TrussStation keeps whatever the building set,
                // or the earlier value.
                CostCoding = "CLOSEDWALL";
            }
        }

        partial void OnSelectedProjectChanged(DevelopmentModel? value)
        {
            // Rebuilt in place, so bindings to Buildings keep the same collection instance.
            Buildings.Clear();

            if (value is null)
            {
                // Clearing the project restores the full list saved by Refresh.
                Buildings.AddRange(_allBuildings);
            }
            else
            {
                Buildings.AddRange(value.Buildings);
            }


            // A building missing from the new list is deselected, so the form cannot pair a
            // project with a building outside it; the change also runs OnSelectedBuildingChanged.
            if (SelectedBuilding is not null && !Buildings.Contains(SelectedBuilding))
            {
                SelectedBuilding = null;
            }
        }
    }
}
