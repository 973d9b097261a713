/*
 * One menu entry with a display name and url, grouped under a menu by the nullable menuId.
 */
using System;

namespace DataLayer
{
    public class MenuItem
    {
        public long menuItemId { get; set; }
        public Nullable<long> menuId { get; set; }
        public string menuItemName { get; set; }
        public string url { get; set; }
    }
}
