/*
 * Checks the Home screen and fingerprint matching on a fresh store. Home's buttons are found by
 * their text and clicked one by one; each opens a screen that Screens.Opened catches and closes.
 * The Data Enrollment screen receives the PIN typed on Home. AppCode.CheckIfFingerExist finds a
 * template whose bytes equal a stored one and rejects one that differs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataLayer;
using Xunit;

namespace RenviTec.Tests
{
    public class StationTests : Store
    {
        [Fact]
        public void HomeOpensEachScreenAndDataEnrollmentForTheTypedPin()
        {
            var home = new Home();
            home.Show();
            Screens.SetText(home, "txtPin", "4455667788");
            // The order of the button texts matches the expected screen types below, so opened[3]
            // is the Data Enrollment screen.
            var opened = new[] { "Get Records", "Upload Records", "Renewal", "Data Enrollment" }
                .Select(text => Screens.Opened(home.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick))
                .ToList();
            home.Close();

            Assert.Equal(new[] { typeof(GetRecords), typeof(UploadRecords), typeof(Renewal), typeof(DataEnrollment) }, opened.Select(f => f.GetType()));
            // The PIN typed on Home is held in the pin field of the opened Data Enrollment screen.
            Assert.Equal("4455667788", Screens.Control<string>(opened[3], "pin"));
        }

        [Fact]
        public void FingerprintCheckFindsAStoredTemplateOnly()
        {
            var db = new dbModel();
            db.FingerPrints.Add(new FingerPrint() { fingerTemplate = new byte[] { 1, 2, 3 }, typeId = 1, enroleeFingerPrintId = "a" });
            db.FingerPrints.Add(new FingerPrint() { fingerTemplate = new byte[] { 4, 5, 6 }, typeId = 1, enroleeFingerPrintId = "b" });
            db.SaveChanges();

            // Bytes 4, 5, 6 equal the second stored template; 4, 5, 7 equal neither stored
            // template.
            Assert.True(new AppCode().CheckIfFingerExist(Template(4, 5, 6)));
            Assert.False(new AppCode().CheckIfFingerExist(Template(4, 5, 7)));
        }

        private static DPFP.Template Template(params byte[] data)
        {
            var template = new DPFP.Template();
            template.DeSerialize(data);
            return template;
        }
    }
}
