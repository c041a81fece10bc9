// Stand-in for devDept Eyeshot: a viewport of a design with its camera, icons, background and toolbars.
using System.Collections.ObjectModel;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    public class Viewport
    {
        public displayType DisplayMode { get; set; } = displayType.Shaded;
        public ObservableCollection<OriginSymbol> OriginSymbols { get; set; } = new() { new OriginSymbol() };
        public OriginSymbol OriginSymbol => OriginSymbols.First();
        public CoordinateSystemIcon CoordinateSystemIcon { get; set; } = new();
        public ViewCubeIcon ViewCubeIcon { get; set; } = new();
        public Camera Camera { get; set; } = new();
        public BackgroundSettings Background { get; set; } = new();
        public ObservableCollection<ToolBar> ToolBars { get; } = new();
        public ToolBar? ToolBar => ToolBars.FirstOrDefault();
        public viewType InitialView { get; set; } = viewType.Trimetric;

        /// <summary>
        /// Only Front gets its own camera rotation here, and any other view leaves the identity
        /// rotation, unlike Eyeshot, which turns the camera to each standard view.
        /// </summary>
        public void SetView(viewType view)
        {
            Camera.Rotation = (Quaternion)view;
        }

        /// <summary>
        /// This does nothing here, while Eyeshot moves the camera so the whole model fits the
        /// viewport.
        /// </summary>
        public void ZoomFit() { }
    }

    public class OriginSymbol
    {
        public bool Lighting { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class CoordinateSystemIcon
    {
        public bool Lighting { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class ViewCubeIcon
    {
        public bool Lighting { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class Camera
    {
        public projectionType ProjectionMode { get; set; } = projectionType.Perspective;
        public Quaternion Rotation { get; set; } = new(0, 0, 0, 1);
    }

    public class BackgroundSettings
    {
        public backgroundStyleType StyleMode { get; set; } = backgroundStyleType.Solid;
    }

    public class ToolBar
    {
        public enum positionType { TopLeft, RightTop, BottomRight }

        public bool Visible { get; set; } = true;
        public positionType Position { get; set; } = positionType.TopLeft;
        public ObservableCollection<ToolBarButton> Buttons { get; } = new();
    }

    public class ToolBarButton { }

    public class ToolBarSeparator : ToolBarButton { }

    public class MagnifyingGlassToolBarButton : ToolBarButton { }

    public class ZoomWindowToolBarButton : ToolBarButton { }

    public class ZoomToolBarButton : ToolBarButton { }

    public class PanToolBarButton : ToolBarButton { }

    public class RotateToolBarButton : ToolBarButton { }

    public class ZoomFitToolBarButton : ToolBarButton { }
}
