/*
 * Stores one captured fingerprint template as raw bytes. It carries the enrollee it belongs to as
 * an optional numeric id, an enrollee number and a temporary number, plus the finger index and a
 * type id.
 */
using System;

namespace DataLayer
{
    public class FingerPrint
    {
        public long id { get; set; }
        public Nullable<long> enrolleeId { get; set; }
        public string enroleeFingerPrintId { get; set; }
        public string enrolleeNumber { get; set; }
        public string createdBy { get; set; }
        public Nullable<long> fingerIndex { get; set; }
        public long typeId { get; set; }
        public string enrolleeTempNumber { get; set; }
        /// <summary>
        /// The template is kept as an opaque byte array. Nothing in this class checks its length or
        /// content.
        /// </summary>
        public byte[] fingerTemplate { get; set; }
        public string enrolleeSessionid { get; set; }
        public string sessionId { get; set; }
        public Nullable<long> markForUpdate { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
