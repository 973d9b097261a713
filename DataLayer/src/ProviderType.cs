/*
 * A named provider type record with a numeric id and a session identifier.
 */
namespace DataLayer
{
    public class ProviderType
    {
        public long id { get; set; }
        public string name { get; set; }
        public string sessionId { get; set; }
    }
}
