using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DataLayer;
using Xunit;

namespace RenviTec.Tests
{
    /// <summary>
    /// Get Records and Upload Records against the portal stand-in that the test run starts
    /// (stubs/Portal, at the address in App.config): what a screen sends goes to the running
    /// portal, and its answer is applied through the screen's own ProcessResult.
    /// </summary>
    public class SyncTests : Store
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own GUID; suffixes
        /// such as "/s" and "/d" derive the child rows' ids from it and keep them distinct from the
        /// principal's.
        /// </summary>
        private readonly string session = Guid.NewGuid().ToString();

        public SyncTests()
        {
            Login.SignIn("station", "station");
        }

        /// <summary>
        /// Boxes are ticked before the handler runs, so the screen sees which kinds to process;
        /// with no names nothing is ticked, which is how the refused-upload test calls it.
        /// </summary>
        private static string Run(Form form, string handler, params string[] boxes)
        {
            foreach (var box in boxes)
            {
                Screens.Control<CheckBox>(form, box).Checked = true;
            }
            return Screens.Message(form, handler);
        }

        /// <summary>
        /// markForUpdate = 1 on every row is what the upload picks up; the children carry no
        /// enrollee number yet and point back to the principal only by enrolleeSessionid, and after
        /// upload the tests expect them to hold the principal's number.
        /// </summary>
        private void AddMember(string session, long lgaId, long wardId)
        {
            var db = new dbModel();
            db.Enrollees.Add(new Enrollee() { firstName = "Ada", surname = "Obi", lgaId = lgaId, wardId = wardId, isActive = true, markForUpdate = 1, sessionId = session });
            db.Spouses.Add(new Spouse() { firstName = "Ike", surname = "Obi", isActive = true, markForUpdate = 1, sessionId = session + "/s", enrolleeSessionid = session });
            db.Dependents.Add(new Dependent() { firstName = "Chi", surname = "Obi", isActive = true, markForUpdate = 1, sessionId = session + "/d", enrolleeSessionid = session });
            db.FingerPrints.Add(new FingerPrint() { fingerTemplate = new byte[] { 7, 8, 9 }, typeId = 1, markForUpdate = 1, enroleeFingerPrintId = session + "/f", enrolleeSessionid = session });
            db.EmployeePhotoes.Add(new EmployeePhoto() { photoBinary = new byte[] { 1, 2 }, typeId = 1, markForUpdate = 1, enroleePhotoId = session + "/p", enrolleeSessionid = session });
            db.SubscribedFacilities.Add(new SubscribedFacility() { facilityId = 1, isActive = true, markForUpdate = 1, sessionId = session + "/sf", enrolleeSessionid = session });
            db.SaveChanges();
        }

        private static void Upload()
        {
            // All six member kinds are checked, and any message not starting with "Upload
            // completed" fails the calling test here.
            Assert.StartsWith("Upload completed", Run(new UploadRecords(), "metroButton1_Click", "ckPrincipal", "ckSpouse", "ckDependent", "ckFacility", "ckPhoto", "ckBiometric"));
        }

        /// <summary>
        /// After one upload the portal's numbers are expected on every kind: P for the principal, S
        /// and D for spouse and dependent, the principal's own number copied onto fingerprint,
        /// photo and facility, expiry one year from today, and each markForUpdate back to 0.
        /// </summary>
        [Fact]
        public void UploadGivesEachKindItsNumberAndClearsMarkForUpdate()
        {
            AddMember(session, 1, 1);
            Upload();

            var db = new dbModel();
            var principal = db.Enrollees.Single();
            Assert.StartsWith("P", principal.enrolleeNumber);
            Assert.Equal(DateTime.Today.AddYears(1), principal.expiry);
            Assert.Equal(1, principal.hmoId);
            Assert.StartsWith("S", db.Spouses.Single().spouseEnrollmentNumber);
            Assert.StartsWith("D", db.Dependents.Single().dependentEnrollmentNumber);
            Assert.Equal(principal.enrolleeNumber, db.FingerPrints.Single().enrolleeNumber);
            Assert.Equal(principal.enrolleeNumber, db.EmployeePhotoes.Single().enrolleeNumber);
            Assert.Equal(principal.enrolleeNumber, db.SubscribedFacilities.Single().enrollmentNumber);
            Assert.All(new long?[] { principal.markForUpdate, db.Spouses.Single().markForUpdate, db.Dependents.Single().markForUpdate,
                db.FingerPrints.Single().markForUpdate, db.EmployeePhotoes.Single().markForUpdate, db.SubscribedFacilities.Single().markForUpdate }, m => Assert.Equal(0, m));
        }

