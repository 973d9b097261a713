/*
 * Ties a session identifier to a spouse through the nullable spouseId.
 */
using System;

namespace DataLayer
{
    public class SpouseMedicalHistory
    {
        public long id { get; set; }
        public Nullable<long> spouseId { get; set; }
        public string sessionId { get; set; }
    }
}
