/*
 * A data class holding one long value, ApprovalProcessTypeID, readable and settable.
 */
namespace DataLayer
{
    public partial class ApprovalProcessType
    {
        public long ApprovalProcessTypeID { get; set; }
    }
}
