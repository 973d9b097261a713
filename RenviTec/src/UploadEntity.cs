/*
 * Bundles lists of many record kinds into one upload payload, plus a list of wrapped SQL strings.
 * The comparer classes give each record type identity by one key field instead of by reference.
 * That lets hash-based collections and LINQ set operations treat two records with the same key as
 * one. Enrollees, spouses, dependents, subscribed facilities and desktop users are keyed by
 * sessionId. Photos and fingerprints use their own id fields, and PIN requests, generated PINs and
 * PIN details use id.
 */
using System.Collections.Generic;
using DataLayer;

namespace RenviTec
{
    public class UploadEntity
    { 
        public List<EmployeePhoto> employeePhoto { get; set; }
        public List<Enrollee> enrollees { get; set; }
        /// <summary>
        /// Holds Enrollee records apart from enrollees, though both lists share one type, so
        /// EnrolleeComparer fits either list.
        /// </summary>
        public List<Enrollee> enrolleesUpdates { get; set; }
        public List<Spouse> spouse { get; set; }
        public List<Dependent> dependents {  get; set; }
        public List<FingerPrint> fingerprint { get; set; }
        public List<SubscribedFacility> facility { get; set; }
        public List<PinRequest> pinRequest { get; set; }
        public List<GeneratedPIN> generatedPin { get; set; }
        public List<GeneratedPINDetail> generatedPinDetail { get; set; }
        public List<DesktopUser> DesktopUser { get; set; }
        public List<Ministry> ministries { get; set; }
        public List<ProviderFacility> facilities { get; set; }


        /// <summary>
        /// Each MyQuery carries one SQL string; nothing in these classes runs or inspects it.
        /// </summary>
        public List<MyQuery> sql { get; set; }

    }

    public class MyQuery
    {
        public string sql { get; set; }
    }

    /// <summary>
    /// Two enrollees count as equal when their sessionId values match, whatever their other fields
    /// hold. For example, records with sessionId "A" and different names collapse to one under
    /// Distinct, which keeps the first.
    /// </summary>
    public class EnrolleeComparer : IEqualityComparer<Enrollee>
    {
        public bool Equals(Enrollee x, Enrollee y)
        {
            if (x.sessionId == y.sessionId)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Hashes the same field that Equals compares, so equal enrollees fall into the same
        /// bucket, as IEqualityComparer requires.
        /// </summary>
        public int GetHashCode(Enrollee obj)
        {
            return obj.sessionId.GetHashCode();
        }
    }

    public class SpouseComparer : IEqualityComparer<Spouse>
    {
        public bool Equals(Spouse x, Spouse y)
        {
            if (x.sessionId == y.sessionId)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(Spouse obj)
        {
            return obj.sessionId.GetHashCode();
        }
    }

    /// <summary>
    /// Uses the same sessionId rule as the enrollee and spouse comparers, so duplicates across
    /// uploads match by session rather than by content.
    /// </summary>
    public class DependentComparer : IEqualityComparer<Dependent>
    {
        public bool Equals(Dependent x, Dependent y)
        {
            if (x.sessionId == y.sessionId)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(Dependent obj)
        {
            return obj.sessionId.GetHashCode();
        }
    }

    /// <summary>
    /// Keys on enroleeFingerPrintId rather than sessionId, so two fingerprints from one session
    /// stay distinct when their ids differ.
    /// </summary>
    public class FingerPrintComparer : IEqualityComparer<FingerPrint>
    {
        public bool Equals(FingerPrint x, FingerPrint y)
        {
            if (x.enroleeFingerPrintId == y.enroleeFingerPrintId)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(FingerPrint obj)
        {
            return obj.enroleeFingerPrintId.GetHashCode();
        }
    }

    /// <summary>
    /// Keys on enroleePhotoId; like the fingerprint comparer, it matches photos by their own id.
    /// </summary>
    public class PhotoComparer : IEqualityComparer<EmployeePhoto>
    {
        public bool Equals(EmployeePhoto x, EmployeePhoto y)
        {
            if (x.enroleePhotoId == y.enroleePhotoId)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(EmployeePhoto obj)
        {
            return obj.enroleePhotoId.GetHashCode();
        }
    }


    /// <summary>
    /// Matches PIN requests on id alone, and GetHashCode hashes that same id.
    /// </summary>
    public class RequestComparer : IEqualityComparer<PinRequest>
    {
        public bool Equals(PinRequest x, PinRequest y)
        {
            if (x.id == y.id)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(PinRequest obj)
        {
            return obj.id.GetHashCode();
        }
    }

    public class GeneratedPINComparer : IEqualityComparer<GeneratedPIN>
    {
        public bool Equals(GeneratedPIN x, GeneratedPIN y)
        {
            if (x.id == y.id)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(GeneratedPIN obj)
        {
            return obj.id.GetHashCode();
        }
    }

    /// <summary>
    /// Compares generated PIN details by their own id, not by the id of any GeneratedPIN they may
    /// relate to.
    /// </summary>
    public class GeneratedPINDComparer : IEqualityComparer<GeneratedPINDetail>
    {
        public bool Equals(GeneratedPINDetail x, GeneratedPINDetail y)
        {
            if (x.id == y.id)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(GeneratedPINDetail obj)
        {
            return obj.id.GetHashCode();
        }
    }

    public class FacilityComparer : IEqualityComparer<SubscribedFacility>
    {
        public bool Equals(SubscribedFacility x, SubscribedFacility y)
        {
            if (x.sessionId == y.sessionId)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(SubscribedFacility obj)
        {
            return obj.sessionId.GetHashCode();
        }
    }

    /// <summary>
    /// Desktop users are matched by sessionId, like enrollees, and hashed on that same field.
    /// </summary>
    public class DesktopComparer : IEqualityComparer<DesktopUser>
    {
        public bool Equals(DesktopUser x, DesktopUser y)
        {
            if (x.sessionId == y.sessionId)
            {
                return true;
            }
            return false;
        }

        public int GetHashCode(DesktopUser obj)
        {
            return obj.sessionId.GetHashCode();
        }
    }

}
