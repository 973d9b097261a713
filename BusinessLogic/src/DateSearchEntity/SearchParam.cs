/*
 * Plain search-criteria holder with no logic: a date range kept as both DateTime and string
 * values, plus action, session, flag and remark.
 */
using System;

namespace BusinessLogic.DateSearchEntity
{
    public class SearchParam
    {
        public DateTime DateTo { get; set; }
        public string StrDateTo { get; set; }
        public DateTime DateFrom { get; set; }
        public string StrDateFrom { get; set; }
        public int Action { get; set; }
        public Guid SessionId { get; set; }
        public bool IsActive { get; set; }
        public string Remark { get; set; }
    }
}
