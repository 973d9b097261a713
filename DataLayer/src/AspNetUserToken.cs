/*
 * A data class holding a single string Id, readable and settable.
 */
namespace DataLayer
{
    public partial class AspNetUserToken
    {
        public string Id { get; set; }
    }
}
