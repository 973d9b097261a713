/*
 * A lookup row naming one HMO staff type by numeric id.
 */
namespace DataLayer
{
    public class HMOStaffType
    {
        public long id { get; set; }
        public string hmoStaffTypeName { get; set; }
    }
}
