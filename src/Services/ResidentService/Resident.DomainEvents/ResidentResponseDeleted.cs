/*
 * Event data naming the responder and template whose response was removed. It carries no content.
 */
using System;
using Common.Aggregate;

namespace Resident.DomainEvents
{
    public class ResidentResponseDeleted : IEvent
    {
        public ResidentResponseDeleted(Guid responderId, Guid templateId)
        {
            ResponderId = responderId;
            TemplateId = templateId;
        }

        public Guid ResponderId { get; set; }
        public Guid TemplateId { get; set; }
    }
}
