/*
 * Links a programId to a benefitPackageHCSAId under a sessionId string; both link ids may be null.
 */
namespace DataLayer
{
    using System;
    
    public partial class BenefitInterventionProgrammeHCSA
    {
        public long id { get; set; }
        public Nullable<long> programId { get; set; }
        public Nullable<long> benefitPackageHCSAId { get; set; }
        public string sessionId { get; set; }
    }
}
