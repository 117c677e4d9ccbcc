/*
 * Event data holding replacement Content for the response identified by ResponderId and
 * TemplateId. The constructor copies all three arguments.
 */
using System;
using Common.Aggregate;

namespace Resident.DomainEvents
{
    public class ResidentResponseUpdated : IEvent
    {
        public ResidentResponseUpdated(Guid responderId, Guid templateId, string content)
        {
            ResponderId = responderId;
            TemplateId = templateId;
            Content = content;
        }

        public Guid ResponderId { get; set; }
        public Guid TemplateId { get; set; }
        public string Content { get; set; }
    }
}
