/*
 * Defines two plain data classes with no behaviour: one describing a single generated PIN with its
 * request, type, category, activation state, dates and costs, and one summarising a processed PIN
 * request batch.
 */
using System;

namespace BusinessLogic.PINEntity
{
    public class PinValidation
    {
        public long PinDetailId { get; set; }
        public long PinRequestId { get; set; }
        public string PinValue { get; set; }
        public int PinTypeId { get; set; }
        public int PinCategoryId { get; set; }
        public bool IsActivated { get; set; }
        public int Status { get; set; }
        public string PinCategoryName { get; set; }
        public string PinTypeName { get; set; }
        /// <summary>
        /// Both dates are plain DateTime values, and nothing here checks that ExpiryDate falls
        /// after GeneratedDate.
        /// </summary>
        public DateTime ExpiryDate { get; set; }
        public DateTime GeneratedDate { get; set; }
        public decimal PinCost { get; set; }
        public decimal FormalMultiplierPercentCost { get; set; }
    }

    public class TreatedPINRequest
    {
        public DateTime GeneratedDate { get; set; }
        public string RequestedBy { get; set; }
        public int Quantity { get; set; }
        public DateTime RequestedDate { get; set; }
        public long BatchId { get; set; }
        /// <summary>
        /// SessionId is a string here, unlike the Guid SessionId in the search parameters.
        /// </summary>
        public string SessionId { get; set; }
        public string PINType { get; set; }
        public string PINCategory { get; set; }
        public string Ward { get; set; }
    }
}
