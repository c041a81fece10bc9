/*
 * WPF label control: the parameterless constructor loads the XAML, and the panel overload chains
 * to it first, then binds a LabelViewModel built from that panel.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using BelmeMex.Common.ViewModels;
using Torvevel.ParaMeter.API.Models.Units;
using System.Windows.Controls;

namespace BelmeMex.Common.Controls
{
    /// <summary>
    /// Interaction logic for LabelView.xaml
    /// </summary>
    public partial class LabelView : UserControl
    {
        public LabelView()
        {
            InitializeComponent();
        }

        public LabelView(UnitModel panel) : this()
        {
            DataContext = new LabelViewModel(panel);
        }
    }
}
