/*
 * Implements a form that uploads locally pending enrollment records to a remote web API and writes
 * the server's reply back into the local database. The button handler gathers the rows whose
 * markForUpdate flag is 1 for each checked category, posts them as one JSON body and parses a
 * ResponseMessage. ProcessResult then takes the returned UploadEntity collections and reconciles
 * them with local tables. Rows the server returns are either inserted locally or updated with
 * server-assigned numbers, and their flag is reset to 0 so later uploads skip them.
 */
namespace RenviTec {
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DataLayer;
    using Newtonsoft.Json;
    using RestSharp;
    
    /// <summary>
    /// A MetroFramework form whose check boxes choose which record categories one click of the
    /// button sends.
    /// </summary>
    public class UploadRecords : MetroFramework.Forms.MetroForm {
        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroCheckBox ckPrincipal;
        private MetroFramework.Controls.MetroCheckBox ckSpouse;
        private MetroFramework.Controls.MetroCheckBox ckDependent;
        private MetroFramework.Controls.MetroCheckBox ckFacility;
        private MetroFramework.Controls.MetroCheckBox ckPhoto;
        private MetroFramework.Controls.MetroCheckBox ckBiometric;
        private MetroFramework.Controls.MetroButton metroButton1;
        /// <summary>
        /// Long-lived context used only to read pending rows; it stays open for the form's
        /// lifetime.
        /// </summary>
        dbModel db = new dbModel();

