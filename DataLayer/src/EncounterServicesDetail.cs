/*
 * Holds one professional-service line of an encounter, upserted by SaveEncounterServices and
 * joined to a ProfessionalService on serviceId, which must be non-null, as must actionId on
 * matched rows.
 */
namespace DataLayer
{
    using System;
    
    public class EncounterServicesDetail
    {
        public long id { get; set; }
        public Nullable<long> serviceId { get; set; }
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
