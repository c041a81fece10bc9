/*
 * Maps view model types to view types and builds a tab's view on request. GetViewType looks up the
 * registered view type, and GetView resolves that type through the service provider. When the
 * view's data context implements ITabAware, GetView hands it the optional parameter. Registrations
 * come from AddView or from a dictionary passed to the constructor, and every access to the map
 * locks on the dictionary itself.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using BelmeMex.Framework.Services;
using System;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Extensions.DependencyInjection;

namespace BelmeMex.ClosedWall.Services
{
    public class TabService
    {
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Keyed by view model type; the two-argument constructor replaces this empty map with the
        /// supplied dictionary.
        /// </summary>
        private readonly ViewModelViewDictionary<UserControl> _views = new ViewModelViewDictionary<UserControl>();
        public TabService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public TabService(IServiceProvider serviceProvider, ViewModelViewDictionary<UserControl> views) : this(serviceProvider)
        {
            _views = views;
        }

        public Type GetViewType(Type key)
        {
            Type viewType;
            // Pairs with the lock in AddView, so a lookup never runs while a registration is being
            // added.
            lock (_views)
            {
                if (!_views.TryGetValue(key, out viewType))
                {
                    throw new ArgumentException($"View not found: {key}. Did you forget to add it?");
                }
            }
            return viewType;
        }

        public UserControl GetView(Type key)
        {
            return GetView(key, null);
        }

        public UserControl GetView(Type key, object? createParameter)
        {
            var vt = GetViewType(key);
            // The view comes from the container, or is built with the container's services when it
            // was registered only through AddView; its data context is whatever its constructor set.
            UserControl view = ActivatorUtilities.GetServiceOrCreateInstance(_serviceProvider, vt) as UserControl;
            
            // OnCreate runs after the view is constructed, so the view model gets the parameter
            // before the view is returned; the one-argument overload passes null.
            if (view.DataContext is ITabAware tabAware)
            {
                tabAware.OnCreate(createParameter);
            }
            return view;
        }

        public void AddView<VM,V>() where VM : ObservableObject where V : UserControl
        {
            lock (_views)
            {
                var key = typeof(VM);
                // Rejects a second view for the same view model, so each key maps to exactly one
                // view type.
                if (_views.ContainsKey(key))
                {
                    throw new ArgumentException($"The key {key} is already configured.");
                }
                var value = typeof(V);
                _views.Add(key, value);
            }
        }
    }

   
}
