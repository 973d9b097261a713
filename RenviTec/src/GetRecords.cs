/*
 * Pulls enrollment data from a web portal into the local database, through a form where the user
 * picks a sector, an MDA or an LGA and ward, and the data categories to fetch. Both buttons build
 * the same filter, post it to api/Data/FilterNewData and pass any returned data to ProcessResult.
 * They differ only in the type argument: 0 from "Get All Records" also overwrites local rows that
 * match downloaded ones, while 1 from "Get New Records" only inserts rows not yet stored.
 * ProcessResult handles each category of the returned UploadEntity in a fixed order with its own
 * short-lived dbModel; reference tables such as provider facilities and ministries are replaced
 * outright. The sector combo decides what the second combo lists, and in sector 2 the second combo
 * in turn fills the ward combo.
 */
using DataLayer;
using MetroFramework.Forms;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;

namespace RenviTec
{
    public partial class GetRecords : MetroForm
    {
        /// <summary>
        /// LGA list read once in the constructor and reused as the second combo's data source each
        /// time sector 2 is picked, so switching sectors back and forth does not read the LGAs
        /// again.
        /// </summary>
        private List<LGAOfOrigin> stateLgas;
        /// <summary>
        /// Maps the sector ids sent to the server to the labels shown in ddlSector; the keys 0, 1
        /// and 2 are the values that the sector handler and both button handlers compare sectorId
        /// against.
        /// </summary>
        private Dictionary<int, string> sectors = new Dictionary<int, string>();

        /// <summary>
        /// Used only in the constructor, to read the LGA list into stateLgas.
        /// </summary>
        private EnrolleeDbAccess _db = new EnrolleeDbAccess();
        /// <summary>
        /// Supplies the wards of an LGA when ddlMda changes while sector 2 is selected.
        /// </summary>
        private DbAccess _dbAccess = new DbAccess();
        /// <summary>
        /// Base address for the RestClient in both button handlers, read once per form instance
        /// from the GetRecordsPortal app setting; the literal is used only when that key is absent.
        /// The console lines in the handlers join it directly to the path, so the printed URL is
        /// well formed only when the value ends in a slash.
        /// </summary>
        string url = ConfigurationManager.AppSettings["GetRecordsPortal"] ?? "https://portal.healthplan.example/";
        /// <summary>
        /// Context kept for the whole life of the form and used to list ministries when sector 1 is
        /// picked; it is separate from the context ProcessResult opens and disposes on every
        /// download.
        /// </summary>
        dbModel db = new dbModel();
        /// <summary>
        /// Sets up the sector list and reads the LGAs once, so that the sector and MDA handlers
        /// have data to bind when the user starts choosing.
        /// </summary>
        public GetRecords()
        {
            // Must run first, since every control used below is created inside it.
            InitializeComponent();

            // The spinner is shown only between the start and end of a button click.
            metroProgressSpinner1.Visible = false;

            ddlMda.AutoSize = true;

            // Key 0 ("All") adds no MDA, LGA or ward filter to the request, because the button
            // handlers set those ids only for sectors 1 and 2.
            sectors.Add(0, "All");
            sectors.Add(1, "Formal");
            sectors.Add(2, "In-Formal");

            // ToList turns the dictionary into KeyValuePair<int,string> items, which ValueMember
            // "Key" and DisplayMember "Value" then bind to. For example, picking "Formal" shows
            // that text and makes SelectedValue the int 1, which the handlers read back with
            // int.Parse(SelectedValue.ToString()).
            ddlSector.DataSource = sectors.ToList();
            ddlSector.ValueMember = "Key";
            ddlSector.DisplayMember = "Value";
            // Starts the form on "All", the unfiltered sector.
            ddlSector.SelectedIndex = 0;

            // Lets text be typed into the sector box as well as picked from the list.
            ddlSector.DropDownStyle = ComboBoxStyle.DropDown;
            // Read once here and kept in stateLgas; the argument 19 is passed as it stands.
            stateLgas = _db.GetLGAForState(19);
        }

