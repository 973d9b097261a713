/*
 * Holds one free-text medical history entry and its session identifier. The nullable EnrolleeId
 * lets it be tied to an enrollee or left unlinked.
 */
using System;

namespace DataLayer
{
    public class EnrolleeMedicalHistory
    {
        public long id { get; set; }
        public Nullable<long> EnrolleeId { get; set; }
        public string medicalHistory { get; set; }
        public string sessionId { get; set; }
    }
}
