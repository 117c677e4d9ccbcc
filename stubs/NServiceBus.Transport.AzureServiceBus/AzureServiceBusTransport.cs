// Stand-in for the Azure Service Bus transport (package NServiceBus.Transport.AzureServiceBus),
// which only talks to a live Azure Service Bus namespace. It hands every queue, subscription and
// delivery on to NServiceBus's own LearningTransport, which keeps them in .learningtransport/
// beside the solution file; the connection string is taken and connects to nothing.
namespace NServiceBus
{
    public class AzureServiceBusTransport : LearningTransport
    {
    }
}
