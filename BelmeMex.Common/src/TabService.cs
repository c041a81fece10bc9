using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.Desktop.WPF.Mvvm.Services;
using System;
using System.Windows.Controls;

namespace BelmeMex.Common;

/// <summary>
/// Maps view model types to their view types and creates views through the service provider.
/// </summary>
public class TabService
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ViewModelViewDictionary<UserControl> _views = new();

    public TabService(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// Replaces the empty default dictionary, so views registered in it are available without
    /// AddView.
    /// </summary>
    public TabService(IServiceProvider serviceProvider, ViewModelViewDictionary<UserControl> views)
        : this(serviceProvider)
    {
        _views = views;
    }

    public Type GetViewType(Type key)
    {
        ViewModelRecord page;

        // Lookups and registrations share this lock so AddView can run while views are being
        // resolved.
        lock (_views)
        {
            if (!_views.TryGetValue(key, out page!))
            {
                throw new ArgumentException($"View not found: {key}. Did you forget to add it?");
            }
        }

        return page.PageType;
    }

    /// <summary>
    /// Gets a view based on the view model type
    /// </summary>
    /// <param name="key">The view model type</param>
    /// <returns>The view to create</returns>
    public UserControl GetView(Type key)
        => GetView(key, null);

    /// <summary>
    /// Gets a view based on the view model type and passes a parameter on tab creation.
    /// </summary>
    /// <param name="key">The view model type</param>
    /// <param name="createParameter">The parameter passed to the tab on creation</param>
    /// <returns>The view to create</returns>
    public UserControl GetView(Type key, object? createParameter)
    {
        // Throws ArgumentException when the view model type was never registered.
        var viewType = GetViewType(key);

        // The view is resolved by its own type, so it must be registered in the service collection
        // as well as here.
        var view = _serviceProvider.GetService(viewType) as UserControl;

        if (view == null)
        {
            throw new Exception($"Could not find control of type {viewType} in service collection.");
        }

        // OnCreate runs before the view is returned, so the parameter is set before any layout or
        // loading happens.
        if (view.DataContext is ITabAware tabViewModel)
        {
            tabViewModel.OnCreate(createParameter);
        }

        return view;
    }

    /// <summary>
    /// The lifetime is only recorded here; registering the view with the service collection is a
    /// separate step.
    /// </summary>
    public void AddView<T_VM, T_V>(ServiceLifetime lifetime = ServiceLifetime.Transient)
        where T_VM : ObservableObject
        where T_V : UserControl
    {
        lock (_views)
        {
            Type key = typeof(T_VM);

            // Each view model type can map to only one view.
            if (_views.ContainsKey(key))
            {
                throw new ArgumentException($"The key {key} is already configured.");
            }

            Type page = typeof(T_V);
            _views.Add(key, new ViewModelRecord(page, lifetime));
        }
    }
}
