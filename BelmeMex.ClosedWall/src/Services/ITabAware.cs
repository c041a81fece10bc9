/*
 * Lets a tab's view model receive the parameter passed when TabService creates its view.
 */
namespace BelmeMex.ClosedWall.Services
{
	public interface ITabAware
	{
		void OnCreate(object parameter);
	}
}
