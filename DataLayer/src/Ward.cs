/*
 * A named ward, optionally tied to an LGA by the nullable lgaId.
 */
using System;

namespace DataLayer
{
    public class Ward
    {
        public long id { get; set; }
        public Nullable<long> lgaId { get; set; }
        public string wardName { get; set; }
        public string sessionId { get; set; }
    }
}
