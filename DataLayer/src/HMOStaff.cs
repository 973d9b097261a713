/*
 * Contact and identity details for one HMO staff member. hmoStaffType holds a numeric type id, and
 * status and dateCreated are nullable, so either may be unset.
 */
using System;

namespace DataLayer
{
    public class HMOStaff
    {
        public long id { get; set; }
        public string surname { get; set; }
        public string firstName { get; set; }
        public string otherName { get; set; }
        public string gender { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
        public Nullable<long> hmoStaffType { get; set; }
        public string sessionId { get; set; }
        public Nullable<bool> status { get; set; }
        public Nullable<System.DateTime> dateCreated { get; set; }
    }
}