        /// <summary>
        /// Bound to the Ward label's Click in InitializeComponent; the body is empty, so clicking
        /// the label has no effect.
        /// </summary>
        private void metroLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Bound to ddlWard's SelectedIndexChanged; the body is empty, so the ward choice is read
        /// only when a button is clicked.
        /// </summary>
        private void metroComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Merges one server response into the local database, one category at a time: enrollees,
        /// spouses, dependents, fingerprints, facility subscriptions, photos, provider facilities,
        /// desktop users, ministries, PIN requests, generated PINs, PIN details and, last, raw SQL
        /// statements. A null collection means that category was not sent and is skipped, so any
        /// mix can arrive. For most of the per-person categories, type 0 also rewrites matching
        /// stored rows after the inserts, while type 1 only inserts; fingerprints are inserted
        /// only, whatever the type.
        /// </summary>
        public void ProcessResult(UploadEntity upload, int type)
        {
            // A fresh context for this call only, disposed at the end; the form's own db field is
            // not used here.
            dbModel storage = new dbModel();
            // The enrollee block runs only when the server sent enrollees.
            if (upload.enrollees != null)
            {
                // Join yields the downloaded object (down) for every stored enrollee with the same
                // sessionId, because the update loop copies values from it. The query is deferred,
                // so it is evaluated only when the type 0 loop enumerates it, after the inserts
                // below are saved; by then it also yields the rows just inserted, which get their
                // own values written back to them.
                var matched = upload.enrollees.Join(
                storage.Enrollees,
                down => down.sessionId,
                  e => e.sessionId,
                  (down, e) => down
               );

                // Except keeps the downloaded enrollees that EnrolleeComparer finds no equal of
                // among the stored ones, and also drops repeats within the download that the
                // comparer calls equal. It is deferred as well, so the loop below and AddRange
                // each enumerate it again; since both pass over the same downloaded objects, the
                // flag set in the loop is still on them when they are added.
                var newRecords = upload.enrollees.Except(storage.Enrollees, new EnrolleeComparer());
                foreach (var item in newRecords)
                {
                    // The flag is set to 0 on every row that is about to be inserted, so the value
                    // that came from the server is not stored.
                    item.markForUpdate = 0;
                }
                // Queues the new enrollees as inserts; the SaveChanges next writes them before the
                // update loop starts.
                storage.Enrollees.AddRange(newRecords);
                storage.SaveChanges();
                // Type 0 comes from "Get All Records"; with type 1, from "Get New Records", stored
                // enrollees keep their local values and only unseen rows are added.
                if (type == 0)
                {
                    foreach (var item in matched)
                    {
                        // Looks up the stored row by sessionId; SingleOrDefault throws when more
                        // than one stored row has that sessionId and returns null when none does.
                        Enrollee enrollee = storage.Enrollees.SingleOrDefault(i => item.sessionId == i.sessionId);
                        if (enrollee != null)
                        {
                            // Copies the server's values field by field onto the tracked row;
                            // columns not listed here, such as markForUpdate, keep their stored
                            // values.
                            enrollee.enrolleeNumber = item.enrolleeNumber;
                            enrollee.expiry = item.expiry;
                            enrollee.hmoId = item.hmoId;
                            enrollee.age = item.age;
                            enrollee.surname = item.surname;
                            enrollee.firstName = item.firstName;
                            // A missing name part or phone number is stored as an empty string
                            // rather than null; for example, a null otherNames becomes "", and
                            // "Ade" stays "Ade".
                            enrollee.otherNames = item.otherNames ?? "";
                            enrollee.phoneNumber = item.phoneNumber ?? "";
                            // IsNullOrEmpty maps both null and "" to "", so gender, maritalStatus
                            // and residentAddress are never stored as null; "F" stays "F".
                            enrollee.gender = string.IsNullOrEmpty(item.gender) ? "" : item.gender;
                            enrollee.maritalStatus = string.IsNullOrEmpty(item.maritalStatus) ? "" : item.maritalStatus;
                            enrollee.residentAddress = string.IsNullOrEmpty(item.residentAddress) ? "" : item.residentAddress;
                            // Nullable ids from the server become 0 when absent: a null lgaId is
                            // stored as 0, while an lgaId of 7 is stored as 7. The ward id on the
                            // next line follows the same rule.
                            enrollee.lgaId = item.lgaId == null ? 0 : item.lgaId.Value;
                            enrollee.wardId = item.wardId == null ? 0 : item.wardId.Value;
                            // Date of birth and email are copied as they come, null included,
                            // unlike the text fields above.
                            enrollee.dateOfBirth = item.dateOfBirth;
                            enrollee.email = item.email;

                            // Saved once per matched row, so if a later row fails, the rows
                            // already updated stay saved.
                            storage.SaveChanges();
                        }
                    }
                }
            }

            // Spouses follow the enrollee pattern: join on sessionId for updates, SpouseComparer
            // for inserts, then field-by-field updates for type 0.
            if (upload.spouse != null)
            {
                // Deferred join, evaluated in the type 0 loop after the new spouses are saved, so
                // those rows are matched too.
                var matched = upload.spouse.Join(
                storage.Spouses,
                down => down.sessionId,
                  e => e.sessionId,
                  (down, e) => down
               );

                // Downloaded spouses that SpouseComparer finds no equal of among the stored ones;
                // repeats within the download are dropped as well.
                var newRecords = upload.spouse.Except(storage.Spouses, new SpouseComparer());
                foreach (var item in newRecords)
                {
                    // Cleared to 0 on each row before insert, as for enrollees.
                    item.markForUpdate = 0;
                }
                // Inserted and saved before the update loop, which therefore sees them among the
                // stored spouses.
                storage.Spouses.AddRange(newRecords);
                storage.SaveChanges();
                // Only "Get All Records" rewrites stored spouses.
                if (type == 0)
                {
                    foreach (var item in matched)
                    {
                        // Throws when two stored spouses share the sessionId; a null result means
                        // no stored row and the item is skipped.
                        Spouse spouse = storage.Spouses.SingleOrDefault(i => item.sessionId == i.sessionId);
                        if (spouse != null)
                        {
                            // Unlike the enrollee block, values are copied with no substitution
                            // for null, so a null from the server overwrites the stored value with
                            // null.
                            spouse.spouseEnrollmentNumber = item.spouseEnrollmentNumber;
                            spouse.expiry = item.expiry;
                            spouse.enrolleeSessionid = item.enrolleeSessionid;
                            spouse.firstName = item.firstName;
                            spouse.surname = item.surname;
                            spouse.dateofBirth = item.dateofBirth;
                            spouse.gender = item.gender;
                            spouse.lgaId = item.lgaId;
                            spouse.wardId = item.wardId;
                            spouse.sameAdd = item.sameAdd;
                            spouse.phone = item.phone;
                            spouse.isActive = item.isActive;

                            // Saved per row, so a failure partway leaves the earlier spouse
                            // updates saved.
                            storage.SaveChanges();
                        }
                    }
                }
            }

            // Dependents follow the same pattern as spouses: join on sessionId, DependentComparer
            // for new rows, field-by-field update for type 0.
            if (upload.dependents != null)
            {
                // Deferred, so it also matches the dependents inserted just below once the update
                // loop runs.
                var matched = upload.dependents.Join(
                storage.Dependents,
                down => down.sessionId,
                  e => e.sessionId,
                  (down, e) => down
               );

                // Downloaded dependents that DependentComparer finds no equal of among the stored
                // ones.
                var newRecords = upload.dependents.Except(storage.Dependents, new DependentComparer());
                foreach (var item in newRecords)
                {
                    // New dependents are stored with the flag set to 0.
                    item.markForUpdate = 0;
                }
                // The insert is saved before any update, so a failure in the update loop does not
                // undo it.
                storage.Dependents.AddRange(newRecords);
                storage.SaveChanges();
                // Only type 0 rewrites stored dependents.
                if (type == 0)
                {
                    foreach (var item in matched)
                    {
                        // Finds the stored dependent by sessionId; more than one match throws and
                        // none skips the item.
                        Dependent dependent = storage.Dependents.SingleOrDefault(i => item.sessionId == i.sessionId);
                        if (dependent != null)
                        {
                            // Null values from the server are copied as they are, replacing stored
                            // values.
                            dependent.dependentEnrollmentNumber = item.dependentEnrollmentNumber;
                            dependent.enrolleeSessionid = item.enrolleeSessionid;
                            dependent.expiry = item.expiry;
                            dependent.firstName = item.firstName;
                            dependent.surname = item.surname;
                            dependent.dateOfBirth = item.dateOfBirth;
                            dependent.gender = item.gender;
                            dependent.lgaId = item.lgaId;
                            dependent.wardId = item.wardId;
                            dependent.sameAddType = item.sameAddType;
                            dependent.isActive = item.isActive;

                            // One save per updated dependent.
                            storage.SaveChanges();
                        }
                    }
                }
            }
            // Fingerprints are only inserted, never updated, even for type 0: rows that
            // FingerPrintComparer finds equal to a stored one are left out.
            if (upload.fingerprint != null)
            {
                var newRecords = upload.fingerprint.Except(storage.FingerPrints, new FingerPrintComparer());
                foreach (var item in newRecords)
                {
                    // Flag cleared to 0 on each new fingerprint before insert.
                    item.markForUpdate = 0;
                }
                // Added and saved in one batch.
                storage.FingerPrints.AddRange(newRecords);
                storage.SaveChanges();
            }

            // Facility subscriptions are inserted the same way, but their update loop differs from
            // the blocks above.
            if (upload.facility != null)
            {
                // New subscriptions are those FacilityComparer finds no equal of among the stored
                // ones.
                var newRecords = upload.facility.Except(storage.SubscribedFacilities, new FacilityComparer());
                foreach (var item in newRecords)
                {
                    // Flag cleared to 0 on each new subscription.
                    item.markForUpdate = 0;
                }
                // Saved before the update loop, so that loop finds these rows too.
                storage.SubscribedFacilities.AddRange(newRecords);
                storage.SaveChanges();
                // Only type 0 updates stored subscriptions.
                if (type == 0)
                {
                    // Walks every downloaded subscription rather than a join result, looking each
                    // one up by sessionId; those with no stored row are skipped, and those just
                    // inserted get the same values written back.
                    foreach (var item in upload.facility)
                    {
                        // Throws when more than one stored subscription has this sessionId.
                        SubscribedFacility facility = storage.SubscribedFacilities.SingleOrDefault(i => item.sessionId == i.sessionId);
                        if (facility != null)
                        {
                            // Only these four columns are refreshed from the server.
                            facility.enrollmentNumber = item.enrollmentNumber;
                            facility.facilityId = item.facilityId;
                            facility.isActive = item.isActive;
                            facility.enrolleeSessionid = item.enrolleeSessionid;
                            // Saved after each subscription.
                            storage.SaveChanges();

                        }
                    }
                }
            }
            // Photos follow the insert-then-update pattern, keyed on enroleePhotoId instead of
            // sessionId.
            if (upload.employeePhoto != null)
            {
                // Deferred join on enroleePhotoId, evaluated after the new photos below are saved.
                var matched = upload.employeePhoto.Join(
                storage.EmployeePhotoes,
                 down => down.enroleePhotoId,
                  e => e.enroleePhotoId,
                  (down, e) => down
               );

                // Photos that PhotoComparer finds no equal of among the stored ones.
                var newRecords = upload.employeePhoto.Except(storage.EmployeePhotoes, new PhotoComparer());
                foreach (var item in newRecords)
                {
                    // Flag cleared to 0 on each new photo.
                    item.markForUpdate = 0;
                }
                // New photos are inserted and saved before any existing photo is changed.
                storage.EmployeePhotoes.AddRange(newRecords);
                storage.SaveChanges();
                // Only type 0 replaces stored photos.
                if (type == 0)
                {
                    foreach (var item in matched)
                    {
                        // Looks the stored photo up by enroleePhotoId; more than one match throws.
                        EmployeePhoto photo = storage.EmployeePhotoes.SingleOrDefault(i => item.enroleePhotoId == i.enroleePhotoId);
                        if (photo != null)
                        {
                            // Only the enrollee number and the image bytes are replaced; a null
                            // photoBinary from the server replaces the stored image with null.
                            photo.enrolleeNumber = item.enrolleeNumber;
                            photo.photoBinary = item.photoBinary;

                            // Saved per photo, so each image update is written on its own.
                            storage.SaveChanges();
                        }
                    }

                }
            }
            // Provider facilities are replaced outright rather than merged: every stored row is
            // deleted and the downloaded list is inserted.
            if (upload.facilities != null)
            {
                try
                {
                    // The delete is saved before the inserts, so if adding the new list fails, the
                    // catch shows the error and the table stays empty until the next successful
                    // download.
                    var oldFacilities = storage.ProviderFacilities;
                    storage.ProviderFacilities.RemoveRange(oldFacilities);
                    storage.SaveChanges();
                    // Inserts the downloaded facilities as given, with their own key values.
                    storage.ProviderFacilities.AddRange(upload.facilities);
                    storage.SaveChanges();
                }
                catch (Exception ex)
                {
                    // Shows the failure to the user and lets the remaining categories still be
                    // processed.
                    MessageBox.Show(ex.Message);
                }
            }
            // Desktop users are upserted by sessionId: an existing user gets the new password and
            // company type, and an unknown one is added.
            if (upload.DesktopUser != null)
            {
                foreach (var item in upload.DesktopUser)
                {
                    // SingleOrDefault throws when two stored users share this sessionId.
                    DesktopUser user = storage.DesktopUsers.SingleOrDefault(i => item.sessionId == i.sessionId);
                    if (user != null)
                    {
                        // Only password and companyTypeId change for a known user; other stored
                        // columns keep their values.
                        user.password = item.password;
                        user.companyTypeId = item.companyTypeId;
                    }
                    else
                    {
                        // The downloaded id is reset to 0 before insert, so the server's id is not
                        // carried into the new local row.
                        item.id = 0;
                        storage.DesktopUsers.Add(item);
                    }
                    // Saved after each user, so a failing user does not undo those already
                    // written.
                    storage.SaveChanges();
                }
            }
            // Ministries are replaced outright, after the table is widened when needed.
            if (upload.ministries != null)
            {
                try
                {
                    // Adds an hmoId column to the ministry table; any exception, such as the one
                    // raised when the column already exists, is swallowed so the replacement below
                    // still runs.
                    storage.Database.ExecuteSqlCommand("alter table ministry add hmoId int;");
                }
                catch { }

                // All stored ministries are deleted and saved before the new list is added; this
                // block has no catch, so a failure here leaves ProcessResult with the exception.
                var oldMinistries = storage.Ministries;
                storage.Ministries.RemoveRange(oldMinistries);
                storage.SaveChanges();

                // The downloaded ministries become the whole table, which the sector 1 list reads
                // from.
                storage.Ministries.AddRange(upload.ministries);
                storage.SaveChanges();
            }
            // PIN requests: selected local rows are deleted, then downloaded rows not yet stored
            // are added. Any exception in the block is swallowed and the remaining categories
            // still run.
            if (upload.pinRequest != null)
            {
                try
                {
                    // Session ids whose local PIN requests are deleted before the merge.
                    List<string> ses = new List<string>();
                    ses.Add("c7c434c2-2cfc-462a-9825-c628c04df7b5");
                    ses.Add("ebf20f1b-bbef-41be-a1cf-a4d47ffabf87");
                    ses.Add("3d5ed9dd-0397-4e3a-9df4-235e4baf545f");
                    ses.Add("5338098a-0374-4c85-bec3-3b1968e0f769");
                    ses.Add("8f5ad12d-c1e3-4e35-94cd-6da78260e228");
                    ses.Add("b04ce127-acd8-47e4-8a69-3924ce4ee604");
                    ses.Add("d7ac7744-19aa-4241-b40e-c859aa7f7a0a");
                    ses.Add("d83e3208-09b5-4b15-b1f7-d9e6bfa3d612");
                    ses.Add("6316e3ae-3754-442b-ba5d-1b74fb2f5f44");
                    ses.Add("15fc899d-77aa-4cf2-bccc-c4787d7df2c6");
                    ses.Add("80e20539-1983-42b7-bd13-4771b8059ec9");
                    ses.Add("df198975-5ff5-4b12-ac30-bda98d700d85");
                    ses.Add("d046de84-73b4-4b92-9c02-8ce0701ac840");
                    ses.Add("1f6fb3a5-f781-43fa-b968-40f211ee4295");
                    ses.Add("ddcee003-86c3-4650-b3b5-c73fe4b5fe0a");
                    ses.Add("9e0ed3c4-a39e-4e13-8e72-d0887b3c3ed9");
                    ses.Add("fbac72ca-e080-45b9-92a0-c5eeae34fef5");
                    ses.Add("aaf930ce-7887-44ba-98d1-08f13c7ab425");
                    ses.Add("918492c3-39f7-49c3-b5e9-0eab905ea8a4");
                    ses.Add("ff3ec697-1788-49d5-9ce4-2ba8aadefa1b");
                    ses.Add("3f63fd70-14a4-4f6e-9919-2b5b2caf7f5b");
                    ses.Add("f76d5c52-4b27-423c-a7e6-c5cd4ef21a17");
                    ses.Add("d0c01776-09ff-44a4-9a5d-27f071968ab9");
                    ses.Add("8AFA1329-2F6E-4CC2-A648-567668333360");
                    ses.Add("fafe2bfc-0b25-47d9-9c3e-48d48ad22429");
                    ses.Add("B432EA25-E632-436C-8D2F-0E3B59019FCC");
                    ses.Add("751BB492-6B52-4700-8D07-8E588BE07C60");
                    ses.Add("174323D2-EB92-4544-82D9-6EC6CD9061B3");
                    ses.Add("fdc636cd-7300-484e-abd3-ea5486cf49b7");
                    ses.Add("63fd290c-9ce9-44d5-a077-0d6cd398e778");
                    ses.Add("17d497d9-fdf2-42d8-91af-3607537cd25f");
                    ses.Add("e8a2720d-0a8e-42ce-98b2-5208aa2ca87a");
                    ses.Add("0926D8F8-A9B3-447E-89A4-B1368C6541B0");
                    ses.Add("AA8AAFD9-17BC-459F-A691-5D4B08B0FF0C");
                    ses.Add("DD520B11-6022-418F-9A05-F57C95B3EB14");
                    ses.Add("D5D89759-E674-4EDA-8EDA-300A9277710C");
                    ses.Add("82E2A89A-FCD3-4C71-8CA1-C4E49655ACA6");
                    ses.Add("9A9DB2DC-5D6B-4F20-89F1-DE7698117747");
                    ses.Add("06230C32-E0C4-41C0-B5BA-C4D57B93EC2D");
                    ses.Add("74B42AF7-80DA-4C8C-B184-6B2A8AE85F5F");
                    ses.Add("7C6818BE-CE2D-424A-9B75-02949DC42085");
                    ses.Add("5d433cb4-005b-443e-8d9f-2cceae72db3a");
                    ses.Add("8cebb7ce-62a8-4e86-b60e-0b5f172836a0");
                    ses.Add("F5EA872E-BBCA-422F-8C01-908E643565D5");
                    ses.Add("2d21e6ef-b8ce-40a8-8bc6-276471ca057d");
                    ses.Add("df59a473-1c0a-4c36-a1f3-fb95a8353ad7");
                    ses.Add("a57e1e5f-9f4c-4303-8751-0c75ccc3cd66");
                    ses.Add("136f0a3e-9f99-432c-8a3a-5f685dd69677");
                    ses.Add("f8cf4992-b4f7-493b-81a2-24384685a819");
                    ses.Add("BA502756-A232-4C28-9B0C-A4D18D58D741");
                    ses.Add("315E3775-7845-4EE0-9C60-D74F836BF21C");
                    ses.Add("19ad7682-d0f1-47ba-a589-8241f22a0291");
                    ses.Add("941bccff-4d6b-4c1d-9cf0-00073409cf97");
                    ses.Add("3AB084FA-A4C7-49E8-801E-145FF995D4EE");
                    ses.Add("29735ef3-fc4a-4895-ae09-35448bb39343");
                    ses.Add("f13bae73-cb9a-4379-80c4-f0d31ab32cc9");
                    // Deletes local requests whose sessionId is in the list or is null; Contains
                    // compares strings exactly, so an id in the list matches only a stored value
                    // with the same letter case.
                    var oldRequests = storage.PinRequests.Where(i => ses.Contains(i.sessionId) || i.sessionId == null);
                    storage.PinRequests.RemoveRange(oldRequests);
                    // The delete is saved before the insert, so downloaded copies of the deleted
                    // requests no longer match a stored row and are inserted fresh below.
                    storage.SaveChanges();

                    // Keeps downloaded requests that RequestComparer finds no equal of among the
                    // stored ones after the delete.
                    var newRecords = upload.pinRequest.Except(storage.PinRequests, new RequestComparer());
                    storage.PinRequests.AddRange(newRecords);
                    storage.SaveChanges();
                }
                catch (Exception)
                {

                }
            }
            // Generated PINs: the same delete-then-insert pattern as PIN requests, with any
            // exception swallowed.
            if (upload.generatedPin != null)
            {
                try
                {
                    // Session ids whose local generated PINs are deleted before the merge.
                    List<string> ses = new List<string>();
                    ses.Add("fc961ac5-b9d6-4171-b17a-f309be9a2d71");
                    ses.Add("9cab15c4-cb44-4ca6-a5fe-1b7ba93f1aa3");
                    ses.Add("FE368065-B33F-40A1-AD20-CA9BD7592F6D");
                    ses.Add("e64a3ae1-790a-4ca6-87ae-89f69f834037");
                    ses.Add("DC71C92D-D71E-419C-89D0-2EAA8F48A591");
                    ses.Add("C3D46881-298C-41A7-B0B4-6F9A997CC925");
                    ses.Add("996B3BD1-D7DC-4421-AE21-298B78C2848A");
                    ses.Add("e994ae7a-3d8f-4f3a-ad42-4720a35327c5");
                    ses.Add("528979fe-8014-4163-8291-ee56f9892f8a");
                    ses.Add("87869aec-c1f7-4b44-a783-fc5220d4e155");
                    ses.Add("a68f1997-4861-4671-85d0-8c5e5cac5be9");
                    ses.Add("ED7D413C-4841-410B-B3D4-E038FC289036");
                    ses.Add("3A4D1EA9-2F29-4AEC-9F33-FD7C6AC6E61A");
                    ses.Add("3C7833DA-8131-4F06-8A99-1159B5DEAD7D");
                    ses.Add("A930BBF5-2018-4132-8F4A-A2ACB4B2DAE6");
                    ses.Add("77F53856-5B7F-450E-A8F8-36A651154A58");
                    ses.Add("8E4575F1-D692-4A2E-92B0-23061FE174FD");
                    ses.Add("2F905A3C-8547-4A93-9851-9269246D7BA4");
                    ses.Add("C64E6FA1-CBE4-4F46-98FC-BE193258C8D9");
                    ses.Add("64776987-5E8D-4E63-9844-5B713E9CEC8D");
                    ses.Add("db22d1ae-8606-4641-b15b-de5f5a882412");
                    ses.Add("52979e1f-15c4-4067-85f2-f45783313109");
                    ses.Add("F2873140-2BE6-4B65-A1EE-B7B9BB5411F1");

                    ses.Add("8d57581c-5cf8-4989-ab1f-fc9da82e093f");
                    ses.Add("b8921b17-02b1-47ad-a213-5d5bff9c9ae7");
                    ses.Add("748ad3e5-35a9-42c2-a9f6-7d1bb6c35d2e");
                    ses.Add("db2da558-7075-4552-bd56-3a80e2b53181");
                    ses.Add("31575346-e01e-4d58-8db5-0b0faa5e2235");
                    ses.Add("62DECA9E-E42A-45FB-898F-18B7A6784802");
                    ses.Add("1FFCE66F-83A1-42BB-9DCB-6DC404CEB672");
                    ses.Add("082c9052-4409-4a20-84c4-ec54569cd9c6");
                    ses.Add("61e8bf6c-9925-4579-980a-79b65c581a7a");
                    ses.Add("3334635A-F236-4793-9AC0-2E18BE30FFE2");
                    ses.Add("ce836fce-1bd5-4114-bd6c-6c29f584be08");
                    ses.Add("810319f4-11df-4d3a-9bcc-1202e1ffe5ab");

                    // Deletes stored PINs whose sessionId is in the list or null, using the same
                    // exact string match.
                    var oldPins = storage.GeneratedPINs.Where(i => ses.Contains(i.sessionId) || i.sessionId == null);
                    storage.GeneratedPINs.RemoveRange(oldPins);
                    // Saved first, so downloaded copies of these PINs are treated as new by the
                    // comparer below.
                    storage.SaveChanges();

                    // Adds the downloaded PINs that GeneratedPINComparer finds no equal of among
                    // the stored ones.
                    var newRecords = upload.generatedPin.Except(storage.GeneratedPINs, new GeneratedPINComparer());
                    storage.GeneratedPINs.AddRange(newRecords);
                    storage.SaveChanges();
                }
                catch (Exception)
                {

                }
            }
            // PIN details: old rows are deleted by date, then downloaded rows not yet stored are
            // added, with any exception swallowed.
            if (upload.generatedPinDetail != null)
            {
                try
                {

                    List<string> ses = new List<string>();
                    ses.Add("85010f47-6fe1-4fe5-9a7f-c1bb431cc227");
                    ses.Add("72fbd461-a7df-405e-9213-16c639dfc650");
                    ses.Add("d28672d5-9535-4152-b83a-20a7d53451c2");
                    ses.Add("1f8eea63-43a5-406a-b7a8-dcc054ac929a");
                    ses.Add("32b45133-6b07-4b2a-a142-62b4b0f781fd");
                    ses.Add("a06338cb-474c-4d0f-9cbf-711576481196");
                    ses.Add("bbeab002-ee3e-4916-a032-40c8d582acdc");
                    ses.Add("73bdc296-527a-4897-83ca-6a27c0108940");
                    ses.Add("53497fc1-74ef-4953-a61e-abe8a4598eb9");
                    ses.Add("7aaf6515-f5c5-4de5-b748-ad6dc891daac");
                    ses.Add("146f3ae6-eb92-4204-a03a-d132c3f5ad24");
                    ses.Add("60af41b0-9b8d-4b5a-acf9-b7f24d4dfb7f");
                    ses.Add("f3f667ac-7f21-46a6-a552-722b8b88cbaf");
                    ses.Add("f82a8e00-8313-4523-8819-fc3c735f3254");
                    ses.Add("d031ad89-ebf1-4ff0-a7eb-956916cfddcf");
                    ses.Add("f115e7a6-2099-410c-9870-8ab840b222ea");
                    ses.Add("12102442-c7d1-49ca-ae49-20a44ede1181");
                    ses.Add("0aa5af40-9268-45f5-aa74-18998d5fc6cc");
                    ses.Add("4a24eeee-1122-44be-a6ea-225307507eb2");
                    ses.Add("fbc15858-7617-4fc2-849f-ffbb927473a2");
                    ses.Add("5a6e6f7d-891c-4f8c-9745-45b440a522c9");
                    ses.Add("cb62cb2a-82b2-43e7-9ff2-4e320e991f1a");
                    ses.Add("88334c48-461d-41e4-87d4-2cc5f551720e");
                    ses.Add("8e298c31-c4d0-4bba-96bf-d021546f4c24");
                    ses.Add("670ea7f1-e1d5-4a4a-b598-c96dcf0a1235");
                    ses.Add("9a9d5e11-051a-43d8-8e96-9da71f28e2e4");
                    ses.Add("11d21814-27ea-4073-b43d-79389bb7dbc0");
                    ses.Add("5534a10b-24e2-4d94-85a2-91405021c80d");
                    ses.Add("6c91f8bd-affb-4647-8368-76c7b95d0495");
                    ses.Add("925df5a3-9413-4527-9d54-5cb68e50452d");
                    ses.Add("282766b5-cc77-499a-a521-419d0b086bee");
                    ses.Add("1574b09e-cb4f-4d47-aebd-5af8842019b2");
                    ses.Add("2b693974-a6d5-4d57-9a81-4fbdc3691955");
                    ses.Add("22c49047-ac9b-46f3-81fe-80ed441c4103");
                    ses.Add("51c6afeb-fcd3-446e-9632-be561b75fa5c");
                    ses.Add("c2a0e7b9-a908-4efb-98af-193ea2b08908");
                    ses.Add("828ae3d4-d535-453d-a292-24533bd6a680");
                    ses.Add("e564711c-c04f-4296-803e-3dd9268c61f2");
                    ses.Add("2978d810-3e1a-4ab7-95c0-b02ba268b3ed");
                    ses.Add("1cf20a36-7b19-4f83-8b1d-c00ef07be54b");
                    ses.Add("4b481d1d-57f6-436d-97a4-9ccdd54f1255");
                    ses.Add("5c852895-ba11-4acb-a300-4ab437e5f242");
                    ses.Add("d8fb0b96-5a99-484f-9880-5a449943cefd");
                    ses.Add("e5b31b7c-73fb-4b88-a857-aeb29448e5a3");
                    ses.Add("2cca81fc-4f5c-4389-ab65-ce605dad655f");
                    ses.Add("3e5bf4bc-5e3a-4ee3-b03c-50b8edb8e782");
                    ses.Add("0d7e19e2-1e61-4e01-a150-d4303bdad082");
                    ses.Add("a8505927-d927-4b45-8e88-900843cacafc");
                    ses.Add("bf10a3bc-5bad-4fd5-9651-f0ea09658196");
                    ses.Add("b5710dee-5144-4059-adb6-74673849bc27");
                    ses.Add("5327429a-03fc-4716-b4c0-3b7374e39ab1");
                    ses.Add("90ed38e4-5198-4e9b-a9cb-1f754e16850a");
                    ses.Add("587507f7-0b13-46dd-93e0-63ce907880fa");
                    ses.Add("4752ed80-3d9d-47d8-9115-af1f16fff215");
                    ses.Add("fde2df53-4b18-4fd4-8c9f-e24ba89c39b7");
                    ses.Add("b978881d-1655-4b10-9128-56914e55ef6e");
                    ses.Add("7eb8ccb6-88c7-41eb-a065-c8bf158e71b3");
                    ses.Add("7dda3643-d604-4312-afe9-55beaac02e89");
                    ses.Add("abd4eadc-a0be-43c8-af1a-4c38465fa82d");
                    ses.Add("242e6914-587c-41e8-8fbe-8df5e10bab1b");
                    ses.Add("604f1b0e-c827-4971-b199-dd7fc22abfba");
                    ses.Add("6d67e361-8ced-4eb0-9baa-b26030126593");
                    ses.Add("1cb5ef1d-2bf6-43b9-adaa-11f2719b10ed");
                    ses.Add("4d934fa7-29ab-4ca3-8682-b7a75a421a9e");
                    ses.Add("3e01b70c-a57a-4b77-9965-ce73f4c994ac");
                    ses.Add("2b1bcf0b-2e88-4fc0-a6a0-25194f230ad9");
                    ses.Add("0a7eeafd-310b-48dc-af97-66589e43f6ad");
                    ses.Add("26dccdc2-5093-4f38-930c-81e6cbe3898b");
                    ses.Add("644e0ddd-7d1d-4c08-a1cb-a9c6cd0e86ce");
                    ses.Add("38c4a996-0ac8-4622-8cb5-d9af03b85532");
                    ses.Add("be60dd8f-98db-4a82-88d6-052e42892994");
                    ses.Add("198d6975-9568-4d42-999c-986b4e7e1310");
                    ses.Add("fedad0fd-3992-440d-b741-ba8b8cdcca41");
                    ses.Add("3a487f73-0a99-4b9f-afe7-1b6dc2730f52");
                    ses.Add("ef525cb1-8376-4166-ade3-d5bf03a874ce");
                    ses.Add("1393c0f8-0901-430d-aeb5-d1dbbf8978d5");
                    ses.Add("277a7850-5d33-47d9-afd9-c970ac7291d1");
                    ses.Add("bd3fc44b-43c7-4d54-bbfc-c0f3ebda66c3");
                    ses.Add("f6d29f87-1fa2-4e9e-87a1-6500fd096170");
                    ses.Add("02270ca1-4b0b-43fe-b8fa-27b2c60bb875");
                    ses.Add("4aae1f19-ae90-42df-95c8-f1b465a5c83a");
                    ses.Add("b11b4f57-5186-4042-a86d-62b6f3567e3d");
                    ses.Add("22bb90ab-3405-408e-9a0c-3e86e574c3d7");
                    ses.Add("1cb5f172-8688-4bfe-a832-b53683b2bd69");
                    ses.Add("dd944037-498a-4aa9-9415-43c26f901534");
                    ses.Add("f62bc8e5-ea8e-468b-9df1-2720d9dc5712");
                    ses.Add("7df6e50a-d61b-4bcc-8616-05f1a74ad0de");
                    ses.Add("dfcbb56f-10f3-4b2d-993a-359bb9d99f8a");
                    ses.Add("d4f58682-2fca-4f76-8c35-af2dff50e021");
                    ses.Add("5f45c417-9504-4c99-8bb9-ad9a447d3af9");
                    ses.Add("69460d67-f782-48a6-bad1-f9832a4ba3ab");
                    ses.Add("67339192-5ffc-4fb3-bfd6-4f4a54a688f9");
                    ses.Add("00433ee2-e762-4400-8d1e-9d3a9bc58eee");
                    ses.Add("57c33ae9-0c4c-4af0-bca7-a828945a386b");
                    ses.Add("99922909-fece-46f5-a114-f852df7e7172");
                    ses.Add("9d03f13c-4473-4f16-89ee-90bcfe74941a");
                    ses.Add("ff7154d9-f859-4b94-90c1-b81523e92fb4");
                    ses.Add("fec6126b-5f50-4220-9e38-ea2d579fa1fc");
                    ses.Add("bdd9de31-427a-4480-bce4-3ced843c3922");
                    ses.Add("c0df0459-aaf7-4220-af4c-04242359af0a");
                    ses.Add("4EDCA9D0-9B09-40A5-8A33-58569ABA613B");
                    ses.Add("383721f6-f538-4dd9-b9c3-08cc734968cf");
                    ses.Add("153d22c5-538a-4f98-85fa-ba4761c76f0e");
                    ses.Add("21401932-a841-4615-8495-6a35d397c757");
                    ses.Add("79cd52a2-8656-487e-9d76-cd135d715faa");
                    ses.Add("3fecffd6-66d9-48ac-9ebe-6ab4729d7074");
                    ses.Add("4c1ceb90-913f-44da-99ac-cda3be688071");
                    ses.Add("7dffd5e8-e5d1-45f1-a0d6-4f15ddfcea69");
                    ses.Add("f3694539-7d23-4267-a90e-6e54bc523fc4");
                    ses.Add("8f9a2520-36f4-4ccd-b0b7-442ae8b97922");
                    ses.Add("1a922183-9a23-4f8e-a80e-aac328c1deec");
                    ses.Add("e8dcae40-3f4b-4fce-9bef-b28a547736d8");
                    ses.Add("1e36db3c-b2f0-4288-922d-d0e90b153001");
                    ses.Add("01f6259d-dafc-4039-8ce2-34a13491e7d3");
                    ses.Add("289bdd2d-89ac-4e52-938b-fafe62f13baf");
                    ses.Add("fb4e00e5-2423-463b-a603-a251bf178892");
                    ses.Add("a65099fb-e437-4846-a4fa-48c1ce13b441");
                    ses.Add("bb3e495e-b993-440e-9be4-14b7a467aafd");
                    ses.Add("9f4d2244-f1bf-4e31-bbc8-927cad8cd9fc");
                    ses.Add("673d94c2-0343-4beb-afaa-af51fa32d626");
                    ses.Add("0b81fcdc-6d05-4cbd-b746-6a3a22adc4ae");

                    ses.Add("7BBEAE17-E739-48BC-9B7F-2C45031EF686");
                    ses.Add("0E445BAE-6426-41B5-A731-6C264C13EAF3");
                    ses.Add("66E1B9C4-40BB-4E57-A99D-B8F94E61BE6D");
                    ses.Add("9849A8BF-4FEC-4244-820E-36F4DF6AFE09");
                    ses.Add("99F182E3-FA47-488E-8128-CEB6BFD005D5");
                    ses.Add("6D743412-104C-4146-8DF9-027A951070A0");
                    ses.Add("AABD74C0-5FE0-4DE4-B02A-9560ED50B994");
                    ses.Add("2F34E6CE-9098-4807-B7BC-CF8A4FA5EA04");
                    ses.Add("026fb893-5788-4ce1-8fac-c0f2e3a1397f");
                    ses.Add("e37cbccb-a757-40a5-8442-04d5ad13222a");
                    ses.Add("66019f20-baf5-41f2-84e1-5596e24252b0");
                    ses.Add("21e32769-dd88-415b-9224-562a729ae8cd");
                    ses.Add("f545a2de-839f-4cf6-92fb-a6269b102788");
                    ses.Add("4b2e70bf-6438-4b21-a5db-9d51f3b2ef42");
                    ses.Add("3cb7f2b6-c405-4891-a65c-d6cce6f9b40a");
                    ses.Add("b46da90b-99c8-4500-a627-7f7a502f2111");
                    ses.Add("88c70803-a975-4bf0-8db2-4f15268a8f41");
                    ses.Add("a7562d36-f805-4986-8745-c4646ede9d85");
                    ses.Add("6085791b-52cb-464a-baee-c3b6c34a26c4");
                    ses.Add("7d41e6d0-97c8-4d34-9401-a8b001979b58");
                    ses.Add("90e1643b-c73a-4206-9103-4b15d234311a");
                    ses.Add("1c98296c-2989-4298-933c-6a0dbd6488bd");
                    ses.Add("aa822793-a58d-42c4-a47b-367f12b58f07");
                    ses.Add("b35891e9-01d4-45f2-8612-d7ac8135c536");
                    ses.Add("ca32ba2d-327c-4735-8116-651768d2e116");
                    ses.Add("870285da-1e22-4f46-813e-7343ed7cd199");
                    ses.Add("8A2E02EC-2258-4B85-8C6B-628F31D59094");
                    ses.Add("BEF9D2F6-12DC-4501-8D15-7AEDD293DAA8");
                    ses.Add("2F6E4D6A-8A0C-4653-8D5A-6615F3895BA1");
                    ses.Add("EB072468-6427-41B9-8FB4-1524AB7036BB");
                    ses.Add("C79015B6-C036-412B-BDF3-96AD85BBF4A0");
                    ses.Add("1D225C5A-D8AB-4933-9D33-895932DE10D7");
                    ses.Add("9EF4ABBB-EAC1-4764-BF3C-BCB6C15E713C");
                    ses.Add("1B20D179-DF52-47B0-900E-80C81339D6ED");
                    ses.Add("64011CDF-1CB3-4EB2-9037-596CEF095319");
                    ses.Add("77313AA2-4FEB-4CA8-9311-E811FB4FB80B");
                    ses.Add("CC8186EB-3F03-40F4-A822-A27B0197EEDB");
                    ses.Add("A9D9BEC2-3CC0-44F5-9DC1-724049DF0E45");
                    ses.Add("1B7E771C-AB5B-4BB5-B64F-252E215F7822");
                    ses.Add("B4D2085E-99CB-4907-B9DB-C9C8209F3642");
                    ses.Add("311573B2-9CC3-4330-9580-9D9C4B024657");
                    ses.Add("1D8F0D50-66DE-445E-A21D-66E84401B92F");
                    ses.Add("E20D73AB-DA12-4D7D-8F4F-8A8903778EA9");
                    ses.Add("5412a85d-42f8-4890-959d-02040f5a6fde");
                    ses.Add("004177f8-dbc1-426f-b593-908d5c55987b");
                    ses.Add("3040a050-ff23-47cf-8609-e82a4b295f59");
                    ses.Add("2634cae5-7889-47e4-9cc0-21492a52a445");
                    ses.Add("fbdec404-e65b-4472-ac3e-85e2bc3c07b1");
                    ses.Add("34b4147f-7602-47b9-b02e-5f8063da0734");
                    ses.Add("5ea0a665-908d-4718-b7f7-1404f7227c24");
                    ses.Add("047cebfe-dd23-41f3-abc3-575624eaa061");
                    ses.Add("2a191fad-bff4-4404-baba-7164edc5bef4");
                    ses.Add("7447eacf-d6e9-4f5d-a5ee-11327ec48263");
                    ses.Add("5f13a481-71ca-4ae5-9c83-da0823bb633b");
                    ses.Add("9f352a27-3cd0-4f64-b119-153d3382a1d0");
                    ses.Add("E6AC44AC-C70C-4435-AEB3-E74315311647");
                    ses.Add("A484737F-656B-45DE-BCDE-5814E985A58B");

                    ses.Add("283CFB25-5E32-4BA5-80C9-686CA9AC4327");
                    ses.Add("57B81728-FD30-4E64-B302-6618FCE283CF");
                    ses.Add("659E9380-C640-498E-A3EB-04A04745148D");
                    ses.Add("67789D51-DAF8-451C-BD23-7075FED91519");
                    ses.Add("636d9d38-8a89-4450-b069-604313504751");
                    ses.Add("3bda6fa4-5590-455c-91ca-89668dc483d0");
                    ses.Add("5ecf3d77-d4c7-4bb7-848c-3ef4a05e2f9d");
                    ses.Add("ae3cc4ad-fb21-4521-a8c8-aff4d68e5b50");
                    ses.Add("fb0f5e40-f58c-4089-8128-8d339740fe22");
                    ses.Add("baf3cf78-3f0c-434a-976f-e877d770c7e1");
                    ses.Add("aa5a1efe-e8dc-41ee-aa51-7b5852c16a40");
                    ses.Add("6bf98264-7247-4bc2-b687-523c01d0f95f");
                    ses.Add("7e977fd9-bf8c-4f4d-9663-346092433aaf");
                    ses.Add("289253a1-02da-4d57-a983-ea61eb4ee9e1");
                    ses.Add("f533c3c4-05dc-4b88-a92f-ee902f9f8e4d");
                    ses.Add("aa64ec60-9141-4248-ad52-9b11d4203a20");
                    ses.Add("976d635c-5205-4b74-9f55-f82bd7e5ac9d");
                    ses.Add("26b861d0-913a-4293-a220-5d4d5dc70f3d");
                    ses.Add("4a809346-78e7-4ef9-b4f7-cdb81f4e6ffe");
                    ses.Add("4cb625e5-d7dc-4e56-b783-9c5571b7ba49");
                    ses.Add("7dc5eae2-00bf-4de3-93db-8fcd8905e72a");
                    ses.Add("1a47e495-92ca-430c-983d-5eaa02ad983a");
                    ses.Add("b51ffc5b-6467-453e-82cf-35f4fd7da0f6");
                    ses.Add("b667e0bb-89ab-4b84-8a39-bfa90965b372");
                    ses.Add("d1305142-ee5d-417b-a11a-f520202ddc93");
                    ses.Add("d528336f-a57a-49fc-a366-0f61dcc4559a");
                    ses.Add("51c9609b-afdb-420a-b988-4e46e6673bdc");
                    ses.Add("baad46a0-824a-45a6-bf6a-aa3297462e04");
                    ses.Add("706cd321-d766-4dfd-adc6-c365dfb99af2");
                    ses.Add("87f3cd35-e3cd-4b22-bcbd-70eaea846048");
                    ses.Add("fc12ba51-52fc-407c-b13a-e2836d1a57b7");
                    ses.Add("63fb29f0-32cb-4a0b-b435-890fc4ca2195");
                    ses.Add("538c5f6b-7caa-4217-81b2-fb35fa7bd13f");
                    ses.Add("4ebfd0c2-0c1b-4a28-a90c-7705d73523c3");
                    ses.Add("ec6685b6-a5e4-4b6f-a580-b83e43167483");
                    ses.Add("311a47fa-bbc6-4580-b44e-5508d084b159");
                    ses.Add("9dd5ae66-c6f5-4de1-9728-207baed38ec8");
                    ses.Add("a1d92de7-75a8-4122-90b3-fa571be52146");
                    ses.Add("f3dec457-009a-4228-91ec-af84ac1dfdab");
                    ses.Add("ca50a158-ffb9-4e39-ad03-cdf5ac2799fd");
                    ses.Add("2424735f-6949-4ad9-91c2-e308860c1f8e");
                    ses.Add("d13b67e7-c4f2-4f2a-ba74-a467385a9963");
                    ses.Add("0f17d21c-f58b-431c-be56-9589571870a4");
                    ses.Add("6a61963a-d114-4ddb-8330-e9af6afdcc2b");
                    ses.Add("3e86fe34-b235-4d02-a592-6ebe5492f939");
                    ses.Add("0ea8cc1c-fc13-423b-9be3-1d696e167f51");
                    ses.Add("2b620a29-9795-49c4-a9a6-165a7458791d");
                    ses.Add("97dfbb58-7613-43c2-9437-297e741c9c85");
                    ses.Add("bf654c31-1f92-45e1-a62d-cfb126e94ef0");
                    ses.Add("4a6cc19f-9b54-4d96-bcd9-1478fb937ffc");
                    ses.Add("74dfdf4a-bc8e-43b1-b17d-2ddcef63ba56");
                    ses.Add("f363f383-5372-482f-8b4e-27ffc425728a");
                    ses.Add("b6231319-889e-4691-aad1-f68d62657425");
                    ses.Add("5c848c39-0add-4951-9deb-cd55a56e6b15");
                    ses.Add("cfad394e-23a9-4c04-89fe-524b9fee2336");
                    ses.Add("1d451212-86be-43f3-a369-72aa57a5c3b9");
                    ses.Add("70a25c4c-39a6-477e-9c05-9075af4877f6");
                    ses.Add("6164c2da-5112-4013-8245-cd1e229234d7");
                    ses.Add("8e44e30b-be19-4f01-9afe-5bae95db95c1");
                    ses.Add("dc5404f4-f22b-4969-b96c-4ccdf4a9e1ee");
                    ses.Add("abecced3-e173-41cb-bb2b-0df6685c3e57");
                    ses.Add("ef7cee7b-df33-4b65-8eac-d6edb892c540");
                    ses.Add("1fdda215-ffa0-429b-af8c-23b94d110581");
                    ses.Add("f127b296-6f28-44dc-8700-84147efdd8b7");
                    ses.Add("7b037499-24ab-4334-869a-b9231c2e6798");
                    ses.Add("d9df88a3-3e8a-4d1b-82c5-af25fc18d3eb");
                    ses.Add("549c9e74-c55d-4c77-970f-08356d2a8bc9");
                    ses.Add("0c6ff2a8-9de9-4b06-bfe5-0c8ace46ea4e");
                    ses.Add("a97e7ef1-879d-4f73-9b33-56c13c4a9a82");
                    ses.Add("9ea2c7dc-3746-41cb-a5a6-48f416283324");
                    ses.Add("ea4e6605-5353-4201-9dfd-ce493babd17c");
                    ses.Add("02f8d82d-a1f4-4e7d-8ba5-49ad4aac9e5a");
                    ses.Add("1519c95e-e0d1-4923-a641-34d21bc07cbe");
                    ses.Add("6f4d283d-33d0-4c3e-b009-40ba62a5877b");
                    ses.Add("eb83a952-7248-4447-9bb1-e799ea4b5f23");
                    ses.Add("3b2b5505-64ef-44d3-81de-a3d352a9af18");
                    ses.Add("06522f39-6819-49b8-bb91-8bc48ae8f4d7");
                    ses.Add("52a00a52-a720-479c-aa89-f0a8616a9dfa");
                    ses.Add("c52e6093-655f-42fa-9f89-33a0a8c40ea7");
                    ses.Add("06bc5b64-9c45-4bc8-9ac0-cfac394d5bd0");
                    ses.Add("d39d21ed-159d-439f-ac31-83ab2d549787");
                    ses.Add("effd497c-3ae8-4506-a978-1b9cf009a701");
                    ses.Add("212ce4b2-1322-4fd9-8df2-02b957dd1974");
                    ses.Add("492488b3-31ff-45d0-a22c-828a5fd0e0a5");
                    ses.Add("3f1cf735-bbeb-46c3-81db-cbc70e00d7e4");
                    ses.Add("fd83e59a-f28d-4aac-87ba-a1386ee1b074");
                    ses.Add("c3f1a6d4-0a4f-459a-bd8f-569ebc322521");
                    ses.Add("7d149abb-063a-48bf-859f-5d84b96e3bf7");
                    ses.Add("8cb336c1-c04b-4280-a7ce-0f8b4f8c85d9");
                    ses.Add("d9a80812-7308-4aac-91d1-54f6c2d36dd5");
                    ses.Add("597fc9a0-83db-4000-b33a-f1582f261dc9");
                    ses.Add("baa31104-f55a-4572-92f9-cb95e1ea0632");
                    ses.Add("0f052f71-6af3-4b71-9447-3262e9e5f843");
                    ses.Add("33f8a0ec-5125-4b65-b4b6-80d1bf1743f3");
                    ses.Add("6860030e-0319-403b-909f-f693d8fa9485");
                    ses.Add("8d7342ec-3dcb-494b-bfa5-d505a3568cb4");
                    ses.Add("d3ca7680-818d-4c51-b9bd-e39e10327f8e");
                    ses.Add("6c39bfda-c920-4463-b42c-8e50fc3d654e");
                    ses.Add("49c4029c-3b36-4c3c-9213-b31cc93d4cbf");
                    ses.Add("cd243e03-799f-4317-a61f-54661ee8bfba");
                    ses.Add("0da3644a-bfb9-4e47-916e-ea76cacb7b19");
                    ses.Add("e05b2300-f6c3-4ac5-8305-ebb0b14c3fc4");
                    ses.Add("302dee74-a54a-4506-a447-c6fbbed7f2c9");
                    ses.Add("4432c86e-1c67-4c9a-b132-4f99071c3a82");
                    ses.Add("d8fbd661-7bde-41a0-8e54-957da25dd135");
                    ses.Add("0964b3a9-f787-4339-8eba-24f2a9d8ccbe");
                    ses.Add("def90515-eee9-4f91-ad87-8ce89c2bd073");
                    ses.Add("fcd2438c-b452-4e87-8918-54ab00d87196");
                    ses.Add("ea75dacc-8631-4e1a-bff5-8a9ffe3a8598");
                    ses.Add("5144ad6d-a578-4219-8b50-c9bc18fe85a6");
                    ses.Add("08f84d1b-27d5-415b-bb3d-6205d5ec7810");
                    ses.Add("ddd819a1-97cb-4284-a96b-274b4b740447");
                    ses.Add("1487dda6-f716-4068-9f9e-041bec8d6055");
                    ses.Add("04a3049a-76a7-4bf9-ade5-8395500245df");
                    ses.Add("102641f2-9d29-4f12-be64-942c76fe1348");
                    ses.Add("cd6af95c-6b60-4d6c-abd0-f1ef763d0f77");
                    ses.Add("13babcde-0b71-4f5f-b59c-41738bd0f75a");
                    ses.Add("5aa69c40-4242-460f-ab7a-154fbbd586fc");
                    ses.Add("28733d7b-5bb5-4625-9fee-11200d47e765");
                    ses.Add("b386f676-95fd-498a-8df2-274a0a72662f");
                    ses.Add("2907db6d-984f-411b-bcaa-9387e13835b2");
                    ses.Add("47e3222f-99a4-4c85-9996-6d1ec0b37a21");
                    ses.Add("57abd4e7-4fb7-453d-aee3-810e21d85194");
                    ses.Add("e2045cff-c455-46e1-b803-cb7672f36404");
                    ses.Add("52d1d8c3-d30e-4cdd-a2b2-5156883084ee");
                    ses.Add("35578ac6-08c2-4199-9ccc-869724bae399");
                    ses.Add("06858b14-6f83-4ce7-8b20-6869cc2a2b87");
                    ses.Add("d6ef70d3-16e1-46ad-9c75-cecbff656aca");
                    ses.Add("95d7252e-c7cd-400c-a9f9-a34385365e66");
                    ses.Add("2ed14d99-0db5-4119-b646-ce01e0a31377");
                    ses.Add("add13901-b517-4913-bebd-c13aecddf0fe");
                    ses.Add("1c722b25-9b9d-434e-836e-5252acde2c3a");
                    ses.Add("b8bce578-48e0-4121-a519-dfc124072efb");
                    ses.Add("6959d441-2676-4d4c-b5a0-c355fea02a55");
                    ses.Add("29d355c9-ae36-4788-b63e-9838aea344a2");
                    ses.Add("ce8b5db2-84c5-4c9d-be81-8af096ba4860");
                    ses.Add("41031188-cde2-48f0-93ac-6afac95bf91c");
                    ses.Add("90ca2bb0-1c65-4952-8f99-98b6990885a6");
                    ses.Add("675bbdf1-45b4-4461-a224-4685f0a9868f");
                    ses.Add("6d449519-fc75-4f7f-92b4-7f749e60e0a7");
                    ses.Add("6079e6eb-3c25-46b0-9094-d93487015c70");
                    ses.Add("37d48f63-bb42-4a12-9dce-b0dc8e725d13");
                    ses.Add("79d536f4-06cd-4efd-8635-9ac93d5117d3");
                    ses.Add("59d48fb6-e2d9-40f0-bb06-1164eba41453");
                    ses.Add("87688c4a-a293-401f-bace-1c33d8a5f66b");
                    ses.Add("5adb5008-7901-4368-b6a0-859b1097cc5e");
                    ses.Add("ebb04ac7-0b22-4851-addd-54d0bd4a9f52");
                    ses.Add("aab23f8f-9a74-47b3-b7db-7c335df12238");
                    ses.Add("98f45bb3-78e7-4835-8a4c-0ee8bc8d12fd");
                    ses.Add("9058d572-ea18-4635-b093-27bc84ac658c");
                    ses.Add("0a76a316-0a40-4209-b1fd-5bf5a97e51fa");
                    ses.Add("ac0afc6c-eed6-499a-8d76-f67657f4722d");
                    ses.Add("b0306ffb-d0c0-4485-b8ce-21aebba3cc15");
                    ses.Add("bc09a805-e3fd-4edd-9d8a-8060716c443c");
                    ses.Add("8890463d-f777-4f76-83d5-1d199b0c2db4");
                    ses.Add("ab463359-c676-4318-ab9e-4accd6defdf8");
                    ses.Add("70a5f070-4225-4ca9-b390-4a20e471d140");
                    ses.Add("bd6b5130-8ea5-4e7a-bb4a-8f51053d6eae");
                    ses.Add("55bb8fa0-0f89-45ba-afc3-5dd3c10142dd");
                    ses.Add("a499afcf-3afa-4ffc-a791-402a123ecdd1");
                    ses.Add("1fb6caf3-8b45-4962-adc1-e5f607ea774d");
                    ses.Add("cb288649-0802-4bf1-809b-e8cbfe3a10c3");
                    ses.Add("a67ffe79-ebef-43af-8755-a67f7dc67052");
                    ses.Add("466a59ea-94ee-4ede-bc61-ae0b9e2cdc6e");
                    ses.Add("08440368-1fff-4729-860e-76694a884365");
                    ses.Add("1e77d073-fdb3-4fe0-a34b-cc32fb5ad770");
                    ses.Add("ad26ac75-734d-4c56-9e6d-9864aeabc12d");
                    ses.Add("b19985c6-837e-466c-8974-4640ca8763a6");
                    ses.Add("1b4695c2-97af-485e-98f3-46a4cff0e3e8");
                    ses.Add("78c4bab8-a892-4e75-a2cd-c9b5968926e4");
                    ses.Add("fe705f5a-6f33-4c2a-99c5-98cc11e1b887");
                    ses.Add("50df7c6e-a6a2-456d-8b08-d53e34ff8a80");
                    ses.Add("4c1097d8-c334-4c91-b9e3-8980c733c3d2");
                    ses.Add("78aff62d-d044-45aa-b7c6-2c82d3cf76a0");
                    ses.Add("fafa7fb1-df21-4c27-8a60-76029173e622");
                    ses.Add("f82535fd-97a1-4fb7-ad75-74d7d59560b0");
                    ses.Add("fc84a6cd-80e9-4871-94f8-787ba512ccef");
                    ses.Add("70be2837-f83e-4bc1-8e0e-a353db5d1d27");
                    ses.Add("ad4363e3-2fde-4428-a4c6-911c2021825e");
                    ses.Add("06d407e9-3400-4580-8e85-ee4082f82f70");
                    ses.Add("2baa8dae-e8c8-4df7-ae15-7a7e02a095f1");
                    ses.Add("759a6624-9883-47c9-b3be-4c32e0fd28dc");
                    ses.Add("33427ea1-6266-40c3-b4a8-4aacb0b115f0");
                    ses.Add("e1f64569-99f1-40a8-a77b-853c23cf28fc");
                    ses.Add("fe71accb-cffb-4c2f-a736-90da3703716d");
                    ses.Add("9d898ddd-149a-4cd9-9b71-403b04017d67");
                    ses.Add("88244551-c9a5-4e33-a3ba-ef09c0bd1c38");
                    ses.Add("e7a4fc0d-c3e6-464f-8d9b-0cf253fdd6b3");
                    ses.Add("00f09c5f-ebba-4a4b-8066-d09f963f6ef2");
                    ses.Add("b99ffbc5-2065-43ca-b964-8d68eab9997f");
                    ses.Add("be0a3689-38e6-4a4e-bcb1-7d7c8dc364b7");
                    ses.Add("511a4bb7-ef00-42ff-8781-1d45e8ba7e71");
                    ses.Add("a6b7cc9d-4049-4211-a594-607307f24817");
                    ses.Add("9f74a67c-a47f-46d7-939c-16f53fe38695");
                    ses.Add("95438b94-d0b5-421f-9d19-d53b9920bfad");
                    ses.Add("c3aa2d73-8469-4d99-b2e7-779a10cb99cf");
                    ses.Add("50366eff-c7e8-4954-b957-cc8b0c9329c7");
                    ses.Add("da396ae3-355d-4111-95eb-f60351fa07a5");
                    ses.Add("a24f6f98-9697-441a-be6a-580a49f70742");
                    ses.Add("7faec391-7355-4f43-bdd5-be88bca7f8f6");
                    ses.Add("67ab76e2-985a-4b56-8dc2-cbf3cf5eac03");
                    ses.Add("eb087f33-f8c5-4120-ab5f-b14265a8ce02");
                    ses.Add("dcc3e069-29ca-432e-8877-369a51b5c70c");
                    ses.Add("8abf1c4f-c651-4f17-abfb-6af9794a8755");
                    ses.Add("c63cb4fd-2eac-476b-99c1-2d47f37c7b15");
                    ses.Add("80214ad0-7e87-471f-9a35-75c1f3776703");
                    ses.Add("866a82ef-68b8-46b1-a64d-4b72740cac12");
                    ses.Add("b89f989a-b5cc-403f-91e6-9db2f0f55504");
                    ses.Add("5650728d-b257-45a9-9c5f-f0696bc64a4d");

                    ses.Add("10c07b1b-46af-478d-b75a-bf89c2c166c1");
                    ses.Add("205328a7-0829-4699-aca3-07cb200926d2");
                    ses.Add("4253e08c-538d-47b7-acba-09025bb6813a");
                    ses.Add("638c2020-6129-4efd-8ebe-b77fee6bcc27");
                    ses.Add("fcf50ead-0a84-415e-877b-999381c923eb");
                    ses.Add("4da74f70-4e02-4b5c-9a9b-99412249cab9");
                    ses.Add("618dbb9b-c37c-4361-94d6-8f4aaf14d2d7");
                    ses.Add("0c2b7663-6abf-40f1-8edd-f966c14b36ed");
                    ses.Add("ac5f1966-15c4-4156-b731-cbe38031dfb6");
                    ses.Add("2b25ad70-30d0-4aee-9d94-764262ab5b58");
                    ses.Add("1dbdb312-9a75-4079-aa23-5f7718d72dd7");
                    ses.Add("2da567fc-ab9b-4592-8e4d-6c434907a933");
                    ses.Add("41a1b76d-46eb-4f94-b5da-c26af21e1bb0");
                    ses.Add("c8a6f8a9-dd42-447b-b5cc-57508dd980ea");
                    ses.Add("11fc48f8-941c-492c-9e85-32defe4aeed9");
                    ses.Add("3d8edbcf-5d61-4eab-81bf-92683931bccc");
                    ses.Add("9e5a7c07-5af3-410e-9fd6-2b077251d52c");
                    ses.Add("ff1b5899-8f35-412f-890c-8346f78c52f8");
                    ses.Add("d43d8cc0-ae83-46a5-b531-00a757f4dd4e");
                    ses.Add("e982daa8-9074-4614-ac49-87c6759d9a70");
                    ses.Add("2ef1869b-6fc2-4025-9b01-fe33ca4465c7");
                    ses.Add("46d3f36c-751e-424f-9088-cb2d679644e5");
                    ses.Add("ecd1a18d-6f0e-483e-8ba0-10c893a5e1c0");
                    ses.Add("5124ffcf-cfac-4928-9173-30a5b2684d5a");
                    ses.Add("d1207c13-7b40-4ca8-8298-66fcb5d83dcc");
                    ses.Add("41cb2b1c-cc03-44c2-b534-ce6461893ab3");
                    ses.Add("72be44b3-d80a-4c25-ab06-32d510cc70db");
                    ses.Add("6504dcf4-de81-43ac-a23d-a08b9de6d0cf");
                    ses.Add("41509c39-8e2f-416b-8c26-d08798c91a6d");
                    ses.Add("7028bc79-d02e-4024-b9f7-0a535f17c5c7");
                    ses.Add("89fe750c-8e32-4d81-a89d-75876dd0c800");
                    ses.Add("7ba4174e-405f-4fff-a586-a230d83092ee");
                    ses.Add("fc4f20cd-8b87-4a14-a3a3-4f97bf8baabb");
                    ses.Add("304c2533-2937-4488-87b0-b5aaccf59c22");
                    ses.Add("99bcdcf7-7ae9-45a5-b42b-99db9d282a8c");
                    ses.Add("5bf8c9df-6ea0-4666-a61f-579c28551e17");
                    ses.Add("003b8651-7337-4d72-bd59-061574d44eab");
                    ses.Add("b1e46be1-174a-4010-b9f3-34ccaf40bfae");
                    ses.Add("dd42aecc-d272-42d6-a16b-4cfa58911b35");
                    ses.Add("3cb5f4dd-f08b-4dfc-8af8-a5ebfc3717e4");
                    ses.Add("6fcc2b35-9add-4fee-ad7e-116e87140437");
                    ses.Add("c6685736-758d-44cb-bc83-07676c71f9fa");
                    ses.Add("040a0afd-46e8-444d-b615-13f07785b064");
                    ses.Add("7dbf1ead-8939-4726-b212-2e1cb444f570");
                    ses.Add("ede28575-e475-46fc-990a-b9ee31492f68");
                    ses.Add("470371c4-51f2-41dc-875b-92b5c845db7b");
                    ses.Add("c393c076-df8d-4fb0-a09f-e8c3c4c16105");
                    ses.Add("e9660e3e-0508-4e24-905d-c55e0460e6a2");
                    ses.Add("438d8512-2c8f-41d7-aedb-31b355a59203");
                    ses.Add("e11c297f-0504-4e65-9cf0-152d84b93b31");
                    ses.Add("e86047ae-bd92-40f3-b83a-2630780200bd");
                    ses.Add("85e64538-141d-4110-adfe-c9243e7fdedb");
                    ses.Add("015aa6a1-9290-418c-86ba-b4191c2f5d51");
                    ses.Add("7cdfa974-07e0-4083-8740-e19b888b0b5c");

                    ses.Add("2a5f5a30-0c37-45fe-a5dd-4b632ec252c8");
                    ses.Add("54867c6d-ce13-4246-97e2-28cd4cc4cde9");
                    ses.Add("4c9a71a1-2edb-4eca-a580-a594d4352f4d");
                    ses.Add("6e85c94b-f76c-45f1-91bc-5621cc38f776");
                    ses.Add("ae186907-76f8-46b9-851b-e48b2c45ab41");
                    ses.Add("deb43e0f-5aab-4dad-b0c3-2898c5f12ce2");
                    ses.Add("d3aff6a1-546d-4748-8d34-68563450d53e");
                    ses.Add("6ac96243-3596-4f14-a0cd-fbc3aee7ca94");
                    ses.Add("d04d09c1-514e-4ef7-82c6-3b2ed2f4521d");
                    ses.Add("556c3fdf-1d6e-45df-822e-fbf91a9c28f3");
                    ses.Add("d7cb5507-ace8-4d2a-a042-c86358a9113e");
                    ses.Add("032ca1d6-9693-497f-9a01-90e7c2bac053");
                    ses.Add("9d2255c0-1966-4f2b-ac26-116f7d8b0f5f");
                    ses.Add("4951ea1f-3960-499b-a7df-0d343523357b");
                    ses.Add("1629a7ed-4922-45e4-b648-851511e9068e");
                    ses.Add("5bc34492-1d01-4eb2-8ca5-509224a08173");
                    ses.Add("37f991be-cb8e-435f-b470-e7de40ec7716");
                    ses.Add("e899ae06-aeca-4cae-83e6-bfed1038005d");
                    ses.Add("0a419f2c-e906-4b60-ad05-ec1ce6d487f8");
                    ses.Add("54fb5fcf-fc87-443e-9465-a7a289681710");
                    ses.Add("ecc0f4de-3d5d-4651-b605-f4c46c994a06");
                    ses.Add("9d4fcb28-4c6d-493f-b450-7d789579f6d1");
                    ses.Add("576d499a-e902-4442-b950-aa5c7fd89651");
                    ses.Add("a4a2b1b0-f356-4960-a0f1-ef4a32b78f7e");
                    ses.Add("7ede57f5-d470-4309-b2f5-7226c2c6fa78");
                    ses.Add("a73f70e0-2ecb-4f78-a725-4a3027314983");
                    ses.Add("ea2fbe3e-cd0f-4c88-b7ce-84889e454196");
                    ses.Add("c063cedb-7455-4d79-aeb5-e38f1dda8dad");
                    ses.Add("3c38fc89-a394-4fc3-8019-165f50e1cf4c");
                    ses.Add("7201cf4b-d5b3-4ded-81c2-57b3772d6c5e");
                    ses.Add("fee7254d-98f8-4d2e-bfed-b8ddc4a80745");
                    ses.Add("f6fab359-2dba-4d54-b7d1-d021145e9ecc");
                    ses.Add("ad10fa17-ec62-4fbc-a51c-32a22e55d435");
                    ses.Add("be9f5002-08b9-465f-aac5-986eb4987620");
                    ses.Add("1f2c16bf-5ecd-4d97-988a-77033340c10a");
                    ses.Add("b64ddff8-f4d9-427d-af4f-b10b61b7fddc");
                    ses.Add("f5341090-e898-406c-a828-7170f5c528fd");
                    ses.Add("b5b07b93-4cb9-4065-a08a-3ce2be841f65");
                    ses.Add("c5af8e5f-0b1b-41ed-aff0-a7056a093515");
                    ses.Add("3974272b-c52c-4006-8802-dc4e83aa1b02");
                    ses.Add("69548d02-55a2-4327-bcac-d1d78b8f3f75");
                    ses.Add("ac19b4ca-bfa8-476a-b054-c56b3f8f1d8f");
                    ses.Add("f6c65325-ea58-4b9e-9625-c53e5c66ea87");
                    ses.Add("b86fc84b-5be8-425a-a6c0-2d18a5c613ac");
                    ses.Add("05b0f21b-d598-4b1e-8f94-657c38017b36");
                    ses.Add("09de3a11-5a44-4d70-84fa-8819ed158f5b");
                    ses.Add("2e2b4a46-9329-4f31-b769-f45dc5833e6d");
                    ses.Add("69e94e38-6cb0-4921-998e-55b08f70c0a8");
                    ses.Add("311337d7-1de4-4425-8a5c-0829bbc16e32");
                    ses.Add("4e8bfb5f-20f5-45b8-888d-223975929466");
                    ses.Add("ae58c2b0-eb01-4297-9214-9e216ea0458e");
                    ses.Add("40425097-b552-4896-b956-7aed8cef159c");
                    ses.Add("5fb61db1-edd9-43d4-a068-16f0423bd7f4");
                    ses.Add("6b1f96c9-6902-4131-9ab4-69b6468bab37");
                    ses.Add("aa9a60bb-b062-450e-89a9-0d4eba4e2a4f");
                    ses.Add("0f814005-0272-4f24-9b57-13aa785a22ac");
                    ses.Add("2185e636-32d1-4de8-b584-2b943fc84d3a");
                    ses.Add("cedaa6d2-fd65-4dd0-977a-3aabd811cfc2");
                    ses.Add("611c5889-1198-491b-a418-cccb0b7eb049");
                    ses.Add("26883251-a48c-4cb1-b707-0d76beeb3332");
                    ses.Add("d0f2140d-cd5c-4a2e-ab8c-c98ae421b60a");
                    ses.Add("3a759654-05a4-4217-816b-73eb6410368f");
                    ses.Add("442c541d-d81f-49ef-826d-38e2f290e6d4");
                    ses.Add("bb78d9e8-0f6f-45c6-b3ff-30e517b7c353");
                    ses.Add("262c3c40-8bab-4cf3-afdc-14df20bfd96f");
                    ses.Add("8b6cb6fe-d1e9-49d4-81cc-2d5a121ece77");
                    ses.Add("2366a04d-1b37-4b21-b290-da88ffff50bd");
                    ses.Add("715b18ff-256b-4d96-a621-ca885b703b4f");
                    ses.Add("7e573e32-bc69-4299-93fd-92198390e9f3");
                    ses.Add("c3e05353-6a43-4b76-af85-eb65fd4d042c");
                    ses.Add("f25aefb8-d9f5-4ee1-a869-7c537bcd4989");
                    ses.Add("2884886c-1ac6-4d96-95e1-b31c81abd6d2");
                    ses.Add("a808ee9f-5f10-4eda-ae24-dd6e07529d2e");
                    ses.Add("4341afd4-15be-4335-8fb0-d93a5d048dc9");
                    ses.Add("814c0666-ef3d-420a-9380-93bfdfea1892");
                    ses.Add("96bc68ba-7f04-4e5f-8567-74021c64fc45");
                    ses.Add("3c6ec933-3621-4153-90c0-d5a31a1718d5");
                    ses.Add("04af980a-f01c-4c67-80fb-74bb287a39c1");
                    ses.Add("f6e02e33-45a1-45d4-aaea-44334134d86a");
                    ses.Add("42ec7130-3f6e-48fa-b33b-471ece8808f8");
                    ses.Add("dd006d2e-b334-414a-8797-e44bc76dafa3");
                    ses.Add("ae5796fe-8d1f-4ad2-bd78-6350a402dea5");
                    ses.Add("07d57095-aae6-4be0-8abc-1f27b4106de1");
                    ses.Add("7680b26d-63fe-4fc4-b1d6-caada49ccd77");
                    ses.Add("3a0abaa0-025b-400d-96c3-efc4c4852a6a");
                    ses.Add("89533202-f9d5-4f1e-8ab3-d5d638ce74ca");
                    ses.Add("4a9e0617-9c9f-4e16-bdae-700a64be5e1c");
                    ses.Add("7c748c0f-313c-4a6e-8fd8-01fb5ea68943");
                    ses.Add("97b224fe-5a91-4081-9ade-895aec5563fe");
                    ses.Add("a7c7f519-8e2d-4803-99db-e65ce5130cf4");
                    ses.Add("55415990-a8e3-4036-9dec-9fc038487635");
                    ses.Add("6f1bfd2b-e951-4ab3-8d44-16a3c2c5b994");
                    ses.Add("70682fc2-2721-4ba1-828f-33964191a395");
                    ses.Add("8d09e45d-f195-41ed-9bc0-fb8de0771162");
                    ses.Add("757d2c30-f947-4fd1-b514-2056a71c22de");
                    ses.Add("646a9740-a4fc-456b-b6f9-e29f64793d8b");
                    ses.Add("136e8ed6-48c9-4606-b489-b28b0bf5413e");
                    ses.Add("4b873804-641c-4288-b390-36997f64e12f");
                    ses.Add("29729ae1-ee22-478e-aa8d-b539fa10ad93");
                    ses.Add("654d3f37-8d97-44dd-92f3-53da3d9fee01");
                    ses.Add("23f9346a-c446-436d-bfaa-84ffeaf29a14");
                    ses.Add("af2f2567-a18c-40ff-86f4-b64c3b9a0d60");
                    ses.Add("3ea65b1b-cd22-4749-b202-64e63a6fc6af");
                    ses.Add("760f3cab-b3ba-4f15-b0fe-e30b791785a5");
                    ses.Add("1f66e861-429b-4722-808a-8635c242e1e3");
                    ses.Add("a3e6d6fb-8bea-4a84-a729-9ae1b3ea1d95");
                    ses.Add("bfb7656e-3e85-4d4b-9a54-e417408de501");
                    ses.Add("448b90ac-7222-4027-a29a-d6951d766dcf");
                    ses.Add("6d6ac4c2-6309-4f2c-87a2-e1542dad1fef");
                    ses.Add("7d768d8c-1e77-4bee-9136-8429e17da6b0");
                    ses.Add("0cc894e8-e56f-43fc-b917-f3a8cdf1f18b");
                    ses.Add("a53e4334-4a02-43fe-8d7e-d3dc5c298b09");
                    ses.Add("ecdd7e12-da18-4fd8-8977-9e315df9d3fa");
                    ses.Add("e20c285d-4dff-410d-88e4-f1ffd7580676");
                    ses.Add("3d5d0353-b5f1-413a-b5d8-db3c4c92240b");
                    ses.Add("c17220a8-1e36-4eee-adb7-ba5ba9d0d6be");
                    ses.Add("67478d85-5ea3-4229-9093-0149ad90fb85");
                    ses.Add("6a85e470-0dfc-4d7c-adee-bf3bfd548216");
                    ses.Add("8577ceff-2d19-4892-9956-c9a3994e6b92");
                    ses.Add("a21c455e-e8f0-42e9-8801-c0201666894c");
                    ses.Add("ce4599bb-230d-4ad7-af1b-cca8636ab307");
                    ses.Add("ee5e5f4b-af03-476d-9227-c17047d8c552");
                    ses.Add("bab24dad-9fae-4b6f-be2b-e2ea00a891dc");
                    ses.Add("e9bab933-9836-4c2b-853e-8b932b5dcfe6");
                    ses.Add("60467021-a053-4b1a-9e31-102abbd64c00");
                    ses.Add("7b01678e-4510-4eb5-88fd-ea2fdfacc5ea");
                    ses.Add("44d97c47-7530-40bd-8189-86a7bfbb8edc");
                    ses.Add("771b1e0c-f7cd-4d63-a6c4-ff0704eb652a");
                    ses.Add("39e68fad-64c5-4742-8fd3-971d8806e43c");
                    ses.Add("cb1f453c-5a37-4e16-8e08-a8983df47cc4");
                    ses.Add("c29c075a-de53-4afd-9488-c2ffebd7fda6");
                    ses.Add("90bdf1d5-e919-4136-a9cb-c71297044e4f");
                    ses.Add("8e34669e-2046-4237-86f9-582a82f5c107");
                    ses.Add("ffb3ed9c-41db-4b57-b838-e8ef6b03ec5e");
                    ses.Add("e83a4e65-b130-41e9-8f15-2d1be28600d2");
                    ses.Add("1487baec-01fd-4696-839d-98c3d450f057");
                    ses.Add("3fdb9bad-65c7-4753-9a91-09ccc99d240a");
                    ses.Add("cb42cc90-814b-41bf-87f8-3a616b3786cb");
                    ses.Add("c425e687-24ac-43c4-9236-ee5935383840");
                    ses.Add("c64c41c3-3d2c-41cb-a524-83adc2d888b2");
                    ses.Add("a786a2ee-ab8f-4e00-9bd3-6a02e4b02038");
                    ses.Add("7156eb4b-6490-4d83-8dd9-1bf73ac4fe97");
                    ses.Add("a7b62371-1d03-47f8-8290-0677bbc9654c");
                    ses.Add("797b592b-cb7f-4781-aae7-ae182079b49a");
                    ses.Add("712accdd-6868-4ff6-878b-1cd606c6c2bb");
                    ses.Add("d0b7e149-0042-47d5-8729-80d3b70003ce");
                    ses.Add("c24162f5-21e5-4cbf-8bb2-a0bfed0ac180");
                    ses.Add("5e904f47-fede-4d73-9aef-f455c305a35f");
                    ses.Add("8d6417a8-d355-45ba-98e1-d1d25d08a47b");
                    ses.Add("4d066184-033c-46df-98c6-fbb501cf5cce");
                    ses.Add("18611b62-1b96-4ec2-ab23-8c1c14577874");
                    ses.Add("b47831b0-ee93-401d-9dbd-c1eb79bf8c58");
                    ses.Add("50c9ad50-9a8f-4066-8acf-267782454bd9");
                    ses.Add("53f7176d-7597-4671-b728-4e8f76530144");
                    ses.Add("35788eb9-261d-4a50-9fce-483abe3e75fb");
                    ses.Add("54a8ca7a-d07c-4fae-84c5-0314a38877a6");
                    ses.Add("b35bd449-76c9-41f8-9809-501f5c417c30");
                    ses.Add("66a26b4a-8c7a-4dad-bb2d-36944f58eec6");
                    ses.Add("aab14c3a-bef4-46ee-9b77-74685d49ef8a");
                    ses.Add("4e614537-4de4-44a4-a019-6bed8491e89b");
                    ses.Add("dcac8f37-79a4-48f6-a4da-ffe2dad920df");
                    ses.Add("9ad2a4da-b1e1-4029-8730-dcc4547371f7");
                    ses.Add("2b589027-01a2-4a4f-aca1-a15259ec81fa");
                    ses.Add("5b3cf21b-57ba-44b1-b7f5-6d9fcb35fc1d");
                    ses.Add("ac27fb27-1179-4606-8fca-6a4d5b5765a0");
                    ses.Add("8e7e9bd3-c846-41e2-9b89-4a5676ce561c");
                    ses.Add("3486044f-1df9-4ec5-aa94-e651feb1e8d8");
                    ses.Add("2017067b-2683-482c-8395-51a220973bcc");
                    ses.Add("6ef043cb-6d61-4c47-93ad-b4a73d19b47d");
                    ses.Add("1380d905-bfc7-4ad7-a99a-218274d36918");
                    ses.Add("edbf0785-c92b-458e-b0c7-a9d107b7761c");
                    ses.Add("ed60ee2e-99ca-4b37-a6c4-fce7078f6bdc");
                    ses.Add("30ac058f-6b6f-468b-b08b-37ff9ebb81d5");
                    ses.Add("16e94778-8769-48ce-87a4-7e72ae0c0de4");
                    ses.Add("e7f0b44f-262f-46e9-a91b-8c283cc4d905");
                    ses.Add("6026e4e4-1f8e-457b-af14-ca7acd6aeae7");
                    ses.Add("f134865e-26b2-4940-a9e2-1679d4045c19");
                    ses.Add("5eaaa6f7-4dbc-405d-b352-61a9b6b2475c");
                    ses.Add("7656da2a-0212-4baf-a148-67bf0f87c364");
                    ses.Add("b92604ce-58a4-410c-ae84-0b325865a027");
                    ses.Add("0a581288-808f-4e91-be61-d7622c0bc117");

                    ses.Add("e48ae5eb-1090-45b2-a81d-7e98e305df12");
                    ses.Add("971812d1-d378-4745-ac08-985ae3e11659");
                    ses.Add("27abda97-0b6c-4280-8829-454212b6a81c");
                    ses.Add("2bdd6ab2-52cb-4af4-8c04-f3b38b6c48c6");
                    ses.Add("94d7d957-0db5-4f15-89c5-1898c7d55eff");
                    ses.Add("a77f8903-ddd4-49ea-9d5d-e98ad600d75b");
                    ses.Add("e5f481bd-fde5-45db-85a5-779995271b56");
                    ses.Add("803838b7-d1e3-438f-aa75-3a2206243923");
                    ses.Add("c239f954-4f48-455a-9fd1-4c66f616a415");
                    ses.Add("eb8af491-39b5-4e59-9109-67bf613285c1");
                    ses.Add("a5e981bc-6967-4587-8f56-e16450bb2bdc");
                    ses.Add("59201053-e9e4-41af-aadc-f48903dc61bf");
                    ses.Add("0ce85ba1-cd66-44b3-9568-2a5abcc1aba0");
                    ses.Add("96decdb3-6b3e-4a5d-930c-3b02097afd3f");
                    ses.Add("10095b22-547f-4d22-9640-3301bfdb84da");
                    ses.Add("5c17b681-f113-4e3a-9206-04e21562d104");
                    ses.Add("d6f27f35-2f10-47e7-963d-71b523800bcf");
                    ses.Add("52beba79-bc76-4aab-8d4c-68192c9832de");
                    ses.Add("84ccf3eb-12ec-4fb8-b94d-e992ee3392b0");
                    ses.Add("55617a4f-3bca-4241-9bd9-8362df9c69b5");
                    ses.Add("da684bcc-5b8c-4243-ac9e-e31b4e240932");
                    ses.Add("2e440ea0-bf76-4819-8e51-a8cd47e6cce7");
                    ses.Add("e240264b-a253-4cae-9715-5c97d93dbc20");
                    ses.Add("ee3fd069-76bf-45f1-a09e-926f13b7b413");
                    ses.Add("e7e474e2-4424-48b9-a6e3-0aef5b739db6");
                    ses.Add("06ea9e35-22cc-420f-b436-cddad23e2f3b");
                    ses.Add("09b06ee3-5855-4f43-a2d5-5f42f0433f0e");
                    ses.Add("ba843ee1-66f2-46d5-bdbd-cedbf34ec082");
                    ses.Add("0c9a792c-1ff6-4762-ac55-74228365bf66");
                    ses.Add("52a63065-6eb8-4faa-85f2-dfa42008efa3");
                    ses.Add("a46c5b6a-184a-4281-a61f-ccd4336b6b2f");
                    ses.Add("2c72d01a-302d-47d6-816c-6a4497bb9da9");
                    ses.Add("fb3d74d2-55c5-4d2a-9b9d-e5c1f73a794b");
                    ses.Add("0d45c50f-7a12-49a2-85e4-395a706f070e");
                    ses.Add("2f729d13-aa8b-45ce-a868-e733728bb9be");
                    ses.Add("b3109d57-8da5-411c-b823-9d4bf6344574");
                    ses.Add("a3cc6ae2-2ff8-4fdb-8df0-6e1cd63e2173");
                    ses.Add("eef2aac0-c909-4b62-81a4-d79b54e0e87d");
                    ses.Add("ce963282-1ecd-4f64-a6e7-2ab05b46e259");
                    ses.Add("e8685ca5-0d75-4a20-a34a-a4afa5fae86c");
                    ses.Add("aa0ef29c-a05e-43b3-94b2-b5c800d99782");
                    ses.Add("e1487c91-f2b1-4735-a0c2-b0064366a1c1");
                    ses.Add("8a95c501-5bfc-4ab9-8ac4-508b5d17a751");
                    ses.Add("16b1a68a-a539-4699-99e0-f0ad616ac1f3");
                    ses.Add("1a6ae380-2e21-411f-922a-7b757cbd571f");
                    ses.Add("237db0ed-6dfc-4690-83c3-7525f21da383");
                    ses.Add("e163ff34-0536-4ead-9057-6666933db3cc");
                    ses.Add("08bac455-ebbc-4cc7-92aa-269c267f6a72");
                    ses.Add("db8b4698-be4b-4def-bdba-47134f28e7f8");
                    ses.Add("465a1278-faf9-492e-8887-c86577900101");
                    ses.Add("cd659803-7103-494f-8260-c29af9360154");
                    ses.Add("b141ce96-4976-4fd9-bc8d-7f46830173f4");
                    ses.Add("3ea99d22-252e-4255-b257-20b8edec1e70");
                    ses.Add("8e7d4701-4cfc-4f75-a6d5-4f2f492ea2d6");
                    ses.Add("81bb934d-95f9-491b-bf74-63d63d9f31c6");
                    ses.Add("53e6b4b6-bce6-4da9-a6a5-e44e0cf626cb");
                    ses.Add("63f300e7-d3ac-4e79-a3d4-869a114df1e2");
                    ses.Add("41afa47a-8e7e-45d5-897f-fa897c52cd88");
                    ses.Add("62896b71-0ac7-4e65-8b34-6b91082022ec");
                    ses.Add("2c1537f1-18d1-4190-8fab-3fea3683718e");
                    ses.Add("e53f9ba2-5c06-4d78-91db-62bf36fc79f4");
                    ses.Add("38b55de7-1609-4fa2-9431-84f63f54214d");
                    ses.Add("f3153816-866f-489b-8d4a-e9de7d87992a");
                    ses.Add("6075a5cf-6218-460f-8ae1-580e20044ac7");
                    ses.Add("fd9306c5-d18f-4330-879d-52201714d595");
                    ses.Add("da810a37-778e-4eba-a95f-fb9ee09d33d4");
                    ses.Add("4aa2013d-f31d-499d-bf4a-4004135db8d9");
                    ses.Add("ade7ab20-592a-415c-84be-a341fd22773a");
                    ses.Add("6c001e16-895c-40d1-8b66-745fe3a646c3");
                    ses.Add("920a43f5-dd52-4cde-af12-b18c2b983356");
                    ses.Add("cc37e3f5-9b45-4562-84f8-23e302295252");
                    ses.Add("ba00b464-020f-4247-9210-06649fa1cd1f");
                    ses.Add("7b19b3be-cdc2-42eb-8559-c9e2b0c8b522");
                    ses.Add("f76feac5-73b3-4e82-b901-ee898461c4f0");
                    ses.Add("84d7bac8-b7cf-43c3-b8f4-7ff694917ab4");
                    ses.Add("42388944-905d-4066-94d9-8e4b6dbbb1d2");
                    ses.Add("4fc723ab-de15-46a7-bd3f-e1aa2f2ada8f");
                    ses.Add("4039de56-e754-4b89-9d92-a3ea71868144");
                    ses.Add("d1b732d5-d223-40d7-904d-698dbff1683d");
                    ses.Add("c327c5ec-2099-40a6-9c64-531a0aaa8a82");
                    ses.Add("a40a6754-813b-4236-b06d-0339b26a7af5");
                    ses.Add("ddc1cece-64eb-4e6c-9447-d937a1620085");
                    ses.Add("e61a844e-1bf8-4322-981d-03deeeb9f8f2");
                    ses.Add("1173af77-14fd-45e0-8a90-8d93a126fb51");
                    ses.Add("6d8fadf7-498d-4908-a468-9f73fd96a23a");
                    ses.Add("3deca867-8f6c-4538-a645-35193646125c");
                    ses.Add("b35ee16c-67a8-4609-bf49-54891fcdfc62");
                    ses.Add("424ee33a-8ffd-4a23-ad1f-3202e1d40ac6");
                    ses.Add("f3b2ac57-c7ac-4c68-a25e-3f8b5a33037c");
                    ses.Add("e7f12e0c-a8f2-48de-9ade-78e270e22f89");
                    ses.Add("2750466e-ee9a-40a3-8688-f4294924de32");
                    ses.Add("ef3b3461-f03c-4eee-a913-e8028a9758cf");
                    ses.Add("a3f950cd-68e3-49e2-ad9b-d2f536e70916");
                    ses.Add("94c7b44c-8d99-4c03-a61a-c6b4b7b153ee");
                    ses.Add("ae8c37e4-0eca-4499-9f09-974010fe28db");
                    ses.Add("ec074507-a727-4b65-bdde-4e40ec78dce3");
                    ses.Add("a362d4c6-9eca-46ca-a99f-55f104196abf");
                    ses.Add("9ac7e3b1-5b4b-4c2b-a00e-f5ca093dc5cd");
                    ses.Add("2d606d5c-ca5a-4d95-a171-7dcc7fdaab43");
                    ses.Add("e1d36943-5c31-45c8-afdf-8fe573ba440f");
                    ses.Add("5a67a4d5-baaf-499b-9379-0e22ea5b4647");
                    ses.Add("b43414d5-40be-4de1-aa9e-2c7b1c275258");
                    ses.Add("3d1931a8-6510-4922-be52-f08f89a2133a");
                    ses.Add("13b1f4b8-f094-4141-96ec-0937a00cf7ca");
                    ses.Add("4870a5ff-8e7b-4a4a-b06a-d1f17393b6b5");
                    ses.Add("5701420a-dd0a-456b-ad65-11987cad0465");
                    ses.Add("e8e1806e-ec4a-4da6-a4ad-58a3ef26e9a6");
                    ses.Add("5a354eee-3983-4269-af3a-9557d9ae5c44");
                    ses.Add("9e6e0414-c946-443c-b85e-166bd7f364e0");
                    ses.Add("a521fbd5-3879-4494-9ff9-3961a25f9219");
                    ses.Add("0dd5ff0a-941b-4afc-86ce-390e6df4bcdd");
                    ses.Add("78b8b389-b7fe-4985-a77a-993748ad5900");
                    ses.Add("71e8af6f-af30-4aba-bbee-2671de52830a");
                    ses.Add("153d23f4-96a0-4da5-92c4-043230ee5351");
                    ses.Add("20096dd0-1c5b-496e-821b-15d1d8bac69d");
                    ses.Add("130bae5d-cec1-4dda-9545-19cde8b1c33c");
                    ses.Add("5c1c9951-f092-42f8-aed6-1f5ebbaf84be");
                    ses.Add("b78d3402-618a-438d-8d78-da8ddbc5c266");
                    ses.Add("36706600-0829-4fb6-90b7-ba850013b5e6");
                    ses.Add("b156c6a9-0858-4f0f-a881-72daf928a66c");
                    ses.Add("c9261292-2a38-4d9c-86ae-4161de43ce71");
                    ses.Add("75c05ef0-0179-4454-85e4-e1f883445d4b");
                    ses.Add("92387b2f-7c37-47e3-8ec4-f3b0d37e087d");
                    ses.Add("a10c2983-a586-4d29-9913-4705c716fb14");
                    ses.Add("b746a24d-6146-4cb1-8ad5-68685238a8dc");
                    ses.Add("2c642a3a-d2d4-48ee-af58-2558ee99aac3");
                    ses.Add("b1a3c484-9e7a-4210-a7cb-d5e68ce043fc");
                    ses.Add("5e5328fd-e16d-4662-bc50-d756a6247735");
                    ses.Add("cc6b34a6-52bf-4900-8bdf-f061eae128ad");
                    ses.Add("d860ced4-fd9c-4390-8953-0bcb422a3932");
                    ses.Add("275cbe31-3351-4679-aa8c-02b184eddf39");
                    ses.Add("ce867491-ac85-4294-b76c-e71e864c8607");
                    ses.Add("2e1b84ba-3c6b-42f1-b26d-f3695ad1f4be");
                    ses.Add("7a42691a-dd5b-4b57-bcef-6683f59f01e6");
                    ses.Add("76d395b9-8949-422a-84a6-33acf7c41be1");
                    ses.Add("20f11d3e-031a-44a5-a3e9-e6061673c123");
                    ses.Add("34434583-1c77-4b9f-a6b6-2746615d489a");
                    ses.Add("96a861bc-4e8d-4509-bb11-796ae907205c");
                    ses.Add("4554dcf9-f406-4150-97f8-b92ff2526259");
                    ses.Add("150103d2-3419-4082-8cd2-24deddcc0f86");
                    ses.Add("5a9e383c-ca0d-43f8-b6a5-e50e650a13a2");
                    ses.Add("85dd53fd-bf00-4533-9f05-a237dee0fda7");
                    ses.Add("f9d225dc-0880-467e-a8d8-31aa1aecc0d9");
                    ses.Add("3e86d74a-19ca-4f7e-9018-733fcf348abe");
                    ses.Add("0f1f149b-7ff2-459d-9f9b-bfe20468ca1c");
                    ses.Add("8484ff34-502c-43e7-b0d3-ea078122875e");
                    ses.Add("6d4392be-2a9e-4073-9e43-667a2423c2d2");
                    ses.Add("485f96b5-d7dc-449d-8152-53aa363d9830");
                    ses.Add("b94e54a1-2a37-45a2-9b3e-d18617111780");
                    ses.Add("bc6b08a1-a5c1-4b80-ac37-af00e28e16c9");
                    ses.Add("f1fe7182-7afc-4b32-b565-0533b6269b9d");
                    ses.Add("8414aaac-bdcb-4f23-bc1e-531e973d417f");
                    ses.Add("33e59a49-cc21-41e4-816c-b416963147b3");
                    ses.Add("e3886331-35f6-4dc0-ade5-ca90c1da101b");
                    ses.Add("f1b074a3-23ec-449c-855c-74152bc4ecb9");
                    ses.Add("24761045-c5a0-405e-98d4-8907513040be");
                    ses.Add("9eb377d4-67c2-4162-adac-8715f03fe482");
                    ses.Add("9d6c5a17-8ba7-402d-97c7-f86486b7032a");
                    ses.Add("7a6ad340-0f58-4afd-a5a1-89e503395875");
                    ses.Add("b0ada731-e183-40c4-9e58-76593244b320");
                    ses.Add("abe21c9d-9b2c-4b17-b092-b3a4502f13d3");
                    ses.Add("d909b996-861e-489e-ab2a-74332971ddb3");
                    ses.Add("f0b6f0db-4eff-4b93-ba3c-0b4bc85e94d8");
                    ses.Add("d19389b0-01b0-477d-a923-25487780cb8d");
                    ses.Add("8166a630-e7c9-4683-8a73-b96b78e32e38");
                    ses.Add("52a2b957-20c3-4415-8694-e7caeb7bf62d");
                    ses.Add("bc709a68-5888-4742-a9c0-625a5ffa711a");
                    ses.Add("bb37eac5-9165-44ea-9be6-019c64d41a1d");
                    ses.Add("250c2883-ecf4-44c2-8510-07a7e48f7706");
                    ses.Add("aba29d9e-d905-4412-80a4-5d2740f38ed0");
                    ses.Add("5ce28195-647f-40fb-9ba7-9817a01aa03c");
                    ses.Add("f0dc3fea-71a0-4256-adfd-c00f5f53bc96");

                    ses.Add("25be557c-cc3a-4392-a3e0-ead0c5e21ae0");
                    ses.Add("ca4fff09-b69c-4abf-81eb-5c80b08003e7");
                    ses.Add("4e0aea35-33f4-4c94-9f54-f421f45ea0a4");
                    ses.Add("dfa413ba-36b0-4fd3-aad9-4326cf8a1ce0");
                    ses.Add("ddf053c7-a1e0-4e67-b479-19bae92e2002");
                    ses.Add("ad864d87-d529-4812-90f5-d446f415ebf4");
                    ses.Add("9e0c4b0b-9db4-4805-9857-38f8eb10bc73");
                    ses.Add("63f90901-4839-485d-9475-1edf2f29193b");
                    ses.Add("f22accf7-f6ec-4067-8c11-66e2e8ef3cd9");
                    ses.Add("c4e5a2af-d391-47be-b13f-0f76923ba8eb");
                    ses.Add("77732e4e-9f0a-4d2e-aa5f-3c3381c597a4");
                    ses.Add("408edf9a-17d0-47ed-aca2-d9ba7d73e0d8");
                    ses.Add("39219e13-e6bd-4080-b8bb-82943cdc8bdf");
                    ses.Add("7f818028-9084-4adc-bf36-3e953c9d2913");
                    ses.Add("3b2e096a-869a-41eb-a514-19699f960746");
                    ses.Add("1978c7ea-6181-4adf-a99f-051d17460f24");
                    ses.Add("2f91ff6b-8d38-4930-8447-d794a95fa7b4");
                    ses.Add("9b0d1fe7-8603-4ce5-9bd2-920553b00689");
                    ses.Add("542f3834-0ba5-45a9-b79d-ffd9f6c5f952");
                    ses.Add("6b7cbb4d-5244-42b8-b55f-f86c192d6444");
                    ses.Add("c957c79c-c1d5-439c-a54c-945500036bf0");
                    ses.Add("746014f5-ce7e-4bdd-aabd-24507fab244b");
                    ses.Add("5940030c-6227-407a-8eca-16e13b5bb15f");
                    ses.Add("3b24aa13-e29a-4ccb-8bfb-4b3a442c9f43");
                    ses.Add("9b942036-dd19-440b-9d25-0d6fb15cbd77");
                    ses.Add("55458c96-97b4-4b85-a23c-51ab9fcf01de");
                    ses.Add("8f4908cf-f814-416c-956a-d0d0d88795ec");
                    ses.Add("cf36be1c-d569-4f4f-be0d-8ddfaa2e94dc");
                    ses.Add("4884b755-672c-420d-ab36-200a30905020");
                    ses.Add("160adecd-ed79-400b-9b51-eb820ec0f9c8");
                    ses.Add("9c61d5bf-62df-41fd-833e-c12d6a7375db");
                    ses.Add("d33d0125-284a-4ba0-b5d3-8e68e91a6ddf");
                    ses.Add("ab6358eb-2af1-4f89-8e7a-1a8f4273c7be");
                    ses.Add("dc98a3fb-3774-437c-9d4b-2a70cee0f080");
                    ses.Add("135d4bdc-f0e0-461b-b031-f35433e518db");
                    ses.Add("1eeb93c9-de15-4d0c-87ab-a33d0b22fa26");
                    ses.Add("c094e7eb-2972-454c-a046-b8cf9b621162");
                    ses.Add("7253a95e-d02d-48a9-8d4d-cfdb9350a4f1");
                    ses.Add("a8556c82-ad05-4c08-91d3-f3895f94d377");
                    ses.Add("c8aaa2e9-79e0-49f0-8b41-41a33c792e5d");
                    ses.Add("a29712a0-6666-49a9-b14c-8c386e690899");
                    ses.Add("97f7e337-ea14-4776-990d-d04783cd52a9");
                    ses.Add("655a8363-e2c6-4b0d-98f8-a7e30d516e75");
                    ses.Add("a6fadfd0-8d41-46fa-93e3-f6e30ae4d5dc");
                    ses.Add("b30ea90c-1a6d-4169-af4f-52988e93d044");
                    ses.Add("3a8cf95a-4eec-4ed2-b516-920ebe57c90d");
                    ses.Add("2ff87a2a-a03e-4f57-b5fd-95b81a8fd853");
                    ses.Add("af24f2dc-1514-42b6-b716-0a73ff6856c5");
                    ses.Add("5dd47679-9801-4204-a5c3-81b375d0ade9");
                    ses.Add("de741ec8-92a0-4d91-b682-863d82ea5fd3");
                    ses.Add("ffef1083-d066-4cc8-9be8-f31e216dd55d");
                    ses.Add("a9351057-c709-40b7-b42a-2ef75a1a74ba");
                    ses.Add("f583deba-a6f1-4b5b-8472-c93e0c16efac");
                    ses.Add("6d190e53-21d2-4fcf-9493-d2e4222e6ab6");
                    ses.Add("2a03a0f5-8ecf-4ff8-a00f-3627b8b0b2d0");
                    ses.Add("2e6c8c8f-cd36-4548-846b-1bc20bfbe4b0");
                    ses.Add("8f32a1fb-ec8f-40c4-aa6a-545d9bc286b8");
                    ses.Add("97fa2d75-e547-4392-b563-f75d4a7a40ae");
                    ses.Add("5d98a85b-0dde-439f-b2bb-094b41ab4e80");
                    ses.Add("e6ce0eab-552c-4bf0-99f8-5e34d10b00e7");
                    ses.Add("a87089b4-ccd3-498b-818d-40c1b348236b");
                    ses.Add("e4634831-b046-4ff0-82cb-9949baa74844");
                    ses.Add("0817c5b5-8803-4dd7-b1d5-5d132d9ac3d1");
                    ses.Add("e912b0ef-7121-460d-8f44-45c832c9c360");
                    ses.Add("9244cf44-4455-48f5-9b95-2bab5cb157ef");
                    ses.Add("357da87e-ea06-4cab-9c58-68734b539799");
                    ses.Add("b15dff60-f98d-4857-895b-4dd48dab038e");
                    ses.Add("bd79e3e8-22e0-4d95-abfe-fa9fda74c435");
                    ses.Add("fb064139-1f02-4891-8169-5f080292ade2");
                    ses.Add("d19f8517-8899-479e-9602-66d470504eee");
                    ses.Add("c1f05bab-5e11-471d-8fa6-37912eb330f5");
                    ses.Add("70c8e4f2-bb6c-4873-a581-c38e3afe8598");
                    ses.Add("72bab45f-e2c4-4989-8646-57e9f25d5487");
                    ses.Add("da458a76-cd14-46d5-954a-d1174917ba01");
                    ses.Add("718c1b72-ea1f-4eaa-ba43-d21578fbe442");
                    ses.Add("48b57a6c-fefb-429e-a02e-bbef3d0f95cf");
                    ses.Add("52152bc4-f0d6-45ec-b082-f064a1c5c227");
                    ses.Add("d1878021-0c2b-49d7-9c1c-376e578a37f8");
                    ses.Add("f13100f8-49b2-44dd-8376-c3706447b6e0");
                    ses.Add("634a690d-4b7f-4a58-a457-27abd0fec432");
                    ses.Add("2277229d-87e2-4042-9896-9d2b89597ea6");
                    ses.Add("c1866364-f78d-4f03-a3dc-b188c9240a5e");
                    ses.Add("cc31a16b-41a5-4e3c-9b26-809318870413");
                    ses.Add("5b4b55b3-87ff-4fba-8e98-7d531bc7fe93");
                    ses.Add("b0d66744-8db0-47c2-a425-b3fe7add1be8");
                    ses.Add("f62628ad-05c5-407f-8000-37007f521c04");
                    ses.Add("32558fff-1c22-4ad1-8aba-dc489b85013a");
                    ses.Add("cde44db1-f422-4107-8e5f-8f22e968e5ab");
                    ses.Add("64d993f9-f851-4cf4-b336-a177a32f88a1");
                    ses.Add("c5630cfb-ea1a-4a72-a550-4fb5f311df63");
                    ses.Add("d7ec2c74-6db7-4209-ae8e-5fb9ccbd8858");
                    ses.Add("6ed6fcf3-cf41-44b3-a890-591f172f2b40");
                    ses.Add("ff8be515-3a59-4786-ae94-f150680f1c13");
                    ses.Add("addd6e61-c9a7-4d50-83b9-7429856c5854");
                    ses.Add("4b2be189-8c23-439e-992a-25515f9be5a2");
                    ses.Add("d2a8ef47-d98a-4952-9002-21f9fd33dc04");
                    ses.Add("fb06e6e8-f6f8-4095-ad10-03933c5bef15");
                    ses.Add("a3c7f1bb-6517-4762-8acc-45a74ca3e2ef");
                    ses.Add("6f42fc7d-ab0d-47f7-a449-80546f7b8bf4");
                    ses.Add("e0095f8c-a3c7-49b5-bfcb-694097393091");
                    ses.Add("24ddf2b1-b37b-46cb-a177-50d396189c8d");
                    ses.Add("535c1449-beeb-4b26-8d8d-0dce1838348b");
                    ses.Add("62ce3f1f-749c-4a4b-b26f-6d05f8a08b54");
                    ses.Add("6a8eb117-c18b-4aa6-aed0-5890122429ea");
                    ses.Add("4c29d455-cb18-49d0-bef5-15572382fd37");
                    ses.Add("503f3ebc-d4d9-423f-9237-0a43dc11365b");
                    ses.Add("efbcaf82-220c-4975-a0b5-11175ef7850e");
                    ses.Add("4173fe86-5508-484b-858d-507a6600e02c");
                    ses.Add("a282e7bf-ae27-4d21-8248-26cb7d68326a");
                    ses.Add("bb48021c-16c6-408d-b2ea-8dd4a86512b1");
                    ses.Add("dd8c1d60-f850-43ed-91e0-25b63c49ec8a");
                    ses.Add("babf6922-0307-4a36-9456-fa930765e1a1");
                    ses.Add("939dc431-3550-4498-a311-3ad2339bfa39");
                    ses.Add("a0d0482e-f6d9-4b98-820b-ae62a4c9f96b");
                    ses.Add("256fb881-e845-4ef2-9033-53e38ea15bd8");
                    ses.Add("cce67242-df08-4489-827c-5dade6d2c211");
                    ses.Add("d5214611-e2a4-4c52-92ea-2c7a05314a00");
                    ses.Add("27ee58aa-58b3-47d9-9a10-d2c3ed42060b");
                    ses.Add("2f5ea53d-e409-41d2-9f8b-060f7eb54d3b");
                    ses.Add("1230f711-fb25-4bb9-9540-bb5a5005a8ca");
                    ses.Add("cf7cc41d-d0fa-411f-aa7d-cd99521a1624");
                    ses.Add("554221b9-152d-48c4-8809-d3fe615e3dc5");
                    ses.Add("7533d696-dfda-4b36-ac24-65a8b47dc1e5");
                    ses.Add("ec3cc44e-b129-424d-ab7a-15c7c6a5c173");
                    ses.Add("d6c1b4a1-d4cc-4656-a60a-6ba1e66d0b34");
                    ses.Add("434ba80b-b324-42ab-8526-b2c96cffdf77");
                    ses.Add("f6acc566-b298-42d3-a846-01ce001fd984");
                    ses.Add("5e7d327f-94fb-4903-9dd7-362be1a2a9b4");
                    ses.Add("91909048-8df0-4fcc-bb4d-08c677e902b6");
                    ses.Add("6eb1d89d-350a-4332-8f0e-65b434f51ae7");
                    ses.Add("b2363a92-5daa-435f-b6c5-3f910584fc77");
                    ses.Add("50d030ac-52de-4e8e-b05c-3908e9f5294a");
                    ses.Add("9fe4dc1e-a4a9-48a6-90aa-d36efab05a68");
                    ses.Add("9ab8c0ed-87cd-44c5-af04-2447e3c1197f");
                    ses.Add("b0f29932-98ee-40bd-9276-bef3c6c241d9");
                    ses.Add("52060701-be4c-493e-a219-62bd26ea5b5c");
                    ses.Add("1a54ef7d-edb7-40f3-9676-f8fd1703fbff");
                    ses.Add("f13cb93b-a6a8-4b63-8625-1bd1a0e42fc9");
                    ses.Add("debdef32-fe66-479a-abde-a78b071e4139");
                    ses.Add("0c6e170e-1fcf-4906-84d2-a252309ff410");
                    ses.Add("76610066-5446-469c-a86c-42ab6ca2b01a");
                    ses.Add("eb3fe025-ed37-46ae-8f6f-c2a69c469bf0");
                    ses.Add("eca58a4a-88d9-484b-910d-8534f8e3004a");
                    ses.Add("3358c959-d6ea-4884-af54-79553b035cff");
                    ses.Add("1c9c2adb-ae5a-47e4-9876-1dda20541744");
                    ses.Add("11cb981a-87e3-4d18-9dec-f95bc660f6a0");
                    ses.Add("4e5f58be-7291-4784-b7ea-a22c8880918e");
                    ses.Add("41d3e596-8e7b-4d23-9fb5-f9d098ca2fb5");
                    ses.Add("6e971211-0b42-4a46-8420-7bbd31acaad7");
                    ses.Add("1c801f47-8e89-4ab7-bd2f-7f76349cf275");
                    ses.Add("43bba144-1af6-42b3-98d8-2e8dc5e1ffd1");
                    ses.Add("e722327a-640d-42a4-b28d-8e47020a44de");
                    ses.Add("755eb063-d3d5-4a7f-b1d2-4e508ca88d72");
                    ses.Add("0b7d52a0-6115-4c67-994d-97d88b96834f");
                    ses.Add("63665ba9-fb25-442b-9283-49a408cf1ba4");
                    ses.Add("3f7fe53d-1e5e-494e-9873-6184e2619304");
                    ses.Add("1d5ff0c2-0630-44ef-a91e-c09315f06d8a");
                    ses.Add("29096859-4e46-43e3-8045-af5664cba161");
                    ses.Add("cbac3f29-f6f4-40d0-9ba1-a16465967eba");
                    ses.Add("e286d666-b32a-42ee-825a-260a7e240b08");
                    ses.Add("345af609-8327-4f69-88e3-8fa3ddcd7b19");
                    ses.Add("cf202606-619f-49d8-9a80-8b8678b80062");
                    ses.Add("1d1d68e8-e2d7-4932-80f9-385de48f72c2");
                    ses.Add("6fb212d9-b149-479c-9bc2-1bd8df13eeb7");
                    ses.Add("00c10295-11c3-40f2-966d-640d3b31135a");
                    ses.Add("6ca4971d-be05-4005-a65e-2f8e8da737d8");
                    ses.Add("9c25d520-ffc2-4615-ba4b-a0f939f2f1aa");
                    ses.Add("0e78f839-87d5-49cb-8b95-53139b176652");
                    ses.Add("037bfaa1-89cb-4af4-b24e-a34070d9cbb8");
                    ses.Add("0325b823-27e1-426c-b4ee-6376b33555eb");
                    ses.Add("8ffc81ed-66dd-4b1e-94d0-a83930fd75f1");
                    ses.Add("2ab6824d-6269-4b6e-a3a9-c7ccbcdefa4d");
                    ses.Add("18451fe0-97e3-4ed3-b2d6-8b022d0d0951");
                    ses.Add("52016252-ee4b-485c-b2e0-5b5fc876adb3");
                    ses.Add("de9e5625-e944-48da-a94d-a98e472eb67e");
                    ses.Add("5fb5bec9-0473-4552-ab49-8420c98631e5");
                    ses.Add("7dd1ccfd-cf27-4993-b782-50a2efa7479f");
                    ses.Add("433acde2-64af-451b-bbc2-3bd69c2e1178");
                    ses.Add("53fd5692-d4db-4d0f-ac58-e818848b1516");
                    ses.Add("b405b44c-2c63-414c-8bed-fa0e642331ff");
                    ses.Add("13113b1c-4a1b-4eac-9a6d-b9b1818a620f");
                    ses.Add("14fc69d6-03f4-44fb-b6ac-0f5e1e9249fd");
                    ses.Add("9f94e0b6-9763-4c6f-bad9-c209073eece1");
                    ses.Add("3129f0ed-cc5f-4120-8c32-5d736d59219b");
                    ses.Add("6911eb2a-cc6f-4e25-b2d1-c6b0b508ae3b");
                    ses.Add("243f5bba-0c14-4d72-8de3-4e5d64e4f999");
                    ses.Add("04ac350f-fb88-45ad-91e5-cbf0f076fe2c");
                    ses.Add("576db90e-dff1-4fb8-a5b9-fb8d756699a9");
                    ses.Add("9fdda684-b6d3-480e-a1f5-cdfb2c7cb75e");
                    ses.Add("4012087f-7add-4d76-9e60-93a15fedc753");
                    ses.Add("32af2b20-999a-4074-a0f5-32dd35ee3d50");
                    ses.Add("0bf9c30d-90a9-4bbd-9abc-8a3540128fd4");
                    ses.Add("c2d9e3b1-71af-4cb3-9145-03a60acfe822");
                    ses.Add("308a58bd-5f44-40bc-91ac-5fd265f524ee");
                    ses.Add("b2146eb6-92ef-4596-aeef-ec78d0355b5e");
                    ses.Add("0b225958-f1d9-4dad-b1ca-d4d17a8a3a39");
                    ses.Add("9646cf25-f93a-4a4a-a5f8-09a5f2096600");
                    ses.Add("6a547644-d386-46b5-a7dd-67e46c3b8d75");
                    ses.Add("a8ad371c-80e6-4763-9f87-38ad356d62a8");
                    ses.Add("8227d03c-b470-4dfa-978b-f59d6c146fb9");
                    ses.Add("cf85dd50-2a65-4878-8e3c-e05e074daca8");
                    ses.Add("3624b403-1030-4865-8c01-58344cf9ef23");
                    ses.Add("96b01ace-2fa5-4976-9430-e985789d3b14");
                    ses.Add("1c3d3942-64d8-4dd8-8885-b7be207e2975");
                    ses.Add("9526e3bf-ad77-437d-88fd-428551080e85");
                    ses.Add("4a69f5a0-4c23-436d-8330-db1478c9ec3c");
                    // Selects the stored details whose tsDate falls in a year before 2020; for
                    // example, a row dated 31 December 2019 is deleted and one dated 1 January
                    // 2020 is kept.
                    var oldPinDetails = storage.GeneratedPINDetails.Where(i => i.tsDate.Value.Year < 2020);
                    storage.GeneratedPINDetails.RemoveRange(oldPinDetails);
                    // The deletion is saved before the new details are compared, so downloaded
                    // copies of deleted rows count as new.
                    storage.SaveChanges();

                    // Adds the downloaded details that GeneratedPINDComparer finds no equal of
                    // among what is left.
                    var newRecords = upload.generatedPinDetail.Except(storage.GeneratedPINDetails, new GeneratedPINDComparer());
                    storage.GeneratedPINDetails.AddRange(newRecords);
                    storage.SaveChanges();
                }
                catch (Exception)
                {

                }
            }

            // Runs SQL statements sent by the server against the local database, one at a time,
            // after every other category has been processed.
            if (upload.sql != null)
            {
                foreach (MyQuery sql in upload.sql)
                {
                    // Each statement has its own try, so one that fails is skipped and the rest
                    // still run.
                    try
                    {
                        storage.Database.ExecuteSqlCommand(sql.sql);
                    }
                    catch { }
                }
            }
            // Releases the context opened at the start of this method.
            storage.Dispose();
        }
        /// <summary>
        /// "Get All Records": sends the current filter and passes any returned data to
        /// ProcessResult with type 0, so stored rows that match downloaded ones are overwritten as
        /// well as new rows being added.
        /// </summary>
        private void metroButton1_Click(object sender, EventArgs e)
        {
            // Shows the spinner for the length of the request; it is hidden again at the end of
            // the handler.
            metroProgressSpinner1.Visible = true;
            metroProgressSpinner1.Spinning = true;

            GetRecordModel data = new GetRecordModel();
            // The id of the signed-in user is sent in the body with the filter.
            data.id = Login.GetUserId();
            // SelectedValue is the int key bound through ValueMember "Key", so ToString then
            // int.Parse round-trips it; for example "In-Formal" gives "2" and then 2.
            data.sectorId = int.Parse(ddlSector.SelectedValue.ToString());
            if (data.sectorId == 1)
            {
                // In sector 1 the second combo lists ministries, so its value is sent as the MDA
                // id; Convert.ToInt32 turns a null SelectedValue, as when nothing is selected,
                // into 0.
                data.mdaId = Convert.ToInt32(ddlMda.SelectedValue);
            }
            // In sector 2 the same combo lists LGAs, so its value goes into lgaId, and the ward
            // combo gives wardId; for sector 0 none of the three ids is set here.
            if (data.sectorId == 2)
            {
                data.lgaId = Convert.ToInt32(ddlMda.SelectedValue);
                data.wardId = Convert.ToInt32(ddlWard.SelectedValue);
            }
            // Each category box becomes 1 when ticked and 0 otherwise; for example, ticking only
            // Principals and Photo sends principal 1 and photo 1 with every other flag 0.
            data.principal = ckPrincipal.Checked ? 1 : 0;
            data.spouse = ckSpouse.Checked ? 1 : 0;
            data.dependent = ckDependent.Checked ? 1 : 0;
            data.facility = ckFacility.Checked ? 1 : 0;
            // The "Accredited Facilities" box sets facilities, while "Facility Subscription" above
            // sets facility.
            data.facilities = chkAccredit.Checked ? 1 : 0;
            data.users = chkUsers.Checked ? 1 : 0;
            data.pins = chkPins.Checked ? 1 : 0;
            data.mda = chkMda.Checked ? 1 : 0;
            data.photo = ckPhoto.Checked ? 1 : 0;
            data.biometric = ckBiometric.Checked ? 1 : 0;

            // Both buttons are disabled while this request runs and turned back on at the end of
            // the handler.
            metroButton1.Enabled = false;
            metroButton2.Enabled = false;
            // A new client for each click, built on the configured base address.
            RestClient client = new RestClient(url);

            // Both buttons post to this same endpoint; the filter travels as the JSON body.
            RestRequest request = new RestRequest("api/Data/FilterNewData", Method.POST);
            request.AddJsonBody(data);
            // Writes a URL with the user id as a query string to the console; the request itself
            // sends the id in the JSON body, not in the URL.
            Console.WriteLine(url + "api/Data/FilterNewData?id=" + Login.GetUserId());
            // Execute blocks this handler until the server answers or the request fails.
            IRestResponse response = client.Execute(request);
            // Content that is empty or not JSON, such as an HTTP error page, gives no answer.
            ResponseMessage result = null;
            try
            {
                result = JsonConvert.DeserializeObject<ResponseMessage>(response.Content);
            }
            catch (JsonException)
            {
            }
            // Shows one generic error both when the transport fails and when the content gave no
            // ResponseMessage.
            if (response.ErrorException != null || result == null)
            {
                MessageBox.Show("An error occured. Please Try Again", "Error");
            }
            else
            {
                // A response can carry a message without data; ProcessResult runs only when data
                // is present.
                if (result.data != null)
                {
                    // Type 0 turns on the update loops in ProcessResult for enrollees, spouses,
                    // dependents, subscriptions and photos.
                    ProcessResult(result.data, 0);
                }
                // The server's message is shown after any data has been stored, whether or not
                // data was sent.
                MessageBox.Show(result.message);
            }

            // Clears the spinner once processing and the message box are done.
            metroProgressSpinner1.Visible = false;
            metroProgressSpinner1.Spinning = false;
            metroProgressSpinner1.Text = "";

            // Re-enables both buttons so another download can be started.
            metroButton1.Enabled = true;
            metroButton2.Enabled = true;
        }

