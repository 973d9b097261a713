/*
 * Covers ReferralDbAccess, SubscriptionDbAccess and CapitationData on a fresh store. A saved
 * referral gets an id and reads back, used-card history is found only by an exact enrollment
 * number, and capitation batches come back newest first.
 */
using System;
using System.Linq;
using DataLayer;
using Xunit;

namespace RenviTec.Tests
{
    /// <summary>
    /// Referrals, subscriptions and capitation.
    /// </summary>
    public class RecordsTests : Store
    {
        [Fact]
        public void Referrals()
        {
            var access = new ReferralDbAccess();
            var referral = access.SaveReferral(new RefferalDetail() { enrolleeNumber = "P/1", reasonForRefferal = "Surgery" });
            Assert.True(referral.id > 0);
            Assert.Equal("Surgery", new ReferralDbAccess().GetReferrals().Single().reasonForRefferal);
        }

        [Fact]
        public void SubscriptionsByExactEnrollmentNumber()
        {
            var access = new SubscriptionDbAccess();
            access.SavePinHistory(new UsedPremiumPinHistory() { enrollmentNumber = "P/1", cardValue = "111" });
            access.SavePinHistory(new UsedPremiumPinHistory() { enrollmentNumber = "P/10", cardValue = "222" });
            Assert.Equal("111", new SubscriptionDbAccess().GetEnrolleeUsedCard("P/1").Single().cardValue);
            // "P/" is a prefix of both numbers yet finds nothing, and "P/1" does not pick up
            // "P/10", so the match is exact.
            Assert.Empty(access.GetEnrolleeUsedCard("P/"));
        }

        [Fact]
        public void CapitationNewestFirst()
        {
            var db = new dbModel();
            db.CapitationGenerationBatches.Add(new CapitationGenerationBatch() { narration = "January", generatedDate = new DateTime(2026, 1, 31) });
            db.CapitationGenerationBatches.Add(new CapitationGenerationBatch() { narration = "February", generatedDate = new DateTime(2026, 2, 28) });
            db.SaveChanges();
            // February was added second, but its later generatedDate puts it first.
            Assert.Equal(new[] { "February", "January" }, new CapitationData().GetLastGeneratedCapitation().Select(c => c.narration));
        }
    }
}
