/*
 * Sets up an Eyeshot Design control for viewing models. The constructor adds one rendered viewport
 * with an origin symbol and an unlit view cube, then sets a top-right view. SetCommonProperties
 * applies display, camera, lighting, unit and selection settings. SetToolbar fills the active
 * viewport's toolbar with navigation buttons. SetCommonProperties adds a toolbar, so calling it
 * before SetToolbar gives SetToolbar an existing toolbar to reuse.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Media;
using devDept.Eyeshot;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot.Control;
using System.Drawing;
using Obnevex.LibCDT.WPF.Models;
using Color = System.Drawing.Color;

namespace BelmeMex.ClosedWall.Controls
{
    public class IfcDesign: Design
    {
        /// <summary>
        /// Supplies only ToolbarVisible, which SetCommonProperties reads; it is created once per
        /// control and never replaced.
        /// </summary>
        ModelConfig _config { get; } = new ModelConfig();

        public IfcDesign()
        {
            Viewports.Add(new Viewport()
            {
                DisplayMode = displayType.Rendered,
                OriginSymbols = new ObservableCollection<OriginSymbol> { new OriginSymbol() },
                ViewCubeIcon = new ViewCubeIcon()
                {
                    Lighting = false,
                },
            });
            SetView(viewType.TopRight);
        }

        public override void ZoomFit()
        {
            // Fits each viewport in Viewports in turn, so a design with several viewports frames
            // the model in all of them.
            foreach (var viewport in Viewports)
            {
                viewport.ZoomFit();
            }
        }

        public void SetCommonProperties(bool clear)
        {
            // Clears only when asked, so callers can pass false to reapply these settings without
            // dropping what is already loaded.
            if (clear) Clear();

            // Adds a toolbar here so that ActiveViewport.ToolBar, whose visibility is set from
            // _config further down, has one to refer to.
            ActiveViewport.ToolBars.Add(new ToolBar());

            ActiveViewport.DisplayMode = displayType.Rendered;
            // Assigns a new settings object, so any earlier changes made to Rendered are replaced
            // as a whole.
            Rendered = new DisplayModeSettingsRendered(true, edgeColorMethodType.BlackWhite, Color.Black, .5f, .5f);
            ActiveViewport.Camera.ProjectionMode = projectionType.Orthographic;

            ActiveViewport.Background.StyleMode = backgroundStyleType.LinearGradient;
            ActiveViewport.OriginSymbol.Visible = false;

            Selection.Color = System.Drawing.SystemColors.Highlight;
            CurrentBlock.Units = linearUnitsType.Feet;
            ShowFps = false;
            ObjectManipulator.Visible = false;
            OrientationMode = orientationType.Adaptive;

            ActiveViewport.InitialView = viewType.Top;

            ActiveViewport.ToolBar.Visible = _config.ToolbarVisible;
            AssemblySelectionMode = assemblySelectionType.Root;
            WaitCursorMode = waitCursorType.Fish;

            // Three lights shine from different directions, so faces turned different ways get
            // distinct shading; lights four to eight stay off.
            Light1.Active = true;
            Light1.Position = new Point3D(0, 0, 0);
            Light1.Direction = new Vector3D(1, 0.8, -0.5);
            Light2.Active = true;
            Light2.Position = new Point3D(0, 0, 0);
            Light2.Direction = new Vector3D(-1, 0.5, 0);
            Light3.Active = true;
            Light3.Position = new Point3D(0, 0, 0);
            Light3.Direction = new Vector3D(-1, 0.8, 0.5);
            Light4.Active = false;
            Light5.Active = false;
            Light6.Active = false;
            Light7.Active = false;
            Light8.Active = false;

            TextStyles["Default"].FontFamilyName = "Arial";
        }

        public void SetToolbar()
        {
            // Creates a toolbar only when none exists, then positions and refills it either way,
            // so repeated calls reuse the same toolbar.
            if (ActiveViewport.ToolBar == null)
            {
                ActiveViewport.ToolBars.Add(new ToolBar() { Position = ToolBar.positionType.RightTop });
            }
            ActiveViewport.ToolBar.Position = ToolBar.positionType.RightTop;
            // Clearing first leaves exactly the separator and the six navigation buttons below,
            // whatever the toolbar held before.
            ActiveViewport.ToolBar.Buttons.Clear();
            ActiveViewport.ToolBar.Buttons.Add(new ToolBarSeparator());
            ActiveViewport.ToolBar.Buttons.Add(new MagnifyingGlassToolBarButton());
            ActiveViewport.ToolBar.Buttons.Add(new ZoomWindowToolBarButton());
            ActiveViewport.ToolBar.Buttons.Add(new ZoomToolBarButton());
            ActiveViewport.ToolBar.Buttons.Add(new PanToolBarButton());
            ActiveViewport.ToolBar.Buttons.Add(new RotateToolBarButton());
            ActiveViewport.ToolBar.Buttons.Add(new ZoomFitToolBarButton());
        }
    }
}
