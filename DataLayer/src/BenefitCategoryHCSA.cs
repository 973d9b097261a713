/*
 * Links a benefitPackageCategoryId to a benefitPackageHCSAId under a sessionId string; either link
 * id may be null.
 */
namespace DataLayer
{
    using System;
    
    public partial class BenefitCategoryHCSA
    {
        public long id { get; set; }
        public Nullable<long> benefitPackageCategoryId { get; set; }
        public Nullable<long> benefitPackageHCSAId { get; set; }
        public string sessionId { get; set; }
    }
}
