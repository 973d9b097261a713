/*
 * Row linking a diagnosisDetailId to a serviceId with a quantity; all three are nullable, so a row
 * may lack any of them.
 */
namespace DataLayer
{
    using System;
    
    public partial class diagnosisServiceDetail
    {
        public long id { get; set; }
        public Nullable<long> diagnosisDetailId { get; set; }
        public Nullable<long> serviceId { get; set; }
        public Nullable<long> quantity { get; set; }
        public string sessionId { get; set; }
    }
}
