/*
 * Adapts a Microsoft.Extensions.DependencyInjection service provider to IContainer by passing each
 * lookup straight through to the wrapped provider, keeping no state or cache of its own.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace Common.Core.IoC
{
    public class ServiceProviderWrapper : IContainer
    {
        private readonly IServiceProvider serviceProvider;

        public ServiceProviderWrapper(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        public IEnumerable<TService> GetAllInstances<TService>() where TService : class
        {
            // Yields an empty sequence, not null, when nothing is registered for TService.
            return serviceProvider.GetServices<TService>();
        }

        public object GetInstance(Type serviceType)
        {
            // Returns null for an unregistered type rather than throwing; the generic overload
            // below behaves the same.
            return serviceProvider.GetService(serviceType);
        }

        public TService GetInstance<TService>() where TService : class
        {
            return serviceProvider.GetService<TService>();
        }
    }
}
