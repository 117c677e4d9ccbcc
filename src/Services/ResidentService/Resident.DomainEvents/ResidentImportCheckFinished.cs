/*
 * Event data with an import's correlation id, facility and file URL, the same fields as
 * ResidentImportInitiated.
 */
using System;
using Common.Aggregate;

namespace Resident.DomainEvents
{
    public class ResidentImportCheckFinished : IEvent
    {
        public Guid ImportCorrelationId { get; set; }
        public Guid FacilityId { get; set; }
        public string FileUrl { get; set; }
    }
}
