/*
 * Event data with a free-text Message for a facility's import, without a correlation id.
 */
using System;
using Common.Aggregate;

namespace Resident.DomainEvents
{
    public class ResidentImportCompleted : IEvent
    {
        public string Message { get; set; }
        public Guid FacilityId { get; set; }
    }
}
