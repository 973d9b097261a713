/*
 * Holds an id with a full companyName, a companyShortName and a sessionId.
 */
namespace DataLayer
{
    public partial class Company
    {
        public long id { get; set; }
        public string companyName { get; set; }
        public string companyShortName { get; set; }
        public string sessionId { get; set; }
    }
}
