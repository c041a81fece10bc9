/*
 * Application class built on a generic host base class: the base calls PerformInitializeComponent
 * to load the XAML resources, and any exception left unhandled on the UI dispatcher is reported to
 * Sentry.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Torvevel.Desktop.Hosting;
using Torvevel.Desktop.Updates;
using Torvevel.Desktop.Updates.Velopack;
using Torvevel.ParaMeter.API.Clients;
using Torvevel.ParaMeter.API.Extensions;
using ParaMeter.TV.Converters;
using Refit;
using Sentry;
using SkiaSharp;
using System.Windows;
using System.Windows.Threading;
using Velopack;

namespace ParaMeter.TV;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : TorvevelGenericHostApplication
{
    /// <summary>
    /// Parsed from the hex string on every read, so each access builds a new SKColor.
    /// </summary>
    public static SKColor TorvevelOrange { get { return SKColor.Parse("#c45127"); } }
    public static string API_URL = "https://tv-api.example";

    public App()
    {
        Current.DispatcherUnhandledException += App_DispatcherUnhandledException;
    }

    public override void PerformInitializeComponent()
    {
        InitializeComponent();
    }

    private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
    {
        // Handled is left false, so WPF still treats the exception as unhandled after it is sent.
        SentrySdk.CaptureException(e.Exception);
    }
}
