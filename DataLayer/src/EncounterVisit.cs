/*
 * Holds one encounter visit as stored: who it concerns, the ids of related records, a creation
 * timestamp and three nullable flags. SaveEncounter sets sessionId and tsDate on insert and, on
 * update, changes only the three flags.
 */
using System;

namespace DataLayer
{
    public class EncounterVisit
    {
        public long id { get; set; }
        public string enrolleeNumber { get; set; }
        public Nullable<long> enrolleeId { get; set; }
        public Nullable<long> referralId { get; set; }
        public string createdBy { get; set; }
        /// <summary>
        /// Assigned a new GUID string on insert; SaveEncounter matches existing rows on it as well
        /// as on id.
        /// </summary>
        public string sessionId { get; set; }
        public Nullable<long> benefitPackageId { get; set; }
        public Nullable<long> tpaDetail_hmoId { get; set; }
        public Nullable<long> enrolleeTypeId { get; set; }
        public Nullable<long> preAuthCodeId { get; set; }
        public Nullable<long> approvalStageId { get; set; }
        public Nullable<long> transId { get; set; }
        public Nullable<long> EncounterStatusId { get; set; }
        public Nullable<long> transId2 { get; set; }
        public Nullable<long> facilityId { get; set; }
        public Nullable<long> encounterTypeId { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
        /// <summary>
        /// Nullable, so each of these flags has three states (true, false and unset), and an update
        /// copies null as readily as a value.
        /// </summary>
        public Nullable<bool> status { get; set; }
        public Nullable<bool> isRepeatVisit { get; set; }
        public Nullable<bool> isRefferal { get; set; }
    }
}
