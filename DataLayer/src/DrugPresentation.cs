/*
 * Lookup row holding one presentation text under an id and sessionId.
 */
namespace DataLayer
{
    public partial class DrugPresentation
    {
        public long id { get; set; }
        public string presentation { get; set; }
        public string sessionId { get; set; }
    }
}
