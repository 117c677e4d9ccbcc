/*
 * Builds one shared environment for the tests: console output is captured in an in-memory writer,
 * the service provider is built from the application's registrations, and a separate send-only
 * publisher endpoint starts on the LearningTransport. Dispose stops the publisher first, then the
 * endpoint resolved as IMessageSession.
 */
using System;
using System.IO;
using Microsoft.Extensions.DependencyInjection;
using NServiceBus;
using TalmeTor.EventIntegration.IoC;

namespace TalmeTor.EventIntegration.Tests
{
    public class EventIntegrationFixture : IDisposable
    {
        private readonly StringWriter printed = new StringWriter();
        private readonly TextWriter console;

        public EventIntegrationFixture()
        {
            // Handlers may print from other threads; the synchronized wrapper serializes the
            // writes, and PrintedLines locks the same wrapper so it never reads halfway through a
            // write.
            console = TextWriter.Synchronized(printed);
            Console.SetOut(console);

            IServiceCollection services = new ServiceCollection();
            services.AddService()
                .RegisterCoreServices()
                .RegisterNServiceBus();
            Services = services.BuildServiceProvider();

            EndpointConfiguration publisherConfiguration = new EndpointConfiguration("TalmeTor.EventIntegration.Tests.Publisher");
            publisherConfiguration.SendOnly();
            publisherConfiguration.UseSerialization<NewtonsoftSerializer>();
            publisherConfiguration.UsePersistence<InMemoryPersistence>();
            publisherConfiguration.UseTransport<LearningTransport>();
            // Events are types whose namespace ends in Events, so the Resident.DomainEvents types
            // qualify.
            publisherConfiguration.Conventions().DefiningEventsAs(t => t.Namespace != null && t.Namespace.EndsWith("Events"));
            Publisher = Endpoint.Start(publisherConfiguration).GetAwaiter().GetResult();
        }

        public IServiceProvider Services { get; }

        public IEndpointInstance Publisher { get; }

        public string[] PrintedLines()
        {
            lock (console)
            {
                // A trailing newline leaves an empty last element.
                return printed.ToString().Split(Environment.NewLine);
            }
        }

        public void Dispose()
        {
            Publisher.Stop().GetAwaiter().GetResult();
            ((IEndpointInstance)Services.GetService<IMessageSession>()).Stop().GetAwaiter().GetResult();
        }
    }
}
