/*
 * Row recording who approved an encounter visit, with a comment and ApprovalInstanceId;
 * EncounterVisitId and approvedBy are nullable long references.
 */
namespace DataLayer
{
    using System;
    
    public partial class EncounterApproval
    {
        public long id { get; set; }
        public Nullable<long> EncounterVisitId { get; set; }
        public Nullable<long> approvedBy { get; set; }
        public string sessionId { get; set; }
        public string comment { get; set; }
        public Nullable<long> ApprovalInstanceId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
