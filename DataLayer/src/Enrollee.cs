/*
 * Holds one enrollee's identity, contact, next-of-kin and health details along with bookkeeping
 * fields such as creation, expiry and activity flags. No method of EncounterDbAccess reads or
 * writes it.
 */
namespace DataLayer
{
    using System;
    
    public class Enrollee
    {
        public long id { get; set; }
        public string enrolleeNumber { get; set; }
        public string firstName { get; set; }
        public string surname { get; set; }
        public string otherNames { get; set; }
        public Nullable<long> age { get; set; }
        public string gender { get; set; }
        public string maritalStatus { get; set; }
        public string residentAddress { get; set; }
        public Nullable<long> lgaId { get; set; }
        public Nullable<long> type { get; set; }
        public string email { get; set; }
        public Nullable<long> GeneratedPINDetailId { get; set; }
        public string phoneNumber { get; set; }
        public string sessionId { get; set; }
        public string enrolleeTempNumber { get; set; }
        public Nullable<long> UploadId { get; set; }
        public string alternatePhoneNumber { get; set; }
        public Nullable<long> wardId { get; set; }
        public string bloodGroup { get; set; }
        public string genotype { get; set; }
        public string nokName { get; set; }
        public string nokAddress { get; set; }
        public string idNumber { get; set; }
        public string occupation { get; set; }
        /// <summary>
        /// dateOfBirth and age are stored independently; nothing here derives one from the other,
        /// so the two can disagree.
        /// </summary>
        public Nullable<System.DateTime> dateOfBirth { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
        public Nullable<System.DateTime> expiry { get; set; }
        /// <summary>
        /// Both flags are nullable, giving three states each: true, false and unset.
        /// </summary>
        public Nullable<bool> isActive { get; set; }
        public Nullable<bool> isCompletedEnrollment { get; set; }
        public string createdBy { get; set; }
        public Nullable<System.DateTime> dateCreated { get; set; }
        public string CNO { get; set; }
        public string mda { get; set; }
        /// <summary>
        /// Held as free text, unlike the nullable DateTime fields, so no date parsing or comparison
        /// applies to it here.
        /// </summary>
        public string appointmentDate { get; set; }
        public Nullable<long> hmoId { get; set; }
        public Nullable<long> markForUpdate { get; set; }
    }
}
