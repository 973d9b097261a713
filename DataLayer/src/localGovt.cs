/*
 * Holds lgaName, an optional healthZoneId link, a nullable totalPopulation, and the A_code and
 * lgaCode strings.
 */
using System;

namespace DataLayer
{
    public class localGovt
    {
        public long id { get; set; }
        public Nullable<long> healthZoneId { get; set; }
        public string lgaName { get; set; }
        public Nullable<long> totalPopulation { get; set; }
        public string A_code { get; set; }
        public string lgaCode { get; set; }
    }
}
