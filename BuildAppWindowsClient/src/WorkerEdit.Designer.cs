namespace Build_App_Windows_Client
{
    partial class WorkerEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkerEdit));
            this.tbCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbRijksregisterNr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpGeboorteDatum = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnGet = new System.Windows.Forms.Button();
            this.tbLongitude = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbLatitude = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbRecupUren = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpHireDate = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpFireDate = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpRecupUrenDatum = new System.Windows.Forms.DateTimePicker();
            this.tbInformation = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tbWoonWerkAfstand = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbWoonWerkTijd = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnGetWW = new System.Windows.Forms.Button();
            this.cbVehicle = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tbWerkWoonTijd = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbWerkWoonAfstand = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbTaal = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lblEmployer = new System.Windows.Forms.Label();
            this.btnZoekEmployer = new System.Windows.Forms.Button();
            this.lblVehicle = new System.Windows.Forms.Label();
            this.btnZoekVehicle = new System.Windows.Forms.Button();
            this.tbSocSecrCode = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tbMaaltijdVergoeding = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tbMondayWork = new System.Windows.Forms.TextBox();
            this.tbMondayPauze = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tbSundayWork = new System.Windows.Forms.TextBox();
            this.tbSundayPauze = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbSaturdayWork = new System.Windows.Forms.TextBox();
            this.tbSaturdayPauze = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbFridayWork = new System.Windows.Forms.TextBox();
            this.tbFridayPauze = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbThursdayWork = new System.Windows.Forms.TextBox();
            this.tbThursdayPauze = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbWednesdayWork = new System.Windows.Forms.TextBox();
            this.tbWednesdayPauze = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbTuesdayWork = new System.Windows.Forms.TextBox();
            this.tbTuesdayPauze = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbVoertuig = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cbTransportType = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cbAllowDefaultTrips = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(50, 6);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(58, 21);
            this.tbCode.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Code";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(50, 32);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(245, 21);
            this.tbName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Employer";
            // 
            // tbRijksregisterNr
            // 
            this.tbRijksregisterNr.Location = new System.Drawing.Point(287, 137);
            this.tbRijksregisterNr.Name = "tbRijksregisterNr";
            this.tbRijksregisterNr.Size = new System.Drawing.Size(75, 21);
            this.tbRijksregisterNr.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(190, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Social Security Nr";
            // 
            // dtpGeboorteDatum
            // 
            this.dtpGeboorteDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpGeboorteDatum.Location = new System.Drawing.Point(84, 136);
            this.dtpGeboorteDatum.Name = "dtpGeboorteDatum";
            this.dtpGeboorteDatum.Size = new System.Drawing.Size(100, 21);
            this.dtpGeboorteDatum.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Date of Birth";
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(50, 110);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(267, 21);
            this.tbEmail.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 36;
            this.label6.Text = "E-mail";
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(15, 82);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(42, 23);
            this.btnGet.TabIndex = 4;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // tbLongitude
            // 
            this.tbLongitude.Location = new System.Drawing.Point(248, 84);
            this.tbLongitude.Name = "tbLongitude";
            this.tbLongitude.Size = new System.Drawing.Size(69, 21);
            this.tbLongitude.TabIndex = 6;
            this.tbLongitude.Text = "0";
            this.tbLongitude.TextChanged += new System.EventHandler(this.tbLongitude_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(188, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 48;
            this.label7.Text = "Longitude";
            // 
            // tbLatitude
            // 
            this.tbLatitude.Location = new System.Drawing.Point(113, 84);
            this.tbLatitude.Name = "tbLatitude";
            this.tbLatitude.Size = new System.Drawing.Size(69, 21);
            this.tbLatitude.TabIndex = 5;
            this.tbLatitude.Text = "0";
            this.tbLatitude.TextChanged += new System.EventHandler(this.tbLatitude_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(62, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 47;
            this.label8.Text = "Latitude";
            // 
            // tbRecupUren
            // 
            this.tbRecupUren.Location = new System.Drawing.Point(554, 59);
            this.tbRecupUren.Name = "tbRecupUren";
            this.tbRecupUren.Size = new System.Drawing.Size(57, 21);
            this.tbRecupUren.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(453, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 13);
            this.label9.TabIndex = 51;
            this.label9.Text = "Total Overtime";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(82, 58);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(235, 21);
            this.tbAddress.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 53;
            this.label10.Text = "Full Address";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(323, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 55;
            this.label11.Text = "Hire Date";
            // 
            // dtpHireDate
            // 
            this.dtpHireDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHireDate.Location = new System.Drawing.Point(381, 6);
            this.dtpHireDate.Name = "dtpHireDate";
            this.dtpHireDate.Size = new System.Drawing.Size(100, 21);
            this.dtpHireDate.TabIndex = 14;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(323, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 57;
            this.label12.Text = "Fire Date";
            // 
            // dtpFireDate
            // 
            this.dtpFireDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFireDate.Location = new System.Drawing.Point(381, 32);
            this.dtpFireDate.Name = "dtpFireDate";
            this.dtpFireDate.Size = new System.Drawing.Size(100, 21);
            this.dtpFireDate.TabIndex = 15;
            this.dtpFireDate.Value = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(453, 88);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 13);
            this.label13.TabIndex = 59;
            this.label13.Text = "On Date";
            // 
            // dtpRecupUrenDatum
            // 
            this.dtpRecupUrenDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRecupUrenDatum.Location = new System.Drawing.Point(511, 85);
            this.dtpRecupUrenDatum.Name = "dtpRecupUrenDatum";
            this.dtpRecupUrenDatum.Size = new System.Drawing.Size(100, 21);
            this.dtpRecupUrenDatum.TabIndex = 18;
            // 
            // tbInformation
            // 
            this.tbInformation.Location = new System.Drawing.Point(77, 310);
            this.tbInformation.Multiline = true;
            this.tbInformation.Name = "tbInformation";
            this.tbInformation.Size = new System.Drawing.Size(578, 96);
            this.tbInformation.TabIndex = 13;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 313);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 13);
            this.label14.TabIndex = 60;
            this.label14.Text = "Information";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(579, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(579, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 24;
            this.btnOK.Text = "Save";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tbWoonWerkAfstand
            // 
            this.tbWoonWerkAfstand.Location = new System.Drawing.Point(453, 137);
            this.tbWoonWerkAfstand.Name = "tbWoonWerkAfstand";
            this.tbWoonWerkAfstand.Size = new System.Drawing.Size(57, 21);
            this.tbWoonWerkAfstand.TabIndex = 19;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(371, 140);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 13);
            this.label15.TabIndex = 63;
            this.label15.Text = "Home -> Work";
            // 
            // tbWoonWerkTijd
            // 
            this.tbWoonWerkTijd.Location = new System.Drawing.Point(533, 137);
            this.tbWoonWerkTijd.Name = "tbWoonWerkTijd";
            this.tbWoonWerkTijd.Size = new System.Drawing.Size(57, 21);
            this.tbWoonWerkTijd.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(450, 121);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 13);
            this.label16.TabIndex = 65;
            this.label16.Text = "Distance";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(512, 140);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "m";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(590, 140);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 13);
            this.label18.TabIndex = 67;
            this.label18.Text = "min.";
            // 
            // btnGetWW
            // 
            this.btnGetWW.Location = new System.Drawing.Point(315, 161);
            this.btnGetWW.Name = "btnGetWW";
            this.btnGetWW.Size = new System.Drawing.Size(47, 23);
            this.btnGetWW.TabIndex = 11;
            this.btnGetWW.Text = "Get -->";
            this.btnGetWW.UseVisualStyleBackColor = true;
            this.btnGetWW.Click += new System.EventHandler(this.btnGetWW_Click);
            // 
            // cbVehicle
            // 
            this.cbVehicle.AutoSize = true;
            this.cbVehicle.Location = new System.Drawing.Point(15, 190);
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.Size = new System.Drawing.Size(107, 17);
            this.cbVehicle.TabIndex = 11;
            this.cbVehicle.Text = "Company Vehicle";
            this.cbVehicle.UseVisualStyleBackColor = true;
            this.cbVehicle.CheckedChanged += new System.EventHandler(this.cbVehicle_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(590, 166);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(27, 13);
            this.label19.TabIndex = 73;
            this.label19.Text = "min.";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(512, 166);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(15, 13);
            this.label20.TabIndex = 72;
            this.label20.Text = "m";
            // 
            // tbWerkWoonTijd
            // 
            this.tbWerkWoonTijd.Location = new System.Drawing.Point(533, 163);
            this.tbWerkWoonTijd.Name = "tbWerkWoonTijd";
            this.tbWerkWoonTijd.Size = new System.Drawing.Size(57, 21);
            this.tbWerkWoonTijd.TabIndex = 22;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(530, 120);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 13);
            this.label21.TabIndex = 71;
            this.label21.Text = "Travel Time";
            // 
            // tbWerkWoonAfstand
            // 
            this.tbWerkWoonAfstand.Location = new System.Drawing.Point(453, 163);
            this.tbWerkWoonAfstand.Name = "tbWerkWoonAfstand";
            this.tbWerkWoonAfstand.Size = new System.Drawing.Size(57, 21);
            this.tbWerkWoonAfstand.TabIndex = 21;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(371, 166);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 13);
            this.label22.TabIndex = 70;
            this.label22.Text = "Work -> Home";
            // 
            // cbTaal
            // 
            this.cbTaal.FormattingEnabled = true;
            this.cbTaal.Items.AddRange(new object[] {
            "NL",
            "FR"});
            this.cbTaal.Location = new System.Drawing.Point(381, 58);
            this.cbTaal.Name = "cbTaal";
            this.cbTaal.Size = new System.Drawing.Size(57, 21);
            this.cbTaal.TabIndex = 16;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(323, 61);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 13);
            this.label23.TabIndex = 75;
            this.label23.Text = "Language";
            // 
            // lblEmployer
            // 
            this.lblEmployer.BackColor = System.Drawing.SystemColors.Control;
            this.lblEmployer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployer.Location = new System.Drawing.Point(95, 163);
            this.lblEmployer.Name = "lblEmployer";
            this.lblEmployer.Size = new System.Drawing.Size(213, 20);
            this.lblEmployer.TabIndex = 115;
            // 
            // btnZoekEmployer
            // 
            this.btnZoekEmployer.Location = new System.Drawing.Point(65, 163);
            this.btnZoekEmployer.Name = "btnZoekEmployer";
            this.btnZoekEmployer.Size = new System.Drawing.Size(24, 20);
            this.btnZoekEmployer.TabIndex = 10;
            this.btnZoekEmployer.Text = "...";
            this.btnZoekEmployer.UseVisualStyleBackColor = true;
            this.btnZoekEmployer.Click += new System.EventHandler(this.btnZoekEmployer_Click);
            // 
            // lblVehicle
            // 
            this.lblVehicle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVehicle.Location = new System.Drawing.Point(159, 189);
            this.lblVehicle.Name = "lblVehicle";
            this.lblVehicle.Size = new System.Drawing.Size(136, 20);
            this.lblVehicle.TabIndex = 117;
            // 
            // btnZoekVehicle
            // 
            this.btnZoekVehicle.Enabled = false;
            this.btnZoekVehicle.Location = new System.Drawing.Point(129, 189);
            this.btnZoekVehicle.Name = "btnZoekVehicle";
            this.btnZoekVehicle.Size = new System.Drawing.Size(24, 20);
            this.btnZoekVehicle.TabIndex = 12;
            this.btnZoekVehicle.Text = "...";
            this.btnZoekVehicle.UseVisualStyleBackColor = true;
            this.btnZoekVehicle.Click += new System.EventHandler(this.btnZoekVehicle_Click);
            // 
            // tbSocSecrCode
            // 
            this.tbSocSecrCode.Location = new System.Drawing.Point(210, 6);
            this.tbSocSecrCode.Name = "tbSocSecrCode";
            this.tbSocSecrCode.Size = new System.Drawing.Size(85, 21);
            this.tbSocSecrCode.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(119, 9);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(84, 13);
            this.label24.TabIndex = 119;
            this.label24.Text = "Soc. Secr. Code";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(516, 193);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 13);
            this.label25.TabIndex = 122;
            this.label25.Text = "/day";
            // 
            // tbMaaltijdVergoeding
            // 
            this.tbMaaltijdVergoeding.Location = new System.Drawing.Point(477, 189);
            this.tbMaaltijdVergoeding.Name = "tbMaaltijdVergoeding";
            this.tbMaaltijdVergoeding.Size = new System.Drawing.Size(33, 21);
            this.tbMaaltijdVergoeding.TabIndex = 23;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(371, 194);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 13);
            this.label26.TabIndex = 121;
            this.label26.Text = "Meal Compensation";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(98, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 13);
            this.label27.TabIndex = 123;
            this.label27.Text = "Mon";
            // 
            // tbMondayWork
            // 
            this.tbMondayWork.Location = new System.Drawing.Point(97, 32);
            this.tbMondayWork.Name = "tbMondayWork";
            this.tbMondayWork.Size = new System.Drawing.Size(33, 21);
            this.tbMondayWork.TabIndex = 124;
            this.tbMondayWork.Text = "480";
            this.tbMondayWork.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMondayWork.TextChanged += new System.EventHandler(this.tbDagWorkChanged);
            this.tbMondayWork.Leave += new System.EventHandler(this.dgDagWorkLeave);
            // 
            // tbMondayPauze
            // 
            this.tbMondayPauze.Location = new System.Drawing.Point(97, 58);
            this.tbMondayPauze.Name = "tbMondayPauze";
            this.tbMondayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbMondayPauze.TabIndex = 125;
            this.tbMondayPauze.Text = "30";
            this.tbMondayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMondayPauze.TextChanged += new System.EventHandler(this.dgDayPauzeChanged);
            this.tbMondayPauze.Leave += new System.EventHandler(this.dgDagPauzeLeave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 35);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(71, 13);
            this.label28.TabIndex = 126;
            this.label28.Text = "Work in mins.";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 61);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(75, 13);
            this.label29.TabIndex = 127;
            this.label29.Text = "Pauze in mins.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.tbSundayWork);
            this.groupBox1.Controls.Add(this.tbSundayPauze);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.tbSaturdayWork);
            this.groupBox1.Controls.Add(this.tbSaturdayPauze);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.tbFridayWork);
            this.groupBox1.Controls.Add(this.tbFridayPauze);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.tbThursdayWork);
            this.groupBox1.Controls.Add(this.tbThursdayPauze);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.tbWednesdayWork);
            this.groupBox1.Controls.Add(this.tbWednesdayPauze);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.tbTuesdayWork);
            this.groupBox1.Controls.Add(this.tbTuesdayPauze);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.tbMondayWork);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.tbMondayPauze);
            this.groupBox1.Location = new System.Drawing.Point(12, 215);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 89);
            this.groupBox1.TabIndex = 128;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Working Schedule";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(330, 16);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(25, 13);
            this.label35.TabIndex = 143;
            this.label35.Text = "Sun";
            // 
            // tbSundayWork
            // 
            this.tbSundayWork.Location = new System.Drawing.Point(331, 32);
            this.tbSundayWork.Name = "tbSundayWork";
            this.tbSundayWork.Size = new System.Drawing.Size(33, 21);
            this.tbSundayWork.TabIndex = 144;
            this.tbSundayWork.Text = "0";
            this.tbSundayWork.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSundayWork.TextChanged += new System.EventHandler(this.tbDagWorkChanged);
            this.tbSundayWork.Leave += new System.EventHandler(this.dgDagWorkLeave);
            // 
            // tbSundayPauze
            // 
            this.tbSundayPauze.Location = new System.Drawing.Point(331, 58);
            this.tbSundayPauze.Name = "tbSundayPauze";
            this.tbSundayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbSundayPauze.TabIndex = 145;
            this.tbSundayPauze.Text = "0";
            this.tbSundayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSundayPauze.TextChanged += new System.EventHandler(this.dgDayPauzeChanged);
            this.tbSundayPauze.Leave += new System.EventHandler(this.dgDagPauzeLeave);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(291, 16);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(23, 13);
            this.label34.TabIndex = 140;
            this.label34.Text = "Sat";
            // 
            // tbSaturdayWork
            // 
            this.tbSaturdayWork.Location = new System.Drawing.Point(292, 32);
            this.tbSaturdayWork.Name = "tbSaturdayWork";
            this.tbSaturdayWork.Size = new System.Drawing.Size(33, 21);
            this.tbSaturdayWork.TabIndex = 141;
            this.tbSaturdayWork.Text = "0";
            this.tbSaturdayWork.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSaturdayWork.TextChanged += new System.EventHandler(this.tbDagWorkChanged);
            this.tbSaturdayWork.Leave += new System.EventHandler(this.dgDagWorkLeave);
            // 
            // tbSaturdayPauze
            // 
            this.tbSaturdayPauze.Location = new System.Drawing.Point(292, 58);
            this.tbSaturdayPauze.Name = "tbSaturdayPauze";
            this.tbSaturdayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbSaturdayPauze.TabIndex = 142;
            this.tbSaturdayPauze.Text = "0";
            this.tbSaturdayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSaturdayPauze.TextChanged += new System.EventHandler(this.dgDayPauzeChanged);
            this.tbSaturdayPauze.Leave += new System.EventHandler(this.dgDagPauzeLeave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(252, 16);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(19, 13);
            this.label33.TabIndex = 137;
            this.label33.Text = "Fri";
            // 
            // tbFridayWork
            // 
            this.tbFridayWork.Location = new System.Drawing.Point(253, 32);
            this.tbFridayWork.Name = "tbFridayWork";
            this.tbFridayWork.Size = new System.Drawing.Size(33, 21);
            this.tbFridayWork.TabIndex = 138;
            this.tbFridayWork.Text = "480";
            this.tbFridayWork.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFridayWork.TextChanged += new System.EventHandler(this.tbDagWorkChanged);
            this.tbFridayWork.Leave += new System.EventHandler(this.dgDagWorkLeave);
            // 
            // tbFridayPauze
            // 
            this.tbFridayPauze.Location = new System.Drawing.Point(253, 58);
            this.tbFridayPauze.Name = "tbFridayPauze";
            this.tbFridayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbFridayPauze.TabIndex = 139;
            this.tbFridayPauze.Text = "30";
            this.tbFridayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFridayPauze.TextChanged += new System.EventHandler(this.dgDayPauzeChanged);
            this.tbFridayPauze.Leave += new System.EventHandler(this.dgDagPauzeLeave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(213, 16);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(25, 13);
            this.label32.TabIndex = 134;
            this.label32.Text = "Thu";
            // 
            // tbThursdayWork
            // 
            this.tbThursdayWork.Location = new System.Drawing.Point(214, 32);
            this.tbThursdayWork.Name = "tbThursdayWork";
            this.tbThursdayWork.Size = new System.Drawing.Size(33, 21);
            this.tbThursdayWork.TabIndex = 135;
            this.tbThursdayWork.Text = "480";
            this.tbThursdayWork.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbThursdayWork.TextChanged += new System.EventHandler(this.tbDagWorkChanged);
            this.tbThursdayWork.Leave += new System.EventHandler(this.dgDagWorkLeave);
            // 
            // tbThursdayPauze
            // 
            this.tbThursdayPauze.Location = new System.Drawing.Point(214, 58);
            this.tbThursdayPauze.Name = "tbThursdayPauze";
            this.tbThursdayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbThursdayPauze.TabIndex = 136;
            this.tbThursdayPauze.Text = "30";
            this.tbThursdayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbThursdayPauze.TextChanged += new System.EventHandler(this.dgDayPauzeChanged);
            this.tbThursdayPauze.Leave += new System.EventHandler(this.dgDagPauzeLeave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(174, 16);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 13);
            this.label31.TabIndex = 131;
            this.label31.Text = "Wed";
            // 
            // tbWednesdayWork
            // 
            this.tbWednesdayWork.Location = new System.Drawing.Point(175, 32);
            this.tbWednesdayWork.Name = "tbWednesdayWork";
            this.tbWednesdayWork.Size = new System.Drawing.Size(33, 21);
            this.tbWednesdayWork.TabIndex = 132;
            this.tbWednesdayWork.Text = "480";
            this.tbWednesdayWork.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWednesdayWork.TextChanged += new System.EventHandler(this.tbDagWorkChanged);
            this.tbWednesdayWork.Leave += new System.EventHandler(this.dgDagWorkLeave);
            // 
            // tbWednesdayPauze
            // 
            this.tbWednesdayPauze.Location = new System.Drawing.Point(175, 58);
            this.tbWednesdayPauze.Name = "tbWednesdayPauze";
            this.tbWednesdayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbWednesdayPauze.TabIndex = 133;
            this.tbWednesdayPauze.Text = "30";
            this.tbWednesdayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWednesdayPauze.TextChanged += new System.EventHandler(this.dgDayPauzeChanged);
            this.tbWednesdayPauze.Leave += new System.EventHandler(this.dgDagPauzeLeave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(135, 16);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(25, 13);
            this.label30.TabIndex = 128;
            this.label30.Text = "Tue";
            // 
            // tbTuesdayWork
            // 
            this.tbTuesdayWork.Location = new System.Drawing.Point(136, 32);
            this.tbTuesdayWork.Name = "tbTuesdayWork";
            this.tbTuesdayWork.Size = new System.Drawing.Size(33, 21);
            this.tbTuesdayWork.TabIndex = 129;
            this.tbTuesdayWork.Text = "480";
            this.tbTuesdayWork.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTuesdayWork.TextChanged += new System.EventHandler(this.tbDagWorkChanged);
            this.tbTuesdayWork.Leave += new System.EventHandler(this.dgDagWorkLeave);
            // 
            // tbTuesdayPauze
            // 
            this.tbTuesdayPauze.Location = new System.Drawing.Point(136, 58);
            this.tbTuesdayPauze.Name = "tbTuesdayPauze";
            this.tbTuesdayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbTuesdayPauze.TabIndex = 130;
            this.tbTuesdayPauze.Text = "30";
            this.tbTuesdayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTuesdayPauze.TextChanged += new System.EventHandler(this.dgDayPauzeChanged);
            this.tbTuesdayPauze.Leave += new System.EventHandler(this.dgDagPauzeLeave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbVoertuig);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.cbTransportType);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.cbAllowDefaultTrips);
            this.groupBox2.Location = new System.Drawing.Point(398, 215);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(257, 89);
            this.groupBox2.TabIndex = 129;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Default Means of Transport";
            // 
            // cbVoertuig
            // 
            this.cbVoertuig.FormattingEnabled = true;
            this.cbVoertuig.Location = new System.Drawing.Point(56, 63);
            this.cbVoertuig.Name = "cbVoertuig";
            this.cbVoertuig.Size = new System.Drawing.Size(194, 21);
            this.cbVoertuig.TabIndex = 104;
            this.cbVoertuig.DropDown += new System.EventHandler(this.cbVoertuig_DropDown);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 66);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(40, 13);
            this.label36.TabIndex = 106;
            this.label36.Text = "Vehicle";
            // 
            // cbTransportType
            // 
            this.cbTransportType.FormattingEnabled = true;
            this.cbTransportType.Location = new System.Drawing.Point(94, 36);
            this.cbTransportType.Name = "cbTransportType";
            this.cbTransportType.Size = new System.Drawing.Size(156, 21);
            this.cbTransportType.TabIndex = 103;
            this.cbTransportType.DropDown += new System.EventHandler(this.cbTransportType_DropDown);
            this.cbTransportType.TextChanged += new System.EventHandler(this.cbTransportType_TextChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 39);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(81, 13);
            this.label37.TabIndex = 105;
            this.label37.Text = "Transport Type";
            // 
            // cbAllowDefaultTrips
            // 
            this.cbAllowDefaultTrips.AutoSize = true;
            this.cbAllowDefaultTrips.Location = new System.Drawing.Point(8, 19);
            this.cbAllowDefaultTrips.Name = "cbAllowDefaultTrips";
            this.cbAllowDefaultTrips.Size = new System.Drawing.Size(64, 17);
            this.cbAllowDefaultTrips.TabIndex = 0;
            this.cbAllowDefaultTrips.Text = "Enabled";
            this.cbAllowDefaultTrips.UseVisualStyleBackColor = true;
            this.cbAllowDefaultTrips.CheckedChanged += new System.EventHandler(this.cbAllowDefaultTrips_CheckedChanged);
            // 
            // WorkerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 418);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.tbMaaltijdVergoeding);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.tbSocSecrCode);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.lblVehicle);
            this.Controls.Add(this.btnZoekVehicle);
            this.Controls.Add(this.lblEmployer);
            this.Controls.Add(this.btnZoekEmployer);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.cbTaal);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tbWerkWoonTijd);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.tbWerkWoonAfstand);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.cbVehicle);
            this.Controls.Add(this.btnGetWW);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tbWoonWerkTijd);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.tbWoonWerkAfstand);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbInformation);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.dtpRecupUrenDatum);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.dtpFireDate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.dtpHireDate);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbRecupUren);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.tbLongitude);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbLatitude);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtpGeboorteDatum);
            this.Controls.Add(this.tbRijksregisterNr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(636, 400);
            this.Name = "WorkerEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add / Edit Worker";
            this.Load += new System.EventHandler(this.WorkerEdit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox tbRijksregisterNr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpGeboorteDatum;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnGet;
        public System.Windows.Forms.TextBox tbLongitude;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox tbLatitude;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox tbRecupUren;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtpHireDate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker dtpFireDate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dtpRecupUrenDatum;
        public System.Windows.Forms.TextBox tbInformation;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.TextBox tbWoonWerkAfstand;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox tbWoonWerkTijd;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnGetWW;
        private System.Windows.Forms.CheckBox cbVehicle;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox tbWerkWoonTijd;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox tbWerkWoonAfstand;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbTaal;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblEmployer;
        private System.Windows.Forms.Button btnZoekEmployer;
        private System.Windows.Forms.Label lblVehicle;
        private System.Windows.Forms.Button btnZoekVehicle;
        public System.Windows.Forms.TextBox tbSocSecrCode;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox tbMaaltijdVergoeding;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox tbMondayWork;
        public System.Windows.Forms.TextBox tbMondayPauze;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label35;
        public System.Windows.Forms.TextBox tbSundayWork;
        public System.Windows.Forms.TextBox tbSundayPauze;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox tbSaturdayWork;
        public System.Windows.Forms.TextBox tbSaturdayPauze;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.TextBox tbFridayWork;
        public System.Windows.Forms.TextBox tbFridayPauze;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox tbThursdayWork;
        public System.Windows.Forms.TextBox tbThursdayPauze;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox tbWednesdayWork;
        public System.Windows.Forms.TextBox tbWednesdayPauze;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.TextBox tbTuesdayWork;
        public System.Windows.Forms.TextBox tbTuesdayPauze;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbAllowDefaultTrips;
        private System.Windows.Forms.ComboBox cbVoertuig;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox cbTransportType;
        private System.Windows.Forms.Label label37;
    }
}
