/*
 * Wraps one production unit for an outfeed sign-off screen. It exposes the unit's fields, copies
 * checklist answers from its latest sign-off-related event, and renders a preview drawing from the
 * unit's CDT design file. The constructor stores the unit and fills the checklist. The Loaded
 * command calls GetPreview, which downloads and parses the file when none is cached and then
 * builds Preview. The Refresh command fetches the unit again, refills the checklist, clears the
 * cached file and renders the preview again. LoadCdtFile sets _file and _cdtLoadFailed, and
 * CreateFromCdt reads them to choose between a drawing and one of two placeholder images.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Obnevex.LibCDT;
using Obnevex.LibCDT.Assemblies;
using Obnevex.LibCDT.Components;
using Torvevel.Desktop.WPF;
using Torvevel.ParaMeter.API.Models.Units;
using Torvevel.ParaMeter.Common;
using Torvevel.ParaMeter.HMI.API.Clients;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Media;
using UnitsNet;

namespace BelmeMex.Outfeed.Models
{
    public partial class OutfeedPanelModel : ObservableObject
    {
        private readonly IParaMeterHmiClient _api;
        /// <summary>
        /// Setting Panel raises change notifications for every property listed here, so bindings
        /// re-read the derived values when Refresh replaces the unit.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(Name))]
        [NotifyPropertyChangedFor(nameof(ProjectName))]
        [NotifyPropertyChangedFor(nameof(Bundle))]
        [NotifyPropertyChangedFor(nameof(BundleOrder))]
        [NotifyPropertyChangedFor(nameof(Id))]
        [NotifyPropertyChangedFor(nameof(MeasurementsCorrect))]
        [NotifyPropertyChangedFor(nameof(NailsCorrect))]
        [NotifyPropertyChangedFor(nameof(NailingCorrect))]
        [NotifyPropertyChangedFor(nameof(CavitiesInsulated))]
        [NotifyPropertyChangedFor(nameof(Square))]
        [NotifyPropertyChangedFor(nameof(CrownsInward))]
        [NotifyPropertyChangedFor(nameof(SignedOffBy))]
        [NotifyPropertyChangedFor(nameof(SignOffTime))]
        [NotifyPropertyChangedFor(nameof(SignedOff))]
        [NotifyPropertyChangedFor(nameof(ProdTime))]
        [NotifyPropertyChangedFor(nameof(StartTime))]
        private UnitModel _panel;


        /// <summary>
        /// Checklist answers, where null means no answer is recorded; SetPanelProperties fills them
        /// from a sign-off event.
        /// </summary>
        [ObservableProperty]
        private bool? _measurementsCorrect;
        [ObservableProperty]
        private bool? _nailsCorrect;
        [ObservableProperty]
        private bool? _nailingCorrect;
        [ObservableProperty]
        private bool? _cavitiesInsulated;
        [ObservableProperty]
        private bool? _square;
        [ObservableProperty]
        private bool? _crownsInward;
        [ObservableProperty]
        private bool? _machineSheathingCorrect;
        [ObservableProperty]
        private bool? _sheathingCompleted;
        [ObservableProperty]
        private string? _signedOffBy;
        /// <summary>
        /// SignedOff is computed from SignOffTime, so it must be notified when SignOffTime changes.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(SignedOff))]
        private DateTime? _signOffTime;
        /// <summary>
        /// These getters use the null-forgiving operator because the constructor assigns Panel
        /// before any binding can read them.
        /// </summary>
        public string Name => Panel!.Name;
        public string ProjectName => Panel!.ProjectName!;
        public string Bundle => Panel!.BundleName;
        public int BundleOrder => Panel!.BundleOrder;
        public string Id => Panel!.Id;
        public DateTimeOffset? ProdTime => Panel!.CompletionTimestamp;
        public DateTimeOffset? StartTime => Panel!.StartTimestamp;
        public bool SignedOff => SignOffTime != null;
        /// <summary>
        /// Stays null until a CDT file parses; together with _cdtLoadFailed it tells "no file"
        /// apart from "download or parse failed".
        /// </summary>
        private CDTFile? _file;
        private bool _cdtLoadFailed = false;
        [ObservableProperty]
        public ImageSource? _preview;
        [ObservableProperty]
        private bool _errorLoadingPreview;
        [ObservableProperty]
        private Length _topLeftDiagonalMeasurement;
        [ObservableProperty]
        private Length _topRightDiagonalMeasurement;

        public OutfeedPanelModel(UnitModel panel, IParaMeterHmiClient api)
        {
            // SetPanelProperties runs here so the checklist already shows recorded answers when
            // the view first binds.
            Panel = panel;
            SetPanelProperties();
            _api = api;
        }

        [RelayCommand]
        public async Task Loaded()
        {
            await GetPreview();
        }

        public ImageSource CreateFromCdt()
        {
            if (_file == null)
            {
                // Without a parsed file, a placeholder bitmap is returned instead of a drawing.
                if (_cdtLoadFailed)
                    return ResourceExtensions.LoadBitmapFromResource("Resources/LoadingCdtFailed.png");
                return ResourceExtensions.LoadBitmapFromResource("Resources/NoCdtFileFound.png");
            }
            DrawingImage image = new DrawingImage();
            DrawingGroup group = new DrawingGroup();
            image.Drawing = group;
            // Components are gathered from each sub panel's subassemblies, then the sub panel
            // itself, then the file's top level; the DrawingGroup paints its children in this
            // order, so later ones appear on top.
            List<BaseComponent> components = new List<BaseComponent>();
            //Get all components from the cdt file
            foreach (SubPanel assembly in _file.SubPanels)
            {
                foreach (Subassembly subassembly in assembly.Subassemblies)
                {
                    components.AddRange(subassembly.Components.OfType<BaseComponent>());
                }
                components.AddRange(assembly.Components.OfType<BaseComponent>());
            }
            components.AddRange(_file.Components.OfType<BaseComponent>());
            foreach (BaseComponent component in components)
            {
                GeometryDrawing drawing = new GeometryDrawing();
                group.Children.Add(drawing);
                drawing.Brush = Brushes.BurlyWood;
                drawing.Pen = new Pen(Brushes.Black, 5);
                PathGeometry pathGeometry = new PathGeometry();
                //Create figure
                drawing.Geometry = pathGeometry;
                // Each component becomes an axis-aligned rectangle: the figure starts at Position,
                // these three segments reach the other corners, and closing the figure draws the
                // fourth edge. For example, position (100, 200), length 2400 mm and width 38 mm
                // give corners (100,200), (2500,200), (2500,238) and (100,238).
                PathSegment[] lines =
                [
                    new LineSegment(new(component.Position.X + component.Dimensions.Length.Millimeters, component.Position.Y), true),
                    new LineSegment(new(component.Position.X + component.Dimensions.Length.Millimeters, component.Position.Y + component.Dimensions.Width.Millimeters), true),
                    new LineSegment(new(component.Position.X, component.Position.Y + component.Dimensions.Width.Millimeters), true),
                ];
                pathGeometry.Figures.Add(new PathFigure(new(component.Position.X, component.Position.Y), lines, true));

            }
            return image;
        }

        public async Task LoadCdtFile()
        {
            //Download cdt file if available
            DesignFileModel? dfile = Panel!.DesignFiles.FirstOrDefault(x => x.Type == DesignFileType.CDT);
            // Only the first CDT design file counts; without one, neither _file nor _cdtLoadFailed
            // changes.
            if (dfile != null)
            {
                using HttpResponseMessage file = await _api.GetUnitFileAttachment(Panel!.Id, dfile!.FileName);
                if (file.IsSuccessStatusCode)
                {
                    try
                    {
                        // Any parse exception is caught and only sets the failure flag, so _file
                        // stays null.
                        _file = CDTFile.Parse(file.Content.ReadAsStream(), true);
                        _cdtLoadFailed = false;
                    }
                    catch (Exception)
                    {
                        _cdtLoadFailed = true;
                    }
                }
                else
                {
                    _cdtLoadFailed = true;
                }
                // Raises a change for Preview so its bindings re-read it after a load attempt.
                OnPropertyChanged(nameof(Preview));
            }
        }

        public async Task GetPreview()
        {
            //Render preview from file
            if (_file == null)
            {
                // A failed load leaves _file null, so every later call tries the download again.
                await LoadCdtFile();
            }
            Preview = CreateFromCdt();
        }

        private void SetPanelProperties()
        {
            if (Panel != null)
            {
                //Check with signoff is last
                BaseEventModel? last = Panel.Events.LastOrDefault(x => x.Type == EventType.QualityControlPassed || x.Type == EventType.WallPanelOutfeedSignedOn || x.Type == EventType.WallPanelOutfeedUnsigned);
                if (last is WallPanelOutfeedSignOffEventModel model)
                {
                    MeasurementsCorrect = model.MeasurementsCorrect;
                    NailsCorrect = model.NailsCorrect;
                    NailingCorrect = model.NailingCorrect;
                    CavitiesInsulated = model.CavitiesInsulated;
                    Square = model.Square;
                    CrownsInward = model.CrownsInward;
                    MachineSheathingCorrect = model.MachineSheathingCorrect;
                    SheathingCompleted = model.SheathingCompleted;
                    SignedOffBy = model.OperatorId;
                    // Only a QualityControlPassed event sets a sign-off time; the other two types
                    // clear it, so SignedOff becomes false.
                    SignOffTime = model.Type == EventType.QualityControlPassed ? model.Timestamp.DateTime : null;
                }
                else if (last != null)
                {
                    Console.WriteLine("Why");
                }
            }
        }

        [RelayCommand]
        public async Task Refresh()
        {
            // The unit is looked up by the current panel's Id and is replaced only when there is
            // no error and the content is not null.
            Refit.IApiResponse<UnitModel?> unit = await _api.GetUnitById(Id);
            if (unit.Error == null && unit.Content != null)
            {
                Panel = unit.Content;
                SetPanelProperties();
                // The panel's design file may have changed, so the preview downloads it again.
                _file = null;
                await GetPreview();
            }
        }
    }
}
