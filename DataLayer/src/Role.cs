/*
 * A named role with an optional ApprovalStageId link.
 */
using System;

namespace DataLayer
{
    public class Role
    {
        public long roleId { get; set; }
        public string roleName { get; set; }
        public Nullable<long> ApprovalStageId { get; set; }
    }
}
