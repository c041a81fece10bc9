/*
 * Plays the embedded error sound on a thread-pool task. The returned task completes when playback
 * finishes.
 */
using BelmeMex.Common.Resources;
using System.Threading.Tasks;

namespace BelmeMex.Common;

public static class Sfx
{
	public static Task Error()
	{
		return Task.Run(() => 
		{
			var player = new System.Media.SoundPlayer 
			{ 
				Stream = CommonResources.error
			};
			player.PlaySync();
		});
	}
}
