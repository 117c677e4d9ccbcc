/*
 * Event data tying a resident to a facility. The constructor's id argument becomes ResidentId.
 * ImportCorrelationId has no default, so callers must pass it explicitly, even when it is null.
 */
using System;
using Common.Aggregate;

namespace Resident.DomainEvents
{
    public class ResidentAdmitted : IEvent
    {
        public ResidentAdmitted(Guid id, Guid facilityId, Guid? importCorrelationId)
        {
            ResidentId = id;
            FacilityId = facilityId;
            ImportCorrelationId = importCorrelationId;
        }

        public Guid ResidentId { get; set; }
        public Guid FacilityId { get; set; }
        public Guid? ImportCorrelationId { get; set; }
    }
}
