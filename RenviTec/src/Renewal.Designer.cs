namespace RenviTec
{
    partial class Renewal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
            this.tabValidation = new System.Windows.Forms.TabPage();
            this.tabPIN = new System.Windows.Forms.TabPage();
            this.tabEnd = new System.Windows.Forms.TabPage();
            this.btnProceed = new MetroFramework.Controls.MetroButton();
            this.txtEnrolleeNo = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.txtSurname = new MetroFramework.Controls.MetroLabel();
            this.txtFirstName = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtGender = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.txtOthername = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.txtFacility = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.txtWard = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.txtNewPin = new MetroFramework.Controls.MetroTextBox();
            this.btnRenewal = new MetroFramework.Controls.MetroButton();
            this.txtFacilityWard1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.txtWard1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.txtGender1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.txtOthername1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.txtFirstName1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.txtSurname1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.txtExpiry1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.btnNew = new MetroFramework.Controls.MetroButton();
            this.btnClose = new MetroFramework.Controls.MetroButton();
            this.metroTabControl1.SuspendLayout();
            this.tabValidation.SuspendLayout();
            this.tabPIN.SuspendLayout();
            this.tabEnd.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroTabControl1
            // 
            this.metroTabControl1.Controls.Add(this.tabValidation);
            this.metroTabControl1.Controls.Add(this.tabPIN);
            this.metroTabControl1.Controls.Add(this.tabEnd);
            this.metroTabControl1.Location = new System.Drawing.Point(42, 73);
            this.metroTabControl1.Name = "metroTabControl1";
            this.metroTabControl1.SelectedIndex = 2;
            this.metroTabControl1.Size = new System.Drawing.Size(798, 272);
            this.metroTabControl1.TabIndex = 0;
            this.metroTabControl1.UseSelectable = true;
            // 
            // tabValidation
            // 
            this.tabValidation.BackColor = System.Drawing.SystemColors.Window;
            this.tabValidation.Controls.Add(this.btnProceed);
            this.tabValidation.Controls.Add(this.txtEnrolleeNo);
            this.tabValidation.Controls.Add(this.metroLabel1);
            this.tabValidation.Location = new System.Drawing.Point(4, 38);
            this.tabValidation.Name = "tabValidation";
            this.tabValidation.Size = new System.Drawing.Size(790, 230);
            this.tabValidation.TabIndex = 0;
            this.tabValidation.Text = "Enrollee Validation";
            // 
            // tabPIN
            // 
            this.tabPIN.BackColor = System.Drawing.SystemColors.Window;
            this.tabPIN.Controls.Add(this.btnRenewal);
            this.tabPIN.Controls.Add(this.txtNewPin);
            this.tabPIN.Controls.Add(this.metroLabel3);
            this.tabPIN.Controls.Add(this.txtFacility);
            this.tabPIN.Controls.Add(this.metroLabel6);
            this.tabPIN.Controls.Add(this.txtWard);
            this.tabPIN.Controls.Add(this.metroLabel9);
            this.tabPIN.Controls.Add(this.txtGender);
            this.tabPIN.Controls.Add(this.metroLabel5);
            this.tabPIN.Controls.Add(this.txtOthername);
            this.tabPIN.Controls.Add(this.metroLabel7);
            this.tabPIN.Controls.Add(this.txtFirstName);
            this.tabPIN.Controls.Add(this.metroLabel4);
            this.tabPIN.Controls.Add(this.txtSurname);
            this.tabPIN.Controls.Add(this.metroLabel2);
            this.tabPIN.Location = new System.Drawing.Point(4, 38);
            this.tabPIN.Name = "tabPIN";
            this.tabPIN.Size = new System.Drawing.Size(790, 230);
            this.tabPIN.TabIndex = 1;
            this.tabPIN.Text = "PIN Validation";
            // 
            // tabEnd
            // 
            this.tabEnd.BackColor = System.Drawing.SystemColors.Window;
            this.tabEnd.Controls.Add(this.btnClose);
            this.tabEnd.Controls.Add(this.btnNew);
            this.tabEnd.Controls.Add(this.metroLabel8);
            this.tabEnd.Controls.Add(this.txtExpiry1);
            this.tabEnd.Controls.Add(this.metroLabel24);
            this.tabEnd.Controls.Add(this.txtFacilityWard1);
            this.tabEnd.Controls.Add(this.metroLabel10);
            this.tabEnd.Controls.Add(this.txtWard1);
            this.tabEnd.Controls.Add(this.metroLabel12);
            this.tabEnd.Controls.Add(this.txtGender1);
            this.tabEnd.Controls.Add(this.metroLabel14);
            this.tabEnd.Controls.Add(this.txtOthername1);
            this.tabEnd.Controls.Add(this.metroLabel16);
            this.tabEnd.Controls.Add(this.txtFirstName1);
            this.tabEnd.Controls.Add(this.metroLabel18);
            this.tabEnd.Controls.Add(this.txtSurname1);
            this.tabEnd.Controls.Add(this.metroLabel20);
            this.tabEnd.Location = new System.Drawing.Point(4, 38);
            this.tabEnd.Name = "tabEnd";
            this.tabEnd.Size = new System.Drawing.Size(790, 230);
            this.tabEnd.TabIndex = 2;
            this.tabEnd.Text = "Renewal Completion";
            // 
            // btnProceed
            // 
            this.btnProceed.Location = new System.Drawing.Point(468, 34);
            this.btnProceed.Name = "btnProceed";
            this.btnProceed.Size = new System.Drawing.Size(78, 23);
            this.btnProceed.TabIndex = 7;
            this.btnProceed.Text = "Proceed";
            this.btnProceed.UseSelectable = true;
            this.btnProceed.Click += new System.EventHandler(this.btnProceed_Click);
            // 
            // txtEnrolleeNo
            // 
            this.txtEnrolleeNo.Lines = new string[0];
            this.txtEnrolleeNo.Location = new System.Drawing.Point(172, 34);
            this.txtEnrolleeNo.MaxLength = 32767;
            this.txtEnrolleeNo.Name = "txtEnrolleeNo";
            this.txtEnrolleeNo.PasswordChar = '\0';
            this.txtEnrolleeNo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEnrolleeNo.SelectedText = "";
            this.txtEnrolleeNo.Size = new System.Drawing.Size(276, 23);
            this.txtEnrolleeNo.TabIndex = 6;
            this.txtEnrolleeNo.UseSelectable = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(17, 34);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(145, 19);
            this.metroLabel1.TabIndex = 5;
            this.metroLabel1.Text = "Enrollment Number:";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(46, 34);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(68, 19);
            this.metroLabel2.TabIndex = 0;
            this.metroLabel2.Text = "Surname";
            // 
            // txtSurname
            // 
            this.txtSurname.AutoSize = true;
            this.txtSurname.Location = new System.Drawing.Point(137, 34);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(83, 19);
            this.txtSurname.TabIndex = 1;
            this.txtSurname.Text = "metroLabel3";
            // 
            // txtFirstName
            // 
            this.txtFirstName.AutoSize = true;
            this.txtFirstName.Location = new System.Drawing.Point(440, 34);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(83, 19);
            this.txtFirstName.TabIndex = 3;
            this.txtFirstName.Text = "metroLabel3";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(349, 34);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(81, 19);
            this.metroLabel4.TabIndex = 2;
            this.metroLabel4.Text = "First Name";
            // 
            // txtGender
            // 
            this.txtGender.AutoSize = true;
            this.txtGender.Location = new System.Drawing.Point(440, 65);
            this.txtGender.Name = "txtGender";
            this.txtGender.Size = new System.Drawing.Size(66, 19);
            this.txtGender.TabIndex = 7;
            this.txtGender.Text = "txtGender";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel5.Location = new System.Drawing.Point(349, 65);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(58, 19);
            this.metroLabel5.TabIndex = 6;
            this.metroLabel5.Text = "Gender";
            // 
            // txtOthername
            // 
            this.txtOthername.AutoSize = true;
            this.txtOthername.Location = new System.Drawing.Point(137, 65);
            this.txtOthername.Name = "txtOthername";
            this.txtOthername.Size = new System.Drawing.Size(90, 19);
            this.txtOthername.TabIndex = 5;
            this.txtOthername.Text = "txtOthername";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel7.Location = new System.Drawing.Point(46, 65);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(91, 19);
            this.metroLabel7.TabIndex = 4;
            this.metroLabel7.Text = "Other Name";
            // 
            // txtFacility
            // 
            this.txtFacility.AutoSize = true;
            this.txtFacility.Location = new System.Drawing.Point(440, 98);
            this.txtFacility.Name = "txtFacility";
            this.txtFacility.Size = new System.Drawing.Size(83, 19);
            this.txtFacility.TabIndex = 11;
            this.txtFacility.Text = "metroLabel3";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel6.Location = new System.Drawing.Point(349, 98);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(56, 19);
            this.metroLabel6.TabIndex = 10;
            this.metroLabel6.Text = "Facility";
            // 
            // txtWard
            // 
            this.txtWard.AutoSize = true;
            this.txtWard.Location = new System.Drawing.Point(137, 98);
            this.txtWard.Name = "txtWard";
            this.txtWard.Size = new System.Drawing.Size(83, 19);
            this.txtWard.TabIndex = 9;
            this.txtWard.Text = "metroLabel8";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel9.Location = new System.Drawing.Point(46, 98);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(45, 19);
            this.metroLabel9.TabIndex = 8;
            this.metroLabel9.Text = "Ward";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(46, 134);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(33, 19);
            this.metroLabel3.TabIndex = 12;
            this.metroLabel3.Text = "PIN";
            // 
            // txtNewPin
            // 
            this.txtNewPin.Lines = new string[0];
            this.txtNewPin.Location = new System.Drawing.Point(138, 133);
            this.txtNewPin.MaxLength = 32767;
            this.txtNewPin.Name = "txtNewPin";
            this.txtNewPin.PasswordChar = '\0';
            this.txtNewPin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewPin.SelectedText = "";
            this.txtNewPin.Size = new System.Drawing.Size(352, 29);
            this.txtNewPin.TabIndex = 13;
            this.txtNewPin.UseSelectable = true;
            // 
            // btnRenewal
            // 
            this.btnRenewal.Location = new System.Drawing.Point(445, 180);
            this.btnRenewal.Name = "btnRenewal";
            this.btnRenewal.Size = new System.Drawing.Size(78, 23);
            this.btnRenewal.TabIndex = 14;
            this.btnRenewal.Text = "Proceed";
            this.btnRenewal.UseSelectable = true;
            this.btnRenewal.Click += new System.EventHandler(this.btnRenewal_Click);
            // 
            // txtFacilityWard1
            // 
            this.txtFacilityWard1.AutoSize = true;
            this.txtFacilityWard1.Location = new System.Drawing.Point(438, 119);
            this.txtFacilityWard1.Name = "txtFacilityWard1";
            this.txtFacilityWard1.Size = new System.Drawing.Size(83, 19);
            this.txtFacilityWard1.TabIndex = 23;
            this.txtFacilityWard1.Text = "metroLabel3";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel10.Location = new System.Drawing.Point(347, 119);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(56, 19);
            this.metroLabel10.TabIndex = 22;
            this.metroLabel10.Text = "Facility";
            // 
            // txtWard1
            // 
            this.txtWard1.AutoSize = true;
            this.txtWard1.Location = new System.Drawing.Point(135, 119);
            this.txtWard1.Name = "txtWard1";
            this.txtWard1.Size = new System.Drawing.Size(83, 19);
            this.txtWard1.TabIndex = 21;
            this.txtWard1.Text = "metroLabel8";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel12.Location = new System.Drawing.Point(44, 119);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(45, 19);
            this.metroLabel12.TabIndex = 20;
            this.metroLabel12.Text = "Ward";
            // 
            // txtGender1
            // 
            this.txtGender1.AutoSize = true;
            this.txtGender1.Location = new System.Drawing.Point(438, 86);
            this.txtGender1.Name = "txtGender1";
            this.txtGender1.Size = new System.Drawing.Size(88, 19);
            this.txtGender1.TabIndex = 19;
            this.txtGender1.Text = "metroLabel13";
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel14.Location = new System.Drawing.Point(347, 86);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(58, 19);
            this.metroLabel14.TabIndex = 18;
            this.metroLabel14.Text = "Gender";
            // 
            // txtOthername1
            // 
            this.txtOthername1.AutoSize = true;
            this.txtOthername1.Location = new System.Drawing.Point(135, 86);
            this.txtOthername1.Name = "txtOthername1";
            this.txtOthername1.Size = new System.Drawing.Size(88, 19);
            this.txtOthername1.TabIndex = 17;
            this.txtOthername1.Text = "metroLabel15";
            // 
            // metroLabel16
            // 
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel16.Location = new System.Drawing.Point(44, 86);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(91, 19);
            this.metroLabel16.TabIndex = 16;
            this.metroLabel16.Text = "Other Name";
            // 
            // txtFirstName1
            // 
            this.txtFirstName1.AutoSize = true;
            this.txtFirstName1.Location = new System.Drawing.Point(438, 55);
            this.txtFirstName1.Name = "txtFirstName1";
            this.txtFirstName1.Size = new System.Drawing.Size(83, 19);
            this.txtFirstName1.TabIndex = 15;
            this.txtFirstName1.Text = "metroLabel3";
            // 
            // metroLabel18
            // 
            this.metroLabel18.AutoSize = true;
            this.metroLabel18.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel18.Location = new System.Drawing.Point(347, 55);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(81, 19);
            this.metroLabel18.TabIndex = 14;
            this.metroLabel18.Text = "First Name";
            // 
            // txtSurname1
            // 
            this.txtSurname1.AutoSize = true;
            this.txtSurname1.Location = new System.Drawing.Point(135, 55);
            this.txtSurname1.Name = "txtSurname1";
            this.txtSurname1.Size = new System.Drawing.Size(83, 19);
            this.txtSurname1.TabIndex = 13;
            this.txtSurname1.Text = "metroLabel3";
            // 
            // metroLabel20
            // 
            this.metroLabel20.AutoSize = true;
            this.metroLabel20.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel20.Location = new System.Drawing.Point(44, 55);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(68, 19);
            this.metroLabel20.TabIndex = 12;
            this.metroLabel20.Text = "Surname";
            // 
            // txtExpiry1
            // 
            this.txtExpiry1.AutoSize = true;
            this.txtExpiry1.Location = new System.Drawing.Point(135, 151);
            this.txtExpiry1.Name = "txtExpiry1";
            this.txtExpiry1.Size = new System.Drawing.Size(83, 19);
            this.txtExpiry1.TabIndex = 25;
            this.txtExpiry1.Text = "metroLabel8";
            // 
            // metroLabel24
            // 
            this.metroLabel24.AutoSize = true;
            this.metroLabel24.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel24.Location = new System.Drawing.Point(44, 151);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(87, 19);
            this.metroLabel24.TabIndex = 24;
            this.metroLabel24.Text = "Expiry Date";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel8.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel8.Location = new System.Drawing.Point(270, 23);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(168, 25);
            this.metroLabel8.TabIndex = 26;
            this.metroLabel8.Text = "Renewal Sucessful";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(350, 190);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(115, 26);
            this.btnNew.TabIndex = 27;
            this.btnNew.Text = "New Renewal";
            this.btnNew.UseSelectable = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(475, 190);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 26);
            this.btnClose.TabIndex = 28;
            this.btnClose.Text = "Close";
            this.btnClose.UseSelectable = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Renewal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 368);
            this.Controls.Add(this.metroTabControl1);
            this.Name = "Renewal";
            this.Text = "Subscription Renewal";
            this.metroTabControl1.ResumeLayout(false);
            this.tabValidation.ResumeLayout(false);
            this.tabValidation.PerformLayout();
            this.tabPIN.ResumeLayout(false);
            this.tabPIN.PerformLayout();
            this.tabEnd.ResumeLayout(false);
            this.tabEnd.PerformLayout();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroTabControl metroTabControl1;
        private System.Windows.Forms.TabPage tabValidation;
        private System.Windows.Forms.TabPage tabPIN;
        private System.Windows.Forms.TabPage tabEnd;
        private MetroFramework.Controls.MetroButton btnProceed;
        private MetroFramework.Controls.MetroTextBox txtEnrolleeNo;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroButton btnRenewal;
        private MetroFramework.Controls.MetroTextBox txtNewPin;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel txtFacility;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel txtWard;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel txtGender;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel txtOthername;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel txtFirstName;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel txtSurname;
        private MetroFramework.Controls.MetroLabel txtExpiry1;
        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroLabel txtFacilityWard1;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel txtWard1;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel txtGender1;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel txtOthername1;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroLabel txtFirstName1;
        private MetroFramework.Controls.MetroLabel metroLabel18;
        private MetroFramework.Controls.MetroLabel txtSurname1;
        private MetroFramework.Controls.MetroLabel metroLabel20;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroButton btnClose;
        private MetroFramework.Controls.MetroButton btnNew;
    }
}
