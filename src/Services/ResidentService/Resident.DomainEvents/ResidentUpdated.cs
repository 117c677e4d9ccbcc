/*
 * Event data carrying the full set of editable personal fields for an existing resident,
 * identified by ResidentId. It implements IEvent and only holds values. Unlike
 * FutureResidentCreated, it has no CRM, facility, contract or import correlation fields. Email and
 * Address are required parameters rather than optional ones, so every caller must pass them, even
 * as null.
 */
using System;
using System.Collections.Generic;
using Common.Aggregate;

namespace Resident.DomainEvents
{
    public class ResidentUpdated : IEvent
    {
        /// <summary>
        /// Each argument is assigned as it stands, with no checks. Languages keeps the caller's
        /// list instance. Gender stays a string here rather than the Models.Gender enum used by the
        /// contact events.
        /// </summary>
        public ResidentUpdated(Guid residentId, string externalId, string careType, string firstName, string lastName, DateTime dateOfBirth, List<string> languages, string socialSecurityNumber, string contactNumber, string nationality, string religion, string gender, DateTime admissionDate, string email, string address)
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
            Email = email;
            Address = address;
        }

        public Guid ResidentId { get; set; }
        public string ExternalId { get; set; }
        public string CareType { get; set; }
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
        public string Email { get; set; }
        public string Address { get; set; }
    }
}
