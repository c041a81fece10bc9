/*
 * Windows that can switch their own fullscreen mode on and off.
 */
namespace Torvevel.Desktop.Hosting;

public interface IFullscreenableWindow
{
    bool IsFullscreen { get; }

    void SetFullscreen(bool fullscreen);
}
