/*
 * Saves and reads referral records through one dbModel instance. Each ReferralDbAccess creates
 * that instance in its constructor and reuses it.
 */
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using BusinessLogic;


namespace DataLayer
{
    public class ReferralDbAccess
    {
        dbModel dbContext;
        public ReferralDbAccess()
        {
            this.dbContext = new dbModel();
        }

        /// <summary>
        /// Adds the referral and commits at once with SaveChanges, then returns the same object it
        /// was given.
        /// </summary>
        public RefferalDetail SaveReferral(RefferalDetail referral)
        {
            dbContext.RefferalDetails.Add(referral);
            dbContext.SaveChanges();
            return referral;
        }

        /// <summary>
        /// Returns every stored referral as a list, with no filter.
        /// </summary>
        public List<RefferalDetail> GetReferrals() {
            return dbContext.RefferalDetails.ToList();
        }
    }
}
