/*
 * A data class pairing a long ApprovalStageID with the string ApprovalStage1.
 */
namespace DataLayer
{
    public partial class ApprovalStage
    {
        public long ApprovalStageID { get; set; }
        public string ApprovalStage1 { get; set; }
    }
}
