/*
 * Stores and reads used premium PIN history through one dbModel instance. Each
 * SubscriptionDbAccess creates that instance in its constructor.
 */
using System.Collections.Generic;
using System.Linq;
using BusinessLogic;

namespace DataLayer
{
    public class SubscriptionDbAccess
    {
        dbModel dbContext;
        public SubscriptionDbAccess()
        {
            this.dbContext = new dbModel();
        }

        /// <summary>
        /// Adds the entry and commits it at once with SaveChanges.
        /// </summary>
        public void SavePinHistory(UsedPremiumPinHistory cardHistory)
        {
            this.dbContext.UsedPremiumPinHistories.Add(cardHistory);
            this.dbContext.SaveChanges();
        }

        /// <summary>
        /// Matches enrollmentNumber exactly, and returns an empty list when no row matches.
        /// </summary>
        public List<UsedPremiumPinHistory> GetEnrolleeUsedCard(string enrollmentNumber)
        {
            return dbContext.UsedPremiumPinHistories.Where(r => r.enrollmentNumber == enrollmentNumber).ToList();
        }

    }

}
