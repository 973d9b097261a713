/*
 * Row holding an icdCode and its diagnosisName, keyed by id, with a sessionId.
 */
namespace DataLayer
{
    public partial class Diagnosi
    {
        public long id { get; set; }
        public string icdCode { get; set; }
        public string diagnosisName { get; set; }
        public string sessionId { get; set; }
    }
}
