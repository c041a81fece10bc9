/*
 * Drives a live camera preview for a WPF dialog. The constructor lists the DirectShow video input
 * devices and selects the last one, and that selection change starts capture. Each frame arrives
 * on a capture thread and is marshalled to the UI dispatcher. There it is rotated by the saved
 * setting and copied into a shared WriteableBitmap. TakePhoto encodes that bitmap as PNG into
 * CapturedImage and stops capture, RetakePhoto clears the photo and restarts, and the rotation
 * choice is kept in the current user's registry between sessions.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Emgu.CV;
using Emgu.CV.Structure;
using AForge.Video;
using AForge.Video.DirectShow;
using Torvevel.Desktop.WPF.Mvvm;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Diagnostics.CodeAnalysis;

namespace BelmeMex.Framework.ViewModels
{
    public partial class CameraViewModel : ObservableObject, IDisposable
    {
        /// <summary>
        /// The device opened by the most recent Start. It is only signalled to stop and is never
        /// set to null, so Stop and Dispose always act on the last one created.
        /// </summary>
        private VideoCaptureDevice? _captureDevice;

        [ObservableProperty]
        private FilterInfo? _selectedFilter;

        [ObservableProperty]
        private WriteableBitmap? _bitmap = null;

        /// <summary>
        /// Each change re-queries CanExecute for the three photo commands. TakePhoto runs only
        /// while this is true, and the retake and select commands are re-checked when capture stops
        /// after a photo.
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(TakePhotoCommand))]
        [NotifyCanExecuteChangedFor(nameof(RetakePhotoCommand))]
        [NotifyCanExecuteChangedFor(nameof(SelectPhotoCommand))]
        private bool _capturing = false;

        [ObservableProperty]
        private string? _description;

        [ObservableProperty]
        private RotateFlipType _rotation = RotateFlipType.RotateNoneFlipNone;

        public ObservableCollection<FilterInfo> Filters { get; }

        /// <summary>
        /// PNG data of the last photo, rewound to position 0 for reading. It is null before a photo
        /// is taken and after a retake.
        /// </summary>
        public Stream? CapturedImage { get; set; } = null;

        internal Window? Dialog { get; set; }

        /// <summary>
        /// Only the four plain rotations are offered, with no flips.
        /// </summary>
        public List<RotateFlipType> RotationTypes { get; } = new()
        {
            RotateFlipType.RotateNoneFlipNone,
            RotateFlipType.Rotate90FlipNone,
            RotateFlipType.Rotate180FlipNone,
            RotateFlipType.Rotate270FlipNone
        };

        public CameraViewModel()
        {
            // Rotation is loaded before a device is chosen, so the first frames already use the
            // saved setting. Assigning SelectedFilter then starts capture through
            // OnSelectedFilterChanged; with no devices it stays null and nothing starts.
            Filters = new ObservableCollection<FilterInfo>();

            // Load saved rotation from registry
            LoadRotationFromRegistry();

            // Get all video input.
            foreach (FilterInfo filterInfo in new FilterInfoCollection(FilterCategory.VideoInputDevice))
            {
                Filters.Add(filterInfo);
            }

            // Select a camera
            SelectedFilter = Filters.LastOrDefault();
        }

        /// <summary>
        /// Loads the rotation setting from Windows registry
        /// </summary>
        private void LoadRotationFromRegistry()
        {
            // CreateSubKey opens the key, or creates it if absent, so the read also works on first
            // run.
            using var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Torvevel", true);

            // A missing value yields null and leaves the default of no rotation.
            if ((int?)key.GetValue("CameraRotation") is int savedRotation)
            {
                Rotation = (RotateFlipType)savedRotation;
            }
        }

        /// <summary>
        /// Saves the rotation setting to Windows registry
        /// </summary>
        private void SaveRotationToRegistry()
        {
            using var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Torvevel", true);

            key.SetValue("CameraRotation", (int)Rotation);
        }

        partial void OnSelectedFilterChanged(FilterInfo? oldValue, FilterInfo? newValue)
        {
            // The current device is stopped first, which clears Capturing; otherwise Start would
            // return early and the new device would not be opened.
            Stop();

            if (newValue != null)
            {
                Start();
            }
        }

        partial void OnRotationChanged(RotateFlipType value)
        {
            // Save to registry whenever rotation changes
            SaveRotationToRegistry();
        }

        [RelayCommand]
        public void Stop()
        {
            if (_captureDevice != null)
            {
                _captureDevice.SignalToStop();
                _captureDevice.NewFrame -= CaptureDevice_NewFrame;
            }

            Capturing = false;
        }

        [RelayCommand]
        public void Start()
        {
            if (Capturing) return;
            if (SelectedFilter == null) return;

            _captureDevice = new VideoCaptureDevice(SelectedFilter.MonikerString);

            // A device with no capabilities is removed and the new last entry is selected. That
            // selection calls Start again, so unusable devices are skipped one by one until one
            // works or the list is empty.
            if (_captureDevice.VideoCapabilities.Length == 0)
            {
                Filters.Remove(SelectedFilter);
                SelectedFilter = Filters.LastOrDefault();
                return;
            }

            Capturing = true;

            // Chooses the widest frame size; for example, given 640x480 and 1920x1080, it picks
            // 1920x1080.
            var video = _captureDevice.VideoCapabilities.OrderByDescending(x => x.FrameSize.Width).First();

            _captureDevice.VideoResolution = video;
            _captureDevice.NewFrame += CaptureDevice_NewFrame;
            _captureDevice.Start();

            // The bitmap is sized to the unrotated resolution. The frame handler replaces it when
            // a 90 or 270 rotation swaps width and height.
            Bitmap = new WriteableBitmap(
                    video.FrameSize.Width, video.FrameSize.Height,
                    96, 96, PixelFormats.Bgr24, null);
        }

        [RelayCommand]
        public void Loaded()
        {
            Start();
        }

        private void CaptureDevice_NewFrame(object? sender, NewFrameEventArgs eventArgs)
        {
            // NewFrame is raised on the capture thread, so the handler re-runs itself on the
            // dispatcher, where the bitmap lives. Invoke blocks the capture thread until the copy
            // is done, so the frame stays valid throughout.
            if (!TorvevelMvvmApplication.Current.Dispatcher.CheckAccess())
            {
                TorvevelMvvmApplication.Current.Dispatcher.Invoke(() =>
                {
                    CaptureDevice_NewFrame(sender, eventArgs);
                });
                return;
            }

            // Frames still in flight after Stop are dropped, so the preview keeps showing the last
            // frame.
            if (!Capturing) return;

            // Apply rotation
            eventArgs.Frame.RotateFlip(Rotation);

            // The image's native buffer is released once its pixels are written.
            using var frame = eventArgs.Frame.ToImage<Bgr, byte>();

            // With a 90 rotation, a 1920x1080 frame becomes 1080x1920 and a new bitmap is made.
            // Assigning it raises a change notification so the view rebinds.
            if (Bitmap == null || Bitmap.Width != frame.Width || Bitmap.Height != frame.Height)
            {
                Bitmap = new WriteableBitmap(
                    frame.Width, frame.Height,
                    96, 96, PixelFormats.Bgr24, null);
            }

            // Copies the Emgu buffer using its own row stride, which can be wider than width times
            // 3 bytes.
            Bitmap.WritePixels(new System.Windows.Int32Rect(0, 0, frame.Width, frame.Height), frame.MIplImage.ImageData, frame.MIplImage.ImageSize, frame.MIplImage.WidthStep);
        }

        [RelayCommand]
        public void Unloaded()
        {
            Dispose();
        }

        [RelayCommand(CanExecute = nameof(Capturing))]
        public void TakePhoto()
        {
            if (Bitmap == null) return;

            // The stream is not disposed here because CapturedImage takes ownership of it.
            MemoryStream stream = new();

            PngBitmapEncoder encoder = new();
            encoder.Frames.Add(BitmapFrame.Create(Bitmap));
            encoder.Save(stream);
            stream.Position = 0;

            CapturedImage?.Dispose();
            CapturedImage = stream;

            // Setting Capturing to false disables TakePhoto and re-checks the retake and select
            // commands, which CapturedImage now enables.
            Stop();
        }

        [RelayCommand(CanExecute = nameof(EnableRetakeButtons))]
        public void RetakePhoto()
        {
            // Start sets Capturing to true, which re-queries the retake commands so they see the
            // cleared photo and turn off.
            CapturedImage = null;
            Start();
        }

        public bool EnableRetakeButtons()
        {
            return CapturedImage != null;
        }

        /// <summary>
        /// Setting DialogResult closes a window shown with ShowDialog, so Dialog must be assigned
        /// before this runs.
        /// </summary>
        [RelayCommand(CanExecute = nameof(EnableRetakeButtons))]
        public void SelectPhoto()
        {
            // Close the dialog
            Dialog!.DialogResult = true;
        }

        /// <summary>
        /// Detaches the device like Stop does, but leaves Capturing unchanged.
        /// </summary>
        public void Dispose()
        {
            if (_captureDevice != null)
            {
                _captureDevice.SignalToStop();
                _captureDevice.NewFrame -= CaptureDevice_NewFrame;
            }
        }
    }
}
