/*
 * A named menu keyed by menuId. MenuItem rows carry a field of the same name.
 */
namespace DataLayer
{
    public class Menu
    {
        public long menuId { get; set; }
        public string menuName { get; set; }
    }
}
