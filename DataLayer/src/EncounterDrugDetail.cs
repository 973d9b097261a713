/*
 * Holds one drug line of an encounter, as stored, upserted by SaveEncounterDrugs and read by
 * GetFullEncounterDrugs. The join needs drugId to be non-null for every line, and encounterId,
 * quantity and actionId to be non-null for every matched line.
 */
namespace DataLayer
{
    using System;
    
    public class EncounterDrugDetail
    {
        public long id { get; set; }
        public Nullable<long> drugId { get; set; }
        public string dosageForm { get; set; }
        public string strength { get; set; }
        public string presentation { get; set; }
        public string description { get; set; }
        public Nullable<double> unitPrice { get; set; }
        public Nullable<long> quantity { get; set; }
        public Nullable<long> encounterId { get; set; }
        public string created { get; set; }
        /// <summary>
        /// Set to a new GUID string on insert; it is the second key SaveEncounterDrugs matches on.
        /// </summary>
        public string sessionId { get; set; }
        public Nullable<long> dosageFormId { get; set; }
        public Nullable<long> strengthId { get; set; }
        public Nullable<long> presentationId { get; set; }
        public Nullable<long> actionId { get; set; }
        public string comment { get; set; }
        public Nullable<double> amount { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
