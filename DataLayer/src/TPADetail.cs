/*
 * Account and contact details for a TPA: userName, company name, personal names, gender, phone,
 * email, address and session identifier. All of these are plain strings apart from the id.
 */
namespace DataLayer
{
    public class TPADetail
    {
        public long id { get; set; }
        public string userName { get; set; }
        public string companyName { get; set; }
        public string surname { get; set; }
        public string firstName { get; set; }
        public string otherName { get; set; }
        public string gender { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
        public string address { get; set; }
        public string sessionId { get; set; }
    }
}
