/*
 * Event data for a newly created resident record. It carries identity, personal details and care
 * type, plus the CRM, facility and contract references. It implements IEvent and holds values
 * only, with no behavior. The constructor copies every argument into a public settable property,
 * so the values can still be changed after construction. ImportCorrelationId, Email and Address
 * are optional and stay null when a caller omits them. The other parameters must be passed, though
 * reference-typed ones may still be null.
 */
using System;
using System.Collections.Generic;
using Common.Aggregate;

namespace Resident.DomainEvents
{
    public class FutureResidentCreated : IEvent
    {
        /// <summary>
        /// Languages keeps the caller's own list instance rather than a copy, so later changes to
        /// that list show through this event.
        /// </summary>
        public FutureResidentCreated(
            Guid residentId, string externalId, string careType, string firstName, string lastName, DateTime dateOfBirth,
            List<string> languages, string socialSecurityNumber, string contactNumber,
            string nationality, string religion, string gender, DateTime admissionDate, Guid crmReferenceId, Guid facilityId, string contractId,
            Guid? importCorrelationId = null, string email = null,
            string address = null)
        {
            ResidentId = residentId;
            ExternalId = externalId;
            CareType = careType;
            FirstName = firstName;
            LastName = lastName;
            DateOfBirth = dateOfBirth;
            Languages = languages;
            SocialSecurityNumber = socialSecurityNumber;
            ContactNumber = contactNumber;
            Nationality = nationality;
            Religion = religion;
            Gender = gender;
            AdmissionDate = admissionDate;
            CrmReferenceId = crmReferenceId;
            FacilityId = facilityId;
            ContractId = contractId;
            Email = email;
            Address = address;
            ImportCorrelationId = importCorrelationId;
        }

        public string CareType { get; set; }
        public Guid ResidentId { get; set; }
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public DateTime DateOfBirth { get; set; }
        public List<string> Languages { get; set; }
        public string SocialSecurityNumber { get; set; }
        public string ContactNumber { get; set; }
        public string Nationality { get; set; }
        public string Religion { get; set; }
        public string Gender { get; set; }
        public DateTime AdmissionDate { get; set; }
        public Guid CrmReferenceId { get; set; }
        public Guid FacilityId { get; set; }
        public string ContractId { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public Guid? ImportCorrelationId { get; set; }
    }
}
