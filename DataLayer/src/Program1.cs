/*
 * Has the same four properties as Program: id, programName, comment and sessionId.
 */
namespace DataLayer
{
    public class Program1
    {
        public long id { get; set; }
        public string programName { get; set; }
        public string comment { get; set; }
        public string sessionId { get; set; }
    }
}
