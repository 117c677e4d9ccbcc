/*
 * Configures and synchronously starts an NServiceBus endpoint on Azure Service Bus during service
 * registration, then exposes the started endpoint through dependency injection as IMessageSession.
 * Subscription and rule names over the length limit are swapped for a deterministic MD5-derived
 * GUID string, so the same long name always maps to the same short one.
 */
using Microsoft.Extensions.DependencyInjection;
using NServiceBus;
using System;
using System.Security.Cryptography;

namespace TalmeTor.EventIntegration.IoC
{
    public static class NServiceBusExtensions
    {
        private const int MaxEntityName = 50;

        public static IServiceCollection RegisterNServiceBus(this IServiceCollection services)
        {
            IEndpointInstance endpointInstance = null;
            var endpointConfiguration = new EndpointConfiguration("TalmeTor.EventIntegration");
            endpointConfiguration.EnableInstallers();
            endpointConfiguration.UseSerialization<NewtonsoftSerializer>();
            endpointConfiguration.UsePersistence<InMemoryPersistence>();
            endpointConfiguration.SetDiagnosticsPath(@"C:\TEMP\");
            endpointConfiguration.SendFailedMessagesTo("error");
            endpointConfiguration.AuditProcessedMessagesTo("audit");
            // A type is an event only if its namespace ends with "Events"; types in the global
            // namespace (null namespace) are never events.
            endpointConfiguration.Conventions().DefiningEventsAs(t => t.Namespace != null && t.Namespace.EndsWith("Events"));
            var transport = endpointConfiguration.UseTransport<AzureServiceBusTransport>();
            // Names of 50 characters or fewer pass through unchanged; a 60-character name becomes
            // a 36-character GUID string.
            transport.SubscriptionNameShortener(n => n.Length > MaxEntityName ? MD5DeterministicNameBuilder.Build(n) : n);
            transport.RuleNameShortener(n => n.Length > MaxEntityName ? MD5DeterministicNameBuilder.Build(n) : n);
            transport.ConnectionString("Endpoint=sb://servicebus-dev.example/;SharedAccessKeyName=RootManageSharedAccessKey;SharedAccessKey=<SHARED_ACCESS_KEY>");

            // The lambda captures the variable, not its current null value, so it returns whatever
            // instance is assigned after Start; resolving it before Start completes would yield
            // null.
            services.AddSingleton<IMessageSession>(sp => endpointInstance);
            endpointConfiguration.UseContainer<ServicesBuilder>(c => c.ExistingServices(services));
            // Blocks the registering thread until the endpoint has started.
            endpointInstance = Endpoint.Start(endpointConfiguration).GetAwaiter().GetResult();

            return services;
        }

        static class MD5DeterministicNameBuilder
        {
            public static string Build(string input)
            {
                // Use input string to calculate MD5 hash
                var inputBytes = System.Text.Encoding.Default.GetBytes(input);
                using (var md5 = new MD5CryptoServiceProvider())
                {
                    var hashBytes = md5.ComputeHash(inputBytes);
                    // MD5 yields exactly 16 bytes, which is the length the Guid byte constructor
                    // requires.
                    var hashedName = new Guid(hashBytes);

                    return hashedName.ToString();
                }
            }
        }
    }
}
