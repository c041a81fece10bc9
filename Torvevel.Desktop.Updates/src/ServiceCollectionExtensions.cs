/*
 * Runs the pre-launch update through the host's registered IUpdateService; GetRequiredService
 * throws if no implementation is registered.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Torvevel.Desktop.Updates;

public static class ServiceCollectionExtensions
{

    public static void PerformPrelaunchUpdate(this IHost host)
    {
        host.Services.GetRequiredService<IUpdateService>().PrelaunchUpdate();
    }
}
