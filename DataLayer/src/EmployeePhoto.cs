/*
 * Row storing a photo as raw bytes in photoBinary, tied to an enrollee by enrolleeId,
 * enrolleeNumber, enrolleeTempNumber and enrolleeSessionid. typeId is required while the other
 * numbers are nullable; isCompressed is a nullable long, not a bool.
 */
namespace DataLayer
{
    using System;
    
    public partial class EmployeePhoto
    {
        public long id { get; set; }
        public Nullable<long> enrolleeId { get; set; }
        public string enroleePhotoId { get; set; }
        public string enrolleeNumber { get; set; }
        public string createdBy { get; set; }
        public long typeId { get; set; }
        public string enrolleeTempNumber { get; set; }
        public byte[] photoBinary { get; set; }
        public string enrolleeSessionid { get; set; }
        public Nullable<long> markForUpdate { get; set; }
        public Nullable<long> isCompressed { get; set; }
        public Nullable<System.DateTime> tsDate { get; set; }
    }
}
