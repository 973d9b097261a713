/*
 * Row naming a drug, with comments and a nullable manufacturerId reference, plus a sessionId.
 */
namespace DataLayer
{
    using System;
    
    public partial class Drug
    {
        public long id { get; set; }
        public string drugName { get; set; }
        public Nullable<long> manufacturerId { get; set; }
        public string comments { get; set; }
        public string sessionId { get; set; }
    }
}
