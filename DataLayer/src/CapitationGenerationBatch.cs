/*
 * Describes one batch by narration, generatedBy, sessionId, generatedDate and periodId;
 * CapitationData lists these rows by descending id.
 */
namespace DataLayer
{
    using System;
    
    public partial class CapitationGenerationBatch
    {
        public long id { get; set; }
        public string narration { get; set; }
        public string generatedBy { get; set; }
        public string sessionId { get; set; }
        public Nullable<System.DateTime> generatedDate { get; set; }
        public Nullable<long> periodId { get; set; }
    }
}
