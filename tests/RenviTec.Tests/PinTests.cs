/*
 * Follows a PIN request through DbAccess: the request is saved, a payment reference is recorded, a
 * generation batch is filled with RandomPin values, one PIN is activated and that PIN is
 * validated. Further tests cover resaving a request, unknown ids and a PIN that lacks its batch
 * chain. The expected Annual type, Premium category and 12000 cost come from the seeded pin type
 * that request type 1 refers to.
 */
using System.Linq;
using BusinessLogic;
using DataLayer;
using Xunit;

namespace RenviTec.Tests
{
    /// <summary>
    /// DbAccess: a PIN request taken through payment and generation to a valid PIN.
    /// </summary>
    public class PinTests : Store
    {
        [Fact]
        public void RequestPaymentGenerationAndValidation()
        {
            var access = new DbAccess();
            long requestId = access.SavePinRequest(new PinRequest() { sessionId = "req-1", wardId = 1, pintTypeId = 1, quantity = 2, requestedBy = "agent" });
            // Only id and paymentRefCode are supplied. The read-back shows status 1, mode Online
            // and payment status Paid set along with the reference.
            access.UpdatePaymentRefCode(new PinRequest() { id = requestId, paymentRefCode = "REF-9" });
            var request = new DbAccess().GetPINRequestForProcessing("req-1");
            Assert.Equal(new object[] { requestId, 1L, "REF-9", "Online", "Paid" }, new object[] { request.id, request.status, request.paymentRefCode, request.paymentMode, request.paymentStatus });

            var type = access.GetPINType((int)request.pintTypeId);
            Assert.False(access.IsAlreadyGenerated(requestId));
            long batchId = access.SaveGeneratedPinBatchNo(new GeneratedPIN() { requestId = requestId, sessionId = "batch-1" });
            var random = new RandomPin();
            // Builds two details, each carrying a PIN with the type's digit count, the type's cost
            // and status 1.
            var details = Enumerable.Range(0, 2).Select(i => new GeneratedPINDetail() { generatedBatchNo = batchId, pinValue = random.CreateUniqueNDigitString((int)type.noOfDigit), status = 1, cost = type.cost }).ToList();
            Assert.Equal(2, access.SaveGeneratedPINDetail(details));
            Assert.True(access.IsAlreadyGenerated(requestId));
            Assert.Equal(batchId, access.GetGenerationBatchId("batch-1"));
            // Details stored at status 1 are not returned by GetPINDetail. Once UpdatePINStatus
            // moves one to status 2, that one appears, activated and with markForUpdate 1.
            Assert.Empty(access.GetPINDetail(batchId));

            access.UpdatePINStatus(details[0].id, 2, true);
            var ready = new DbAccess().GetPINDetail(batchId).Single();
            Assert.Equal(new object[] { details[0].pinValue, true, 1L }, new object[] { ready.pinValue, ready.isActivated, ready.markForUpdate });
            // Validation links the detail through its batch, request, type and category, giving
            // back ids, names and cost together.
            var valid = access.GetValidPIN(details[0].pinValue).Single();
            Assert.Equal(new object[] { ready.id, requestId, "Annual", "Premium", 12000m }, new object[] { valid.PinDetailId, valid.PinRequestId, valid.PinTypeName, valid.PinCategoryName, valid.PinCost });
        }

        [Fact]
        public void SavingAKnownRequestOnlyChangesItsWardAndType()
        {
            var access = new DbAccess();
            long id = access.SavePinRequest(new PinRequest() { sessionId = "req-2", wardId = 1, pintTypeId = 1, quantity = 2 });
            // Resaving under the same sessionId returns the same id and changes only wardId and
            // pintTypeId. Quantity stays 2 and status stays the 1 the first save stored, whatever
            // the new values are.
            Assert.Equal(id, access.SavePinRequest(new PinRequest() { sessionId = "req-2", wardId = 3, pintTypeId = 4, quantity = 50, status = 9 }));
            var stored = new dbModel().PinRequests.Single();
            Assert.Equal(new long?[] { 3, 4, 2, 1 }, new[] { stored.wardId, stored.pintTypeId, stored.quantity, stored.status });
        }

        [Fact]
        public void UnknownIdsGivePlaceholdersAndChangeNothing()
        {
            var access = new DbAccess();
            // Unknown session ids and type ids give placeholder objects with id 0 instead of null.
            Assert.Equal(0, access.GetPINRequestForProcessing("none").id);
            Assert.Equal(0, access.GetPINType(99).id);
            // Updates aimed at an id with no row throw nothing and write nothing.
            access.UpdatePaymentRefCode(new PinRequest() { id = 42, paymentRefCode = "X" });
            access.UpdatePINStatus(42, 2, true);
            Assert.Empty(new dbModel().PinRequests);
        }

        [Fact]
        public void ValidPinNeedsItsBatchRequestAndType()
        {
            var db = new dbModel();
            // The detail names batch 5, which does not exist, so no request or type stands behind
            // it and the PIN is not valid.
            db.GeneratedPINDetails.Add(new GeneratedPINDetail() { generatedBatchNo = 5, pinValue = "9999" });
            db.SaveChanges();
            Assert.Empty(new DbAccess().GetValidPIN("9999"));
        }
    }
}
