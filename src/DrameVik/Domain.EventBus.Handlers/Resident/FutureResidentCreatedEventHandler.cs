/*
 * Receives FutureResidentCreated messages through NServiceBus and only writes their type name to
 * the console.
 */
using NServiceBus;
using Resident.DomainEvents;
using System;
using System.Threading.Tasks;

namespace Domain.EventBus.Handlers.ResidentBoundedContext
{
    public class FutureResidentCreatedEventHandler : IHandleMessages<FutureResidentCreated>
    {
        public Task Handle(FutureResidentCreated message, IMessageHandlerContext context)
        {
            Console.WriteLine(message.GetType().FullName);
            // The work is synchronous, so an already completed task is returned.
            return Task.CompletedTask;
        }
    }
}
