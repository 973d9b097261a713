/*
 * A named program record with a free-text comment and a session identifier.
 */
namespace DataLayer
{
    public class Program
    {
        public long id { get; set; }
        public string programName { get; set; }
        public string comment { get; set; }
        public string sessionId { get; set; }
    }
}
