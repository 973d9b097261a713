/*
 * Row whose employerType1 holds the type's text, with a nullable CategoryId reference.
 */
namespace DataLayer
{
    using System;
    
    public partial class EmployerType
    {
        public long id { get; set; }
        public string employerType1 { get; set; }
        public Nullable<long> CategoryId { get; set; }
    }
}
