/*
 * A named financial year keyed by yearId. Its start and end dates may each be null.
 */
using System;

namespace DataLayer
{
    public class FinancialYear
    {
        public long yearId { get; set; }
        public string yearName { get; set; }
        public Nullable<System.DateTime> dateFrom { get; set; }
        public Nullable<System.DateTime> dateTo { get; set; }
    }
}
