/*
 * Shows the text of a file whose path arrives as the navigation parameter. On navigation the whole
 * file is read into CdtContent, and a read failure is reported in a message box while the earlier
 * content stays. Back hands control to the navigation service.
 */
using System;
using System.IO;
using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.Desktop.WPF.Mvvm.Services;
using Torvevel.Desktop.WPF.Mvvm.ViewModels;

namespace BelmeMex.Subcomponents.ViewModels;

public partial class CdtViewerViewModel : ObservableObject, INavigationAwareViewModel
{
    [ObservableProperty]
    private string _cdtContent;

    private INavigationService _navigationService;

    public CdtViewerViewModel(INavigationService navigationService)
    {
        _navigationService = navigationService;
    }

    public void OnNavigatedFrom()
    {
        
    }

    public void OnNavigatedTo(object parameter)
    {
        // A null or non-string parameter is ignored, leaving the current content unchanged.
        if (parameter is string path)
        {
            try
            {
                CdtContent = File.ReadAllText(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Could not load file with name {path}\n\n{ex.Message}");
            }
        }
    }

    [RelayCommand]
    public void Back()
    {
        _navigationService.GoBack();
    }
}
