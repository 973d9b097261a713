/*
 * Stores a userOrigin text value with a numeric id and a session identifier.
 */
namespace DataLayer
{
    public class UserCompany
    {
        public long id { get; set; }
        public string userOrigin { get; set; }
        public string sessionId { get; set; }
    }
}