        [Fact]
        public void UploadWithNothingCheckedIsRefused()
        {
            Assert.Equal("Please Specify what to upload.", Run(new UploadRecords(), "metroButton1_Click"));
        }

        [Fact]
        public void UploadAnswerWithOnlyNewPrincipalsIsSaved()
        {
            // The answer holds only a principal the local store never had, so ProcessResult must
            // add it rather than update it, still clearing markForUpdate.
            var upload = new UploadEntity() { enrollees = new[] { new Enrollee() { enrolleeNumber = "P0000099", markForUpdate = 1, sessionId = session } }.ToList() };
            new UploadRecords().ProcessResult(upload);
            var principal = new dbModel().Enrollees.Single();
            Assert.Equal("P0000099", principal.enrolleeNumber);
            Assert.Equal(0, principal.markForUpdate);
        }

        [Fact]
        public void UploadAnswerUpdatesEachPhotoOfAMember()
        {
            var db = new dbModel();
            foreach (var photo in new[] { "/p1", "/p2" })
            {
                db.EmployeePhotoes.Add(new EmployeePhoto() { photoBinary = new byte[] { 1 }, typeId = 1, markForUpdate = 1, enroleePhotoId = session + photo, enrolleeSessionid = session });
            }
            db.SaveChanges();
            // Both photos share one enrolleeSessionid and differ only by enroleePhotoId, so the
            // answer is expected to update each photo, not just the first match.
            var upload = new UploadEntity() { employeePhoto = db.EmployeePhotoes.ToList().Select(p => new EmployeePhoto() { enroleePhotoId = p.enroleePhotoId, enrolleeSessionid = session, enrolleeNumber = "P0000099" }).ToList() };
            new UploadRecords().ProcessResult(upload);
            // 0L, not 0: markForUpdate is a long, and comparing object arrays compares boxed
            // values, so a boxed int 0 would not be equal.
            Assert.All(new dbModel().EmployeePhotoes.ToList(), p => Assert.Equal(new object[] { "P0000099", 0L }, new object[] { p.enrolleeNumber, p.markForUpdate }));
        }

        /// <summary>
        /// Both screens, pointed at a server that answers with an error page or an empty body,
        /// report an error and give their buttons back.
        /// </summary>
        [Fact]
        public void PortalAnswersThatAreNotJsonAreReportedAsErrors()
        {
            // Mono makes AppSettings anew on each read from the configuration it has loaded, so the
            // portal addresses are changed there.
            var system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var settings = ((Configuration)system.GetType().GetProperty("Configuration", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system)).AppSettings.Settings;
            string portal = settings["GetRecordsPortal"].Value;
            settings["GetRecordsPortal"].Value = settings["UploadRecordsPortal"].Value = "http://127.0.0.1:5081/";
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:5081/");
            listener.Start();
            try
            {
                var form = new GetRecords();
                // Each Answer is queued before the screen sends its request and serves only the
                // next request the listener receives, here a 500 carrying an HTML page.
                Answer(listener, 500, "<html><body>Server Error</body></html>");
                Assert.Equal("An error occured. Please Try Again", Run(form, "metroButton1_Click", "ckPrincipal"));
                // A 200 with an empty body is not JSON either and must give the same message.
                Answer(listener, 200, "");
                Assert.Equal("An error occured. Please Try Again", Run(form, "metroButton2_Click"));
                // After a failed request the first button is expected to be enabled again.
                Assert.True(Screens.Control<Control>(form, "metroButton1").Enabled);
                Answer(listener, 500, "<html><body>Server Error</body></html>");
                Assert.Equal("An error occured. Please Try Again", Run(new UploadRecords(), "metroButton1_Click", "ckPrincipal"));
            }
            finally
            {
                listener.Close();
                settings["GetRecordsPortal"].Value = settings["UploadRecordsPortal"].Value = portal;
            }
        }

        /// <summary>
        /// GetContextAsync is called once, so each call answers exactly one request; the reply is
        /// written in the continuation, and closing the response sends it.
        /// </summary>
        private static void Answer(HttpListener listener, int status, string body)
        {
            listener.GetContextAsync().ContinueWith(t =>
            {
                var bytes = Encoding.UTF8.GetBytes(body);
                t.Result.Response.StatusCode = status;
                t.Result.Response.ContentType = "text/html";
                t.Result.Response.OutputStream.Write(bytes, 0, bytes.Length);
                t.Result.Response.Close();
            });
        }

