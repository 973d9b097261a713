/*
 * Row for a login account with userName, password, email and companyTypeId, plus isSync, syncDate
 * and tsDate; every value besides id is nullable or a string, so any may be missing.
 */
namespace DataLayer
{
    using System;
    
    public partial class DesktopUser
    {
        public long id { get; set; }
        public string userName { get; set; }
        public string password { get; set; }
        public string email { get; set; }
        public string sessionId { get; set; }
        public Nullable<long> companyTypeId { get; set; }
        public Nullable<bool> isSync { get; set; }
        public Nullable<System.DateTime> syncDate { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
