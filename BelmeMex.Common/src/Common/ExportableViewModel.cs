/*
 * GIF export is offered only once a design is loaded. The export then runs on a thread-pool task.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Torvevel.ParaMeter.HMI.Eye.Infrastructure.Controls.EyeshotGL;
using Torvevel.ParaMeter.HMI.Eyeshot.EyeshotViewm.Controls;
using System.Threading.Tasks;

namespace BelmeMex.Common.Common;

public partial class ExportableViewModel : ViewModelExportableHelper
{

	public override bool CanExportGif => DesignControl?.IsDesignLoaded ?? false;

	protected override void ExportGif()
	{
		if (!CanExportGif) return;
		// The task is not awaited, so ExportGif returns at once and export errors are not observed
		// here.
		Task.Run(() =>
		{
			DesignControl.ExportGifAnimation(
				DesignControl.DesignLog?.GetReportableModel(),
				DesignControl.DesignViewport, 1, 15, 180);
		});
	}
}
