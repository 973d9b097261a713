/*
 * Row pairing free-text medicalHistory with a nullable dependentId and a sessionId.
 */
namespace DataLayer
{
    using System;
    
    public partial class DependentMedicalHistory
    {
        public long id { get; set; }
        public Nullable<long> dependentId { get; set; }
        public string medicalHistory { get; set; }
        public string sessionId { get; set; }
    }
}
