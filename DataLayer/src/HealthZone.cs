/*
 * A named health zone record that also carries a bank text value.
 */
namespace DataLayer
{
    public class HealthZone
    {
        public long id { get; set; }
        public string healthZoneName { get; set; }
        public string bank { get; set; }
        public string sessionId { get; set; }
    }
}
