/*
 * Records a capitationAmount for an enrolleeNumber and facilityId, with a
 * capitationGenerationBatchId, sessionId and tsDate; every column but id may be null.
 */
namespace DataLayer
{
    using System;
    
    public partial class CapitationGeneratedDetail
    {
        public long id { get; set; }
        public Nullable<long> capitationGenerationBatchId { get; set; }
        public string enrolleeNumber { get; set; }
        public Nullable<long> facilityId { get; set; }
        public Nullable<decimal> capitationAmount { get; set; }
        public string sessionId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
