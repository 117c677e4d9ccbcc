/*
 * Receives ResidentAdmitted messages through NServiceBus and only prints their type name to the
 * console.
 */
using NServiceBus;
using Resident.DomainEvents;
using System;
using System.Threading.Tasks;

namespace Domain.EventBus.Handlers.ResidentBoundedContext
{
    public class ResidentAdmittedEventHandler : IHandleMessages<ResidentAdmitted>
    {
        public Task Handle(ResidentAdmitted message, IMessageHandlerContext context)
        {
            // The runtime type is printed, so a derived message shows its own name.
            Console.WriteLine(message.GetType().FullName);
            return Task.CompletedTask;
        }
    }
}
