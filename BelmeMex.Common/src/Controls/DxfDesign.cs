/*
 * Sets up a design control with one wireframe viewport, unlit origin, axis and view-cube icons,
 * and a perspective camera, then opens on the top view.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Geometry;

namespace BelmeMex.Common.Controls
{
	/// <inheritdoc />
	/// <summary>
	/// DXF design area
	/// </summary>
	public class DxfDesign : Design
	{
		public DxfDesign()
		{
			Viewports.Add(new Viewport
			{
				DisplayMode = displayType.Wireframe,
				OriginSymbols = new System.Collections.ObjectModel.ObservableCollection<OriginSymbol>()
				{
					new OriginSymbol
					{
						Lighting = false
					}
				},
				CoordinateSystemIcon = new CoordinateSystemIcon
				{
					Lighting = false
				},
				ViewCubeIcon = new ViewCubeIcon
				{
					Lighting = false
				},
				Camera = new Camera
				{
					ProjectionMode = projectionType.Perspective
				}
			});
			// Called last, once the viewport exists, so the first view faces the top.
			SetView(viewType.Top);
		}
	}
}
