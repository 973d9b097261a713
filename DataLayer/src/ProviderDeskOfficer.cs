/*
 * Identity and contact details for a facility desk officer, including a username and a
 * deskOfficerCode. facilityId is nullable, so an officer can be stored without a facility.
 */
using System;

namespace DataLayer
{
    public class ProviderDeskOfficer
    {
        public long id { get; set; }
        public string username { get; set; }
        public string surname { get; set; }
        public string firstName { get; set; }
        public string otherName { get; set; }
        public string deskOfficerCode { get; set; }
        public Nullable<long> facilityId { get; set; }
        public string phone { get; set; }
        public string gender { get; set; }
        public string email { get; set; }
        public string sessionId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
