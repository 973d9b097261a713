/*
 * Holds an id with a programmeName and a sessionId string, and nothing else.
 */
namespace DataLayer
{
    public partial class BenefitInterventionProgramme
    {
        public long id { get; set; }
        public string programmeName { get; set; }
        public string sessionId { get; set; }
    }
}
