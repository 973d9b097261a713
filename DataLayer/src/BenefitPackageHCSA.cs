/*
 * Holds an id, a healthServiceCareArea name and a sessionId, with no behaviour.
 */
namespace DataLayer
{
    public partial class BenefitPackageHCSA
    {
        public long id { get; set; }
        public string healthServiceCareArea { get; set; }
        public string sessionId { get; set; }
    }
}