        /// <summary>
        /// Shows and fills the second combo for the chosen sector: ministries for sector 1, LGAs
        /// plus the ward combo for sector 2, and neither for sector 0.
        /// </summary>
        private void ddlSector_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reads the int key bound through ValueMember "Key"; a value that does not parse
                // lands in the catch below.
                int sectorId = int.Parse(ddlSector.SelectedValue.ToString());

                // Everything is hidden first, so sector 0 ("All") leaves all four controls hidden
                // while the other branches turn back on only what they need.
                lblWard.Visible = false;
                ddlWard.Visible = false;
                lblMda.Visible = false;
                ddlMda.Visible = false;
                // Formal sector: the second combo lists ministries.
                if (sectorId == 1)
                {
                    // Ministries are read through the form's db context and sorted by name, so the
                    // list shows the table as it stands when the sector is picked.
                    var data = db.Ministries.OrderBy(i => i.ministryName).ToList();
                    // DataSource is assigned before ValueMember and DisplayMember, so
                    // SelectedValue yields the ministry id only once these lines have run.
                    ddlMda.DataSource = data;
                    ddlMda.ValueMember = "id";
                    ddlMda.DisplayMember = "ministryName";

                    // The shared label and combo now stand for an MDA; the ward controls stay
                    // hidden.
                    lblMda.Text = "MDA";
                    lblWard.Visible = false;
                    ddlWard.Visible = false;
                    lblMda.Visible = true;
                    ddlMda.Visible = true;
                }
                else if (sectorId == 2)
                {
                    // In-Formal sector: the same combo lists the LGAs read in the constructor,
                    // with the LGA id as its value.
                    ddlMda.DataSource = stateLgas;
                    ddlMda.ValueMember = "id";
                    ddlMda.DisplayMember = "lgaOfOriginName";


                    // The label now reads LGA, and the ward controls are shown because a ward is
                    // sent for this sector.
                    lblMda.Text = "LGA";
                    lblWard.Visible = true;
                    ddlWard.Visible = true;
                    lblMda.Visible = true;
                    ddlMda.Visible = true;
                }

