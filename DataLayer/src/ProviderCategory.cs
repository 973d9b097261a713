/*
 * A named provider category record with a numeric id and a session identifier.
 */
namespace DataLayer
{
    public class ProviderCategory
    {
        public long id { get; set; }
        public string providerCategoryName { get; set; }
        public string sessionId { get; set; }
    }
}
