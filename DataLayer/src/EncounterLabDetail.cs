/*
 * Holds one lab line of an encounter, upserted by SaveEncounterLabs; GetFullEncounterLabs joins it
 * to a LabService on labTestId and needs labTestId, encounterId and actionId to be non-null.
 */
namespace DataLayer
{
    using System;
    
    public class EncounterLabDetail
    {
        public long id { get; set; }
        public Nullable<long> labTestId { get; set; }
        public string description { get; set; }
        public Nullable<double> unitPrice { get; set; }
        public Nullable<long> quantity { get; set; }
        public Nullable<long> encounterId { get; set; }
        public string created { get; set; }
        public string sessionId { get; set; }
        public Nullable<long> actionId { get; set; }
        public string comment { get; set; }
        public Nullable<double> amount { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
