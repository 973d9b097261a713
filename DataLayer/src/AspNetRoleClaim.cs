/*
 * A data class holding a single long Id, readable and settable.
 */
namespace DataLayer
{
    public partial class AspNetRoleClaim
    {
        public long Id { get; set; }
    }
}
