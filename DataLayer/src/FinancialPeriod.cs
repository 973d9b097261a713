/*
 * Describes a named financial period. The yearId link and the start and end dates are all
 * nullable, so each may be missing.
 */
using System;

namespace DataLayer
{
    public class FinancialPeriod
    {
        public long periodId { get; set; }
        public string periodName { get; set; }
        public Nullable<long> yearId { get; set; }
        public Nullable<System.DateTime> dateFrom { get; set; }
        public Nullable<System.DateTime> dateTo { get; set; }
    }
}
