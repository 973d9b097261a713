/*
 * A priced professional service entry whose unitPrice is a nullable decimal.
 */
using System;

namespace DataLayer
{
    public class ProfessionalService
    {
        public long id { get; set; }
        public string description { get; set; }
        public Nullable<decimal> unitPrice { get; set; }
        public string sessionId { get; set; }
    }
}
