/*
 * Stores one approval limit row as plain properties, with no checks on any value.
 */
namespace DataLayer
{
    using System;
    
    public partial class ApprovalLimit
    {
        public long ApprovalLimitID { get; set; }
        public Nullable<long> DesignationID { get; set; }
        public Nullable<long> ItemClassID { get; set; }
        /// <summary>
        /// ApprovalLimit1 is a nullable double, so an unset limit reads as null rather than zero,
        /// and any comparison against it must handle that case.
        /// </summary>
        public Nullable<double> ApprovalLimit1 { get; set; }
        public Nullable<long> ProcessModuleID { get; set; }
        public Nullable<long> StatusID { get; set; }
        public Nullable<long> CreatedBy { get; set; }
        public Nullable<long> ModifiedBy { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
        public Nullable<System.DateTime> DateModified { get; set; }
    }
}
