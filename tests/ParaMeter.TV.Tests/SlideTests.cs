/*
 * Checks each TV slide model's Refresh: the request path it sends and how it turns the JSON reply
 * into its figures. Client gives each model its own service provider, whose primary HTTP handler
 * records the path in _asked. xUnit makes a new class instance per test, so _asked holds only that
 * test's requests. A null State after Refresh is taken as success.
 */
using System.Net;
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using ParaMeter.TV.Models;
using ParaMeter.TV.ViewModels;
using Torvevel.ParaMeter.API;
using Torvevel.ParaMeter.API.Clients;
using UnitsNet;

namespace ParaMeter.TV.Tests;

/// <summary>
/// Each slide's data through Torvevel.ParaMeter.API's own client registration, answered by a handler in the test.
/// </summary>
public class SlideTests
{
    private readonly List<string> _asked = new();

    private IParaMeterClient Client(string json)
    {
        var handler = new Handler(r =>
        {
            _asked.Add(r.RequestUri!.AbsolutePath);
            // Every request gets the same status 200 body, whatever its path.
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
        });
        return new ServiceCollection()
            .AddParaMeterApi(b => b.WithEndpoint("http://tv.test"), b => b.ConfigurePrimaryHttpMessageHandler(() => handler))
            .BuildServiceProvider()
            .GetRequiredService<IParaMeterClient>();
    }

    [Fact]
    public async Task ProductionModel_ReadsTvStatusIntoFigures()
    {
        var model = new ProductionModel(Client("""
            {"time":"2026-03-02T10:00:00Z","metrics":{
              "RobotLine":{"length":3048,"cubic":0,"count":4},
              "HandBuild":{"length":6096,"cubic":0,"count":2},
              "ClosedWall":{"length":1524,"cubic":0,"count":3}}}
            """));

        await model.Refresh();

        Assert.Null(model.State);
        Assert.Equal("/api/tv/status", Assert.Single(_asked));
        // The total counts robot line and hand build panels only: 4 + 2 = 6. Closed walls are
        // counted separately, as 3.
        Assert.Equal((6, 4, 2, 3), (model.TotalPanelsProduced, model.MachinePanelsProduced, model.HandPanelsProduced, model.ClosedWallsProduced));
        // Lengths are in millimetres: 3048 + 6096 = 9144 mm, which is 30 ft, and the closed wall's
        // 1524 mm is 5 ft. The model is expected to format them the way UnitsNet's FeetInches
        // does.
        Assert.Equal(Length.FromFeet(30).FeetInches.ToString(), model.TotalFeetProduced);
        Assert.Equal(Length.FromFeet(5).FeetInches.ToString(), model.ClosedWallFeetProduced);
    }

    [Fact]
    public async Task AverageTime_AsksForFramingAndRobotCell()
    {
        var model = new AverageTimeSlideViewModel(Client("""{"value":"00:12:30"}"""));

        await model.Refresh();

        // Two separate KPI calls are made: framing first, then the robot cell.
        Assert.Equal(2, _asked.Count);
        Assert.StartsWith("/api/kpis/F1_Framing/averagetime/", _asked[0]);
        Assert.StartsWith("/api/kpis/F1_RobotCell/averagetime/", _asked[1]);
        // The value 00:12:30 reads as 12 minutes 30 seconds, which is 12.5 minutes.
        Assert.Equal(TimeSpan.FromMinutes(12.5), model.Framing);
        Assert.Equal(TimeSpan.FromMinutes(12.5), model.Rbc);
    }

    [Fact]
    public async Task WeatherModel_ReadsCurrentWeather()
    {
        var model = new WeatherModel(Client("""
            {"weatherText":"Light snow","weatherIcon":19,"temperature":-3.5,"feltTemperature":-8,"windChill":-9}
            """));

        await model.Refresh();

        Assert.Null(model.State);
        Assert.Equal("/api/weather/current", Assert.Single(_asked));
        Assert.Equal(("Light snow", -3.5, -8d, -9d), (model.WeatherText, model.Temperature, model.FeelsLike, model.WindChill));
        // The numeric icon code in the reply is expected to come back as the Flurries value of the
        // API's WeatherIcon enum.
        Assert.Equal(Torvevel.ParaMeter.API.Models.WeatherIcon.Flurries, model.WeatherIcon);
    }

    [WindowsFact]
    public async Task ProjectStatus_ComputesProgressFromProjectMetrics()
    {
        var model = new ProjectStatusViewModel(Client("""
            {"id":"p1","name":"Lakeside","projectType":"ClosedWall","metrics":{
              "WallPanel":{"totalLength":3048,"completedLength":0,"totalCount":8,"completedCount":2,"totalCubic":0,"completedCubic":0},
              "ClosedWall":{"totalLength":3048,"completedLength":0,"totalCount":3,"completedCount":3,"totalCubic":0,"completedCubic":0}}}
            """), "p1");

        await model.Refresh();

        Assert.Null(model.State);
        Assert.Equal("/api/projects/p1/metrics", Assert.Single(_asked));
        Assert.Equal("Lakeside", model.ProjectName);
        // Progress uses counts, not lengths: wall panels at 2 of 8 give 25, and closed walls at 3
        // of 3 give 100. Because the completed lengths are 0, a length-based figure would be 0.
        Assert.Equal((25d, 100d), (model.PanelProgress.Value, model.ClosedWallProgress.Value));
    }

    private sealed class Handler(Func<HttpRequestMessage, HttpResponseMessage> respond) : HttpMessageHandler
    {
        /// <summary>
        /// Answers synchronously by calling respond with the request.
        /// </summary>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            => Task.FromResult(respond(request));
    }
}

/// <summary>
/// Runs only on Windows: the code under test creates WPF types.
/// </summary>
public sealed class WindowsFactAttribute : FactAttribute
{
    public WindowsFactAttribute()
    {
        // Setting Skip in the constructor makes xUnit report the test as skipped instead of
        // running it.
        if (!OperatingSystem.IsWindows())
            Skip = "Needs WPF (Windows only).";
    }
}
