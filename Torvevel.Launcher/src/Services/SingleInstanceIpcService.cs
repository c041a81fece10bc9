/*
 * Handles messages sent by later launcher instances over IPC. Only "bring-to-front" is acted on,
 * and it runs on the UI dispatcher. Outside HMI mode it opens the tray popup; in HMI mode it shows
 * and activates the main window.
 */
using Microsoft.Extensions.Logging;
using Torvevel.Desktop.IPC;
using Torvevel.Launcher.Services;
using System;
using System.Threading.Tasks;
using System.Windows;
using Torvevel.Desktop.Hosting.SingleInstance;
using Torvevel.Desktop.Registry;

namespace Torvevel.Launcher.Services;

public class SingleInstanceIpcService : IpcServerService
{
    public SingleInstanceIpcService(ILogger<SingleInstanceIpcService> logger) : base(logger)
    {
    }

    public override async Task IpcDataReceived(string message)
    {
        // Any other message is ignored.
        if(message=="bring-to-front")
            await Application.Current.Dispatcher.BeginInvoke(()=>{
                var mainWind =  Application.Current.MainWindow;
                if (mainWind is null)
                    return;
                    
                // Non-HMI machines surface the launcher through the tray icon resource rather than
                // the main window.
                if(!RegistryHelper.IsHmi()){
                    
                    var trayIcon = (H.NotifyIcon.TaskbarIcon)Application.Current.FindResource("ApplicationNotifyIcon");
                    trayIcon.ShowTrayPopup(H.NotifyIcon.TaskbarIcon.GetPopupTrayPosition());
                    return;
                }
                // A hidden window needs Show, because Activate alone does not make it visible.
                if(mainWind.Visibility==Visibility.Hidden)
                    mainWind.Show();
                mainWind.Activate();
            });
        
    }
}
