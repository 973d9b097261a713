/*
 * Holds one diagnosis line, upserted by SaveEncounterDiagnosis and joined to Diagnosi rows on the
 * icdCode string; it links to its visit through encounterVisitId rather than encounterId.
 */
namespace DataLayer
{
    using System;
    
    public class encounterDiagnosisDetail
    {
        public long id { get; set; }
        public Nullable<long> encounterVisitId { get; set; }
        public string folderNo { get; set; }
        public string icdCode { get; set; }
        public string sessionId { get; set; }
        public string description { get; set; }
        public Nullable<long> actionId { get; set; }
        public string comment { get; set; }
        public Nullable<double> amountApproved { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
