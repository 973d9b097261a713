/*
 * Holds one process flow row with no behaviour of its own; every column but ProcessFlowID is
 * nullable.
 */
namespace DataLayer
{
    using System;
    
    public partial class ApprovalProcessFlow
    {
        public long ProcessFlowID { get; set; }
        public Nullable<long> ProcessModuleID { get; set; }
        public Nullable<long> ApprovalStageID { get; set; }
        /// <summary>
        /// Priority is only stored here; nothing in this class orders rows by it.
        /// </summary>
        public Nullable<long> Priority { get; set; }
        public Nullable<long> StatusID { get; set; }
        public Nullable<long> CreatedBy { get; set; }
        public Nullable<long> ModifiedBy { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
    }
}
