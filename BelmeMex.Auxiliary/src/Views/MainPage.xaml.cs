/*
 * Main page code-behind that only loads the page's XAML-defined content.
 */
using System.Windows.Controls;

namespace BelmeMex.Auxiliary.Views;

public partial class MainPage : Page
{
    public MainPage()
    {
        InitializeComponent();
    }
}
