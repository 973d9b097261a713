/*
 * Records one premium card used by an enrollee: card serial number and value, cost and
 * permanentPayable amounts, subscription and expiry dates, and a nullable isReconciled flag.
 */
using System;

namespace DataLayer
{
    public class UsedPremiumPinHistory
    {
        public long id { get; set; }
        public string enrollmentNumber { get; set; }
        /// <summary>
        /// Kept beside enrollmentNumber, which is the field
        /// SubscriptionDbAccess.GetEnrolleeUsedCard filters on.
        /// </summary>
        public string temporaryEnrollmentNumber { get; set; }
        public Nullable<long> cardSerialNumber { get; set; }
        public string cardValue { get; set; }
        public Nullable<decimal> costAmount { get; set; }
        public Nullable<decimal> permanentPayable { get; set; }
        public string sessionId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
        public Nullable<System.DateTime> subscriptionDate { get; set; }
        public Nullable<System.DateTime> expiryDate { get; set; }
        public Nullable<bool> isReconciled { get; set; }
    }
}
