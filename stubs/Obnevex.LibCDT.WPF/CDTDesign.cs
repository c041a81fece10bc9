// Stand-in for the CDT design-file library: a design control that shows CDT components. Each component
// becomes an entity (its EntityData is the component) on the layer of its kind.
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using Obnevex.LibCDT.Components;
using Obnevex.LibCDT.WPF.Enums;

namespace Obnevex.LibCDT.WPF
{
    public class CDTDesign : Design
    {
        public CDTDesign()
        {
            Viewports.Add(new Viewport());
        }

        public void SetCommonProperties(bool clear)
        {
            if (clear)
                Clear();

            ActiveViewport.DisplayMode = displayType.Rendered;
            ActiveViewport.Camera.ProjectionMode = projectionType.Orthographic;
            CurrentBlock.Units = linearUnitsType.Millimeters;
            ShowFps = false;
            ObjectManipulator.Visible = false;
        }

        public void SetDefaultModelAppearance()
        {
            SetView(viewType.Front);
        }

        public void SetToolbar()
        {
            if (ActiveViewport.ToolBar == null)
                ActiveViewport.ToolBars.Add(new ToolBar() { Position = ToolBar.positionType.BottomRight });
            ActiveViewport.ToolBar!.Buttons.Clear();
            ActiveViewport.ToolBar.Buttons.Add(new ZoomFitToolBarButton());
            ActiveViewport.ToolBar.Buttons.Add(new PanToolBarButton());
            ActiveViewport.ToolBar.Buttons.Add(new RotateToolBarButton());
        }

        public void SetLayersVisibility(bool visible, string layerName)
        {
            Layers[layerName].Visible = visible;
        }

        /// <summary>
        /// Splits the view into two viewports, or back into one.
        /// </summary>
        public void AddSplitViewport()
        {
            if (Viewports.Count > 1)
                Viewports.RemoveAt(1);
            else
                Viewports.Add(new Viewport());
        }

        public Block CreateDefaultParentBlock(string name)
        {
            var block = new Block(name);
            Blocks.Add(block);
            return block;
        }

        public void LoadComponents(Block block, IEnumerable<IComponent> components)
        {
            foreach (var component in components)
            {
                block.Entities.Add(new Entity
                {
                    EntityData = component,
                    LayerName = CdtLayerHelper.GetLayerName(CdtLayerHelper.GetLayer(component), CdtKind.Components)
                });
            }
        }

        /// <summary>
        /// Adds a dimension along X for each positioned component, on the dimensions layer.
        /// </summary>
        public void AddHorizontalDimensions(bool clear, List<IComponentWithPositionDimensions> components, bool chained, double z, bool above)
            => AddDimensions(components);

        /// <summary>
        /// Adds a dimension along Y for each positioned component, on the dimensions layer.
        /// </summary>
        public void AddVerticalDimensions(bool clear, List<IComponentWithPositionDimensions> components, bool chained, double z, bool left)
            => AddDimensions(components);

        private void AddDimensions(List<IComponentWithPositionDimensions> components)
        {
            var layerName = CdtLayerHelper.GetLayerName(CdtLayer.Dimensions, CdtKind.Dimensions);
            foreach (var component in components)
            {
                Entities.Add(new Entity { LayerName = layerName, Selectable = false });
            }
        }
    }
}
