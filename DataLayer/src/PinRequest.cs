/*
 * Records a request for a quantity of PINs of one type for a ward. Payment mode, payment status
 * and reference code are free text, kept beside a numeric status. The quantity, date and upload id
 * are all nullable.
 */
using System;

namespace DataLayer
{
    public class PinRequest
    {
        public long id { get; set; }
        public string requestedBy { get; set; }
        public Nullable<long> wardId { get; set; }
        public Nullable<long> pintTypeId { get; set; }
        public Nullable<long> quantity { get; set; }
        public string descritption { get; set; }
        public Nullable<long> status { get; set; }
        public string paymentMode { get; set; }
        public string paymentStatus { get; set; }
        public string paymentRefCode { get; set; }
        public Nullable<System.DateTime> requestDate { get; set; }
        public string sessionId { get; set; }
        public Nullable<long> uploadId { get; set; }
    }
}
