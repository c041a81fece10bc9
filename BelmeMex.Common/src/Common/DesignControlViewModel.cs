/*
 * Exposes the design log's current selection as a typed nail or curve for binding. Setting either
 * property makes the given object the main selection target. It also holds a full design log
 * instance and three materials in fixed red, green and blue.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Torvevel.ParaMeter.HMI.Eyeshot.EyeshotViewm.ViewModels;
using Obnevex.LibCDT;
using Obnevex.LibCDT.Design.Constraints;
using Obnevex.LibCDT.WPF;
using System.Linq;
using System.Windows.Media.Media3D;
using Point = System.Windows.Point;
using BelmeMex.Framework.ViewModels;
using Torvevel.ParaMeter.HMI.Eyeshot.EyeshotViewm.Controls;
using System.Windows;
using Torvevel.ParaMeter.HMI.Eye.Infrastructure.Controls.EyeshotGL;

namespace BelmeMex.Common.Common;

public partial class DesignControlViewModel : PropertyViewModel
{
	public FullDesignLog FullDesignLog { get; } = new();
	public Material RedMaterial { get; } = new(System.Windows.Media.Colors.Red);
	public Material GreenMaterial { get; } = new(System.Windows.Media.Colors.Green);
	public Material BlueMaterial { get; } = new(System.Windows.Media.Colors.Blue);

	public Nail SelectedNail
	{
		get
		{
			// Only the first selected entry is checked. With an empty selection, or a first entry
			// of another type, the getter returns null.
			return DesignLog.Selection.Any() ?
				DesignLog.Selection.First().ReferencedObject is Nail nail ? nail : null
				: null;
		}
		set
		{
			// Null assignments are ignored, so binding null cannot clear the selection.
			if (value == null) return;
			DesignLog.SetMainSelectionTarget(value);
		}
	}

	public CurveModel SelectedCurve
	{
		get
		{
			var selection = DesignLog.Selection;
			return selection.Any() ? selection.First().ReferencedObject is CurveModel curve ? curve : null : null;
		}
		set
		{
			if (value == null) return;
			DesignLog.SetMainSelectionTarget(value);
		}
	}
}
