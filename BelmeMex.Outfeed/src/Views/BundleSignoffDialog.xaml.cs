/*
 * Dialog window that resolves its view model from the host container and hands it the project, the
 * bundle and the window itself. It triggers the layout load once the window is loaded.
 */
using Microsoft.Extensions.DependencyInjection;
using BelmeMex.Outfeed.ViewModels;
using Syncfusion.Pdf.Parsing;
using System.Windows;
using Torvevel.Desktop.WPF;
using Torvevel.Desktop.WPF.Controls;
using Torvevel.Desktop.WPF.Mvvm;

namespace BelmeMex.Outfeed.Views
{
    public partial class BundleSignoffDialog : HiTechWindow
    {
        BundleSignoffDialogViewModel _viewModel;

        public BundleSignoffDialog(string projectId, string bundleName)
        {
            DataContext = _viewModel = TorvevelMvvmApplication.Current
                .Host.Services.GetService<BundleSignoffDialogViewModel>();
            _viewModel.BundleName = bundleName;
            _viewModel.ProjectId = projectId;
            _viewModel.Dialog = this;

            InitializeComponent();
            // Loading waits for the Loaded event, by which time the view model already has its
            // ids.
            Loaded += (_, _) => _viewModel.LoadedCommand.Execute(null);
        }
    }
}
