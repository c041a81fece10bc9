using System.Windows;

namespace BelmeMex.Common.Views;
/// <summary>
/// Interaction logic for DefaultSplashScreen.xaml
/// </summary>
public partial class DefaultSplashScreen : Window
{
    /// <summary>
    /// Splash window with no logic beyond its markup.
    /// </summary>
    public DefaultSplashScreen()
    {
        InitializeComponent();
    }
}
