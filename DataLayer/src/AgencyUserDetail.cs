/*
 * A plain data class holding a user's numeric id, user name, email and session id.
 */
namespace DataLayer
{
    public partial class AgencyUserDetail
    {
        public long id { get; set; }
        public string userName { get; set; }
        public string email { get; set; }
        public string sessionId { get; set; }
    }
}
