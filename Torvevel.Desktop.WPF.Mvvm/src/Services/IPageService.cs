using System.Windows.Controls;

namespace Torvevel.Desktop.WPF.Mvvm.Services;

/// <summary>
/// Finds the page mapped to a view model type and creates pages and view models.
/// </summary>
public interface IPageService
{
    /// <summary>
    /// Throws ArgumentException when the view model type is not mapped.
    /// </summary>
    Type GetPageType(Type viewModel);

    Page GetPage(Type viewModel);

    object GetPageViewModel(Type viewModel);
}
