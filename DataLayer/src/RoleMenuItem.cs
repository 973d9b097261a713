/*
 * A link row joining a role to a menu item; both ids are nullable.
 */
using System;

namespace DataLayer
{
    public class RoleMenuItem
    {
        public long roleMenuItemId { get; set; }
        public Nullable<long> roleId { get; set; }
        public Nullable<long> menuItemId { get; set; }
    }
}
