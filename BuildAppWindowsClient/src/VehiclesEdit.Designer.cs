namespace Build_App_Windows_Client
{
    partial class VehiclesEdit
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
            this.tbCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbLicensePlate = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpRegistrationDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFirstRegistrationDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.cbFuelType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbCO2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbEuronorm = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbFiscalHP = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbPowerKW = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbConsumption = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbMaxAllowedMass = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbPersonenWagen = new System.Windows.Forms.RadioButton();
            this.rbLichteVracht = new System.Windows.Forms.RadioButton();
            this.rbVrachtwagen = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(120, 6);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(80, 21);
            this.tbCode.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Code";
            // 
            // tbLicensePlate
            // 
            this.tbLicensePlate.Location = new System.Drawing.Point(120, 32);
            this.tbLicensePlate.Name = "tbLicensePlate";
            this.tbLicensePlate.Size = new System.Drawing.Size(100, 21);
            this.tbLicensePlate.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "License Plate";
            // 
            // dtpRegistrationDate
            // 
            this.dtpRegistrationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpRegistrationDate.Location = new System.Drawing.Point(120, 58);
            this.dtpRegistrationDate.Name = "dtpRegistrationDate";
            this.dtpRegistrationDate.Size = new System.Drawing.Size(100, 21);
            this.dtpRegistrationDate.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Registration Date";
            // 
            // dtpFirstRegistrationDate
            // 
            this.dtpFirstRegistrationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFirstRegistrationDate.Location = new System.Drawing.Point(120, 84);
            this.dtpFirstRegistrationDate.Name = "dtpFirstRegistrationDate";
            this.dtpFirstRegistrationDate.Size = new System.Drawing.Size(100, 21);
            this.dtpFirstRegistrationDate.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "First Registration";
            // 
            // cbFuelType
            // 
            this.cbFuelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuelType.FormattingEnabled = true;
            this.cbFuelType.Location = new System.Drawing.Point(120, 110);
            this.cbFuelType.Name = "cbFuelType";
            this.cbFuelType.Size = new System.Drawing.Size(150, 21);
            this.cbFuelType.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Fuel Type";
            // 
            // tbCO2
            // 
            this.tbCO2.Location = new System.Drawing.Point(120, 136);
            this.tbCO2.Name = "tbCO2";
            this.tbCO2.Size = new System.Drawing.Size(60, 21);
            this.tbCO2.TabIndex = 5;
            this.tbCO2.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "CO2 (g/km)";
            // 
            // tbEuronorm
            // 
            this.tbEuronorm.Location = new System.Drawing.Point(290, 136);
            this.tbEuronorm.Name = "tbEuronorm";
            this.tbEuronorm.Size = new System.Drawing.Size(60, 21);
            this.tbEuronorm.TabIndex = 6;
            this.tbEuronorm.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(200, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Euronorm";
            // 
            // tbFiscalHP
            // 
            this.tbFiscalHP.Location = new System.Drawing.Point(120, 162);
            this.tbFiscalHP.Name = "tbFiscalHP";
            this.tbFiscalHP.Size = new System.Drawing.Size(60, 21);
            this.tbFiscalHP.TabIndex = 7;
            this.tbFiscalHP.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Fiscal HP";
            // 
            // tbPowerKW
            // 
            this.tbPowerKW.Location = new System.Drawing.Point(290, 162);
            this.tbPowerKW.Name = "tbPowerKW";
            this.tbPowerKW.Size = new System.Drawing.Size(60, 21);
            this.tbPowerKW.TabIndex = 8;
            this.tbPowerKW.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(200, 165);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Power (kW)";
            // 
            // tbConsumption
            // 
            this.tbConsumption.Location = new System.Drawing.Point(120, 188);
            this.tbConsumption.Name = "tbConsumption";
            this.tbConsumption.Size = new System.Drawing.Size(60, 21);
            this.tbConsumption.TabIndex = 9;
            this.tbConsumption.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 191);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "Consumption";
            // 
            // tbMaxAllowedMass
            // 
            this.tbMaxAllowedMass.Location = new System.Drawing.Point(290, 188);
            this.tbMaxAllowedMass.Name = "tbMaxAllowedMass";
            this.tbMaxAllowedMass.Size = new System.Drawing.Size(60, 21);
            this.tbMaxAllowedMass.TabIndex = 10;
            this.tbMaxAllowedMass.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(200, 191);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "Max Mass (kg)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbPersonenWagen);
            this.groupBox1.Controls.Add(this.rbLichteVracht);
            this.groupBox1.Controls.Add(this.rbVrachtwagen);
            this.groupBox1.Location = new System.Drawing.Point(12, 215);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(338, 45);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.Text = "Vehicle Type";
            // 
            // rbPersonenWagen
            // 
            this.rbPersonenWagen.AutoSize = true;
            this.rbPersonenWagen.Checked = true;
            this.rbPersonenWagen.Location = new System.Drawing.Point(8, 19);
            this.rbPersonenWagen.Name = "rbPersonenWagen";
            this.rbPersonenWagen.Size = new System.Drawing.Size(90, 17);
            this.rbPersonenWagen.TabIndex = 12;
            this.rbPersonenWagen.Text = "Passenger Car";
            this.rbPersonenWagen.UseVisualStyleBackColor = true;
            // 
            // rbLichteVracht
            // 
            this.rbLichteVracht.AutoSize = true;
            this.rbLichteVracht.Location = new System.Drawing.Point(118, 19);
            this.rbLichteVracht.Name = "rbLichteVracht";
            this.rbLichteVracht.Size = new System.Drawing.Size(80, 17);
            this.rbLichteVracht.TabIndex = 13;
            this.rbLichteVracht.Text = "Light Truck";
            this.rbLichteVracht.UseVisualStyleBackColor = true;
            // 
            // rbVrachtwagen
            // 
            this.rbVrachtwagen.AutoSize = true;
            this.rbVrachtwagen.Location = new System.Drawing.Point(228, 19);
            this.rbVrachtwagen.Name = "rbVrachtwagen";
            this.rbVrachtwagen.Size = new System.Drawing.Size(50, 17);
            this.rbVrachtwagen.TabIndex = 14;
            this.rbVrachtwagen.Text = "Truck";
            this.rbVrachtwagen.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(382, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "Save";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(382, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // VehiclesEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 272);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbMaxAllowedMass);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbConsumption);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbPowerKW);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbFiscalHP);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbEuronorm);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbCO2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbFuelType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpFirstRegistrationDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpRegistrationDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbLicensePlate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCode);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(485, 311);
            this.Name = "VehiclesEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add / Edit Vehicle";
            this.Load += new System.EventHandler(this.VehiclesEdit_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbLicensePlate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpRegistrationDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpFirstRegistrationDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbFuelType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbCO2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbEuronorm;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbFiscalHP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbPowerKW;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbConsumption;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbMaxAllowedMass;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbPersonenWagen;
        private System.Windows.Forms.RadioButton rbLichteVracht;
        private System.Windows.Forms.RadioButton rbVrachtwagen;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
