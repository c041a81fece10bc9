/*
 * Registers every class in an assembly marked with ServiceAttribute against its declared
 * interface, using the attribute's lifetime, and returns the collection for chaining.
 */
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Torvevel.ParaMeter.Common.Attributes;

namespace Torvevel.ParaMeter.Common.Extensions;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddServicesInAssembly(this IServiceCollection services, Assembly asm)
    {
        foreach (var type in
                 from type in asm.GetTypes()
                 where type.IsDefined(typeof(ServiceAttribute), false)
                 let attr = type.GetCustomAttribute<ServiceAttribute>()
                 select (type, attr))
        {
            // A Usage outside the three handled values registers nothing; registering the same
            // interface twice keeps both, and Microsoft DI resolves a single instance from the
            // last one.
            switch (type.attr.Usage)
            {
                case ServiceUsageType.Scoped:
                    services.AddScoped(type.attr.InterfaceType, type.type);
                    break;
                case ServiceUsageType.Transient:
                    services.AddTransient(type.attr.InterfaceType, type.type);
                    break;
                case ServiceUsageType.Singleton:
                    services.AddSingleton(type.attr.InterfaceType, type.type);
                    break;
            }
        }
        return services;
    }
}
