/*
 * Checks EncounterDbAccess against a fresh store. An encounter or approval save inserts when it
 * has no session id, and when it is given an existing session id or row id it updates only chosen
 * fields. The tests also cover catalogue lists, detail lines read back joined to their catalogue
 * names, prior authorisation codes and approval lookups. Seeding goes through a dbModel field,
 * while reads often use new EncounterDbAccess instances. Many values are packed into one array so
 * a single comparison checks them all.
 */
using System.Linq;
using DataLayer;
using Xunit;

namespace RenviTec.Tests
{
    /// <summary>
    /// EncounterDbAccess: encounters and catalogues, encounter details and their full lists,
    /// prior authorisation and claim approvals.
    /// </summary>
    public class EncounterTests : Store
    {
        private readonly dbModel db = new dbModel();

        [Fact]
        public void EncounterUpsertAndCatalogues()
        {
            var access = new EncounterDbAccess();
            // The first save has no sessionId, so it inserts and the returned visit carries a new
            // one.
            var visit = access.SaveEncounter(new EncounterVisit() { enrolleeNumber = "P/1", status = false, facilityId = 3 });
            Assert.NotNull(visit.sessionId);
            // The update is found by sessionId. It sets status, isRefferal and isRepeatVisit but
            // keeps the stored id and facilityId, so facilityId stays 3 rather than 9.
            var updated = new EncounterDbAccess().SaveEncounter(new EncounterVisit() { sessionId = visit.sessionId, status = true, isRefferal = true, isRepeatVisit = true, facilityId = 9 });
            // The expected values are boxed, so the literal must be 3L to equal the long read from
            // facilityId.
            Assert.Equal(new object[] { visit.id, true, true, true, 3L }, new object[] { updated.id, updated.status, updated.isRefferal, updated.isRepeatVisit, updated.facilityId });
            Assert.Single(access.GetAllEncounters());
            // The result of GeEncounter is cast to IQueryable<EncounterVisit> before querying;
            // looking up by the inserted id finds that visit.
            Assert.Equal("P/1", ((IQueryable<EncounterVisit>)new EncounterDbAccess().GeEncounter((int)visit.id)).Single().enrolleeNumber);

            db.LabServices.Add(new LabService() { testName = "Malaria" });
            db.InvestigationCategories.Add(new InvestigationCategory() { categoryName = "Blood" });
            db.Drugs.Add(new Drug() { drugName = "Paracetamol" });
            db.DrugDosageForms.Add(new DrugDosageForm() { dosageForm = "Tablet" });
            db.DrugStrengths.Add(new DrugStrength() { strength = "500mg" });
            db.Diagnosis.Add(new Diagnosi() { icdCode = "B54", diagnosisName = "Malaria" });
            db.DrugPresentations.Add(new DrugPresentation() { presentation = "Pack" });
            db.RadiologyServices.Add(new RadiologyService() { description = "X-ray" });
            db.ProfessionalServices.Add(new ProfessionalService() { description = "Consultation" });
            db.SaveChanges();
            // Each catalogue has exactly one seeded row, so Single reads it, and the nine values
            // are compared in one array.
            Assert.Equal(new[] { "Malaria", "Blood", "Paracetamol", "Tablet", "500mg", "B54", "Pack", "X-ray", "Consultation" }, new[] {
                access.GetAllLabTests().Single().testName, access.GetAllInvestigations().Single().categoryName, access.GetAllDrugs().Single().drugName,
                access.GetAllDosageForm().Single().dosageForm, access.GetAllDrugStrength().Single().strength, access.GetAllDiagnosis().Single().icdCode,
                access.GetAllDrugPresentation().Single().presentation, access.GetAllRadiology().Single().description, access.GetAllProfessionalServices().Single().description });
        }

        [Fact]
        public void DetailsReadBackWithTheirCatalogueNames()
        {
            var drug = db.Drugs.Add(new Drug() { drugName = "Paracetamol" });
            var lab = db.LabServices.Add(new LabService() { testName = "Malaria" });
            var scan = db.RadiologyServices.Add(new RadiologyService() { description = "X-ray" });
            var service = db.ProfessionalServices.Add(new ProfessionalService() { description = "Consultation" });
            db.Diagnosis.Add(new Diagnosi() { icdCode = "B54", diagnosisName = "Malaria" });
            db.SaveChanges();
            var access = new EncounterDbAccess();
            // Each line uses encounterId 1 and the id of a catalogue row just saved. No
            // EncounterVisit row exists, yet the full reads below still return these lines.
            access.SaveEncounterDrugs(new EncounterDrugDetail() { encounterId = 1, drugId = drug.id, quantity = 2, actionId = 1, amount = 300 });
            access.SaveEncounterLabs(new EncounterLabDetail() { encounterId = 1, labTestId = lab.id, actionId = 1 });
            // Diagnosis lines link to their catalogue row by icdCode rather than a numeric id, and
            // use encounterVisitId.
            access.SaveEncounterDiagnosis(new encounterDiagnosisDetail() { encounterVisitId = 1, icdCode = "B54", actionId = 1 });
            access.SaveEncounterRadiology(new EncounterRadiologyDetail() { encounterId = 1, radiologyId = scan.id });
            access.SaveEncounterServices(new EncounterServicesDetail() { encounterId = 1, serviceId = service.id, actionId = 1 });

            var full = new EncounterDbAccess();
            // The full lists add catalogue names: drugDetailName from the drug, testName from the
            // lab test, diagnosisName via the ICD code, and serviceDetailName for both radiology
            // and professional services.
            Assert.Equal(new[] { "Paracetamol", "Malaria", "Malaria", "X-ray", "Consultation" }, new[] {
                full.GetFullEncounterDrugs().Single().drugDetailName, full.GetFullEncounterLabs().Single().testName, full.GetFullEncounterDiagnosisDetail().Single().diagnosisName,
                full.GetFullEncounterRadiology().Single().serviceDetailName, full.GetFullEncounterServices().Single().serviceDetailName });
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, new[] { full.GetAllEncounterDrugs().Count, full.GetAllEncounterLabs().Count, full.GetAllEncounterDiagnosisDetail().Count,
                full.GetAllEncounterRadiology().Count, full.GetAllEncounterServices().Count });
        }

