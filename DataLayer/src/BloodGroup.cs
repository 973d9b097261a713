/*
 * A plain lookup row of an id and a name.
 */
namespace DataLayer
{
    public partial class BloodGroup
    {
        public long id { get; set; }
        public string name { get; set; }
    }
}
