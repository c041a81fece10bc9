/*
 * Declares the update contract: reading the running version, checking for a newer release, and
 * installing or applying updates, optionally reporting progress or running before launch.
 */
using System;
using System.Threading.Tasks;
using NuGet.Versioning;

namespace Torvevel.Desktop.Updates
{
    public interface IUpdateService
    {
        Task<SemanticVersion> GetCurrentVersion();
        Task<UpdateInformation> CheckForUpdates();
        Task UpdateApp();
        Task UpdateApp(Action<int> progress);
        Task UpdateInBackground();
        Task ApplyInstalledUpdate();
        void PrelaunchUpdate();
    }
}
