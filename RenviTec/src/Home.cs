/*
 * Builds the station's main menu in code: a PIN box and four buttons. Each button opens its screen
 * as a modal dialog over this form, so the menu waits until that screen is closed.
 */
namespace RenviTec {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Opens each screen of the station after sign-in.
    /// </summary>
    public class Home : MetroFramework.Forms.MetroForm {
        private MetroFramework.Controls.MetroTextBox txtPin;

        public Home() {
            var lblPin = new MetroFramework.Controls.MetroLabel();
            lblPin.Location = new Point(200, 170);
            lblPin.Text = "PIN";
            this.Controls.Add(lblPin);
            this.txtPin = new MetroFramework.Controls.MetroTextBox();
            this.txtPin.Location = new Point(200, 195);
            this.txtPin.Name = "txtPin";
            this.txtPin.Size = new Size(120, 23);
            this.Controls.Add(this.txtPin);
            // A new screen is made on every click, so nothing carries over from one opening to the
            // next.
            AddButton("Get Records", 70, delegate { new GetRecords().ShowDialog(); });
            AddButton("Upload Records", 110, delegate { new UploadRecords().ShowDialog(); });
            AddButton("Renewal", 150, delegate { new Renewal().ShowDialog(); });
            // The PIN box is read when the button is clicked, not when the menu is built, so Data
            // Enrollment gets whatever was typed by then, empty text included.
            AddButton("Data Enrollment", 190, delegate { new DataEnrollment(txtPin.Text).ShowDialog(); });
            this.ClientSize = new Size(360, 250);
            this.Name = "Home";
            this.Text = "RenviTec";
        }

        /// <summary>
        /// Places buttons in one column at x 40; the callers space them 40 pixels apart by top (70,
        /// 110, 150, 190).
        /// </summary>
        private void AddButton(string text, int top, EventHandler click) {
            var button = new MetroFramework.Controls.MetroButton();
            button.Location = new Point(40, top);
            button.Size = new Size(150, 32);
            button.Text = text;
            button.Click += click;
            this.Controls.Add(button);
        }
    }
}
