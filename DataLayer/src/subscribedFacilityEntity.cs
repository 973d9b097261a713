/*
 * Groups the SubscribedFacility rows for a principal, a spouse and a list of dependents.
 */
using System.Collections.Generic;

namespace DataLayer
{
    public class SubscribedFacilityEntity
    {
        public SubscribedFacility principal { get; set; }
        public SubscribedFacility spouse { get; set; }
        public List<SubscribedFacility> dependents { get; set; }
    }
}
