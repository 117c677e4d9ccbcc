/*
 * Event data naming a contact, by Id, removed from resident ResidentId.
 */
using System;
using Common.Aggregate;

namespace Resident.DomainEvents
{
    public class ResidentContactDeleted : IEvent
    {
        public Guid Id { get; set; }
        public Guid ResidentId { get; set; }
    }
}
