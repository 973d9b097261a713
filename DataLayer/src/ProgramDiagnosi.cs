/*
 * A link row joining a program to a diagnosis by nullable ids, with a session identifier.
 */
using System;

namespace DataLayer
{
    public class ProgramDiagnosi
    {
        public long id { get; set; }
        public Nullable<long> diagnosisId { get; set; }
        public Nullable<long> programId { get; set; }
        public string sessionId { get; set; }
    }
}
