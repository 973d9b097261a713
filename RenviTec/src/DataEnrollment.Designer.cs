namespace RenviTec
{
    partial class DataEnrollment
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
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.cmbCameraSource = new MetroFramework.Controls.MetroComboBox();
            this.btnSavePicture = new MetroFramework.Controls.MetroButton();
            this.btnCaptureImage = new MetroFramework.Controls.MetroButton();
            this.btnCaptureFingerPrint = new MetroFramework.Controls.MetroButton();
            this.btnCapturePicture = new MetroFramework.Controls.MetroButton();
            this.btnCancel = new MetroFramework.Controls.MetroButton();
            this.txtCity = new MetroFramework.Controls.MetroTextBox();
            this.ddlLocation = new MetroFramework.Controls.MetroComboBox();
            this.btnSave = new MetroFramework.Controls.MetroButton();
            this.ddlSupervisor = new MetroFramework.Controls.MetroComboBox();
            this.txtJobDescription = new MetroFramework.Controls.MetroTextBox();
            this.ddlWrkCategory = new MetroFramework.Controls.MetroComboBox();
            this.ddlLga = new MetroFramework.Controls.MetroComboBox();
            this.ddlStateOrigin = new MetroFramework.Controls.MetroComboBox();
            this.ddlNationality = new MetroFramework.Controls.MetroComboBox();
            this.ddlState = new MetroFramework.Controls.MetroComboBox();
            this.dateOfBrith = new MetroFramework.Controls.MetroDateTime();
            this.txtAddress = new MetroFramework.Controls.MetroTextBox();
            this.txtPhone = new MetroFramework.Controls.MetroTextBox();
            this.txtLastName = new MetroFramework.Controls.MetroTextBox();
            this.txtMiddleName = new MetroFramework.Controls.MetroTextBox();
            this.txtSurname = new MetroFramework.Controls.MetroTextBox();
            this.GenderGroup = new System.Windows.Forms.GroupBox();
            this.rdbMale = new MetroFramework.Controls.MetroRadioButton();
            this.rdbFemale = new MetroFramework.Controls.MetroRadioButton();
            this.pnlEmployeeInformation = new MetroFramework.Controls.MetroPanel();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.empPhotoBox = new System.Windows.Forms.PictureBox();
            this.videoSource = new System.Windows.Forms.PictureBox();
            this.metroPanel1.SuspendLayout();
            this.GenderGroup.SuspendLayout();
            this.pnlEmployeeInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.empPhotoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoSource)).BeginInit();
            this.SuspendLayout();
            // 
            // metroPanel1
            // 
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.cmbCameraSource);
            this.metroPanel1.Controls.Add(this.btnSavePicture);
            this.metroPanel1.Controls.Add(this.btnCaptureImage);
            this.metroPanel1.Controls.Add(this.empPhotoBox);
            this.metroPanel1.Controls.Add(this.btnCaptureFingerPrint);
            this.metroPanel1.Controls.Add(this.btnCapturePicture);
            this.metroPanel1.Controls.Add(this.videoSource);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(648, -94);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(400, 619);
            this.metroPanel1.Style = MetroFramework.MetroColorStyle.Silver;
            this.metroPanel1.TabIndex = 3;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // cmbCameraSource
            // 
            this.cmbCameraSource.FormattingEnabled = true;
            this.cmbCameraSource.ItemHeight = 23;
            this.cmbCameraSource.Location = new System.Drawing.Point(45, 4);
            this.cmbCameraSource.Name = "cmbCameraSource";
            this.cmbCameraSource.Size = new System.Drawing.Size(320, 29);
            this.cmbCameraSource.TabIndex = 46;
            this.cmbCameraSource.UseSelectable = true;
            // 
            // btnSavePicture
            // 
            this.btnSavePicture.Location = new System.Drawing.Point(53, 569);
            this.btnSavePicture.Name = "btnSavePicture";
            this.btnSavePicture.Size = new System.Drawing.Size(132, 30);
            this.btnSavePicture.TabIndex = 45;
            this.btnSavePicture.Text = "Save Picture";
            this.btnSavePicture.UseSelectable = true;
            // 
            // btnCaptureImage
            // 
            this.btnCaptureImage.Location = new System.Drawing.Point(167, 285);
            this.btnCaptureImage.Name = "btnCaptureImage";
            this.btnCaptureImage.Size = new System.Drawing.Size(132, 30);
            this.btnCaptureImage.TabIndex = 43;
            this.btnCaptureImage.Text = "Capture Picture";
            this.btnCaptureImage.UseSelectable = true;
            // 
            // btnCaptureFingerPrint
            // 
            this.btnCaptureFingerPrint.Location = new System.Drawing.Point(191, 569);
            this.btnCaptureFingerPrint.Name = "btnCaptureFingerPrint";
            this.btnCaptureFingerPrint.Size = new System.Drawing.Size(132, 30);
            this.btnCaptureFingerPrint.TabIndex = 41;
            this.btnCaptureFingerPrint.Text = "Capture FingerPrint";
            this.btnCaptureFingerPrint.UseSelectable = true;
            // 
            // btnCapturePicture
            // 
            this.btnCapturePicture.Location = new System.Drawing.Point(53, 285);
            this.btnCapturePicture.Name = "btnCapturePicture";
            this.btnCapturePicture.Size = new System.Drawing.Size(108, 30);
            this.btnCapturePicture.TabIndex = 40;
            this.btnCapturePicture.Text = "Start Camera";
            this.btnCapturePicture.UseSelectable = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(293, 515);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 30);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseSelectable = true;
            // 
            // txtCity
            // 
            this.txtCity.Lines = new string[0];
            this.txtCity.Location = new System.Drawing.Point(169, 251);
            this.txtCity.MaxLength = 32767;
            this.txtCity.Name = "txtCity";
            this.txtCity.PasswordChar = '\0';
            this.txtCity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCity.SelectedText = "";
            this.txtCity.Size = new System.Drawing.Size(450, 25);
            this.txtCity.TabIndex = 40;
            this.txtCity.UseSelectable = true;
            // 
            // ddlLocation
            // 
            this.ddlLocation.FormattingEnabled = true;
            this.ddlLocation.ItemHeight = 23;
            this.ddlLocation.Location = new System.Drawing.Point(169, 397);
            this.ddlLocation.Name = "ddlLocation";
            this.ddlLocation.Size = new System.Drawing.Size(450, 29);
            this.ddlLocation.TabIndex = 15;
            this.ddlLocation.UseSelectable = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(169, 515);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(108, 30);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Save";
            this.btnSave.UseSelectable = true;
            // 
            // ddlSupervisor
            // 
            this.ddlSupervisor.FormattingEnabled = true;
            this.ddlSupervisor.ItemHeight = 23;
            this.ddlSupervisor.Location = new System.Drawing.Point(169, 480);
            this.ddlSupervisor.Name = "ddlSupervisor";
            this.ddlSupervisor.Size = new System.Drawing.Size(450, 29);
            this.ddlSupervisor.TabIndex = 17;
            this.ddlSupervisor.UseSelectable = true;
            // 
            // txtJobDescription
            // 
            this.txtJobDescription.Lines = new string[0];
            this.txtJobDescription.Location = new System.Drawing.Point(169, 428);
            this.txtJobDescription.MaxLength = 32767;
            this.txtJobDescription.Name = "txtJobDescription";
            this.txtJobDescription.PasswordChar = '\0';
            this.txtJobDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtJobDescription.SelectedText = "";
            this.txtJobDescription.Size = new System.Drawing.Size(450, 50);
            this.txtJobDescription.TabIndex = 16;
            this.txtJobDescription.UseSelectable = true;
            // 
            // ddlWrkCategory
            // 
            this.ddlWrkCategory.FormattingEnabled = true;
            this.ddlWrkCategory.ItemHeight = 23;
            this.ddlWrkCategory.Location = new System.Drawing.Point(169, 367);
            this.ddlWrkCategory.Name = "ddlWrkCategory";
            this.ddlWrkCategory.Size = new System.Drawing.Size(450, 29);
            this.ddlWrkCategory.TabIndex = 14;
            this.ddlWrkCategory.UseSelectable = true;
            // 
            // ddlLga
            // 
            this.ddlLga.FormattingEnabled = true;
            this.ddlLga.ItemHeight = 23;
            this.ddlLga.Location = new System.Drawing.Point(169, 337);
            this.ddlLga.Name = "ddlLga";
            this.ddlLga.Size = new System.Drawing.Size(450, 29);
            this.ddlLga.TabIndex = 13;
            this.ddlLga.UseSelectable = true;
            // 
            // ddlStateOrigin
            // 
            this.ddlStateOrigin.FormattingEnabled = true;
            this.ddlStateOrigin.ItemHeight = 23;
            this.ddlStateOrigin.Location = new System.Drawing.Point(169, 307);
            this.ddlStateOrigin.Name = "ddlStateOrigin";
            this.ddlStateOrigin.Size = new System.Drawing.Size(450, 29);
            this.ddlStateOrigin.TabIndex = 12;
            this.ddlStateOrigin.UseSelectable = true;
            // 
            // ddlNationality
            // 
            this.ddlNationality.FormattingEnabled = true;
            this.ddlNationality.ItemHeight = 23;
            this.ddlNationality.Location = new System.Drawing.Point(169, 277);
            this.ddlNationality.Name = "ddlNationality";
            this.ddlNationality.Size = new System.Drawing.Size(450, 29);
            this.ddlNationality.TabIndex = 11;
            this.ddlNationality.UseSelectable = true;
            // 
            // ddlState
            // 
            this.ddlState.FormattingEnabled = true;
            this.ddlState.ItemHeight = 23;
            this.ddlState.Location = new System.Drawing.Point(169, 221);
            this.ddlState.Name = "ddlState";
            this.ddlState.Size = new System.Drawing.Size(450, 29);
            this.ddlState.TabIndex = 9;
            this.ddlState.UseSelectable = true;
            // 
            // dateOfBrith
            // 
            this.dateOfBrith.Location = new System.Drawing.Point(169, 111);
            this.dateOfBrith.MinimumSize = new System.Drawing.Size(0, 29);
            this.dateOfBrith.Name = "dateOfBrith";
            this.dateOfBrith.Size = new System.Drawing.Size(450, 29);
            this.dateOfBrith.TabIndex = 6;
            // 
            // txtAddress
            // 
            this.txtAddress.Lines = new string[0];
            this.txtAddress.Location = new System.Drawing.Point(169, 169);
            this.txtAddress.MaxLength = 32767;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PasswordChar = '\0';
            this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAddress.SelectedText = "";
            this.txtAddress.Size = new System.Drawing.Size(450, 50);
            this.txtAddress.TabIndex = 8;
            this.txtAddress.UseSelectable = true;
            // 
            // txtPhone
            // 
            this.txtPhone.Lines = new string[0];
            this.txtPhone.Location = new System.Drawing.Point(169, 142);
            this.txtPhone.MaxLength = 32767;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.PasswordChar = '\0';
            this.txtPhone.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPhone.SelectedText = "";
            this.txtPhone.Size = new System.Drawing.Size(450, 25);
            this.txtPhone.TabIndex = 7;
            this.txtPhone.UseSelectable = true;
            // 
            // txtLastName
            // 
            this.txtLastName.Lines = new string[0];
            this.txtLastName.Location = new System.Drawing.Point(169, 59);
            this.txtLastName.MaxLength = 32767;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.PasswordChar = '\0';
            this.txtLastName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLastName.SelectedText = "";
            this.txtLastName.Size = new System.Drawing.Size(450, 25);
            this.txtLastName.TabIndex = 3;
            this.txtLastName.UseSelectable = true;
            // 
            // txtMiddleName
            // 
            this.txtMiddleName.Lines = new string[0];
            this.txtMiddleName.Location = new System.Drawing.Point(169, 32);
            this.txtMiddleName.MaxLength = 32767;
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.PasswordChar = '\0';
            this.txtMiddleName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMiddleName.SelectedText = "";
            this.txtMiddleName.Size = new System.Drawing.Size(450, 25);
            this.txtMiddleName.TabIndex = 2;
            this.txtMiddleName.UseSelectable = true;
            // 
            // txtSurname
            // 
            this.txtSurname.Lines = new string[0];
            this.txtSurname.Location = new System.Drawing.Point(169, 5);
            this.txtSurname.MaxLength = 32767;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.PasswordChar = '\0';
            this.txtSurname.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSurname.SelectedText = "";
            this.txtSurname.Size = new System.Drawing.Size(450, 25);
            this.txtSurname.TabIndex = 1;
            this.txtSurname.UseSelectable = true;
            // 
            // GenderGroup
            // 
            this.GenderGroup.BackColor = System.Drawing.Color.Transparent;
            this.GenderGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.GenderGroup.Controls.Add(this.rdbMale);
            this.GenderGroup.Controls.Add(this.rdbFemale);
            this.GenderGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GenderGroup.Location = new System.Drawing.Point(169, 80);
            this.GenderGroup.Name = "GenderGroup";
            this.GenderGroup.Size = new System.Drawing.Size(200, 30);
            this.GenderGroup.TabIndex = 39;
            this.GenderGroup.TabStop = false;
            // 
            // rdbMale
            // 
            this.rdbMale.AutoSize = true;
            this.rdbMale.Location = new System.Drawing.Point(6, 9);
            this.rdbMale.Name = "rdbMale";
            this.rdbMale.Size = new System.Drawing.Size(49, 15);
            this.rdbMale.Style = MetroFramework.MetroColorStyle.Silver;
            this.rdbMale.TabIndex = 4;
            this.rdbMale.Text = "Male";
            this.rdbMale.UseSelectable = true;
            // 
            // rdbFemale
            // 
            this.rdbFemale.AutoSize = true;
            this.rdbFemale.Location = new System.Drawing.Point(72, 9);
            this.rdbFemale.Name = "rdbFemale";
            this.rdbFemale.Size = new System.Drawing.Size(61, 15);
            this.rdbFemale.Style = MetroFramework.MetroColorStyle.Silver;
            this.rdbFemale.TabIndex = 5;
            this.rdbFemale.Text = "Female";
            this.rdbFemale.UseSelectable = true;
            // 
            // pnlEmployeeInformation
            // 
            this.pnlEmployeeInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEmployeeInformation.Controls.Add(this.btnCancel);
            this.pnlEmployeeInformation.Controls.Add(this.txtCity);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel17);
            this.pnlEmployeeInformation.Controls.Add(this.ddlLocation);
            this.pnlEmployeeInformation.Controls.Add(this.btnSave);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel16);
            this.pnlEmployeeInformation.Controls.Add(this.ddlSupervisor);
            this.pnlEmployeeInformation.Controls.Add(this.txtJobDescription);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel15);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel14);
            this.pnlEmployeeInformation.Controls.Add(this.ddlWrkCategory);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel11);
            this.pnlEmployeeInformation.Controls.Add(this.ddlLga);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel13);
            this.pnlEmployeeInformation.Controls.Add(this.ddlStateOrigin);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel10);
            this.pnlEmployeeInformation.Controls.Add(this.ddlNationality);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel9);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel8);
            this.pnlEmployeeInformation.Controls.Add(this.ddlState);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel7);
            this.pnlEmployeeInformation.Controls.Add(this.dateOfBrith);
            this.pnlEmployeeInformation.Controls.Add(this.txtAddress);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel5);
            this.pnlEmployeeInformation.Controls.Add(this.txtPhone);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel6);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel4);
            this.pnlEmployeeInformation.Controls.Add(this.txtLastName);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel3);
            this.pnlEmployeeInformation.Controls.Add(this.txtMiddleName);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel2);
            this.pnlEmployeeInformation.Controls.Add(this.txtSurname);
            this.pnlEmployeeInformation.Controls.Add(this.metroLabel1);
            this.pnlEmployeeInformation.Controls.Add(this.GenderGroup);
            this.pnlEmployeeInformation.HorizontalScrollbarBarColor = true;
            this.pnlEmployeeInformation.HorizontalScrollbarHighlightOnWheel = false;
            this.pnlEmployeeInformation.HorizontalScrollbarSize = 10;
            this.pnlEmployeeInformation.Location = new System.Drawing.Point(-72, -94);
            this.pnlEmployeeInformation.Name = "pnlEmployeeInformation";
            this.pnlEmployeeInformation.Size = new System.Drawing.Size(700, 619);
            this.pnlEmployeeInformation.Style = MetroFramework.MetroColorStyle.Silver;
            this.pnlEmployeeInformation.TabIndex = 2;
            this.pnlEmployeeInformation.VerticalScrollbarBarColor = true;
            this.pnlEmployeeInformation.VerticalScrollbarHighlightOnWheel = false;
            this.pnlEmployeeInformation.VerticalScrollbarSize = 10;
            // 
            // metroLabel17
            // 
            this.metroLabel17.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel17.Location = new System.Drawing.Point(13, 397);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(150, 19);
            this.metroLabel17.TabIndex = 38;
            this.metroLabel17.Text = "Work Location:";
            this.metroLabel17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel16
            // 
            this.metroLabel16.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel16.Location = new System.Drawing.Point(13, 480);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(150, 19);
            this.metroLabel16.TabIndex = 34;
            this.metroLabel16.Text = "Supervisor:";
            this.metroLabel16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel15
            // 
            this.metroLabel15.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel15.Location = new System.Drawing.Point(12, 428);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(150, 19);
            this.metroLabel15.TabIndex = 31;
            this.metroLabel15.Text = "Job Description:";
            this.metroLabel15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel14
            // 
            this.metroLabel14.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel14.Location = new System.Drawing.Point(13, 367);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(150, 19);
            this.metroLabel14.TabIndex = 30;
            this.metroLabel14.Text = "Work Category:";
            this.metroLabel14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel11
            // 
            this.metroLabel11.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel11.Location = new System.Drawing.Point(13, 337);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(150, 19);
            this.metroLabel11.TabIndex = 28;
            this.metroLabel11.Text = "LGA:";
            this.metroLabel11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel13
            // 
            this.metroLabel13.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel13.Location = new System.Drawing.Point(13, 307);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(150, 19);
            this.metroLabel13.TabIndex = 24;
            this.metroLabel13.Text = "State of Origin:";
            this.metroLabel13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel10
            // 
            this.metroLabel10.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel10.Location = new System.Drawing.Point(13, 277);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(150, 19);
            this.metroLabel10.TabIndex = 22;
            this.metroLabel10.Text = "Nationality:";
            this.metroLabel10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel9
            // 
            this.metroLabel9.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel9.Location = new System.Drawing.Point(13, 251);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(150, 19);
            this.metroLabel9.TabIndex = 20;
            this.metroLabel9.Text = "City:";
            this.metroLabel9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel8
            // 
            this.metroLabel8.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel8.Location = new System.Drawing.Point(13, 221);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(150, 19);
            this.metroLabel8.TabIndex = 18;
            this.metroLabel8.Text = "State:";
            this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel7
            // 
            this.metroLabel7.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel7.Location = new System.Drawing.Point(12, 111);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(150, 19);
            this.metroLabel7.TabIndex = 16;
            this.metroLabel7.Text = "Date of Birth:";
            this.metroLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel5
            // 
            this.metroLabel5.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel5.Location = new System.Drawing.Point(12, 169);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(150, 19);
            this.metroLabel5.TabIndex = 13;
            this.metroLabel5.Text = "Address:";
            this.metroLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel6
            // 
            this.metroLabel6.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel6.Location = new System.Drawing.Point(12, 142);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(150, 19);
            this.metroLabel6.TabIndex = 11;
            this.metroLabel6.Text = "Phone:";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel4
            // 
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(13, 86);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(150, 19);
            this.metroLabel4.TabIndex = 10;
            this.metroLabel4.Text = "Gender:";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel3
            // 
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel3.Location = new System.Drawing.Point(13, 59);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(150, 19);
            this.metroLabel3.TabIndex = 6;
            this.metroLabel3.Text = "Firstname:";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel2
            // 
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(13, 32);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(150, 19);
            this.metroLabel2.TabIndex = 4;
            this.metroLabel2.Text = "Middlename:";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel1
            // 
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(13, 5);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(150, 19);
            this.metroLabel1.TabIndex = 2;
            this.metroLabel1.Text = "Surname:";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // empPhotoBox
            // 
            this.empPhotoBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.empPhotoBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.empPhotoBox.Location = new System.Drawing.Point(45, 324);
            this.empPhotoBox.Name = "empPhotoBox";
            this.empPhotoBox.Size = new System.Drawing.Size(320, 240);
            this.empPhotoBox.TabIndex = 42;
            this.empPhotoBox.TabStop = false;
            // 
            // videoSource
            // 
            this.videoSource.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.videoSource.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.videoSource.Location = new System.Drawing.Point(45, 39);
            this.videoSource.Name = "videoSource";
            this.videoSource.Size = new System.Drawing.Size(320, 240);
            this.videoSource.TabIndex = 27;
            this.videoSource.TabStop = false;
            // 
            // DataEnrollment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(976, 788);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.pnlEmployeeInformation);
            this.Name = "DataEnrollment";
            this.Resizable = false;
            this.Text = "DataEnrollment";
            this.metroPanel1.ResumeLayout(false);
            this.GenderGroup.ResumeLayout(false);
            this.GenderGroup.PerformLayout();
            this.pnlEmployeeInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.empPhotoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroComboBox cmbCameraSource;
        private MetroFramework.Controls.MetroButton btnSavePicture;
        private MetroFramework.Controls.MetroButton btnCaptureImage;
        private System.Windows.Forms.PictureBox empPhotoBox;
        private MetroFramework.Controls.MetroButton btnCaptureFingerPrint;
        private MetroFramework.Controls.MetroButton btnCapturePicture;
        private System.Windows.Forms.PictureBox videoSource;
        private MetroFramework.Controls.MetroButton btnCancel;
        private MetroFramework.Controls.MetroTextBox txtCity;
        private MetroFramework.Controls.MetroComboBox ddlLocation;
        private MetroFramework.Controls.MetroButton btnSave;
        private MetroFramework.Controls.MetroComboBox ddlSupervisor;
        private MetroFramework.Controls.MetroTextBox txtJobDescription;
        private MetroFramework.Controls.MetroComboBox ddlWrkCategory;
        private MetroFramework.Controls.MetroComboBox ddlLga;
        private MetroFramework.Controls.MetroComboBox ddlStateOrigin;
        private MetroFramework.Controls.MetroComboBox ddlNationality;
        private MetroFramework.Controls.MetroComboBox ddlState;
        private MetroFramework.Controls.MetroDateTime dateOfBrith;
        private MetroFramework.Controls.MetroTextBox txtAddress;
        private MetroFramework.Controls.MetroTextBox txtPhone;
        private MetroFramework.Controls.MetroTextBox txtLastName;
        private MetroFramework.Controls.MetroTextBox txtMiddleName;
        private MetroFramework.Controls.MetroTextBox txtSurname;
        private System.Windows.Forms.GroupBox GenderGroup;
        private MetroFramework.Controls.MetroRadioButton rdbMale;
        private MetroFramework.Controls.MetroRadioButton rdbFemale;
        private MetroFramework.Controls.MetroPanel pnlEmployeeInformation;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
    }
}
