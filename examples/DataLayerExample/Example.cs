// Calls the data layer on a fresh SQLite store made from the shipped schema and seed: a PIN
// request taken through payment and generation to a valid PIN, and an encounter with its drug
// and lab lines read back through the full lists.
using System;
using System.IO;
using System.Linq;
using BusinessLogic;
using DataLayer;

static class Example
{
    static void Main()
    {
        // Each run gets its own temp folder. DataDirectory is set there before any context opens,
        // so EnsureCreated builds a new store in the path printed below.
        string folder = Path.Combine(Path.GetTempPath(), "renvitec-example-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        AppDomain.CurrentDomain.SetData("DataDirectory", folder);
        LocalStore.EnsureCreated();
        Console.WriteLine("Store: " + Path.Combine(folder, "renvitec.db"));

        var access = new DbAccess();
        // The returned request id links the payment, the batch and every PIN that follows.
        long requestId = access.SavePinRequest(new PinRequest() { sessionId = Guid.NewGuid().ToString(), wardId = 1, pintTypeId = 1, quantity = 3, requestedBy = "example" });
        access.UpdatePaymentRefCode(new PinRequest() { id = requestId, paymentRefCode = "REF-0001" });
        Console.WriteLine("PIN request " + requestId + " paid with reference REF-0001");

        // The PIN type supplies both the digit count and the cost given to each generated PIN.
        var type = access.GetPINType(1);
        string batchSession = Guid.NewGuid().ToString();
        long batchId = access.SaveGeneratedPinBatchNo(new GeneratedPIN() { requestId = requestId, sessionId = batchSession, generatedDate = DateTime.Now });
        var random = new RandomPin();
        // Each PIN is saved with status 1 under the batch id, then moved to status 2 below.
        var pins = Enumerable.Range(0, 3).Select(i => new GeneratedPINDetail() { generatedBatchNo = batchId, pinValue = random.CreateUniqueNDigitString((int)type.noOfDigit), cost = type.cost, status = 1 }).ToList();
        access.SaveGeneratedPINDetail(pins);
        // p.id is read after the save, so the save must have filled in each object's id for these
        // updates to find the rows.
        pins.ForEach(p => access.UpdatePINStatus(p.id, 2, true));
        Console.WriteLine("Batch " + access.GetGenerationBatchId(batchSession) + " generated: " + string.Join(", ", new DbAccess().GetPINDetail(batchId).Select(p => p.pinValue)));
        // Single throws unless exactly one valid entry comes back for this PIN value.
        var valid = access.GetValidPIN(pins[0].pinValue).Single();
        Console.WriteLine("PIN " + valid.PinValue + " is valid: " + valid.PinCategoryName + " " + valid.PinTypeName + ", " + valid.PinCost);

        var db = new dbModel();
        var drug = db.Drugs.Add(new Drug() { drugName = "Paracetamol" });
        var lab = db.LabServices.Add(new LabService() { testName = "Malaria parasite" });
        // Saved at once so the drug and lab get their ids before the encounter lines refer to
        // them.
        db.SaveChanges();
        var encounters = new EncounterDbAccess();
        // The visit returned by the save carries the id that both detail lines point at.
        var visit = encounters.SaveEncounter(new EncounterVisit() { enrolleeNumber = "P0000001", status = true });
        encounters.SaveEncounterDrugs(new EncounterDrugDetail() { encounterId = visit.id, drugId = drug.id, quantity = 2, actionId = 1, amount = 300 });
        encounters.SaveEncounterLabs(new EncounterLabDetail() { encounterId = visit.id, labTestId = lab.id, actionId = 1, amount = 1500 });
        Console.WriteLine("Encounter " + visit.id + " for " + visit.enrolleeNumber + ":");
        encounters.GetFullEncounterDrugs().ForEach(d => Console.WriteLine("  drug " + d.drugDetailName + " x" + d.quantity + ", " + d.amount));
        encounters.GetFullEncounterLabs().ForEach(l => Console.WriteLine("  lab " + l.testName + ", " + l.amount));
    }
}
