/*
 * A data class holding a single string Id, readable and settable.
 */
namespace DataLayer
{
    public partial class AspNetRole
    {
        public string Id { get; set; }
    }
}
