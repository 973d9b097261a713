/*
 * Carries one approval row as plain settable properties with no logic; ApprovalID is the only
 * non-nullable column, so any other value may come back null and needs a HasValue check before
 * use.
 */
namespace DataLayer
{
    using System;
    
    public partial class Approval
    {
        public long ApprovalID { get; set; }
        public Nullable<long> ApprovalInstanceID { get; set; }
        public Nullable<long> ApprovedByID { get; set; }
        public Nullable<long> NextApprovalID { get; set; }
        /// <summary>
        /// Remark is a string, so it can be null as well as empty.
        /// </summary>
        public string Remark { get; set; }
        public Nullable<long> ProcessModuleID { get; set; }
        public Nullable<long> RequestID { get; set; }
        public Nullable<long> RequestTypeID { get; set; }
        public Nullable<long> CreatedBy { get; set; }
        public Nullable<long> ModifiedBy { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
    }
}
