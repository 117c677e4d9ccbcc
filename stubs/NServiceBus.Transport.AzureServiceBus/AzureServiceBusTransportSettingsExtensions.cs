// Stand-in for the name shortener settings of the Azure Service Bus transport: each keeps the
// shortener it is given in the endpoint's settings. The LearningTransport that the stand-in hands on
// to makes no subscription or rule entities, so it never calls them.
using System;
using NServiceBus.Configuration.AdvancedExtensibility;

namespace NServiceBus
{
    public static class AzureServiceBusTransportSettingsExtensions
    {
        public static TransportExtensions<AzureServiceBusTransport> SubscriptionNameShortener(this TransportExtensions<AzureServiceBusTransport> transportExtensions, Func<string, string> subscriptionNameShortener)
        {
            transportExtensions.GetSettings().Set("AzureServiceBus.SubscriptionNameShortener", subscriptionNameShortener);
            return transportExtensions;
        }

        public static TransportExtensions<AzureServiceBusTransport> RuleNameShortener(this TransportExtensions<AzureServiceBusTransport> transportExtensions, Func<string, string> ruleNameShortener)
        {
            transportExtensions.GetSettings().Set("AzureServiceBus.RuleNameShortener", ruleNameShortener);
            return transportExtensions;
        }
    }
}
