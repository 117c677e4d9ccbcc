/*
 * Receives ResidentUpdated messages through NServiceBus and only prints their type name; the
 * payload and context go unused.
 */
using NServiceBus;
using Resident.DomainEvents;
using System;
using System.Threading.Tasks;

namespace Domain.EventBus.Handlers.ResidentBoundedContext
{
    public class ResidentUpdatedEventHandler : IHandleMessages<ResidentUpdated>
    {
        public Task Handle(ResidentUpdated message, IMessageHandlerContext context)
        {
            Console.WriteLine(message.GetType().FullName);
            // Nothing is awaited, so a completed task ends the handling.
            return Task.CompletedTask;
        }
    }
}
