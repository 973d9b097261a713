/*
 * One service line of an encounter, with name, description, unit price, amount, action id and
 * comment. The id and encounterId are long, while serviceId is a nullable int.
 */
using System;

namespace DataLayer
{
    public class FullEncounterServices
    {
        public long id { get; set; }
        public Nullable<long> encounterId { get; set; }
        public string sessionId { get; set; }
        public Nullable<int> serviceId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
        public string serviceDetailName { get; set; }
        public string description { get; set; }
        public Nullable<double> unitPrice { get; set; }
        public Nullable<int> actionId { get; set; }
        public string comment { get; set; }
        public Nullable<double> amount { get; set; }
    }
}
