using System.Windows;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ZXing;

namespace BelmeMex.Framework.ViewModels;

/// <summary>
/// The camera view of the camera dialog; Scan decodes the QR code in the current frame.
/// </summary>
public partial class PanelQrCodeScannerViewModel : CameraViewModel
{
    [ObservableProperty]
    private string _decodedText = string.Empty;

    [RelayCommand]
    public void Scan()
    {
        if (!Capturing || Bitmap == null) return;

        // The preview bitmap is Bgr24: three bytes per pixel.
        var stride = Bitmap.PixelWidth * 3;
        var pixels = new byte[stride * Bitmap.PixelHeight];
        Bitmap.CopyPixels(pixels, stride, 0);

        var reader = new BarcodeReaderGeneric();
        reader.Options.PossibleFormats = [BarcodeFormat.QR_CODE];
        var result = reader.Decode(new RGBLuminanceSource(pixels, Bitmap.PixelWidth, Bitmap.PixelHeight, RGBLuminanceSource.BitmapFormat.BGR24));

        if (result == null)
        {
            MessageBox.Show("No QR code found. Hold the label in front of the camera and scan again.");
            return;
        }

        DecodedText = result.Text;
        Stop();
        Dialog!.DialogResult = true;
    }
} // class
