/*
 * A link row joining a programServiceId to a programId, both nullable, with a session identifier.
 */
using System;

namespace DataLayer
{
    public class ProgramServiceConfig
    {
        public long id { get; set; }
        public Nullable<long> programServiceId { get; set; }
        public Nullable<long> programId { get; set; }
        public string sessionId { get; set; }
    }
}
