/*
 * Exercises DbAccess against a fresh per-test store supplied by the Store base class. Each test
 * seeds rows through its own dbModel context, saves them, and then queries through a DbAccess
 * created afterwards. The tests cover user lookup and roles, substring type-ahead searches
 * returned in name order, place and facility lists with their filters, registrations that insert
 * once and ignore later saves, and dashboard counts. Some assertions rely on rows the store is
 * seeded with rather than rows the test adds, such as the pin category, the pin type and the
 * wards.
 */
using System.Linq;
using DataLayer;
using Xunit;

namespace RenviTec.Tests
{
    /// <summary>
    /// DbAccess: users and roles, type-ahead search, places and facilities, registrations and
    /// dashboard totals.
    /// </summary>
    public class AccountsTests : Store
    {
        /// <summary>
        /// Used only for seeding. Reads go through DbAccess, which each test builds after
        /// SaveChanges so the seeded rows are already stored.
        /// </summary>
        private readonly dbModel db = new dbModel();

        [Fact]
        public void UsersAndRoles()
        {
            db.AspNetUsers.Add(new AspNetUser() { Id = "u1", UserName = "amina.bello" });
            db.AspNetUsers.Add(new AspNetUser() { Id = "u2", UserName = "musa.bello" });
            // Add returns the tracked entity, so role.roleId holds the generated key once
            // SaveChanges has run.
            var role = db.Roles.Add(new Role() { roleName = "Approver" });
            db.UserCompanies.Add(new UserCompany() { userOrigin = "HMO" });
            db.SaveChanges();
            var access = new DbAccess();

            Assert.Equal("u1", access.GetCurrentUserInfo("amina.bello").Id);
            // An unknown user name gives back an object whose Id is null, not a null object, so
            // .Id is read without a null check.
            Assert.Null(access.GetCurrentUserInfo("nobody").Id);
            // Both users contain "bello" in the middle of their names, and the expected order is
            // by user name.
            Assert.Equal(new[] { "amina.bello", "musa.bello" }, access.GetUserTypeaheadSearchList("bello").Select(u => u.UserName));
            Assert.True(access.SaveUserRole(new UserRole() { userId = "u1", roleId = role.roleId }) > 0);
            Assert.Equal("Approver", access.GetAllRoles().Single().roleName);
            Assert.Equal(role.roleId, access.GetCurrentUserRoles("u1").Single().roleId);
            access.DeleteCurrentUserRole("u1");
            // Read through a new DbAccess after the delete, so the empty result does not depend on
            // anything held by access.
            Assert.Empty(new DbAccess().GetCurrentUserRoles("u1"));
            Assert.Equal("HMO", access.GetUserBase().Single().userOrigin);
        }

        [Fact]
        public void TypeaheadSearchMatchesAnyPartInNameOrder()
        {
            db.ProviderFacilities.Add(new ProviderFacility() { facilityName = "Town Hospital" });
            db.ProviderFacilities.Add(new ProviderFacility() { facilityName = "Central Hospital Annex" });
            db.ProviderFacilities.Add(new ProviderFacility() { facilityName = "Clinic" });
            db.Programs.Add(new Program() { programName = "Maternal Care" });
            db.SaveChanges();
            var access = new DbAccess();

            // "Hospital" matches in the middle of one name and at the end of another, "Clinic" is
            // left out, and results come sorted by name, so Central Hospital Annex precedes Town
            // Hospital.
            Assert.Equal(new[] { "Central Hospital Annex", "Town Hospital" }, access.GetTypeaheadFacilitySearchList("Hospital").Select(f => f.facilityName));
            // "ternal" matches inside "Maternal Care", while "Dental" matches no program and gives
            // an empty list.
            Assert.Equal("Maternal Care", access.GetTypeaheadProgramSearchList("ternal").Single().programName);
            Assert.Empty(access.GetTypeaheadProgramSearchList("Dental"));
        }