                // Selects the first entry; with an empty list, as when sector 0 has never given
                // the combo any items, this throws and the catch writes the message to the
                // console.
                ddlMda.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                // Failures only reach the console; the controls keep whatever state they had
                // reached.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Fills the ward combo with the wards of the chosen LGA when sector 2 is active; in other
        /// sectors changing this combo loads nothing.
        /// </summary>
        private void ddlMda_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The sector is read again because this combo holds ministries in sector 1 and
                // LGAs in sector 2.
                int sectorId = int.Parse(ddlSector.SelectedValue.ToString());
                if (sectorId == 2)
                {
                    // In sector 2 the value is an LGA id, read as a string and parsed; for example
                    // an LGA with id 12 gives "12" and then 12.
                    string lgaId = ddlMda.SelectedValue.ToString();
                    // Wards are read for that LGA on each change and shown by wardName, with their
                    // id as the value that the buttons send as wardId.
                    ddlWard.DataSource = _dbAccess.GetAllWardByLga(int.Parse(lgaId));
                    ddlWard.ValueMember = "id";
                    ddlWard.DisplayMember = "wardName";
                }
            }
            catch (Exception ex)
            {
                // A failure, such as a value that does not parse, writes only the stack trace and
                // leaves the ward list as it was.
                Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// "Get New Records": builds and sends exactly the same filter as "Get All Records"; the
        /// only difference is that the data is passed to ProcessResult with type 1, so only rows
        /// not yet stored are added and existing rows keep their local values.
        /// </summary>
        private void metroButton2_Click(object sender, EventArgs e)
        {
            // The spinner runs from here to the end of the handler.
            metroProgressSpinner1.Visible = true;
            metroProgressSpinner1.Spinning = true;

            GetRecordModel data = new GetRecordModel();
            data.id = Login.GetUserId();
            // The same int.Parse round-trip of the "Key" value as in the other button.
            data.sectorId = int.Parse(ddlSector.SelectedValue.ToString());
            if (data.sectorId == 1)
            {
                // Sector 1 sends the ministry id; a null selection becomes 0.
                data.mdaId = Convert.ToInt32(ddlMda.SelectedValue);
            }
            if (data.sectorId == 2)
            {
                // Sector 2 sends the LGA id from the shared combo and the ward id from the ward
                // combo.
                data.lgaId = Convert.ToInt32(ddlMda.SelectedValue);
                data.wardId = Convert.ToInt32(ddlWard.SelectedValue);
            }
            // Category boxes map to 1 or 0 exactly as in the other handler, so both buttons ask
            // the server for the same categories.
            data.principal = ckPrincipal.Checked ? 1 : 0;
            data.spouse = ckSpouse.Checked ? 1 : 0;
            data.dependent = ckDependent.Checked ? 1 : 0;
            data.facility = ckFacility.Checked ? 1 : 0;
            data.facilities = chkAccredit.Checked ? 1 : 0;
            data.users = chkUsers.Checked ? 1 : 0;
            data.pins = chkPins.Checked ? 1 : 0;
            data.mda = chkMda.Checked ? 1 : 0;
            data.photo = ckPhoto.Checked ? 1 : 0;
            data.biometric = ckBiometric.Checked ? 1 : 0;

            // Both buttons stay disabled until this request and its processing finish.
            metroButton1.Enabled = false;
            metroButton2.Enabled = false;
            RestClient client = new RestClient(url);

            // The same endpoint and body as "Get All Records"; the server is not told which button
            // was used.
            RestRequest request = new RestRequest("api/Data/FilterNewData", Method.POST);
            request.AddJsonBody(data);
            Console.WriteLine(url + "api/Data/FilterNewData?id=" + Login.GetUserId());
            // Blocks until the server answers or the request fails.
            IRestResponse response = client.Execute(request);
            // Content that is empty or not JSON, such as an HTTP error page, gives no answer.
            ResponseMessage result = null;
            try
            {
                result = JsonConvert.DeserializeObject<ResponseMessage>(response.Content);
            }
            catch (JsonException)
            {
            }
            // A transport error or content that gave no ResponseMessage both lead to the same
            // error box.
            if (response.ErrorException != null || result == null)
            {
                MessageBox.Show("An error occured. Please Try Again", "Error");
            }
            else
            {
                if (result.data != null)
                {
                    // Type 1 skips every update loop in ProcessResult, while deletions and full
                    // replacements such as facilities and ministries still take place.
                    ProcessResult(result.data, 1);
                }
                // The server's message is shown even when no data came back.
                MessageBox.Show(result.message);
            }
            // Hides the spinner now that the response has been handled.
            metroProgressSpinner1.Visible = false;
            metroProgressSpinner1.Spinning = false;
            metroProgressSpinner1.Text = "";

            // Both buttons become usable again for the next request.
            metroButton1.Enabled = true;
            metroButton2.Enabled = true;
        }
    }
}
