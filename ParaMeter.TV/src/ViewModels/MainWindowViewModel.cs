/*
 * Drives the main TV window: a rotating list of slide pages shown in ViewFrame, a clock string,
 * weather, indoor temperature and network status. Three DispatcherTimers run on the UI thread.
 * Every 10 seconds NextSlide advances, every second Time updates, and every 5 minutes weather and
 * the temperature of sensor 1 refresh. Each time the rotation wraps, the project-status and image
 * slides are rebuilt from the week's schedule and the server's extra slides, while the production
 * and average-time slides stay. ViewFrame must be set before the first 10-second tick, because
 * NextSlide navigates it directly.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net.NetworkInformation;
using System.Windows.Threading;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.ParaMeter.API.Clients;
using Torvevel.ParaMeter.API.Models.Scheduling;
using Torvevel.ParaMeter.Common;
using ParaMeter.TV.Models;
using ParaMeter.TV.Views;
using Sentry;
using System.Windows.Controls;

namespace ParaMeter.TV.ViewModels;

public partial class MainWindowViewModel : ObservableObject
{
    private readonly IParaMeterClient _prodashAPI;

    [ObservableProperty] private double _indoorTemperature;
    [ObservableProperty] private bool _networkConnected;
    [ObservableProperty] private string _time;

    /// <summary>
    /// The first tick raises this to 1, so the first slide shown is the average-time slide. With
    /// only the two fixed slides, the next tick reaches 2, which wraps to 0 and rebuilds the list.
    /// </summary>
    private int _slideIndex = 0;

    public WeatherModel Weather { get;}
    public AverageTimeSlideViewModel AverageTime { get; }
    public ProductionModel Production { get; }
    
    public Frame ViewFrame { get; set; }
    [ObservableProperty]
    private string _currentState = "Loading";

    private List<Page> _slides = new();
    private DispatcherTimer? _refreshTimer;
    private DispatcherTimer _timeTimer;
    private DispatcherTimer _weatherTimer;
    
    public MainWindowViewModel(IParaMeterClient prodashAPI)
    {
        _prodashAPI = prodashAPI;
        Production = new ProductionModel(prodashAPI);
        Weather = new WeatherModel(prodashAPI);
        AverageTime = new AverageTimeSlideViewModel(prodashAPI);
        // The two fixed slides hold indexes 0 and 1. Rebuilt slides are always appended after
        // them.
        _slides =
        [
            new ProductionSlide(Production),
            new AverageTimeSlide(AverageTime)
        ];

        _refreshTimer = new DispatcherTimer();
        _refreshTimer.Interval = TimeSpan.FromSeconds(10);
        _refreshTimer.Tick += (s, e) => OnTimerTicked();
        _refreshTimer.Start();

        _timeTimer = new DispatcherTimer();
        _timeTimer.Interval = TimeSpan.FromSeconds(1);
        _timeTimer.Tick += (s, e) =>
        {
            Time = FactoryClock.Now.Time.ToString("HH:mm");
        };
        _timeTimer.Start();

        _weatherTimer = new DispatcherTimer();
        _weatherTimer.Interval = TimeSpan.FromMinutes(5);
        _weatherTimer.Tick += WeatherTimer_Tick;
        _weatherTimer.Start();

        // The current availability is read once here. After that, only the change event updates
        // it.
        NetworkConnected = NetworkInterface.GetIsNetworkAvailable();
        NetworkChange.NetworkAvailabilityChanged += NetworkChange_NetworkAvailabilityChanged;
    }

    /// <summary>
    /// Every exception is caught, so none escapes this async void handler. A failed weather refresh
    /// also skips the temperature read, because both share one try block.
    /// </summary>
    private async void WeatherTimer_Tick(object? sender, EventArgs e)
    {
        try
        {
            await Weather.Refresh();
            var resp = await _prodashAPI.GetTemperatureOfSensor(1);
            // Without Content, the previous temperature stays on screen.
            if (resp.Content != null)
            {
                IndoorTemperature = resp.Content.Temperature.RoundNicely();
            }
        }
        catch (Exception ex)
        {
        }
    }

    [RelayCommand]
    public void ToggleFullscreen()
    {
        // If the main window is not a MainWindow, the command does nothing.
        var window = System.Windows.Application.Current.MainWindow as MainWindow;
        if (window != null)
        {
            window.SetFullscreen(!window.IsFullscreen);
        }
    }

    private void NetworkChange_NetworkAvailabilityChanged(object? sender, NetworkAvailabilityEventArgs e)
    {
        NetworkConnected = e.IsAvailable;
    }

    private async void OnTimerTicked()
    {
        await NextSlide();
    }

    public async Task NextSlide()
    {
        
        // Example: with 5 slides at index 4, the index becomes 5, wraps to 0, and the dynamic
        // slides are rebuilt before slide 0 is shown.
        _slideIndex++;
        if (_slideIndex >= _slides.Count)
        {
            _slideIndex = 0;
            // Removal is by exact type, so the fixed production and average-time slides survive
            // every rebuild.
            _slides.RemoveAll(x => x.GetType() == typeof(ProjectStatusSlide));
            _slides.RemoveAll(x => x.GetType() == typeof(ImageSlide));

            try
            {
                // The schedule is requested for the range between the Monday and Thursday dates
                // the helper returns for the current factory date.
                var monday = Extensions.GetDateForDayOfWeek(FactoryClock.Now.Date, DayOfWeek.Monday);
                var thursday = Extensions.GetDateForDayOfWeek(FactoryClock.Now.Date, DayOfWeek.Thursday);
                var response = await _prodashAPI.GetScheduleForPeriod(monday, thursday, null, false);
                // An error is sent to Sentry, and no project slides are added for this round.
                if (response.Error == null)
                {
                    if (response.Content != null)
                    {
                        // Null ids are dropped and duplicates merged, so entries with ids A, A,
                        // null and B give two slides.
                        foreach (var projectId in response.Content.Select(x => x.ProjectId).Where(x => x != null).Distinct())
                        {
                            _slides.Add(new ProjectStatusSlide(new ProjectStatusViewModel(_prodashAPI, projectId)));
                        }
                    }
                }
                else if (response.Error is { } error)
                {
                    SentrySdk.CaptureException(error);
                }
            }
            catch (Exception e)
            {
                SentrySdk.CaptureException(e);
            }
            
            // This has its own try block, so a schedule failure still lets the extra slides load.
            try
            {
                var response = await _prodashAPI.GetExtraSlides();
                if (response.Error == null)
                {
                    if (response.Content != null)
                    {
                        foreach (var slide in response.Content)
                        {
                            // Only image slides become pages; other slide types are skipped.
                            if (slide.Type == TvSlideType.Image)
                            {
                                _slides.Add(new ImageSlide(new ImageSlideViewModel(slide, _prodashAPI)));
                            }
                        }
                    }
                }
                else if (response.Error is { } error)
                {
                    SentrySdk.CaptureException(error);
                }
            }
            catch (Exception e)
            {
                SentrySdk.CaptureException(e);
            }
        }

        // The slide is refreshed before it is shown, so it appears with current data; a failed
        // refresh stops the navigation, and the next tick moves on past the slide.
        if (_slides[_slideIndex].DataContext is IRefreshable refreshable)
        {
            try
            {
                await refreshable.Refresh();
            }
            catch (Exception e)
            {
                SentrySdk.CaptureException(e);
                return;
            }
        }
        // Navigation is skipped when the frame already shows this page.
        if (ViewFrame.Content != _slides[_slideIndex])
            ViewFrame.Navigate(_slides[_slideIndex]);
    }
}
