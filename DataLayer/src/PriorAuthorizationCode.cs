/*
 * Stores one prior authorization code in completePACode, with the spCode, rpCode, intCode and
 * exactPACode values kept beside it. It also holds the enrollment and call-in numbers, the creator
 * and a timestamp.
 */
using System;

namespace DataLayer
{
    public class PriorAuthorizationCode
    {
        public long id { get; set; }
        public string generatedBy { get; set; }
        public string spCode { get; set; }
        public string rpCode { get; set; }
        public Nullable<long> intCode { get; set; }
        public string exactPACode { get; set; }
        public string completePACode { get; set; }
        public string enrollmentNumber { get; set; }
        public string callInNumber { get; set; }
        public string sessionId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
