// Stand-in for devDept Eyeshot: the design control. It keeps the model (entities, blocks, layers) and the
// display settings callers set, runs readers, and shows a plain "preview not available" text instead of a
// 3D view.
using System.Collections.ObjectModel;
using System.Windows.Controls;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public class Workspace : ContentControl
    {
        public enum assemblySelectionType { Root, FirstParentEverySubBlock }

        public ObservableCollection<Viewport> Viewports { get; } = new();
        public Viewport ActiveViewport => Viewports.First();
        public List<Entity> Entities { get; } = new();
        public BlockKeyedCollection Blocks { get; } = new();
        public LayerKeyedCollection Layers { get; } = new();
        public Block CurrentBlock { get; } = new("RootBlock");
        public TextStyleKeyedCollection TextStyles { get; } = new();
        public DisplayModeSettingsRendered Rendered { get; set; } = new(true, edgeColorMethodType.SingleColor, System.Drawing.Color.Black, 1f, 2f);
        public SelectionSettings Selection { get; } = new();
        public ObjectManipulator ObjectManipulator { get; } = new();
        public MultiTouchSettings MultiTouch { get; } = new();
        public bool ShowFps { get; set; }
        public orientationType OrientationMode { get; set; } = orientationType.Adaptive;
        public assemblySelectionType AssemblySelectionMode { get; set; } = assemblySelectionType.Root;
        public waitCursorType WaitCursorMode { get; set; } = waitCursorType.Line;
        public LightSettings Light1 { get; } = new();
        public LightSettings Light2 { get; } = new();
        public LightSettings Light3 { get; } = new();
        public LightSettings Light4 { get; } = new();
        public LightSettings Light5 { get; } = new();
        public LightSettings Light6 { get; } = new();
        public LightSettings Light7 { get; } = new();
        public LightSettings Light8 { get; } = new();

        /// <summary>
        /// This event is declared but never raised in this stub, unlike Eyeshot, which raises it
        /// when the selection in the viewport changes.
        /// </summary>
        public event EventHandler<SelectionChangedEventArgs>? SelectionChanged;

        public Workspace()
        {
            Content = new TextBlock { Text = "3D preview not available." };
        }

        public void SetView(viewType view) => ActiveViewport.SetView(view);

        public virtual void ZoomFit() => ActiveViewport.ZoomFit();

        public void Clear()
        {
            Entities.Clear();
            Blocks.Clear();
        }

        /// <summary>
        /// The work runs synchronously on the calling thread here, unlike Eyeshot, which runs a
        /// work unit in the background and reports when it completes.
        /// </summary>
        public void StartWork(WorkUnit work)
        {
            work.DoWork();
            Invalidate();
        }

        public void Refresh() => InvalidateVisual();

        public void Invalidate() => InvalidateVisual();
    }

    public class Design : Workspace { }

    public class DisplayModeSettingsRendered
    {
        /// <summary>
        /// Every argument is ignored and nothing is stored, unlike Eyeshot, which keeps these as
        /// the rendered display mode's settings.
        /// </summary>
        public DisplayModeSettingsRendered(bool showEdges, edgeColorMethodType edgeColorMethod, System.Drawing.Color edgeColor,
            float edgeThickness, float silhouetteThickness, silhouettesDrawingType silhouettesDrawingMode = silhouettesDrawingType.LastFrame,
            bool smoothingAntiAliasing = false, shadowType shadowMode = shadowType.None, object? environment = null,
            bool useMaterials = false, bool showInternalWires = false, float planarShadowOpacity = 0f,
            realisticShadowQualityType realisticShadowQuality = realisticShadowQualityType.Medium)
        {
        }
    }

    public class SelectionSettings
    {
        public System.Drawing.Color Color { get; set; } = System.Drawing.Color.Yellow;
    }

    public class ObjectManipulator
    {
        public bool Visible { get; set; }
    }

    public class MultiTouchSettings
    {
        public bool UseWindowsMessages { get; set; }
    }

    public class LightSettings
    {
        public bool Active { get; set; }
        public Point3D Position { get; set; } = new(0, 0, 0);
        public Vector3D Direction { get; set; } = new(0, 0, -1);
    }

    public class SelectedItem
    {
        public object Item { get; }

        public SelectedItem(object item)
        {
            Item = item;
        }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public IList<SelectedItem> AddedItems { get; }

        public SelectionChangedEventArgs(IList<SelectedItem> addedItems)
        {
            AddedItems = addedItems;
        }
    }
}
