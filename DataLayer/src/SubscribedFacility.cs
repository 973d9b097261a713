/*
 * Records which facility an enrollee is subscribed to, by enrollee id and enrollment number. It
 * has optional benefitPackageId and tpaDetail_hmoId links, a nullable active flag and a
 * markForUpdate marker.
 */
using System;

namespace DataLayer
{
    public class SubscribedFacility
    {
        public long id { get; set; }
        public Nullable<long> enrolleeId { get; set; }
        public string enrollmentNumber { get; set; }
        public Nullable<long> facilityId { get; set; }
        public Nullable<long> benefitPackageId { get; set; }
        public Nullable<long> tpaDetail_hmoId { get; set; }
        public string sessionId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
        public Nullable<bool> isActive { get; set; }
        public string enrolleeSessionid { get; set; }
        public Nullable<long> markForUpdate { get; set; }
    }
}
