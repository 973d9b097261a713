/*
 * Pairs a UserId string with a RoleId string and carries no other data.
 */
namespace DataLayer
{
    public partial class AspNetUserRole
    {
        public string UserId { get; set; }
        public string RoleId { get; set; }
    }
}
