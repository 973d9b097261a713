/*
 * Defines one PIN type under an optional category. Its digit count, multiplier and cost are each
 * nullable, and this class does not check them.
 */
using System;

namespace DataLayer
{
    public class PINType
    {
        public long id { get; set; }
        public Nullable<long> pinCategoryId { get; set; }
        public string pinTypeName { get; set; }
        public Nullable<long> noOfDigit { get; set; }
        public Nullable<decimal> multiplier { get; set; }
        public Nullable<decimal> cost { get; set; }
    }
}
