/*
 * A named state record with a numeric id and a sessionid text.
 */
namespace DataLayer
{
    public class StateOfOrigin
    {
        public long id { get; set; }
        public string stateName { get; set; }
        public string sessionid { get; set; }
    }
}
