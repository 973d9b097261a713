/*
 * One referral of an enrollee between facilities, with clinical notes, investigation, provisional
 * diagnosis and reason as free text. Both the referred and the receiving facility are kept twice,
 * as a code string and as a nullable id.
 */
using System;

namespace DataLayer
{
    public class RefferalDetail
    {
        public long id { get; set; }
        public string enrolleeNumber { get; set; }
        public string referredFacilityCode { get; set; }
        public Nullable<long> referredfacilityId { get; set; }
        public string clinicalInfo { get; set; }
        public string investigation { get; set; }
        public string provisionalDiagnosis { get; set; }
        public string reasonForRefferal { get; set; }
        public string receivingFacilityCode { get; set; }
        public Nullable<long> receivingFacilityId { get; set; }
        public string createdBy { get; set; }
        public string sessionId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
