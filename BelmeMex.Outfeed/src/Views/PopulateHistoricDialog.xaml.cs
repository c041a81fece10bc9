/*
 * Dialog for choosing an outfeed history period: the combo box lists every OutfeedHistoryPeriod
 * value, and the two click handlers close it with a true or false result.
 */
using System;
using System.Windows;
using static System.Collections.Specialized.BitVector32;

namespace BelmeMex.Outfeed.Views
{
    public partial class PopulateHistoricDialog : Torvevel.Desktop.WPF.Controls.HiTechWindow
    {
        public PopulateHistoricDialog()
        {
            InitializeComponent();


            foreach(var timeframe in Enum.GetValues(typeof(Torvevel.ParaMeter.Common.OutfeedHistoryPeriod)))
            {
                // Shows the enum name but keeps the enum value itself in Tag for reading back the
                // selection.
                TimeframeBox.Items.Add(new System.Windows.Controls.ComboBoxItem()
                {
                    Content = ((Torvevel.ParaMeter.Common.OutfeedHistoryPeriod)timeframe).ToString(),
                    Tag = ((Torvevel.ParaMeter.Common.OutfeedHistoryPeriod)timeframe)
                });
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
