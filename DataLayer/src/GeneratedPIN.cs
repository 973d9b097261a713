/*
 * Records one PIN generation run: the optional request it answers, who generated it and when.
 */
using System;

namespace DataLayer
{
    public class GeneratedPIN
    {
        public long id { get; set; }
        public Nullable<long> requestId { get; set; }
        public string generatedBy { get; set; }
        public string sessionId { get; set; }
        public Nullable<System.DateTime> generatedDate { get; set; }
    }
}
