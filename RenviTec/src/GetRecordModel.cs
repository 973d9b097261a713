namespace RenviTec
{
    /// <summary>
    /// The filter GetRecords sends to the portal: who asks, which sector, MDA, LGA and ward, and
    /// a 0/1 flag for each kind of record wanted.
    /// </summary>
    public class GetRecordModel
    {
        public long id { get; set; }
        public int sectorId { get; set; }
        public int mdaId { get; set; }
        public int lgaId { get; set; }
        public int wardId { get; set; }
        public int principal { get; set; }
        public int spouse { get; set; }
        public int dependent { get; set; }
        public int facility { get; set; }
        public int facilities { get; set; }
        public int users { get; set; }
        public int pins { get; set; }
        public int mda { get; set; }
        public int photo { get; set; }
        public int biometric { get; set; }
    }
}
