/*
 * Shows one table as a row of top-level tabs: on navigation it takes the TableModel, adds a
 * "Project Details" tab carrying the table's project id, then one unit tab per item in table
 * order, and selects the first. Tabs are appended rather than replaced, so OnNavigatedFrom, which
 * clears the table and the tabs, has to run before the next OnNavigatedTo, or the tabs would
 * stack.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.Desktop.WPF.Models;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;
using BelmeMex.ClosedWall.Models;
using BelmeMex.Framework.Models;
using Torvevel.ParaMeter.API.Models;
using Microsoft.Extensions.Logging;
using Torvevel.ParaMeter.API.Models.Units;

namespace BelmeMex.ClosedWall.ViewModels
{
    public partial class TableViewerViewModel : ObservableObject, INavigationAwareViewModel
    {
        private readonly ILogger<TableViewerViewModel>? _logger;
        public StateModel State { get; } = new();

        public TableViewerViewModel(ILogger<TableViewerViewModel>? logger = null)
        {
            _logger = logger;
        }

        [ObservableProperty] private TableModel? _table;
        [ObservableProperty] private BasicProjectModel? _project;
        [ObservableProperty] private ViewModelTab? _selectedTopLevelTab;
        public ObservableCollection<ViewModelTab> TopLevelTabs { get; } = [];

        public void OnNavigatedTo(object parameter)
        {
            if (parameter is TableModel tableModel)
            {
                Table = tableModel;

                _logger?.LogInformation("Navigated to table {table}", tableModel);

                TopLevelTabs.Add(new ViewModelTab()
                {
                    Header = "Project Details",
                    Parameter = Table.ProjectId,
                    ViewModelType = typeof(ProjectLevelViewModel)
                });

                foreach (UnitModel item in Table.Items)
                {
                    TopLevelTabs.Add(new ViewModelTab()
                    {
                        Header = item.Name,
                        Parameter = item,
                        ViewModelType = typeof(UnitLevelViewModel)
                    });
                }

                // The project tab is always added first, so this selects "Project Details" and is
                // never null here, even for a table with no items.
                SelectedTopLevelTab = TopLevelTabs.FirstOrDefault();
            }
            else
            {
                // Any parameter other than a TableModel, including null, is rejected before any
                // state is touched.
                throw new ArgumentException("parameter");
            }
        }

        public void OnNavigatedFrom()
        {
            Table = null;
            TopLevelTabs.Clear();
        }
    }
}
