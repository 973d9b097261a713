/*
 * One diagnosis line of an encounter, keyed by ICD code, with unit price, amount, an action id and
 * a comment. Every numeric field except id is nullable, so a row can be only partly filled.
 */
using System;

namespace DataLayer
{
    public class FullEncounterDiagnosis
    {
        public long id { get; set; }
        public Nullable<long> encounterId { get; set; }
        public string sessionId { get; set; }
        public string icdCode { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
        public string strength { get; set; }
        public string diagnosisName { get; set; }
        public string description { get; set; }
        public Nullable<double> unitPrice { get; set; }
        public Nullable<int> actionId { get; set; }
        public string comment { get; set; }
        public Nullable<double> amount { get; set; }
    }
}
