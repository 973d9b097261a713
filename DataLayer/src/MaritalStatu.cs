/*
 * A lookup row pairing a numeric id with a maritalStatus text.
 */
namespace DataLayer
{
    public class MaritalStatu
    {
        public long id { get; set; }
        public string maritalStatus { get; set; }
    }
}
