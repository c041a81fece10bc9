using System.Threading.Tasks;

namespace BelmeMex.Common;

/// <summary>
/// A tab's view model: TabService hands it the tab's parameter when the view is made, and the tab's view
/// calls OnLoadedAsync the first time it is laid out with a size.
/// </summary>
public interface ITabAware
{
    void OnCreate(object? parameter);

    Task OnLoadedAsync() => Task.CompletedTask;
}
