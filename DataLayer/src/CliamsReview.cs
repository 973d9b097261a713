/*
 * Groups the lab, drug, service and diagnosis detail lists for one encounter visit under its
 * integer encounterVisitId, so they travel together as a single object.
 */
using System.Collections.Generic;

namespace DataLayer
{
    public class CliamsReview
    {
        public int encounterVisitId { get; set; }
        public List<EncounterLabDetail> investigations { get; set; }
        public List<EncounterDrugDetail> drugs { get; set; }
        public List<EncounterServicesDetail> services { get; set; }
        public List<encounterDiagnosisDetail> diagnosis { get; set; }     
    }
}
