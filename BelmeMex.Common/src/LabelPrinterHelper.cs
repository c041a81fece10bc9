using BelmeMex.Common.Controls;
using Torvevel.ParaMeter.API.Models.Units;
using System.Drawing.Printing;
using System.Printing;

namespace BelmeMex.Common
{
    public static class LabelPrinterHelper
    {
        /// <summary>
        /// Shared path for both public overloads. With showDialog the user's chosen queue is used
        /// and printerName is ignored; otherwise printerName selects a queue on the local print
        /// server.
        /// </summary>
        private static void PrintLabelFor(UnitModel panel, string printerName, bool showDialog = false)
        {
            System.Windows.Controls.PrintDialog printDialog = new System.Windows.Controls.PrintDialog();
            if (showDialog)
            {
                // A cancelled or closed dialog prints nothing.
                if (printDialog.ShowDialog() != true)
                {
                    return;
                }
            } else
            {
                printDialog.PrintQueue = new PrintQueue(new PrintServer(), printerName);
            }
            // The label view is built fresh for each print, so each job renders only this panel's
            // data. It is laid out on the printable area first, or it prints blank.
            var label = new LabelView(panel);
            label.Measure(new System.Windows.Size(printDialog.PrintableAreaWidth, printDialog.PrintableAreaHeight));
            label.Arrange(new System.Windows.Rect(label.DesiredSize));
            label.UpdateLayout();
            printDialog.PrintVisual(label, $"{panel.ProjectName} {panel.Name} Label");
            // The queue opened above and its print server hold spooler handles until disposed.
            if (!showDialog)
            {
                using var printServer = printDialog.PrintQueue.HostingPrintServer;
                printDialog.PrintQueue.Dispose();
            }
        }

        public static void PrintLabelFor(UnitModel panel, string printerName)
        {
            PrintLabelFor(panel, printerName, false);
        }

        /// <summary>
        /// The printer name is empty here because the dialog supplies the queue.
        /// </summary>
        public static void PrintLabelFor(UnitModel panel)
        {
            
            PrintLabelFor(panel, string.Empty, true);
        }

        /// <summary>
        /// These names can be passed as printerName to the overload that prints without a dialog.
        /// </summary>
        public static PrinterSettings.StringCollection GetPrinterNames()
        {
            return PrinterSettings.InstalledPrinters;
        }
    }
}
