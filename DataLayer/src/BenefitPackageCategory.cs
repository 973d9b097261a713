/*
 * Holds an id, a packageName and a sessionId, with no behaviour.
 */
namespace DataLayer
{
    public partial class BenefitPackageCategory
    {
        public long id { get; set; }
        public string packageName { get; set; }
        public string sessionId { get; set; }
    }
}
