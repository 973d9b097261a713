/*
 * Row with one enrollee's employment data: employer, ministry, rank, controlNumber, fileNumber,
 * station, bvnNumber and appointment and retirement dates. employerType and ministry are kept as
 * text beside the numeric employerTypeId and MinistryId, and nothing here keeps the pairs in
 * agreement; every reference and date is nullable.
 */
namespace DataLayer
{
    using System;
    
    public partial class EmploymentDetail
    {
        public long id { get; set; }
        public Nullable<long> enroleeId { get; set; }
        public string employerType { get; set; }
        public string ministry { get; set; }
        public string rankGL { get; set; }
        public string rankStep { get; set; }
        public string controlNumber { get; set; }
        public string fileNumber { get; set; }
        public string station { get; set; }
        public string stationAddress { get; set; }
        public string bvnNumber { get; set; }
        public string sessionId { get; set; }
        public Nullable<long> wardId { get; set; }
        public Nullable<long> lgaId { get; set; }
        public Nullable<long> MinistryId { get; set; }
        public Nullable<long> employerTypeId { get; set; }
        public Nullable<System.DateTime> appointmentDate { get; set; }
        public Nullable<System.DateTime> retirementDate { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
