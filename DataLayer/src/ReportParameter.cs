/*
 * Bundles the filters for a report: facility, ward, LGA and health zone ids, a date range, gender
 * and a capitation amount. None of these is nullable, so unset ids default to zero and unset dates
 * to DateTime.MinValue.
 */
using System;

namespace DataLayer
{
    public class ReportParameter
    {
         public int id { get; set; }
         public int FacilityId { get; set; }
         public int WardId { get; set; }
         public int LgaId { get; set; }
         public int HealthZoneId { get; set; }
         public decimal CapitationAmount { get; set; }
         public DateTime StartDate { get; set; }
         public DateTime EndDate { get; set; }
         public DateTime TsDate { get; set; }
         public string Gender { get; set; }
    }
}
