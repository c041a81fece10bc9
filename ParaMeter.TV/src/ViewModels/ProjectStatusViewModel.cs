/*
 * Fetches one project's metrics through an injected client and exposes them as bindable properties
 * plus two solid gauge charts. The constructor builds both gauges once around two ObservableValue
 * instances, and Refresh later writes only those values, so the charts update without rebuilding
 * their series. Refresh also drives a State string: "Loading" during the call, null on success,
 * and "Error" when the response carries an error or anything throws.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using LiveChartsCore;
using LiveChartsCore.Defaults;
using LiveChartsCore.Measure;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Extensions;
using LiveChartsCore.SkiaSharpView.Painting;

using Torvevel.ParaMeter.API.Clients;
using Torvevel.ParaMeter.API.Models;
using Torvevel.ParaMeter.Common;

using SkiaSharp;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Media.Imaging;

using UnitsNet;

namespace ParaMeter.TV.ViewModels;

public partial class ProjectStatusViewModel : ObservableObject, IRefreshable
{
	public IEnumerable<ISeries> PanelSeries { get; set; }
	public IEnumerable<ISeries> ClosedWallSeries { get; set; }

	public ObservableValue PanelProgress { get; } = new ObservableValue();
	public ObservableValue ClosedWallProgress { get; } = new ObservableValue();

	/// <summary>
	/// Both fields are set only in the constructor, so every Refresh queries the same project id.
	/// </summary>
	IParaMeterClient _prodashAPI;
	string _projectId;

	public ProjectStatusViewModel(IParaMeterClient prodashAPI, string projectId)
	{
		_prodashAPI = prodashAPI;
		_projectId = projectId;

		// Each gauge pairs a progress slice with a semi-transparent background slice; both use
		// inner radius 75 so they draw as one ring.
		ClosedWallSeries = GaugeGenerator.BuildSolidGauge(
								new GaugeItem(
									ClosedWallProgress,
									series =>
									{
										series.Fill = new SolidColorPaint(App.TorvevelOrange);
										series.DataLabelsSize = 35;
										series.DataLabelsPaint = new SolidColorPaint(App.TorvevelOrange);
										series.DataLabelsPosition = PolarLabelsPosition.Middle;
										series.InnerRadius = 75;
									}),
								new GaugeItem(
									BaseGaugeItem<PieSeries<ObservableValue>>.Background,
									series =>
									{
										series.InnerRadius = 75;
										series.Fill = new SolidColorPaint(new SKColor(100, 181 , 246, 90));
									}));
		PanelSeries = GaugeGenerator.BuildSolidGauge(
							new GaugeItem(
								PanelProgress,
								series =>
								{
									series.Fill = new SolidColorPaint(App.TorvevelOrange);
									series.DataLabelsSize = 35;
									series.DataLabelsPaint = new SolidColorPaint(App.TorvevelOrange);
									series.DataLabelsPosition = PolarLabelsPosition.Middle;
									series.InnerRadius = 75;
								}),
							new GaugeItem(
								BaseGaugeItem<PieSeries<ObservableValue>>.Background,
								series =>
								{
									series.InnerRadius = 75;
									series.Fill = new SolidColorPaint(new SKColor(100, 181 , 246, 90));
								}));
	}
	public async Task Refresh()
	{
		State = "Loading";
		try
		{
			var refitResponse = await _prodashAPI.GetProjectMetrics(_projectId);

			if (refitResponse.Error is null)
			{
				var projectProgress = refitResponse.Content;
				ProjectName = projectProgress.Name;
				ProjectType = projectProgress.ProjectType;
				// The image comes from a URL built from the API base address rather than through
				// the client; the project id is URL-encoded so spaces or slashes stay inside one
				// path segment.
				ProjectImage = new BitmapImage(new Uri($"{App.API_URL}/api/projects/{WebUtility.UrlEncode(_projectId)}/coverphoto"));
				// A null Metrics, or no metric for the unit type, falls back to a count of 0 (and
				// 0 mm for lengths).
				PanelCount = projectProgress.Metrics?.GetMetric(UnitType.WallPanel)?.TotalCount ?? 0;
				// Lengths arrive in millimetres and are shown in feet and inches, so 3048 mm is
				// shown as 10 feet.
				PanelLength = Length.FromMillimeters(projectProgress.Metrics?.GetMetric(UnitType.WallPanel)?.TotalLength ?? 0).FeetInches.ToString();
				ClosedWallLength = Length.FromMillimeters(projectProgress.Metrics?.GetMetric(UnitType.ClosedWall)?.TotalLength ?? 0).FeetInches.ToString();
				ClosedWallCount = projectProgress.Metrics?.GetMetric(UnitType.ClosedWall)?.TotalCount ?? 0;
				CompletedPanelCount = projectProgress.Metrics?.GetMetric(UnitType.WallPanel)?.CompletedCount ?? 0;
				CompletedClosedWallCount = projectProgress.Metrics?.GetMetric(UnitType.ClosedWall)?.CompletedCount ?? 0;

				// Percentage.Create takes the total first and the completed count second; this
				// runs after the counts are assigned so the gauge matches this refresh.
				PanelProgress.Value = Percentage.Create(PanelCount, CompletedPanelCount).RoundNicely();
				ClosedWallProgress.Value = Percentage.Create(ClosedWallCount, CompletedClosedWallCount).RoundNicely();
				// A null State marks a successful load.
				State = null;
			}
			else
			{
				State = "Error";
			}
		}
		catch (Exception)
		{
			State = "Error";
		}
	}

	/// <summary>
	/// The generated properties raise change notifications, which lets Refresh's assignments reach
	/// bound views.
	/// </summary>
	[ObservableProperty]
	string? _projectName;

	[ObservableProperty]
	ProjectType _projectType;

	[ObservableProperty]
	int _panelCount;

	[ObservableProperty]
	int _completedPanelCount;

	[ObservableProperty]
	int _closedWallCount;

	[ObservableProperty]
	int _completedClosedWallCount;

	[ObservableProperty]
	string _panelLength;

	[ObservableProperty]
	string _closedWallLength;

	[ObservableProperty]
	string _state;

	[ObservableProperty]
	DateOnly _startDate;

	[ObservableProperty]
	DateOnly _endDate;

	[ObservableProperty]
	BitmapSource _projectImage;
}
