/*
 * View for the PDF tab. It pushes the view model's PdfDocument into the pdfViewer control whenever
 * that property changes.
 */
using Syncfusion.Pdf.Parsing;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelmeMex.Common.Views.Tabs;

/// <summary>
/// Interaction logic for PdfTab.xaml
/// </summary>
public partial class PdfTab : BaseTabContentControl
{
    public PdfTab(ViewModels.Tabs.PdfTabViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
        viewModel.PropertyChanged += OnPropertyChanged;
    }

    private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(ViewModels.Tabs.PdfTabViewModel.PdfDocument))
        {
            // The assignment is queued on the application dispatcher, so the control is set on the
            // UI thread whatever thread raised the change. It reads the value from DataContext
            // when it runs.
            Application.Current.Dispatcher.BeginInvoke(() =>
            {
                pdfViewer.PdfDocument = ((ViewModels.Tabs.PdfTabViewModel)DataContext).PdfDocument;
            });
        }
    }
}
