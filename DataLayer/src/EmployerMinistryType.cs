/*
 * Link row joining an employerTypeId to a minstryId; both are nullable, so either side may be
 * absent.
 */
namespace DataLayer
{
    using System;
    
    public partial class EmployerMinistryType
    {
        public long id { get; set; }
        public Nullable<long> employerTypeId { get; set; }
        public Nullable<long> minstryId { get; set; }
    }
}
