/*
 * Describes one provider facility: its name, provider and national codes, address and contact
 * details. The ward, category and type ids are optional.
 */
using System;

namespace DataLayer
{
    public class ProviderFacility
    {
        public long id { get; set; }
        public Nullable<long> wardId { get; set; }
        public Nullable<long> providerCategoryId { get; set; }
        public Nullable<long> providerTypeId { get; set; }
        public string facilityName { get; set; }
        public string providerCode { get; set; }
        /// <summary>
        /// accredationStatus and allowSubscribe are nullable longs rather than booleans, so any
        /// code reading them compares numbers.
        /// </summary>
        public Nullable<long> accredationStatus { get; set; }
        public string address { get; set; }
        public string contactPhone { get; set; }
        public string email { get; set; }
        public string nationalCode { get; set; }
        public string sessionId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
        public Nullable<long> allowSubscribe { get; set; }
    }
}
