/*
 * Event data for a contact person attached to a resident. Id names the contact and ResidentId
 * names its resident. With no constructor, it is filled by an object initializer. Any enum
 * property left unset reads as its zero member: No for the BoolReply flags, and Unknown for
 * RelationShip, Gender and CareUpdatesFrequency.
 */
using System;
using Common.Aggregate;
using Resident.DomainEvents.Models;

namespace Resident.DomainEvents
{
    public class ResidentContactAdded : IEvent
    {
        public Guid Id { get; set; }
        public Guid ResidentId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Address { get; set; }
        public Relationship RelationShip { get; set; }
        public Gender Gender { get; set; }
        public string Email { get; set; }
        public string ContactNumber { get; set; }
        public BoolReply NextOfKin { get; set; }
        public BoolReply EmergencyContact { get; set; }
        public BoolReply PowerOfAttorney { get; set; }
        public BoolReply InviteCoc { get; set; }
        public BoolReply MonthlyBilling { get; set; }
        public UpdateFrequency CareUpdatesFrequency { get; set; }
    }
}
