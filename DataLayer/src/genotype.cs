/*
 * A named genotype lookup row with a numeric id.
 */
namespace DataLayer
{
    public class Genotype
    {
        public long id { get; set; }
        public string name { get; set; }
    }
}
