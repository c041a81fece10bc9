using System.Windows;

namespace ParaMeter.TV;

/// <summary>
/// Interaction logic for TestWindow.xaml
/// </summary>
public partial class TestWindow : Window
{
    /// <summary>
    /// Window with no logic of its own; behaviour comes from its XAML.
    /// </summary>
    public TestWindow()
    {
        InitializeComponent();
    }
}
