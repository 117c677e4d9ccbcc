/*
 * Event data giving a resident's new image by name, not its content.
 */
using System;
using Common.Aggregate;

namespace Resident.DomainEvents
{
    public class ResidentImageUpdated : IEvent
    {
        public Guid ResidentId { get; set; }
        public string ImageName { get; set; }
    }
}
