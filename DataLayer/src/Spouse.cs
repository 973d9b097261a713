/*
 * Registration record for an enrollee's spouse: names, gender, phone, address, birth date, and
 * both permanent and temporary enrollment numbers. It also holds registration and expiry dates, an
 * active flag and a markForUpdate marker.
 */
using System;

namespace DataLayer
{
    public class Spouse
    {
        public long id { get; set; }
        public Nullable<long> enrolleeId { get; set; }
        public string firstName { get; set; }
        public string surname { get; set; }
        public string otherNames { get; set; }
        public string spouseEnrollmentNumber { get; set; }
        public string gender { get; set; }
        /// <summary>
        /// A nullable link, by id, to a GeneratedPINDetail row.
        /// </summary>
        public Nullable<long> GeneratedPINDetailId { get; set; }
        /// <summary>
        /// age is stored apart from dateofBirth, and nothing in this class keeps the two
        /// consistent.
        /// </summary>
        public Nullable<long> age { get; set; }
        public string sessionId { get; set; }
        public string tempEnrollmentNumber { get; set; }
        /// <summary>
        /// sameAdd is a nullable long, not a bool.
        /// </summary>
        public Nullable<long> sameAdd { get; set; }
        public Nullable<long> wardId { get; set; }
        public Nullable<long> lgaId { get; set; }
        public string phone { get; set; }
        public string residentialAddress { get; set; }
        public Nullable<System.DateTime> dateofBirth { get; set; }
        public Nullable<System.DateTime> registerationDate { get; set; }
        public Nullable<System.DateTime> expiry { get; set; }
        public Nullable<bool> isActive { get; set; }
        public string enrolleeSessionid { get; set; }
        public string createdBy { get; set; }
        public Nullable<System.DateTime> dateCreated { get; set; }
        public Nullable<long> markForUpdate { get; set; }
    }
}
