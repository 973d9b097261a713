/*
 * A data class pairing a long ApprovalTypeID with the string ApprovalType1.
 */
namespace DataLayer
{
    public partial class ApprovalType
    {
        public long ApprovalTypeID { get; set; }
        public string ApprovalType1 { get; set; }
    }
}