        [Fact]
        public void DetailUpdateCopiesOnlyItsFieldsAndUnmatchedLinesAreDropped()
        {
            var drug = db.Drugs.Add(new Drug() { drugName = "Paracetamol" });
            db.SaveChanges();
            var access = new EncounterDbAccess();
            var line = access.SaveEncounterDrugs(new EncounterDrugDetail() { encounterId = 1, drugId = drug.id, quantity = 2, actionId = 1, unitPrice = 150 });
            // Saving with an existing id updates quantity only. The stored unitPrice stays 150 and
            // encounterId stays 1 instead of becoming 999 and 7.
            new EncounterDbAccess().SaveEncounterDrugs(new EncounterDrugDetail() { id = line.id, drugId = drug.id, quantity = 5, actionId = 1, unitPrice = 999, encounterId = 7 });
            // This drugId is offset by 100 from the only drug, so it matches no Drug row.
            access.SaveEncounterDrugs(new EncounterDrugDetail() { encounterId = 1, drugId = drug.id + 100, quantity = 1, actionId = 1 });

            var stored = new dbModel().EncounterDrugDetails.Single(d => d.id == line.id);
            Assert.Equal(new object[] { 5L, 150.0, 1L }, new object[] { stored.quantity, stored.unitPrice, stored.encounterId });
            // The full drug list returns only the first line, so a line whose drug has no
            // catalogue row is left out of it.
            Assert.Equal(line.id, new EncounterDbAccess().GetFullEncounterDrugs().Single().id);
        }

        [Fact]
        public void PriorAuthorisationCodes()
        {
            db.ProviderFacilities.Add(new ProviderFacility() { facilityName = "Central", contactPhone = "0803", providerCode = "PF001" });
            db.SaveChanges();
            var access = new EncounterDbAccess();
            // The sessionId "mine" passed in is not the one stored, so the save assigns its own.
            access.SavePreAuthorizationCode(new PriorAuthorizationCode() { enrollmentNumber = "P/1", completePACode = "PA-1", sessionId = "mine" });

            var code = access.GetAllAuthorizationCode().Single();
            Assert.Equal("PA-1", code.completePACode);
            Assert.NotEqual("mine", code.sessionId);
            // The provider code is found by contact phone; an unknown phone gives an empty string,
            // not null.
            Assert.Equal("PF001", access.GetProviderCodeByPhone("0803"));
            Assert.Equal("", access.GetProviderCodeByPhone("0000"));
        }

        [Fact]
        public void ClaimApprovals()
        {
            db.ApprovalTypes.Add(new ApprovalType() { ApprovalType1 = "Claim" });
            db.ApprovalStages.Add(new ApprovalStage() { ApprovalStage1 = "Review" });
            db.ApprovalInstances.Add(new ApprovalInstance() { ApprovalInstance1 = "Claim review" });
            // Only Reviewer has an approval stage; Clerk has none.
            db.Roles.Add(new Role() { roleName = "Reviewer", ApprovalStageId = 4 });
            db.Roles.Add(new Role() { roleName = "Clerk" });
            db.SaveChanges();
            // Roles are read back after SaveChanges so their generated ids can be linked to user
            // u1.
            foreach (var role in db.Roles.ToList())
            {
                db.UserRoles.Add(new UserRole() { userId = "u1", roleId = role.roleId });
            }
            db.SaveChanges();
            var access = new EncounterDbAccess();
            var approval = access.SaveEncounterApproval(new EncounterApproval() { EncounterVisitId = 1, comment = "first", approvedBy = 2 });
            // The update is matched by sessionId. It copies comment, ApprovalInstanceId and
            // approvedBy but keeps EncounterVisitId 1 from the first save.
            new EncounterDbAccess().SaveEncounterApproval(new EncounterApproval() { sessionId = approval.sessionId, comment = "second", ApprovalInstanceId = 3, approvedBy = 5, EncounterVisitId = 9 });

            var stored = new dbModel().EncounterApprovals.Single();
            Assert.Equal(new object[] { "second", 3L, 5L, 1L }, new object[] { stored.comment, stored.ApprovalInstanceId, stored.approvedBy, stored.EncounterVisitId });
            Assert.Equal("Claim", access.GetAllApprovalTypes().Single().ApprovalType1);
            Assert.Equal("Review", access.GetAllApprovalStages().Single().ApprovalStage1);
            Assert.Equal("Claim review", access.GetAllApprovalInstances().Single().ApprovalInstance1);
            // u1 holds both roles, yet only Reviewer's stage 4 comes back, so a role without a
            // stage adds nothing.
            Assert.Equal(new long?[] { 4 }, access.GetUserApprovalStageId("u1"));
        }
    }
}
