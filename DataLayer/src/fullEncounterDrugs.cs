/*
 * One drug line of an encounter: drug id and name, presentation, strength, dosage form and
 * quantity, with unit price, amount, action id and comment. Its id and foreign keys are int.
 */
using System;

namespace DataLayer
{
    public class FullEncounterDrugs
    {
        public int id { get; set; }
        public Nullable<int> encounterId { get; set; }
        public string sessionId { get; set; }
        public Nullable<int> drugId { get; set; }
        public string presentation { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
        public string strength { get; set; }
        public string dosageForm { get; set; }
        /// <summary>
        /// quantity and unitPrice are kept beside amount, and nothing in this class computes amount
        /// from them.
        /// </summary>
        public Nullable<int> quantity { get; set; }
        public string description { get; set; }
        public string drugDetailName { get; set; }
        public Nullable<double> unitPrice { get; set; }
        public Nullable<int> actionId { get; set; }
        public string comment { get; set; }
        public Nullable<double> amount { get; set; }
    }
}
