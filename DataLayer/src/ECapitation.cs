/*
 * Row giving a CapitationAmount for a StartDate to EndDate span, with FacilityId, WardId, LgaId
 * and HealthZoneId. Every field is non-nullable and ids are int; strStartDate and strEndDate
 * repeat the dates as text, unsynchronised.
 */
namespace DataLayer
{
    using System;
    
    public partial class ECapitation
    {
        public int id { get; set; }
        public int FacilityId { get; set; }
        public int WardId { get; set; }
        public int LgaId { get; set; }
        public int HealthZoneId { get; set; }
        public decimal CapitationAmount { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public System.DateTime TsDate { get; set; }
        public string strStartDate { get; set; }
        public string strEndDate { get; set; }
    }
}
