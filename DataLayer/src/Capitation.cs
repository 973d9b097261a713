/*
 * Stores a capitationAmount per facilityId with a tsDate; decimal keeps money values free of
 * binary rounding.
 */
namespace DataLayer
{
    using System;
    
    public partial class Capitation
    {
        public long id { get; set; }
        public Nullable<long> facilityId { get; set; }
        public Nullable<decimal> capitationAmount { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
