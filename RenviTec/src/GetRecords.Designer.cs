namespace RenviTec
{
    partial class GetRecords
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ddlSector = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel27 = new MetroFramework.Controls.MetroLabel();
            this.ddlMda = new MetroFramework.Controls.MetroComboBox();
            this.lblMda = new MetroFramework.Controls.MetroLabel();
            this.lblWard = new MetroFramework.Controls.MetroLabel();
            this.ddlWard = new MetroFramework.Controls.MetroComboBox();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroProgressSpinner1 = new MetroFramework.Controls.MetroProgressSpinner();
            this.ckPhoto = new MetroFramework.Controls.MetroCheckBox();
            this.ckBiometric = new MetroFramework.Controls.MetroCheckBox();
            this.ckFacility = new MetroFramework.Controls.MetroCheckBox();
            this.ckDependent = new MetroFramework.Controls.MetroCheckBox();
            this.ckSpouse = new MetroFramework.Controls.MetroCheckBox();
            this.ckPrincipal = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.chkAccredit = new MetroFramework.Controls.MetroCheckBox();
            this.chkPins = new MetroFramework.Controls.MetroCheckBox();
            this.chkMda = new MetroFramework.Controls.MetroCheckBox();
            this.chkUsers = new MetroFramework.Controls.MetroCheckBox();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // ddlSector
            // 
            this.ddlSector.FormattingEnabled = true;
            this.ddlSector.ItemHeight = 23;
            this.ddlSector.Location = new System.Drawing.Point(94, 69);
            this.ddlSector.Name = "ddlSector";
            this.ddlSector.Size = new System.Drawing.Size(312, 29);
            this.ddlSector.TabIndex = 29;
            this.ddlSector.UseSelectable = true;
            this.ddlSector.SelectedIndexChanged += new System.EventHandler(this.ddlSector_SelectedIndexChanged);
            // 
            // metroLabel27
            // 
            this.metroLabel27.AutoSize = true;
            this.metroLabel27.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel27.Location = new System.Drawing.Point(33, 73);
            this.metroLabel27.Name = "metroLabel27";
            this.metroLabel27.Size = new System.Drawing.Size(50, 19);
            this.metroLabel27.TabIndex = 0;
            this.metroLabel27.Text = "Sector:";
            // 
            // ddlMda
            // 
            this.ddlMda.FontSize = MetroFramework.MetroComboBoxSize.Small;
            this.ddlMda.FormattingEnabled = true;
            this.ddlMda.ItemHeight = 19;
            this.ddlMda.Location = new System.Drawing.Point(94, 100);
            this.ddlMda.Name = "ddlMda";
            this.ddlMda.Size = new System.Drawing.Size(312, 25);
            this.ddlMda.TabIndex = 31;
            this.ddlMda.UseSelectable = true;
            this.ddlMda.SelectedIndexChanged += new System.EventHandler(this.ddlMda_SelectedIndexChanged);
            // 
            // lblMda
            // 
            this.lblMda.AutoSize = true;
            this.lblMda.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblMda.Location = new System.Drawing.Point(32, 104);
            this.lblMda.Name = "lblMda";
            this.lblMda.Size = new System.Drawing.Size(44, 19);
            this.lblMda.TabIndex = 30;
            this.lblMda.Text = "MDA:";
            // 
            // lblWard
            // 
            this.lblWard.AutoSize = true;
            this.lblWard.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblWard.Location = new System.Drawing.Point(32, 135);
            this.lblWard.Name = "lblWard";
            this.lblWard.Size = new System.Drawing.Size(44, 19);
            this.lblWard.TabIndex = 32;
            this.lblWard.Text = "Ward:";
            this.lblWard.Click += new System.EventHandler(this.metroLabel1_Click);
            // 
            // ddlWard
            // 
            this.ddlWard.FormattingEnabled = true;
            this.ddlWard.ItemHeight = 23;
            this.ddlWard.Location = new System.Drawing.Point(94, 131);
            this.ddlWard.Name = "ddlWard";
            this.ddlWard.Size = new System.Drawing.Size(312, 29);
            this.ddlWard.TabIndex = 33;
            this.ddlWard.UseSelectable = true;
            this.ddlWard.SelectedIndexChanged += new System.EventHandler(this.metroComboBox2_SelectedIndexChanged);
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(300, 297);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(104, 29);
            this.metroButton1.TabIndex = 45;
            this.metroButton1.Text = "Get All Records";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroProgressSpinner1
            // 
            this.metroProgressSpinner1.Location = new System.Drawing.Point(102, 294);
            this.metroProgressSpinner1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.metroProgressSpinner1.Maximum = 100;
            this.metroProgressSpinner1.Name = "metroProgressSpinner1";
            this.metroProgressSpinner1.Size = new System.Drawing.Size(70, 30);
            this.metroProgressSpinner1.TabIndex = 46;
            this.metroProgressSpinner1.UseSelectable = true;
            // 
            // ckPhoto
            // 
            this.ckPhoto.AutoSize = true;
            this.ckPhoto.Location = new System.Drawing.Point(175, 198);
            this.ckPhoto.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ckPhoto.Name = "ckPhoto";
            this.ckPhoto.Size = new System.Drawing.Size(55, 15);
            this.ckPhoto.TabIndex = 52;
            this.ckPhoto.Text = "Photo";
            this.ckPhoto.UseSelectable = true;
            // 
            // ckBiometric
            // 
            this.ckBiometric.AutoSize = true;
            this.ckBiometric.Location = new System.Drawing.Point(175, 180);
            this.ckBiometric.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ckBiometric.Name = "ckBiometric";
            this.ckBiometric.Size = new System.Drawing.Size(74, 15);
            this.ckBiometric.TabIndex = 51;
            this.ckBiometric.Text = "Biometric";
            this.ckBiometric.UseSelectable = true;
            // 
            // ckFacility
            // 
            this.ckFacility.AutoSize = true;
            this.ckFacility.Location = new System.Drawing.Point(35, 236);
            this.ckFacility.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ckFacility.Name = "ckFacility";
            this.ckFacility.Size = new System.Drawing.Size(129, 15);
            this.ckFacility.TabIndex = 50;
            this.ckFacility.Text = "Facility Subscription";
            this.ckFacility.UseSelectable = true;
            // 
            // ckDependent
            // 
            this.ckDependent.AutoSize = true;
            this.ckDependent.Location = new System.Drawing.Point(35, 218);
            this.ckDependent.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ckDependent.Name = "ckDependent";
            this.ckDependent.Size = new System.Drawing.Size(86, 15);
            this.ckDependent.TabIndex = 49;
            this.ckDependent.Text = "Dependents";
            this.ckDependent.UseSelectable = true;
            // 
            // ckSpouse
            // 
            this.ckSpouse.AutoSize = true;
            this.ckSpouse.Location = new System.Drawing.Point(35, 199);
            this.ckSpouse.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ckSpouse.Name = "ckSpouse";
            this.ckSpouse.Size = new System.Drawing.Size(61, 15);
            this.ckSpouse.TabIndex = 48;
            this.ckSpouse.Text = "Spouse";
            this.ckSpouse.UseSelectable = true;
            // 
            // ckPrincipal
            // 
            this.ckPrincipal.AutoSize = true;
            this.ckPrincipal.Location = new System.Drawing.Point(35, 180);
            this.ckPrincipal.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ckPrincipal.Name = "ckPrincipal";
            this.ckPrincipal.Size = new System.Drawing.Size(74, 15);
            this.ckPrincipal.TabIndex = 47;
            this.ckPrincipal.Text = "Principals";
            this.ckPrincipal.UseSelectable = true;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel1.Location = new System.Drawing.Point(33, 162);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(98, 19);
            this.metroLabel1.TabIndex = 53;
            this.metroLabel1.Text = "Data Category";
            // 
            // chkAccredit
            // 
            this.chkAccredit.AutoSize = true;
            this.chkAccredit.Location = new System.Drawing.Point(175, 217);
            this.chkAccredit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkAccredit.Name = "chkAccredit";
            this.chkAccredit.Size = new System.Drawing.Size(128, 15);
            this.chkAccredit.TabIndex = 54;
            this.chkAccredit.Text = "Accredited Facilities";
            this.chkAccredit.UseSelectable = true;
            // 
            // chkPins
            // 
            this.chkPins.AutoSize = true;
            this.chkPins.Location = new System.Drawing.Point(175, 236);
            this.chkPins.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkPins.Name = "chkPins";
            this.chkPins.Size = new System.Drawing.Size(108, 15);
            this.chkPins.TabIndex = 55;
            this.chkPins.Text = "Enrollment PINs";
            this.chkPins.UseSelectable = true;
            // 
            // chkMda
            // 
            this.chkMda.AutoSize = true;
            this.chkMda.Location = new System.Drawing.Point(308, 199);
            this.chkMda.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkMda.Name = "chkMda";
            this.chkMda.Size = new System.Drawing.Size(55, 15);
            this.chkMda.TabIndex = 56;
            this.chkMda.Text = "MDAs";
            this.chkMda.UseSelectable = true;
            // 
            // chkUsers
            // 
            this.chkUsers.AutoSize = true;
            this.chkUsers.Location = new System.Drawing.Point(308, 180);
            this.chkUsers.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkUsers.Name = "chkUsers";
            this.chkUsers.Size = new System.Drawing.Size(51, 15);
            this.chkUsers.TabIndex = 57;
            this.chkUsers.Text = "Users";
            this.chkUsers.UseSelectable = true;
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(188, 297);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(104, 29);
            this.metroButton2.TabIndex = 58;
            this.metroButton2.Text = "Get New Records";
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // GetRecords
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 334);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.chkUsers);
            this.Controls.Add(this.chkMda);
            this.Controls.Add(this.chkPins);
            this.Controls.Add(this.chkAccredit);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.ckPhoto);
            this.Controls.Add(this.ckBiometric);
            this.Controls.Add(this.ckFacility);
            this.Controls.Add(this.ckDependent);
            this.Controls.Add(this.ckSpouse);
            this.Controls.Add(this.ckPrincipal);
            this.Controls.Add(this.metroProgressSpinner1);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.ddlWard);
            this.Controls.Add(this.lblWard);
            this.Controls.Add(this.ddlMda);
            this.Controls.Add(this.lblMda);
            this.Controls.Add(this.ddlSector);
            this.Controls.Add(this.metroLabel27);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "GetRecords";
            this.Padding = new System.Windows.Forms.Padding(15, 49, 15, 16);
            this.Text = "Get Records";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private MetroFramework.Controls.MetroComboBox ddlSector;
        private MetroFramework.Controls.MetroLabel metroLabel27;
        private MetroFramework.Controls.MetroComboBox ddlMda;
        private MetroFramework.Controls.MetroLabel lblMda;
        private MetroFramework.Controls.MetroLabel lblWard;
        private MetroFramework.Controls.MetroComboBox ddlWard;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroProgressSpinner metroProgressSpinner1;
        private MetroFramework.Controls.MetroCheckBox ckPhoto;
        private MetroFramework.Controls.MetroCheckBox ckBiometric;
        private MetroFramework.Controls.MetroCheckBox ckFacility;
        private MetroFramework.Controls.MetroCheckBox ckDependent;
        private MetroFramework.Controls.MetroCheckBox ckSpouse;
        private MetroFramework.Controls.MetroCheckBox ckPrincipal;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroCheckBox chkAccredit;
        private MetroFramework.Controls.MetroCheckBox chkPins;
        private MetroFramework.Controls.MetroCheckBox chkMda;
        private MetroFramework.Controls.MetroCheckBox chkUsers;
        private MetroFramework.Controls.MetroButton metroButton2;
    }
}
