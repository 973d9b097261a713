/*
 * A named PIN category record with a numeric id and a session identifier.
 */
namespace DataLayer
{
    public class PINCategory
    {
        public long id { get; set; }
        public string categoryName { get; set; }
        public string sessionId { get; set; }
    }
}
