using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeMex.Common.Views.Tabs;

/// <summary>
/// Base class for tab content that implements ability to lazy render for resource light design.
/// </summary>
public class BaseTabContentControl : UserControl
{
    /// <summary>
    /// Flag determines if the content has rendered.
    /// </summary>
    public bool HasRendered { get; set; } = false;

    public BaseTabContentControl(object viewModel) : this()
    {
        DataContext = viewModel;
        this.LayoutUpdated += OnLayoutUpdated;
    }

    /// <summary>
    /// LayoutUpdated keeps firing; HasRendered makes OnLoadedAsync run at most once, on the first
    /// layout with a non-zero size, so hidden tabs load nothing.
    /// </summary>
    private async void OnLayoutUpdated(object? sender, EventArgs e)
    {
        if (!HasRendered && DesiredSize != new Size(0, 0))
        {
            // Set before the await so layout passes during loading do not start a second load.
            HasRendered = true;
            if (DataContext is ITabAware tabAware)
            {
                await tabAware.OnLoadedAsync();
            }
        }
    }

    public BaseTabContentControl() { }
}
