/*
 * A named investigation category record with a numeric id and a session identifier.
 */
namespace DataLayer
{
    public class InvestigationCategory
    {
        public long id { get; set; }
        public string categoryName { get; set; }
        public string sessionId { get; set; }
    }
}
