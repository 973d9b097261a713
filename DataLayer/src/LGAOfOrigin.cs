/*
 * A named LGA of origin, optionally tied to a state through the nullable stateOfOriginId.
 */
using System;

namespace DataLayer
{
    public class LGAOfOrigin
    {
        public long id { get; set; }
        public Nullable<long> stateOfOriginId { get; set; }
        public string lgaOfOriginName { get; set; }
        public string sessionId { get; set; }
    }
}
