/*
 * Drives the Renewal form through Screens with a seeded store: one principal, a lapsed spouse and
 * dependent, a subscribed facility, and three status-2 PINs in one batch. Renew types the
 * enrollment number, runs the lookup handler, types a PIN and runs the renewal handler, expecting
 * no message box from either step. The tests then check the expiry and facility shown on the form
 * and the stored expiry and PIN history. The rule under test adds one year to an expiry that still
 * lies ahead, and counts from today once it has passed.
 */
using System;
using System.Linq;
using DataLayer;
using Xunit;

namespace RenviTec.Tests
{
    public class RenewalTests : Store
    {
        private readonly dbModel db = new dbModel();

        public RenewalTests()
        {
            var facility = db.ProviderFacilities.Add(new ProviderFacility() { facilityName = "General Hospital", wardId = 1 });
            // The request uses the single seeded pin type. SaveChanges runs before the batch is
            // added so that request.id is set.
            var request = db.PinRequests.Add(new PinRequest() { pintTypeId = db.PINTypes.Single().id, quantity = 3, sessionId = "request" });
            db.SaveChanges();
            var batch = db.GeneratedPINs.Add(new GeneratedPIN() { requestId = request.id, sessionId = "batch" });
            db.SaveChanges();
            foreach (var pin in new[] { "111111", "222222", "333333" })
            {
                // The 12000 cost here is the figure the used-card history later records.
                db.GeneratedPINDetails.Add(new GeneratedPINDetail() { generatedBatchNo = batch.id, pinValue = pin, cost = 12000, status = 2 });
            }
            // The principal still has two months left. The spouse lapsed a year ago and the
            // dependent yesterday, both in ward 2.
            db.Enrollees.Add(new Enrollee() { enrolleeNumber = "P/1", firstName = "Ada", surname = "Obi", gender = "F", wardId = 1, expiry = DateTime.Today.AddMonths(2), isActive = true, sessionId = "p1" });
            db.Spouses.Add(new Spouse() { spouseEnrollmentNumber = "P/1/S", firstName = "Ike", surname = "Obi", gender = "M", wardId = 2, expiry = DateTime.Today.AddYears(-1), sessionId = "s1" });
            db.Dependents.Add(new Dependent() { dependentEnrollmentNumber = "P/1/D", firstName = "Chi", surname = "Obi", gender = "F", wardId = 2, expiry = DateTime.Today.AddDays(-1), sessionId = "d1" });
            db.SubscribedFacilities.Add(new SubscribedFacility() { enrollmentNumber = "P/1", facilityId = facility.id, isActive = true, sessionId = "f1" });
            db.SaveChanges();
        }

        private Renewal Renew(string enrollmentNumber, string pin)
        {
            var form = new Renewal();
            Screens.SetText(form, "txtEnrolleeNo", enrollmentNumber);
            // A null message means the handler showed no message box.
            Assert.Null(Screens.Message(form, "btnProceed_Click"));
            Screens.SetText(form, "txtNewPin", pin);
            Assert.Null(Screens.Message(form, "btnRenewal_Click"));
            return form;
        }

        private string Expiry(Renewal form)
        {
            return Screens.Control<System.Windows.Forms.Control>(form, "txtExpiry1").Text;
        }

        [Fact]
        public void PrincipalRenewalKeepsTimeLeftAndSavesThePinHistory()
        {
            var form = Renew("P/1", "111111");

            // The two remaining months are kept and a year is added: today plus 2 months plus 1
            // year.
            var expected = DateTime.Today.AddMonths(2).AddYears(1);
            Assert.Equal(expected.ToLongDateString(), Expiry(form));
            Assert.Equal("General Hospital", Screens.Control<System.Windows.Forms.Control>(form, "txtFacilityWard1").Text);
            // The ward shown is the seeded name of the principal's ward 1.
            Assert.Equal("Central Ward A", Screens.Control<System.Windows.Forms.Control>(form, "txtWard1").Text);
            var fresh = new dbModel();
            Assert.Equal(expected, fresh.Enrollees.Single().expiry);
            var history = new SubscriptionDbAccess().GetEnrolleeUsedCard("P/1").Single();
            Assert.Equal("111111", history.cardValue);
            Assert.Equal(12000m, history.costAmount);
            Assert.Equal(expected, history.expiryDate);
        }

        [Fact]
        public void LapsedSpouseAndDependentRestartFromToday()
        {
            Assert.Equal(DateTime.Today.AddYears(1).ToLongDateString(), Expiry(Renew("P/1/S", "222222")));
            Assert.Equal(DateTime.Today.AddYears(1).ToLongDateString(), Expiry(Renew("P/1/D", "333333")));
            var fresh = new dbModel();
            Assert.Equal(DateTime.Today.AddYears(1), fresh.Spouses.Single().expiry);
            Assert.Equal(DateTime.Today.AddYears(1), fresh.Dependents.Single().expiry);
            // The renewed dependent is linked to the PIN detail used.
            Assert.NotNull(fresh.Dependents.Single().GeneratedPINDetailId);
        }

        [Fact]
        public void RenewalAppliesToTheMemberLookedUpThoughTheNumberIsEditedAfter()
        {
            // The member found by the lookup is the one renewed, even though the number field is
            // edited afterwards. So the spouse gains a year, the principal's expiry is unchanged,
            // and the history is written under the spouse's number.
            var form = new Renewal();
            Screens.SetText(form, "txtEnrolleeNo", "P/1/S");
            Screens.Click(form, "btnProceed_Click");
            Screens.SetText(form, "txtEnrolleeNo", "P/1");
            Screens.SetText(form, "txtNewPin", "222222");
            Assert.Null(Screens.Message(form, "btnRenewal_Click"));
            var fresh = new dbModel();
            Assert.Equal(DateTime.Today.AddYears(1), fresh.Spouses.Single().expiry);
            Assert.Equal(DateTime.Today.AddMonths(2), fresh.Enrollees.Single().expiry);
            Assert.Equal("P/1/S", fresh.UsedPremiumPinHistories.Single().enrollmentNumber);
        }

        [Fact]
        public void LookupAndPinAreRefusedWithTheirMessages()
        {
            var form = new Renewal();
            Assert.Equal("Enrollment Number is required", Screens.Message(form, "btnProceed_Click"));
            Screens.SetText(form, "txtEnrolleeNo", "P/404");
            // An unknown number gives a message beginning with this text.
            Assert.StartsWith("Enrollment Number is invalid", Screens.Message(form, "btnProceed_Click"));

            Renew("P/1", "111111");
            form = new Renewal();
            Screens.SetText(form, "txtEnrolleeNo", "P/1/S");
            Screens.Click(form, "btnProceed_Click");
            // Renewing with an empty PIN field is refused.
            Assert.Equal("Enter new Pin for renewal", Screens.Message(form, "btnRenewal_Click"));
            Screens.SetText(form, "txtNewPin", "111111");
            // A PIN already recorded for P/1 is refused for the spouse, and no second history row
            // is written.
            Assert.Equal("Card already being used by another Enrollee", Screens.Message(form, "btnRenewal_Click"));
            Assert.Single(new dbModel().UsedPremiumPinHistories);
        }
    }
}
