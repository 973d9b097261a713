/*
 * Holds one approval instance row as settable properties; only ApprovalInstanceID is non-nullable,
 * while the type, stage, status and audit columns may all be null.
 */
namespace DataLayer
{
    using System;
    
    public partial class ApprovalInstance
    {
        public long ApprovalInstanceID { get; set; }
        public string ApprovalInstance1 { get; set; }
        public Nullable<long> ApprovalTypeID { get; set; }
        public Nullable<long> ApprovalStageID { get; set; }
        public Nullable<long> StatusID { get; set; }
        public Nullable<long> CreatedBy { get; set; }
        public Nullable<long> ModifiedBy { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
    }
}
