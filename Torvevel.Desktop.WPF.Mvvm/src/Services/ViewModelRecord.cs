using Microsoft.Extensions.DependencyInjection;

namespace Torvevel.Desktop.WPF.Mvvm.Services;

/// <summary>
/// The view a view model is shown in, and the DI lifetime of both.
/// </summary>
public record ViewModelRecord(Type PageType, ServiceLifetime Lifetime);
