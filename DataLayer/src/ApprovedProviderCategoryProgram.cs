/*
 * Links a providerCategoryId to a programId under a sessionId string; both link ids are nullable.
 */
namespace DataLayer
{
    using System;
    
    public partial class ApprovedProviderCategoryProgram
    {
        public long id { get; set; }
        public Nullable<long> providerCategoryId { get; set; }
        public Nullable<long> programId { get; set; }
        public string sessionId { get; set; }
    }
}
