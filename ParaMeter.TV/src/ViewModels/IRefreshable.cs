namespace ParaMeter.TV.ViewModels;

/// <summary>
/// A slide or model that reloads its data before it is shown.
/// </summary>
public interface IRefreshable
{
    Task Refresh();
}
