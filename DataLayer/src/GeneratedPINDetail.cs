/*
 * One generated PIN value within a batch, with a nullable numeric status, cost, activation flag,
 * timestamp and markForUpdate marker.
 */
using System;

namespace DataLayer
{
    public class GeneratedPINDetail
    {
        public long id { get; set; }
        public Nullable<long> generatedBatchNo { get; set; }
        public string pinValue { get; set; }
        public Nullable<long> status { get; set; }
        public Nullable<decimal> cost { get; set; }
        public string sessionId { get; set; }
        /// <summary>
        /// This flag is nullable, so a row can carry no activation state until it is set.
        /// </summary>
        public Nullable<bool> isActivated { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
        public Nullable<long> markForUpdate { get; set; }
    }
}
