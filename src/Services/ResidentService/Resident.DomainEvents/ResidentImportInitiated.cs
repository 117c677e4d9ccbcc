/*
 * Event data with an import's correlation id, facility and file URL. The attribute excludes this
 * class from code coverage measurement.
 */
using System;
using Common.Aggregate;

namespace Resident.DomainEvents
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ResidentImportInitiated : IEvent
    {
        public Guid ImportCorrelationId { get; set; }
        public Guid FacilityId { get; set; }
        public string FileUrl { get; set; }
    }
}
