/*
 * Registers ServiceProviderWrapper as the single shared IContainer for the provider's lifetime and
 * returns the same collection for chaining.
 */
using Common.Core;
using Common.Core.IoC;
using Microsoft.Extensions.DependencyInjection;

namespace TalmeTor.EventIntegration.IoC
{
    public static class CoreExtensions
    {
        public static IServiceCollection RegisterCoreServices(this IServiceCollection services)
        {
            services.AddSingleton<IContainer, ServiceProviderWrapper>();
            return services;
        }
    }
}
