/*
 * Links a lab service to a program with its own nullable unitPrice and a nullable overwriteParent
 * flag.
 */
using System;

namespace DataLayer
{
    public class ProgramLabService
    {
        public long id { get; set; }
        public Nullable<long> labServiceId { get; set; }
        public Nullable<long> programId { get; set; }
        public Nullable<decimal> unitPrice { get; set; }
        public string sessionId { get; set; }
        public Nullable<bool> overwriteParent { get; set; }
    }
}
