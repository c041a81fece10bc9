/*
 * Adds dependency injection wiring for the application. It registers a tab service over a
 * dictionary that maps view models to views, plus the common tab set, device tracking, and Entra
 * device authentication. It also attaches a shared auth header handler to both the HMI and
 * dashboard API builders. The tab dictionary is built once, when AddTabService runs.
 */
using Torvevel.Desktop.WPF.Mvvm.Services;
using BelmeMex.Common.Services;
using Torvevel.Desktop.Auth.Entra;
using Torvevel.ParaMeter.HMI.API;
using Torvevel.ParaMeter.API.Client;
using BelmeMex.Common.ViewModels.Tabs;
using BelmeMex.Common.Views.Tabs;
using System.Net.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Windows.Controls;

namespace BelmeMex.Common;

public static class ServiceCollectionExtensions
{
	public static IServiceCollection AddTabService(this IServiceCollection services, Action<ViewModelViewDictionaryBuilder<UserControl>> viewsBuilder)
	{
		ViewModelViewDictionaryBuilder<UserControl> viewsDictionaryBuilder = new();
		// The caller's callback fills the builder before Build is called. Tabs added to the
		// builder afterwards are not in the dictionary.
		viewsBuilder(viewsDictionaryBuilder);
		var views = viewsDictionaryBuilder.Build();

		// TabService is a singleton that receives the service provider and the built dictionary.
		services.AddSingleton(provider => new TabService(provider, views));
		
		foreach (var viewViewModelPair in views)
		{
			// Each key type and its page type are registered as themselves, using the lifetime
			// stored for that pair. This lets both be resolved from the container.
			services.Add(new ServiceDescriptor(viewViewModelPair.Key, viewViewModelPair.Key, viewViewModelPair.Value.Lifetime));
			services.Add(new ServiceDescriptor(viewViewModelPair.Value.PageType, viewViewModelPair.Value.PageType, viewViewModelPair.Value.Lifetime));
		}
		
		return services;
	}

	/// <summary>
	/// The tabs every program shows: PDF, project notes, IFC, panel info, CDT, photos, roof/floor panel and truss.
	/// </summary>
	public static ViewModelViewDictionaryBuilder<UserControl> AddCommonTabs(this ViewModelViewDictionaryBuilder<UserControl> builder)
	{
		// A transient lifetime gives a new instance for every resolution of each tab's view model
		// and view.
		builder.Add<PdfTabViewModel, PdfTab>(ServiceLifetime.Transient);
		builder.Add<ProjectNotesViewModel, ProjectNotesTab>(ServiceLifetime.Transient);
		builder.Add<IfcTabViewModel, IfcTab>(ServiceLifetime.Transient);
		builder.Add<PanelInfoTabViewModel, PanelInfoTab>(ServiceLifetime.Transient);
		builder.Add<CdtTabViewModel, CdtTab>(ServiceLifetime.Transient);
		builder.Add<PhotosTabViewModel, PhotosTab>(ServiceLifetime.Transient);
		builder.Add<RoofFloorPanelTabViewModel, RoofFloorPanelTab>(ServiceLifetime.Transient);
		builder.Add<TrussTabViewModel, TrussTab>(ServiceLifetime.Transient);
		return builder;
	}

	public static IServiceCollection AddHmiCommon(this IServiceCollection services)
	{
		services.AddSingleton<IDeviceTrackingService, DeviceTrackingService>();
		return services;
	}

	public static IServiceCollection AddDefaultAzureAd(this IServiceCollection services, IConfigurationSection section)
	{
		// Binds AzureAdSettings options from the given configuration section for the Entra auth
		// service to use.
		services.Configure<AzureAdSettings>(section);
		services.AddSingleton<IEntraAuthService, EntraDeviceAuthService>();
		return services;
	}

	public static HmiApiBuilder UseCommonAuthHandler(this HmiApiBuilder builder)
	{
		// Every HMI API request built from this builder gets its auth header from the shared
		// handler.
		builder.WithAuthHeaderHandler(AuthHandlerService.HandleAuthHeader);
		return builder;
	}

	public static DashboardApiBuilder UseCommonAuthHandler(this DashboardApiBuilder builder)
	{
		// Every dashboard API request built from this builder gets its auth header from the shared handler.
		builder.WithAuthHeaderHandler(AuthHandlerService.HandleAuthHeader);
		return builder;
	}
}
