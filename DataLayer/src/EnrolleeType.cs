/*
 * A lookup row pairing a numeric id with the enrolleeType1 text value.
 */
namespace DataLayer
{
    public class EnrolleeType
    {
        public long id { get; set; }
        public string enrolleeType1 { get; set; }
    }
}