        [Fact]
        public void PlacesAndFacilitiesWithTheirFilters()
        {
            var zone = db.HealthZones.Add(new HealthZone() { healthZoneName = "Zone A" });
            db.SaveChanges();
            db.localGovts.Add(new localGovt() { lgaName = "Central", healthZoneId = zone.id });
            // This LGA points at a different zone id, so the zone filter below must leave it out.
            db.localGovts.Add(new localGovt() { lgaName = "Elsewhere", healthZoneId = zone.id + 1 });
            // The three facilities differ in ward, allowSubscribe and accredationStatus so each
            // filter can be told apart. Ward 1 with allowSubscribe 1 yields only Open, and
            // accreditation 1 also yields only Open.
            db.ProviderFacilities.Add(new ProviderFacility() { facilityName = "Open", wardId = 1, allowSubscribe = 1, accredationStatus = 1 });
            db.ProviderFacilities.Add(new ProviderFacility() { facilityName = "Closed", wardId = 1, allowSubscribe = 0, accredationStatus = 0 });
            db.ProviderFacilities.Add(new ProviderFacility() { facilityName = "Other ward", wardId = 2, allowSubscribe = 1 });
            db.Companies.Add(new Company() { companyName = "Care HMO" });
            db.SaveChanges();
            var access = new DbAccess();

            // The category, pin type and ward rows come from the store's seed, not from this test:
            // a Premium category, an Annual type under category 1, two wards in LGA 1 and six
            // wards in total.
            Assert.Equal("Premium", access.GetAllPinCategory().Single().categoryName);
            Assert.Equal("Annual", access.GetPinTypeByCateg(1).Single().pinTypeName);
            Assert.Empty(access.GetPinTypeByCateg(2));
            Assert.Equal("Zone A", access.GetAllHealthZone().Single().healthZoneName);
            Assert.Equal("Central", access.GetAllLGAByHelathZone((int)zone.id).Single().lgaName);
            Assert.Equal(new[] { "Central Ward A", "Central Ward B" }, access.GetAllWardByLga(1).Select(w => w.wardName));
            Assert.Equal(6, access.GetAllWards().Count);
            Assert.Equal("Open", access.GetAllFacilityInWard(1).Single().facilityName);
            Assert.Equal("Open", access.GetAllFacilityAccredited().Single().facilityName);
            Assert.Equal("Care HMO", access.GetAllCompany().Single().companyName);
        }

        [Fact]
        public void RegistrationsInsertOnceAndKeepWhatIsStored()
        {
            var access = new DbAccess();
            // SaveTPA returns the stored record with a sessionId it filled in.
            var tpa = access.SaveTPA(new TPADetail() { userName = "hmo1", email = "hmo1@example.org", companyName = "First" });
            Assert.NotNull(tpa.sessionId);
            // A second save with the same email but a different user name and company returns the
            // first record unchanged. The final assertion confirms that no second row was written.
            var again = access.SaveTPA(new TPADetail() { userName = "other", email = "hmo1@example.org", companyName = "Second" });
            Assert.Equal("First", again.companyName);

            access.SaveAgencyDetail(new AgencyUserDetail() { userName = "agency", email = "a@example.org" });
            access.SaveAgencyDetail(new AgencyUserDetail() { userName = "agency", email = "b@example.org" });
            // Two saves under one user name leave exactly one row, and that row carries a session
            // id.
            Assert.NotNull(new dbModel().AgencyUserDetails.Single().sessionId);

            var officer = new ProviderDeskOfficer() { username = "desk", surname = "Ade" };
            access.SaveProviderFacilityDeskOfficer(officer);
            // officer.id is read after the first save, which sets it on the passed object. Saving
            // again under that id with a new surname leaves the stored surname as Ade.
            access.SaveProviderFacilityDeskOfficer(new ProviderDeskOfficer() { id = officer.id, username = "desk", surname = "Changed" });
            Assert.Equal("Ade", new DbAccess().GetProviderFacilityDeskOfficer().Single().surname);
            Assert.Single(new dbModel().TPADetails);
        }

        [Fact]
        public void DashboardTotals()
        {
            // Empty entities are enough because each total counts rows. The expected figures are 1
            // facility, 1 HMO, 1 used premium pin, 2 principals, 1 spouse and 3 dependents.
            db.ProviderFacilities.Add(new ProviderFacility());
            db.TPADetails.Add(new TPADetail());
            db.UsedPremiumPinHistories.Add(new UsedPremiumPinHistory());
            db.Enrollees.Add(new Enrollee());
            db.Enrollees.Add(new Enrollee());
            db.Spouses.Add(new Spouse());
            db.Dependents.Add(new Dependent());
            db.Dependents.Add(new Dependent());
            db.Dependents.Add(new Dependent());
            db.SaveChanges();
            var access = new DbAccess();

            Assert.Equal(new[] { 1, 1, 1, 2, 1, 3 }, new[] { access.GetTotalFacilityCount(), access.GetTotalHMOs(), access.GetTotalPremiumUsed(),
                access.GetTotalPrincipal(), access.GetTotalSpouse(), access.GetTotalDependent() });
        }
    }
}
