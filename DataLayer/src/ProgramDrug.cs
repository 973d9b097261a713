/*
 * Ties a drug to a program, with optional diagnosis, dosage form, presentation and strength ids
 * and a unit price. Every link and the price may be null.
 */
using System;

namespace DataLayer
{
    public class ProgramDrug
    {
        public long id { get; set; }
        public Nullable<long> drugId { get; set; }
        public Nullable<long> diagnosisId { get; set; }
        public Nullable<long> programId { get; set; }
        public Nullable<long> dosageFormId { get; set; }
        public Nullable<long> presentationId { get; set; }
        public Nullable<long> strengthId { get; set; }
        public Nullable<decimal> unitPrice { get; set; }
        public string sessionId { get; set; }
    }
}
