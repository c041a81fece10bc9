/*
 * Turns a panel into bindable label text and a QR code image. The constructor copies the project
 * and panel names and formats the bundle, then serializes a PanelQrCode to JSON and renders its QR
 * code as a XAML drawing.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.ParaMeter.API.Models.Units;
using QRCoder;
using QRCoder.Xaml;
using System.Text.Json;
using System.Windows.Media;

namespace BelmeMex.Common.ViewModels
{
    public partial class LabelViewModel : ObservableObject
    {
        [ObservableProperty]
        private string _project;

        [ObservableProperty]
        private string _panel;

        [ObservableProperty]
        private string _bundle;

        [ObservableProperty]
        private DrawingImage _qRCode;

        public LabelViewModel(UnitModel panel)
        {
            Project = panel.ProjectName;
            Panel = panel.Name;
            // Bundle B3 with order 2 shows as "B3 (#2)".
            Bundle = $"{panel.BundleName} (#{panel.BundleOrder})";
            QRCodeGenerator generator = new QRCodeGenerator();
            // Error correction level Q keeps the code readable with about a quarter of it damaged.
            QRCodeData qrCodeData = generator.CreateQrCode(GeneratePanelQrCodeString(panel), QRCodeGenerator.ECCLevel.Q);


            var qrcode = new XamlQRCode(qrCodeData);
            // 20 is the pixels per module passed to GetGraphic.
            QRCode = qrcode.GetGraphic(20);
        }

        internal static string GeneratePanelQrCodeString(UnitModel panel)
        {
            PanelQrCode qrCode = new PanelQrCode();
            qrCode.Bundle = panel.BundleName;
            qrCode.Name = panel.Name;
            qrCode.Company = "Contoso Fabrication Co";
            qrCode.Id = panel.Id;
            return JsonSerializer.Serialize(qrCode);
        }
    }
}
