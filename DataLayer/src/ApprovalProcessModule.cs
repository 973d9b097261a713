/*
 * Holds one process module row as settable properties; no logic ties its values together.
 */
namespace DataLayer
{
    using System;
    
    public partial class ApprovalProcessModule
    {
        public long ProcessModuleID { get; set; }
        public string ProcessModule { get; set; }
        /// <summary>
        /// ListApprovalLimit and MaxApproval are nullable longs with no range checks here.
        /// </summary>
        public Nullable<long> ListApprovalLimit { get; set; }
        public Nullable<long> MaxApproval { get; set; }
        public Nullable<long> CreatedBy { get; set; }
        public Nullable<long> ModifiedBy { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
    }
}
