/*
 * Registers services on a new service collection through chained extension calls, then waits on
 * console input before exiting.
 */
using System;
using TalmeTor.EventIntegration.IoC;
using Microsoft.Extensions.DependencyInjection;

namespace TalmeTor.EventIntegration
{
    class Program
    {
        static void Main(string[] args)
        {
            IServiceCollection services = new ServiceCollection();
            services.AddService()
                .RegisterCoreServices()
                .RegisterNServiceBus();

            // Blocks until a line is read from standard input, so the process keeps running until
            // then.
            Console.ReadLine();
        }
    }
}
