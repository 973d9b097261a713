/*
 * Lookup row holding one dosageForm text under an id and sessionId.
 */
namespace DataLayer
{
    public partial class DrugDosageForm
    {
        public long id { get; set; }
        public string dosageForm { get; set; }
        public string sessionId { get; set; }
    }
}
