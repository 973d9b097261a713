/*
 * Runs a three-step renewal wizard on the tab control: find an enrollee by enrollment number,
 * check a new PIN, then show the renewed record with its new expiry. btnProceed_Click stores the
 * enrollee type and number in fields that btnRenewal_Click later reads to choose which record to
 * update, so a successful lookup must come before a renewal. The PIN tab is disabled until a
 * lookup succeeds and is disabled again after each renewal. A renewal writes a PIN history row
 * first and then updates the subscription record.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;
using DataLayer;
using BusinessLogic.PINEntity;

namespace RenviTec
{ 
    public partial class Renewal : MetroFramework.Forms.MetroForm
    {

        public Renewal()
        {
            // The designer leaves the completion tab selected, so the wizard is moved back to the
            // lookup tab and the PIN tab is locked here.
            InitializeComponent();
            tabPIN.IsAccessible = false;
            tabPIN.Enabled = false;
            metroTabControl1.SelectedIndex = 0;
        }

        
        /// <summary>
        /// Both handlers use the same db. The two fields below it are set only when a lookup
        /// succeeds, so a failed lookup keeps the values from any earlier success.
        /// </summary>
        EnrolleeDbAccess db = new EnrolleeDbAccess();
        DbAccess pinDb;
        int enrolleeTypeId;
        string enrolleeNumber;
        private void btnProceed_Click(object sender, EventArgs e)
        {
            // This local hides the field of the same name; the field is set only through
            // this.enrolleeNumber once a match is found.
            string enrolleeNumber = txtEnrolleeNo.Text;
            if (enrolleeNumber == "" )
            {
                MessageBox.Show("Enrollment Number is required", "Error");
                return;
            }
            var member = db.GetEnrolleeForRenewal(enrolleeNumber);
            // An Id greater than zero counts as found; any other Id is reported as an invalid
            // number.
            if (member.Id > 0)
            {
                txtFirstName.Text = member.FirstName;
                txtSurname.Text = member.Surname;
                txtOthername.Text = member.OtherNames;
                txtGender.Text = member.Gender;
                txtWard.Text = member.Ward;
                txtFacility.Text = member.FacilityName;
                // This steps from the lookup tab (0) to the PIN tab (1).
                metroTabControl1.SelectedIndex = metroTabControl1.SelectedIndex + 1;
                tabPIN.IsAccessible = true;
                tabPIN.Enabled = true;
                enrolleeTypeId = member.EnrolleeTypeId;
                this.enrolleeNumber = enrolleeNumber;
                
            }
            else
            {
                MessageBox.Show("Enrollment Number is invalid. Please verify the Enrollment Number supplied is correct.", "Error");
            }
        }

        private void btnRenewal_Click(object sender, EventArgs e)
        {
            pinDb = new DbAccess();
            if (txtNewPin.Text == "")
            {
                MessageBox.Show("Enter new Pin for renewal");
                return;
            }
            var pinNo = txtNewPin.Text;

            // Only the first PIN returned is used. When none comes back, PinDetailId stays 0 and
            // the handler ends without showing a message.
            var pins = pinDb.GetValidPIN(pinNo);
            PinValidation pin = new PinValidation();
            if (pins.Count() > 0)
            {
                pin = pins.ElementAt(0);
            }
            else
            {
                pin.PinDetailId = 0;
            }

            if (pin.PinDetailId > 0)
            {
                // If any subscription already uses this PIN value, the renewal stops. The message
                // depends on the first match: UploadId 0 means another enrollee holds the card;
                // any other value means the PIN is not for offline enrollment.
                var existSubs = db.GetEnrolleeForCurrentCard(pin.PinValue);// Check if the current PIN has been used for any subscription
                if (existSubs.Count() > 0) 
                {
                    if (existSubs.ElementAt(0).UploadId == 0)
                    {
                        MessageBox.Show("Card already being used by another Enrollee");
                        return;
                    }
                    else
                    {
                        MessageBox.Show("PIN is not applicable to Offline Enrollment");
                        return;
                    }
                }

                var ph = new UsedPremiumPinHistory();
                ph.enrollmentNumber = enrolleeNumber;
                ph.cardValue = pin.PinValue;
                ph.costAmount = pin.PinCost;
                ph.cardSerialNumber = pin.PinDetailId;
                ph.tsDate = DateTime.Now;
                // A new GUID is created for each renewal, so every history row gets its own
                // session id.
                ph.sessionId = Guid.NewGuid().ToString();
                var subDb = new SubscriptionDbAccess();
                DateTime expiry = DateTime.Today;
                // The enrolleeTypeId and enrolleeNumber set by the last successful lookup pick the
                // record updated: type 1 is the enrollee, 2 the spouse, and any other value the
                // dependent.
                if (enrolleeTypeId == 1)
                {
                    var enrollee = db.GetAllEnrollee().Where(i => i.enrolleeNumber == enrolleeNumber).SingleOrDefault();
                    // The year is added to the later of the current expiry and today. An expiry
                    // three months ahead becomes fifteen months ahead, and a lapsed expiry becomes
                    // one year from today.
                    var subdate = enrollee.expiry.Value > DateTime.Today ? enrollee.expiry : DateTime.Today;
                    ph.subscriptionDate = subdate;
                    expiry = subdate.Value.AddYears(1);
                    ph.expiryDate = expiry;
                    // The history row is saved before the enrollee record is updated, and both
                    // store the same expiry.
                    subDb.SavePinHistory(ph);
                    enrollee.expiry = expiry;
                    enrollee.GeneratedPINDetailId = pin.PinDetailId;
                    db.UpdateEnrolleeSubscription(enrollee);
                }
                else if (enrolleeTypeId == 2)
                {
                    // The spouse branch follows the same steps as the enrollee branch, but on the
                    // spouse record.
                    var spouse = db.GetSpouseByEnrollmentNumber(enrolleeNumber);
                    var subdate = spouse.expiry.Value > DateTime.Today ? spouse.expiry : DateTime.Today;
                    ph.subscriptionDate = subdate;
                    expiry = subdate.Value.AddYears(1);
                    ph.expiryDate = expiry;
                    subDb.SavePinHistory(ph);
                    spouse.expiry = expiry;
                    spouse.GeneratedPINDetailId = pin.PinDetailId;
                    db.UpdateSpouseSubscription(spouse);
                    
                }
                else 
                {
                    // Type 2 is the spouse, and every other type falls through to the dependent
                    // record.
                    var dependent = db.GetDependentByEnrollmentNumber(enrolleeNumber);
                    var subdate = dependent.expiry.Value > DateTime.Today ? dependent.expiry : DateTime.Today;
                    ph.subscriptionDate = subdate;
                    expiry = subdate.Value.AddYears(1);
                    ph.expiryDate = expiry;
                    subDb.SavePinHistory(ph);
                    dependent.expiry = expiry;
                    dependent.GeneratedPINDetailId = pin.PinDetailId;
                    db.UpdateDependentSubscription(dependent);
                    
                }
                metroTabControl1.SelectedIndex = metroTabControl1.SelectedIndex + 1;
                tabPIN.IsAccessible = false;
                tabPIN.Enabled = false;

                // The names shown are fetched again, but the expiry shown is the value computed
                // above and is not read back.
                var enrollment = db.GetEnrolleeForRenewal(enrolleeNumber);
                txtFirstName1.Text = enrollment.FirstName;
                txtSurname1.Text = enrollment.Surname;
                txtOthername1.Text = enrollment.OtherNames;
                txtGender1.Text = enrollment.Gender;
                txtWard1.Text = enrollment.Ward;
                txtFacilityWard1.Text = enrollment.FacilityName;
                txtExpiry1.Text = expiry.ToLongDateString();

            }
            
            
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Only the lookup tab is reselected. The PIN tab stays disabled until the next
            // successful lookup, and the earlier labels keep their text until that lookup
            // overwrites them.
            metroTabControl1.SelectedIndex = 0; 
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
