/*
 * Property bag for one dependent row, with no logic. id is the only non-nullable value type, so
 * any other number, date or flag may be absent in a stored row.
 */
namespace DataLayer
{
    using System;

    public partial class Dependent
    {
        public long id { get; set; }
        public Nullable<long> enrolleeId { get; set; }
        public string firstName { get; set; }
        public string surname { get; set; }
        public string otherNames { get; set; }
        public string dependentEnrollmentNumber { get; set; }
        public string gender { get; set; }
        public Nullable<long> GeneratedPINDetailId { get; set; }
        public string cardNumber { get; set; }
        public Nullable<long> typeOfDependent { get; set; }
        public string sessionId { get; set; }
        public string tempEnrollmentNumber { get; set; }
        public Nullable<long> sameAddType { get; set; }
        public Nullable<long> wardId { get; set; }
        public Nullable<long> lgaId { get; set; }
        public string residentialAddress { get; set; }
        public Nullable<System.DateTime> dateOfBirth { get; set; }
        public Nullable<System.DateTime> registrationDate { get; set; }
        public Nullable<System.DateTime> expiry { get; set; }
        public Nullable<bool> isActive { get; set; }
        /// <summary>
        /// enrolleeSessionid sits beside the numeric enrolleeId; nothing here keeps the two in
        /// agreement.
        /// </summary>
        public string enrolleeSessionid { get; set; }
        public string createdBy { get; set; }
        public Nullable<System.DateTime> dateCreated { get; set; }
        public Nullable<long> markForUpdate { get; set; }
    }
}
