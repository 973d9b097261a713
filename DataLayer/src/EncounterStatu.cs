/*
 * Plain record of a numeric id, a status text and a sessionId string.
 */
namespace DataLayer
{
    public class EncounterStatu
    {
        public long id { get; set; }
        public string EncounterStatus { get; set; }
        public string sessionId { get; set; }
    }
}
