using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace DataLayer
{
    /// <summary>
    /// Reads and saves principals, spouses, dependents and their fingerprints through one context
    /// owned by this instance, so members read here and changed by the caller are saved by the
    /// Update calls on the same instance.
    /// </summary>
    public class EnrolleeDbAccess
    {
        dbModel dbContext;
        public EnrolleeDbAccess()
        {
            this.dbContext = new dbModel();
        }

        public List<FingerPrint> GetFingerPrints()
        {
            return dbContext.FingerPrints.ToList();
        }

        public List<LGAOfOrigin> GetLGAForState(int stateId)
        {
            return dbContext.LGAOfOrigins.Where(r => r.stateOfOriginId == stateId).ToList();
        }

        public List<Enrollee> GetAllEnrollee()
        {
            return dbContext.Enrollees.ToList();
        }

        /// <summary>
        /// Looks the number up among principals (EnrolleeTypeId 1), spouses (2) and dependents
        /// (3), in that order. Returns a placeholder with Id 0 when no member has it.
        /// </summary>
        public EnrolleeEntity GetEnrolleeForRenewal(string enrollmentNumber)
        {
            return Members(dbContext.Enrollees.Where(r => r.enrolleeNumber == enrollmentNumber),
                           dbContext.Spouses.Where(r => r.spouseEnrollmentNumber == enrollmentNumber),
                           dbContext.Dependents.Where(r => r.dependentEnrollmentNumber == enrollmentNumber))
                .FirstOrDefault() ?? new EnrolleeEntity() { Id = 0 };
        }

        /// <summary>
        /// Members of every kind already subscribed with a PIN of this value.
        /// </summary>
        public List<EnrolleeEntity> GetEnrolleeForCurrentCard(string pinValue)
        {
            var pinIds = dbContext.GeneratedPINDetails.Where(r => r.pinValue == pinValue).Select(r => (long?)r.id).ToList();
            return Members(dbContext.Enrollees.Where(r => pinIds.Contains(r.GeneratedPINDetailId)),
                           dbContext.Spouses.Where(r => pinIds.Contains(r.GeneratedPINDetailId)),
                           dbContext.Dependents.Where(r => pinIds.Contains(r.GeneratedPINDetailId))).ToList();
        }

        public Spouse GetSpouseByEnrollmentNumber(string enrollmentNumber)
        {
            return dbContext.Spouses.SingleOrDefault(r => r.spouseEnrollmentNumber == enrollmentNumber);
        }

        public Dependent GetDependentByEnrollmentNumber(string enrollmentNumber)
        {
            return dbContext.Dependents.SingleOrDefault(r => r.dependentEnrollmentNumber == enrollmentNumber);
        }

        public void UpdateEnrolleeSubscription(Enrollee enrollee)
        {
            dbContext.Entry(enrollee).State = EntityState.Modified;
            dbContext.SaveChanges();
        }

        public void UpdateSpouseSubscription(Spouse spouse)
        {
            dbContext.Entry(spouse).State = EntityState.Modified;
            dbContext.SaveChanges();
        }

        public void UpdateDependentSubscription(Dependent dependent)
        {
            dbContext.Entry(dependent).State = EntityState.Modified;
            dbContext.SaveChanges();
        }

        /// <summary>
        /// Flattens the three kinds of member into EnrolleeEntity, with the name of the ward and
        /// of the facility subscribed under the member's number. Only principals carry an
        /// UploadId; spouses and dependents give 0.
        /// </summary>
        private IEnumerable<EnrolleeEntity> Members(IQueryable<Enrollee> principals, IQueryable<Spouse> spouses, IQueryable<Dependent> dependents)
        {
            return principals.ToList().Select(r => Member(r.id, 1, r.enrolleeNumber, r.firstName, r.surname, r.otherNames, r.gender, r.wardId, r.sessionId, r.UploadId))
                .Concat(spouses.ToList().Select(r => Member(r.id, 2, r.spouseEnrollmentNumber, r.firstName, r.surname, r.otherNames, r.gender, r.wardId, r.sessionId, 0)))
                .Concat(dependents.ToList().Select(r => Member(r.id, 3, r.dependentEnrollmentNumber, r.firstName, r.surname, r.otherNames, r.gender, r.wardId, r.sessionId, 0)));
        }

        private EnrolleeEntity Member(long id, int enrolleeTypeId, string enrollmentNumber, string firstName, string surname, string otherNames, string gender, long? wardId, string sessionId, long? uploadId)
        {
            var facilityName = (from s in dbContext.SubscribedFacilities
                                join f in dbContext.ProviderFacilities on s.facilityId equals (long?)f.id
                                where s.enrollmentNumber == enrollmentNumber
                                select f.facilityName).FirstOrDefault();
            return new EnrolleeEntity()
            {
                Id = id,
                EnrolleeTypeId = enrolleeTypeId,
                enrolleeNumber = enrollmentNumber,
                FirstName = firstName,
                Surname = surname,
                OtherNames = otherNames,
                Gender = gender,
                SessionId = sessionId,
                UploadId = (int)(uploadId ?? 0),
                Ward = dbContext.Wards.Where(w => w.id == wardId).Select(w => w.wardName).FirstOrDefault(),
                FacilityName = facilityName
            };
        }
    }
}
