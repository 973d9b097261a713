/*
 * A named ministry record with a numeric id and a session identifier.
 */
namespace DataLayer
{
    public class Ministry
    {
        public long id { get; set; }
        public string ministryName { get; set; }
        public string sessionId { get; set; }
    }
}
