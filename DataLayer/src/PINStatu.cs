/*
 * A named PIN status record with a numeric id and a session identifier.
 */
namespace DataLayer
{
    public class PINStatu
    {
        public long id { get; set; }
        public string statusName { get; set; }
        public string sessionId { get; set; }
    }
}
