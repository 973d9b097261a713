/*
 * A data class pairing a string Id with a string UserName.
 */
namespace DataLayer
{
    public partial class AspNetUser
    {
        public string Id { get; set; }
        public string UserName { get; set; }
    }
}
