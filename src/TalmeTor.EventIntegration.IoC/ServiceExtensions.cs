/*
 * AddService registers nothing and returns the collection unchanged, so calling it only continues
 * a chain.
 */
using Microsoft.Extensions.DependencyInjection;

namespace TalmeTor.EventIntegration.IoC
{
    public static class ServiceExtensions
    {
        public static IServiceCollection AddService(this IServiceCollection services)
        {
            return services;
        }
    }
}
