/*
 * One lab test line of an encounter, with test name, unit price, amount, action id and comment.
 * Its id and foreign keys are int, not long as in the diagnosis and services records.
 */
using System;

namespace DataLayer
{
    public class FullEncounterLabs
    {
        public int id { get; set; }
        public Nullable<int> encounterId { get; set; }
        public string sessionId { get; set; }
        public Nullable<int> labTestId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
        public string description { get; set; }
        public string testName { get; set; }
        public Nullable<double> unitPrice { get; set; }
        public Nullable<int> actionId { get; set; }
        public string comment { get; set; }
        public Nullable<double> amount { get; set; }
    }
}
