/*
 * A flat property bag for one enrollee: names, birth date and gender, with facility and ward as
 * text and integer ids for upload, enrollee type, benefit package and HMO.
 */
using System;

namespace DataLayer
{
    public class EnrolleeEntity
    {
        public long Id { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherNames { get; set; }
        public DateTime DateOfBirth { get; set; }
        public DateTime TsDate { get; set; }
        public string Gender { get; set; }
        public string SessionId { get; set; }
        public int UploadId { get; set; }
        public string FacilityName { get; set; }
        public string Ward { get; set; }
        public int EnrolleeTypeId { get; set; }
        public string enrolleeNumber { get; set; }
        public int BenefitPackageId { get; set; }
        /// <summary>
        /// BenefitPackageId and BenefitPackage are separate int properties, and so are HmoId and
        /// Hmo. Nothing in this class links the two in each pair.
        /// </summary>
        public int BenefitPackage { get; set; }
        public int HmoId { get; set; }
        public bool isActive { get; set; }
        public int Hmo { get; set; }
    }
}
