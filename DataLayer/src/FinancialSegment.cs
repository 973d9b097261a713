/*
 * A named financial segment record with an id, a session identifier and an optional timestamp.
 */
using System;

namespace DataLayer
{
    public class FinancialSegment
    {
        public long id { get; set; }
        public string name { get; set; }
        public string sessionId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
