/*
 * Holds one radiology line of an encounter; unlike the other detail records it has no actionId,
 * comment or amount, and GetFullEncounterRadiology needs only radiologyId to be non-null.
 */
namespace DataLayer
{
    using System;
    
    public class EncounterRadiologyDetail
    {
        public long id { get; set; }
        public Nullable<long> radiologyId { get; set; }
        public string description { get; set; }
        public Nullable<double> unitPrice { get; set; }
        public Nullable<long> quantity { get; set; }
        public Nullable<long> encounterId { get; set; }
        public string created { get; set; }
        public string sessionId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
