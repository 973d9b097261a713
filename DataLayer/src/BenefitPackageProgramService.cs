/*
 * Holds an id, a programServiceName and a sessionId, with no behaviour.
 */
namespace DataLayer
{
    public partial class BenefitPackageProgramService
    {
        public long id { get; set; }
        public string programServiceName { get; set; }
        public string sessionId { get; set; }
    }
}
