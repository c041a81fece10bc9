/*
 * Loads a design by deserializing a full design log from the file path given at construction. The
 * result is returned as an already completed task.
 */
using Torvevel.ParaMeter.HMI.Eye.Infrastructure.Controls.EyeshotGL;
using System.Threading.Tasks;

namespace BelmeMex.Common.Common;

public class FileLoadingModel : DesignLoadingModel
{
	readonly string FilePath;
	public FileLoadingModel(string filePath)
	{
		this.FilePath = filePath;
	}

	protected override Task<DesignLog> CreateDesignLogAsync() => Task.FromResult(FullDesignLog.Deserialize(this.FilePath));
}
