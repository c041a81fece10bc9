/*
 * Page for the work view, bound to the WorkViewModel passed to its constructor. When the page
 * loads, it runs the model's LoadedCommand, while the PDF viewer's error and document-loaded
 * handlers are empty.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelmeMex.HandBuild.ViewModels;
using Syncfusion.Windows.PdfViewer;

namespace BelmeMex.HandBuild.Views;

public partial class WorkPage : Page
{
    public WorkPage(WorkViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
    }

    private void PdfViewerControl_ErrorOccurred(object sender, ErrorOccurredEventArgs args)
    {
    }

    private void  PdfViewerControl_DocumentLoaded( object  sender, EventArgs args)
    {
    }

    private void Page_Loaded(object sender, RoutedEventArgs e)
    {
        ((WorkViewModel)DataContext).LoadedCommand.Execute(null);
    }
}
