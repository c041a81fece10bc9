/*
 * Slide page for the average station times. It takes its data context from the constructor
 * argument after loading its XAML.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ParaMeter.TV.ViewModels;
using UnitsNet;
using UnitsNet.Units;

namespace ParaMeter.TV.Views;

/// <summary>
/// Interaction logic for AverageTimeSlide.xaml
/// </summary>
public partial class AverageTimeSlide : Page
{
    public AverageTimeSlide(object model)
    {
        this.InitializeComponent();
        DataContext = model;
    }
}