        public UploadRecords() {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the payload, posts it synchronously and reports the outcome in message boxes; any
        /// early return leaves local data untouched.
        /// </summary>
        private void metroButton1_Click(object sender, System.EventArgs e) {
            RestClient client = new RestClient(ConfigurationManager.AppSettings["UploadRecordsPortal"] ?? "https://portal.healthscheme.example/");
            // RestSharp measures Timeout in milliseconds, so 600000 allows ten minutes for large
            // biometric and photo payloads.
            client.Timeout = 600000;
            RestRequest request = new RestRequest("api/Data/SaveData", Method.POST);
            // The expression holds when none of the six boxes is checked.
            if (!ckPrincipal.Checked && !ckSpouse.Checked && !ckDependent.Checked && !ckPhoto.Checked && !ckFacility.Checked && !ckBiometric.Checked) {
                MessageBox.Show("Please Specify what to upload.");
                return;
            }
            // Each key becomes a top-level JSON property; unchecked categories are left out
            // entirely rather than sent as empty lists.
            Dictionary<string, object> upload = new Dictionary<string, object>();
            upload.Add("id", Login.GetUserId());
            // Pending means active with markForUpdate equal to 1; ProcessResult sets the flag to 0
            // on rows the server returns, which keeps them out of the next upload.
            if (ckPrincipal.Checked) { upload.Add("enrollees", db.Enrollees.Where(i => i.isActive == true && i.markForUpdate == 1).ToList()); }
            if (ckSpouse.Checked) { upload.Add("spouse", db.Spouses.Where(i => i.isActive == true && i.markForUpdate == 1).ToList()); }
            if (ckDependent.Checked) { upload.Add("dependents", db.Dependents.Where(i => i.isActive == true && i.markForUpdate == 1).ToList()); }
            string message = "";
            if (ckBiometric.Checked) {
                // Fingerprints are not filtered on isActive, but each must carry an
                // enrolleeSessionid.
                var print = db.FingerPrints.Where(i => i.markForUpdate == 1 && i.enrolleeSessionid != null).ToList();
                int count = print.Count();
                // Only the first 100 are sent per click. With 250 pending, 100 go now, the note
                // reads "100 of 250 biometric data was uploaded." and the other 150 stay flagged
                // for later clicks.
                upload.Add("fingerprint", print.Take(100));
                if (count > 100) {
                    message = "100" + " of " + count + " biometric data was uploaded. ";
                    MessageBox.Show("100" + " of " + count + " biometric data is about to be uploaded. ");
                }
            }
            if (ckPhoto.Checked) {
                var pics = db.EmployeePhotoes.Where(i => i.markForUpdate == 1 && i.enrolleeSessionid != null).ToList();
                int count = pics.Count();
                // Photos are capped at 50 per click, and their note is appended after any
                // biometric note so both appear in the final message.
                upload.Add("employeePhoto", pics.Take(50));
                if (count > 50) {
                    message = message + "50" + " of " + count + " photoes was uploaded";
                    MessageBox.Show("50" + " of " + count + " photoes is about to be uploaded. ");
                }
            }
            if (ckFacility.Checked) {
                // The key matches UploadEntity.facility, which ProcessResult reads from the
                // response.
                upload.Add("facility", db.SubscribedFacilities.Where(i => i.isActive == true && i.markForUpdate == 1 && i.enrolleeSessionid != null).ToList());
            }
            request.AddJsonBody(upload);
            // Execute blocks the UI thread until the server answers or the timeout expires.
            IRestResponse response = client.Execute(request);
            // ErrorException covers transport failures such as a timeout or an unreachable host;
            // an HTTP error status that still returns a body goes on to parsing below.
            if (response.ErrorException != null) {
                MessageBox.Show(response.ErrorException.Message, "Error");
                return;
            }
            // Content that is empty or not JSON, such as an HTTP error page, gives no result.
            ResponseMessage result = null;
            try {
                result = JsonConvert.DeserializeObject<ResponseMessage>(response.Content);
            } catch (JsonException) {
            }
            if (result == null) {
                MessageBox.Show("An error occured. Please Try Again", "Error");
                return;
            }
            // Without data nothing is written locally, but the server's message is still shown.
            if (result.data != null) {
                ProcessResult(result.data);
            }
            MessageBox.Show(result.message + ". "  + message);
        }

        /// <summary>
        /// Reconciles every non-null collection in the response with its local table in a fixed
        /// order: enrollees, spouses, dependents, fingerprints, facilities, photos. Each block
        /// inserts records absent locally and then copies server-assigned fields onto the local
        /// rows that match.
        /// </summary>
        public void ProcessResult(UploadEntity upload) {
            // This uses a fresh context, separate from the form's db field and disposed at the end.
            // Changes made here are invisible to entities that field has already loaded.
            dbModel context = new dbModel();
            if (upload.enrollees != null) {
                // The join is deferred, so it runs only in the update loop after the inserts are
                // saved; newly inserted records therefore also match and are written again.
                var matchedEnrollees = upload.enrollees.Join(context.Enrollees,
                                down => down.sessionId,
                                e => e.sessionId,
                                (down, e) => down).AsEnumerable();
                // Except uses EnrolleeComparer to decide which returned records already exist
                // locally, and it also collapses returned duplicates into one. It yields the same
                // object instances, so the flag set in the loop below survives into AddRange.
                var enrolleeToSave = upload.enrollees.Except(context.Enrollees.ToList(), new EnrolleeComparer());
                foreach(var enrollee in enrolleeToSave) {
                    enrollee.markForUpdate = 0;
                }
                context.Enrollees.AddRange(enrolleeToSave);
                context.SaveChanges();
                foreach (var item in matchedEnrollees) {
                    // This expects at most one local row per sessionId, because SingleOrDefault
                    // throws if more rows match.
                    var enrollee = context.Enrollees.SingleOrDefault(i => item.sessionId == i.sessionId);
                    if (enrollee != null) {
                        // Only server-assigned fields are copied; other local values stay as they
                        // were.
                        enrollee.enrolleeNumber = item.enrolleeNumber; enrollee.expiry = item.expiry; enrollee.hmoId = item.hmoId; enrollee.markForUpdate = 0;
                    }
                    // Saving once per item keeps each update in its own SaveChanges call.
                    context.SaveChanges();
                }
            }
            if (upload.spouse != null) {
                var matchedSpouses = upload.spouse.Join(context.Spouses,
                                            down => down.sessionId,
                                            e => e.sessionId,
                                            (down, e) => down).AsEnumerable();
                var spouseToSave = upload.spouse.Except(context.Spouses.ToList(), new SpouseComparer());
                foreach(var spouse in spouseToSave) {
                    spouse.markForUpdate = 0;
                }
                context.Spouses.AddRange(spouseToSave);
                context.SaveChanges();
                foreach (var item in matchedSpouses) {
                    var spouse = context.Spouses.SingleOrDefault(i => item.sessionId == i.sessionId);
                    if (spouse != null) {
                        spouse.spouseEnrollmentNumber = item.spouseEnrollmentNumber; spouse.expiry = item.expiry; spouse.markForUpdate = 0;
                    }
                    context.SaveChanges();
                }
            }
            if (upload.dependents != null) {
                var matchedDependents = upload.dependents.Join(context.Dependents,
                                                down => down.sessionId,
                                                e => e.sessionId,
                                                (down, e) => down).AsEnumerable();
                var depToSave = upload.dependents.Except(context.Dependents.ToList(), new DependentComparer());
                foreach(var dependent in depToSave) {
                    dependent.markForUpdate = 0;
                }
                context.Dependents.AddRange(depToSave);
                context.SaveChanges();
                foreach (var item in matchedDependents) {
                    var dependent = context.Dependents.SingleOrDefault(i => item.sessionId == i.sessionId);
                    if (dependent != null) {
                        dependent.dependentEnrollmentNumber = item.dependentEnrollmentNumber; dependent.expiry = item.expiry; dependent.markForUpdate = 0;
                    }
                    context.SaveChanges();
                }
            }

            if (upload.fingerprint != null) {
                // Fingerprints are matched on enroleeFingerPrintId rather than sessionId.
                var matchedPrints = upload.fingerprint.Join(context.FingerPrints,
                                                down => down.enroleeFingerPrintId,
                                                e => e.enroleeFingerPrintId,
                                                (down, e) => down).AsEnumerable();
                var printToSave = upload.fingerprint.Except(context.FingerPrints.ToList(), new FingerPrintComparer());
                foreach(var print in printToSave) {
                    print.markForUpdate = 0;
                }
                context.FingerPrints.AddRange(printToSave);
                context.SaveChanges();
                foreach (var item in matchedPrints) {
                    var fp = context.FingerPrints.SingleOrDefault(i => item.enroleeFingerPrintId == i.enroleeFingerPrintId);
                    if (fp != null) {
                        fp.enrolleeNumber = item.enrolleeNumber; fp.markForUpdate = 0;
                    }
                    context.SaveChanges();
                }
            }
            if (upload.facility != null) {
                // Facilities have no join: every returned item is looked up by sessionId below,
                // including the ones just inserted.
                var facilityToSave = upload.facility.Except(context.SubscribedFacilities.ToList(), new FacilityComparer());
                foreach(var facility in facilityToSave) {
                    facility.markForUpdate = 0;
                }
                context.SubscribedFacilities.AddRange(facilityToSave);
                context.SaveChanges();
                foreach (var item in upload.facility) {
                    var sub = context.SubscribedFacilities.SingleOrDefault(i => item.sessionId == i.sessionId);
                    if (sub != null) {
                        // Unlike the other categories, isActive is also taken from the server, so
                        // a facility can be deactivated locally this way.
                        sub.enrollmentNumber = item.enrollmentNumber; sub.facilityId = item.facilityId; sub.isActive = item.isActive; sub.markForUpdate = 0;
                    }
                    context.SaveChanges();
                }
            }
            if (upload.employeePhoto != null) {
                // Photos are matched on enroleePhotoId, the same way fingerprints use their own
                // id.
                var matchedPhotos = upload.employeePhoto.Join(context.EmployeePhotoes,
                                                                down => down.enroleePhotoId,
                                                                e => e.enroleePhotoId,
                                                                (down, e) => down).AsEnumerable();
                var photoToSave = upload.employeePhoto.Except(context.EmployeePhotoes.ToList(), new PhotoComparer());
                foreach(var photo in photoToSave) {
                    photo.markForUpdate = 0;
                }
                context.EmployeePhotoes.AddRange(photoToSave);
                context.SaveChanges();
                foreach (var item in matchedPhotos) {
                    var pic = context.EmployeePhotoes.SingleOrDefault(i => item.enroleePhotoId == i.enroleePhotoId);
                    if (pic != null) {
                        pic.enrolleeNumber = item.enrolleeNumber; pic.markForUpdate = 0;
                    }
                    context.SaveChanges();
                }
            }
            context.Dispose();
        }

        /// <summary>
        /// Disposes the designer container together with the form; the db field is left alone here.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the six category check boxes and the upload button, lays them out, and wires the
        /// button's Click event to the upload handler.
        /// </summary>
        private void InitializeComponent() {
            this.ckPrincipal = new MetroFramework.Controls.MetroCheckBox();
            this.ckSpouse = new MetroFramework.Controls.MetroCheckBox();
            this.ckDependent = new MetroFramework.Controls.MetroCheckBox();
            this.ckFacility = new MetroFramework.Controls.MetroCheckBox();
            this.ckPhoto = new MetroFramework.Controls.MetroCheckBox();
            this.ckBiometric = new MetroFramework.Controls.MetroCheckBox();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // ckPrincipal
            // 
            this.ckPrincipal.AutoSize = true;
            this.ckPrincipal.Location = new Point(59, 84);
            this.ckPrincipal.Name = "ckPrincipal";
            this.ckPrincipal.Size = new Size(79, 17);
            this.ckPrincipal.TabIndex = 0;
            this.ckPrincipal.Text = "Principals";
            this.ckPrincipal.UseSelectable = true;
            // 
            // ckSpouse
            // 
            this.ckSpouse.AutoSize = true;
            this.ckSpouse.Location = new Point(59, 107);
            this.ckSpouse.Name = "ckSpouse";
            this.ckSpouse.Size = new Size(67, 17);
            this.ckSpouse.TabIndex = 1;
            this.ckSpouse.Text = "Spouse";
            this.ckSpouse.UseSelectable = true;
            // 
            // ckDependent
            // 
            this.ckDependent.AutoSize = true;
            this.ckDependent.Location = new Point(59, 130);
            this.ckDependent.Name = "ckDependent";
            this.ckDependent.Size = new Size(94, 17);
            this.ckDependent.TabIndex = 2;
            this.ckDependent.Text = "Dependents";
            this.ckDependent.UseSelectable = true;
            // 
            // ckFacility
            // 
            this.ckFacility.AutoSize = true;
            this.ckFacility.Location = new Point(59, 153);
            this.ckFacility.Name = "ckFacility";
            this.ckFacility.Size = new Size(62, 17);
            this.ckFacility.TabIndex = 3;
            this.ckFacility.Text = "Facility";
            this.ckFacility.UseSelectable = true;
            // 
            // ckPhoto
            // 
            this.ckPhoto.AutoSize = true;
            this.ckPhoto.Location = new Point(245, 106);
            this.ckPhoto.Name = "ckPhoto";
            this.ckPhoto.Size = new Size(58, 17);
            this.ckPhoto.TabIndex = 5;
            this.ckPhoto.Text = "Photo";
            this.ckPhoto.UseSelectable = true;
            // 
            // ckBiometric
            // 
            this.ckBiometric.AutoSize = true;
            this.ckBiometric.Location = new Point(245, 83);
            this.ckBiometric.Name = "ckBiometric";
            this.ckBiometric.Size = new Size(78, 17);
            this.ckBiometric.TabIndex = 4;
            this.ckBiometric.Text = "Biometric";
            this.ckBiometric.UseSelectable = true;
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new Point(193, 186);
            this.metroButton1.Margin = new Padding(4);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new Size(139, 36);
            this.metroButton1.TabIndex = 46;
            this.metroButton1.Text = "Update Records";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new EventHandler(this.metroButton1_Click);
            // 
            // UploadRecords
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(395, 246);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.ckPhoto);
            this.Controls.Add(this.ckBiometric);
            this.Controls.Add(this.ckFacility);
            this.Controls.Add(this.ckDependent);
            this.Controls.Add(this.ckSpouse);
            this.Controls.Add(this.ckPrincipal);
            this.Name = "UploadRecords";
            this.Text = "Upload Records";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
