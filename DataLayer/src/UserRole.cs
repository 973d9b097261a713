/*
 * A link row assigning a nullable role id to a string userId.
 */
using System;

namespace DataLayer
{
    public class UserRole
    {
        public long userRoleId { get; set; }
        public string userId { get; set; }
        public Nullable<long> roleId { get; set; }
    }
}
