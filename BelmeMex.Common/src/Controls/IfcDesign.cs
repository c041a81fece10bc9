/*
 * Sets up a rendered design control that starts in a dimetric view; later calls finish its setup.
 * SetCommonProperties optionally clears the model and applies display, selection, unit, lighting
 * and text settings. SetToolbar gives the active viewport a bottom-right toolbar with navigation
 * buttons. ZoomFit is overridden to fit each viewport in turn.
 */
using devDept.Eyeshot.Control;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot;
using System.Drawing;
using Obnevex.LibCDT.WPF.Models;
using Torvevel.ParaMeter.Common.Extensions;

namespace BelmeMex.Common.Controls
{
	public class IfcDesign : Design
	{
		/// <summary>
		/// Only its toolbar visibility flag is read, in SetCommonProperties.
		/// </summary>
		ModelConfig Config { get; } = new ModelConfig();

		public IfcDesign() : base()
		{
			Viewports.Add(new Viewport
			{
				DisplayMode = displayType.Rendered,
				OriginSymbols = new System.Collections.ObjectModel.ObservableCollection<OriginSymbol>()
				{
					new OriginSymbol()
				},
				ViewCubeIcon = new ViewCubeIcon
				{
					Lighting = false
				}
			});
			SetView(viewType.Dimetric);
		}

		public override void ZoomFit()
		{
			foreach (var viewport in Viewports)
				viewport.ZoomFit();
		}

		/// <summary>
		/// When clear is false the current model stays, and the settings are reapplied either way.
		/// Each call adds another toolbar to the active viewport.
		/// </summary>
		public void SetCommonProperties(bool clear)
		{
			// first clear design
			if (clear)
				Clear();

			// toolbar
			ActiveViewport.ToolBars.Add(new ToolBar());
			// general
			ActiveViewport.DisplayMode = displayType.Rendered;
			Rendered = new DisplayModeSettingsRendered(
				true,
				edgeColorMethodType.SingleColor,
				Color.Black,
				0.5f,
				0.5f,
				silhouettesDrawingType.LastFrame,
				false,
				shadowType.None,
				null,
				false,
				false,
				0f,
				realisticShadowQualityType.Medium);
			// The projection becomes orthographic and, further down, the camera is rotated to the
			// top view, replacing the dimetric view set in the constructor.
			ActiveViewport.Camera.ProjectionMode = projectionType.Orthographic;
			ActiveViewport.Background.StyleMode = backgroundStyleType.LinearGradient;
			ActiveViewport.OriginSymbol.Visible = false;
			Selection.Color = SystemColors.Highlight;
			CurrentBlock.Units = linearUnitsType.Millimeters;
			ShowFps = false;
			ObjectManipulator.Visible = false;
			OrientationMode = orientationType.UserControlled;
			ActiveViewport.Camera.Rotation = (Quaternion)viewType.Top;
			ActiveViewport.ToolBar.Visible = Config.ToolbarVisible;
			AssemblySelectionMode = Workspace.assemblySelectionType.FirstParentEverySubBlock;
			WaitCursorMode = waitCursorType.Line;

			// lights
			Light1.Active = true;
			// Lights one to three stay on, each with its own direction, while lights four to eight
			// are switched off.
			Light1.Position = new Point3D(0.0, 0.0, 0.0);
			Light1.Direction = new Vector3D(1.0, 0.8, -0.5);
			Light2.Active = true;
			Light2.Position = new Point3D(0.0, 0.0, 0.0);
			Light2.Direction = new Vector3D(-1.0, 0.5, 0.0);
			Light3.Active = true;
			Light3.Position = new Point3D(0.0, 0.0, 0.0);
			Light3.Direction = new Vector3D(-1.0, 0.8, 0.5);
			Light4.Active = false;
			Light5.Active = false;
			Light6.Active = false;
			Light7.Active = false;
			Light8.Active = false;

			// text style
			TextStyles["Default"].FontFamilyName = "Arial";
		}

		/// <summary>
		/// Safe to call repeatedly: a toolbar is added only when none exists, and the buttons are
		/// cleared before being added, so they never duplicate.
		/// </summary>
		public void SetToolbar()
		{
			// toolbar
			if (ActiveViewport.ToolBar == null)
				ActiveViewport.ToolBars.Add(new ToolBar() { Position = ToolBar.positionType.BottomRight });
			ActiveViewport.ToolBar.ThrowIfNull();
			ActiveViewport.ToolBar.Position = ToolBar.positionType.BottomRight;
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
