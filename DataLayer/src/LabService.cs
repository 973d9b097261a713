/*
 * A priced lab test entry. unitPrice is a nullable decimal and investigationId is an optional
 * numeric link.
 */
using System;

namespace DataLayer
{
    public class LabService
    {
        public long id { get; set; }
        public string testName { get; set; }
        public Nullable<decimal> unitPrice { get; set; }
        public string sessionId { get; set; }
        public Nullable<long> investigationId { get; set; }
    }
}
