/*
 * A data class holding a single long Id, readable and settable.
 */
namespace DataLayer
{
    public partial class AspNetUserClaim
    {
        public long Id { get; set; }
    }
}
