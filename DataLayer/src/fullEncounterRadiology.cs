/*
 * One radiology line of an encounter, with name, description, strength and unit price. Unlike the
 * other encounter line records, it has no actionId, comment or amount.
 */
using System;

namespace DataLayer
{
    public class FullEncounterRadiology
    {
        public long id { get; set; }
        public Nullable<long> encounterId { get; set; }
        public string sessionId { get; set; }
        public Nullable<int> radiologyId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
        public string strength { get; set; }
        public string serviceDetailName { get; set; }
        public string description { get; set; }
        public Nullable<double> unitPrice { get; set; }
    }
}