        [Fact]
        public void GetAllRecordsBringsAnotherStationsUploadsAndUpdatesKnownOnes()
        {
            AddMember(session, 1, 1);
            Upload();
            NewStore();

            var form = new GetRecords();
            Assert.Equal("Records downloaded", Run(form, "metroButton1_Click", "ckPrincipal", "ckSpouse", "ckDependent", "ckFacility", "ckPhoto", "ckBiometric", "chkAccredit", "chkUsers", "chkPins", "chkMda"));
            var db = new dbModel();
            var principal = db.Enrollees.Single(e => e.sessionId == session);
            Assert.StartsWith("P", principal.enrolleeNumber);
            Assert.Contains(db.Spouses, s => s.enrolleeSessionid == session);
            Assert.Contains(db.Dependents, d => d.enrolleeSessionid == session);
            Assert.Equal(principal.enrolleeNumber, db.FingerPrints.Single(f => f.enrolleeSessionid == session).enrolleeNumber);
            Assert.Contains(db.EmployeePhotoes, p => p.enrolleeSessionid == session);
            Assert.Contains(db.SubscribedFacilities, f => f.enrolleeSessionid == session);
            Assert.Equal(2, db.ProviderFacilities.Count());
            Assert.Contains(db.DesktopUsers, u => u.userName == "clerk");
            Assert.Equal(3, db.Ministries.Count());
            Assert.Equal(new[] { "Premium" }, new DbAccess().GetValidPIN("5038271946").Select(p => p.PinCategoryName));

            // A local edit tells the two buttons apart: metroButton2 leaves the changed surname,
            // while metroButton1 replaces it with the portal's "Obi".
            principal.surname = "Changed";
            db.SaveChanges();
            Run(form, "metroButton2_Click");
            Assert.Equal("Changed", new dbModel().Enrollees.Single(e => e.sessionId == session).surname);
            Run(form, "metroButton1_Click");
            Assert.Equal("Obi", new dbModel().Enrollees.Single(e => e.sessionId == session).surname);
        }

        [Fact]
        public void SectorListsAndTheLgaAndWardFilter()
        {
            AddMember(session, 1, 1);
            // The second member sits in LGA 2, ward 3, unlike the first in LGA 1, ward 1, so the
            // filter has a member to exclude.
            AddMember(session + "/other", 2, 3);
            Upload();
            NewStore();
            // Inserted after NewStore so the first sector has a ministry to show in ddlMda.
            new dbModel().Database.ExecuteSqlCommand("insert into Ministry (ministryName) values ('Ministry of Health')");

            var form = new GetRecords();
            var sector = Screens.Control<ComboBox>(form, "ddlSector");
            var mda = Screens.Control<ComboBox>(form, "ddlMda");
            var ward = Screens.Control<ComboBox>(form, "ddlWard");
            sector.SelectedIndex = 1;
            Assert.Equal("Ministry of Health", mda.Text);
            // Index 2 switches the same ddlMda box to LGAs, and the ward box fills with Central's
            // two wards.
            sector.SelectedIndex = 2;
            Assert.Equal(new[] { "Central", "North", "South" }, mda.Items.Cast<LGAOfOrigin>().Select(l => l.lgaOfOriginName));
            Assert.Equal(new[] { "Central Ward A", "Central Ward B" }, ward.Items.Cast<Ward>().Select(w => w.wardName));

            // Only the member in LGA 1, ward 1 is expected back, which shows the download applies
            // the selected LGA and ward.
            Run(form, "metroButton1_Click", "ckPrincipal");
            Assert.Equal(new[] { session }, new dbModel().Enrollees.Select(e => e.sessionId));
        }

        [Fact]
        public void ServerSqlRuns()
        {
            // The answer carries only a SQL statement, and ProcessResult is expected to run it
            // against the local store.
            var upload = new UploadEntity() { sql = new[] { new MyQuery() { sql = "insert into Ministry (ministryName) values ('Ministry of Sport')" } }.ToList() };
            new GetRecords().ProcessResult(upload, 1);
            Assert.Equal("Ministry of Sport", new dbModel().Ministries.Single().ministryName);
        }
    }
}
