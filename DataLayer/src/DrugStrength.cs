/*
 * Lookup row holding one strength text under an id and sessionId.
 */
namespace DataLayer
{
    public partial class DrugStrength
    {
        public long id { get; set; }
        public string strength { get; set; }
        public string sessionId { get; set; }
    }
}
