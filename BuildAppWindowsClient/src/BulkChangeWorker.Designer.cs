namespace Build_App_Windows_Client
{
    partial class BulkChangeWorker
    {
        /// <summary>
        /// Vereiste ontwerpervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up alle gebruikte bronnen.
        /// </summary>
        /// <param name="disposing">True als beheerde resources moeten worden verwijderd; anders False.</param>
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
        /// Vereiste methode voor ontwerpondersteuning. Wijzig de inhoud
        /// van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BulkChangeWorker));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cbChangeSchedule = new System.Windows.Forms.CheckBox();
            this.cbChangeMeal = new System.Windows.Forms.CheckBox();
            this.cbChangeLanguage = new System.Windows.Forms.CheckBox();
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
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tbMondayWork = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbMondayPauze = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbMaaltijdVergoeding = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cbTaal = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(359, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 41;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(359, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 40;
            this.btnOK.Text = "Save";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cbChangeSchedule
            // 
            this.cbChangeSchedule.AutoSize = true;
            this.cbChangeSchedule.Location = new System.Drawing.Point(12, 70);
            this.cbChangeSchedule.Name = "cbChangeSchedule";
            this.cbChangeSchedule.Size = new System.Drawing.Size(15, 14);
            this.cbChangeSchedule.TabIndex = 39;
            this.cbChangeSchedule.UseVisualStyleBackColor = true;
            this.cbChangeSchedule.CheckedChanged += new System.EventHandler(this.ChangeVisibility);
            // 
            // cbChangeMeal
            // 
            this.cbChangeMeal.AutoSize = true;
            this.cbChangeMeal.Location = new System.Drawing.Point(12, 44);
            this.cbChangeMeal.Name = "cbChangeMeal";
            this.cbChangeMeal.Size = new System.Drawing.Size(15, 14);
            this.cbChangeMeal.TabIndex = 31;
            this.cbChangeMeal.UseVisualStyleBackColor = true;
            this.cbChangeMeal.CheckedChanged += new System.EventHandler(this.ChangeVisibility);
            // 
            // cbChangeLanguage
            // 
            this.cbChangeLanguage.AutoSize = true;
            this.cbChangeLanguage.Location = new System.Drawing.Point(12, 18);
            this.cbChangeLanguage.Name = "cbChangeLanguage";
            this.cbChangeLanguage.Size = new System.Drawing.Size(15, 14);
            this.cbChangeLanguage.TabIndex = 29;
            this.cbChangeLanguage.UseVisualStyleBackColor = true;
            this.cbChangeLanguage.CheckedChanged += new System.EventHandler(this.ChangeVisibility);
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
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(55, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 89);
            this.groupBox1.TabIndex = 137;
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
            // 
            // tbSundayPauze
            // 
            this.tbSundayPauze.Location = new System.Drawing.Point(331, 58);
            this.tbSundayPauze.Name = "tbSundayPauze";
            this.tbSundayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbSundayPauze.TabIndex = 145;
            this.tbSundayPauze.Text = "0";
            this.tbSundayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // 
            // tbSaturdayPauze
            // 
            this.tbSaturdayPauze.Location = new System.Drawing.Point(292, 58);
            this.tbSaturdayPauze.Name = "tbSaturdayPauze";
            this.tbSaturdayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbSaturdayPauze.TabIndex = 142;
            this.tbSaturdayPauze.Text = "0";
            this.tbSaturdayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // 
            // tbFridayPauze
            // 
            this.tbFridayPauze.Location = new System.Drawing.Point(253, 58);
            this.tbFridayPauze.Name = "tbFridayPauze";
            this.tbFridayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbFridayPauze.TabIndex = 139;
            this.tbFridayPauze.Text = "30";
            this.tbFridayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // 
            // tbThursdayPauze
            // 
            this.tbThursdayPauze.Location = new System.Drawing.Point(214, 58);
            this.tbThursdayPauze.Name = "tbThursdayPauze";
            this.tbThursdayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbThursdayPauze.TabIndex = 136;
            this.tbThursdayPauze.Text = "30";
            this.tbThursdayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // 
            // tbWednesdayPauze
            // 
            this.tbWednesdayPauze.Location = new System.Drawing.Point(175, 58);
            this.tbWednesdayPauze.Name = "tbWednesdayPauze";
            this.tbWednesdayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbWednesdayPauze.TabIndex = 133;
            this.tbWednesdayPauze.Text = "30";
            this.tbWednesdayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // 
            // tbTuesdayPauze
            // 
            this.tbTuesdayPauze.Location = new System.Drawing.Point(136, 58);
            this.tbTuesdayPauze.Name = "tbTuesdayPauze";
            this.tbTuesdayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbTuesdayPauze.TabIndex = 130;
            this.tbTuesdayPauze.Text = "30";
            this.tbTuesdayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 61);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(75, 13);
            this.label29.TabIndex = 127;
            this.label29.Text = "Pauze in mins.";
            // 
            // tbMondayWork
            // 
            this.tbMondayWork.Location = new System.Drawing.Point(97, 32);
            this.tbMondayWork.Name = "tbMondayWork";
            this.tbMondayWork.Size = new System.Drawing.Size(33, 21);
            this.tbMondayWork.TabIndex = 124;
            this.tbMondayWork.Text = "480";
            this.tbMondayWork.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            // tbMondayPauze
            // 
            this.tbMondayPauze.Location = new System.Drawing.Point(97, 58);
            this.tbMondayPauze.Name = "tbMondayPauze";
            this.tbMondayPauze.Size = new System.Drawing.Size(33, 21);
            this.tbMondayPauze.TabIndex = 125;
            this.tbMondayPauze.Text = "30";
            this.tbMondayPauze.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(197, 43);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 13);
            this.label25.TabIndex = 136;
            this.label25.Text = "/day";
            // 
            // tbMaaltijdVergoeding
            // 
            this.tbMaaltijdVergoeding.Enabled = false;
            this.tbMaaltijdVergoeding.Location = new System.Drawing.Point(158, 39);
            this.tbMaaltijdVergoeding.Name = "tbMaaltijdVergoeding";
            this.tbMaaltijdVergoeding.Size = new System.Drawing.Size(33, 21);
            this.tbMaaltijdVergoeding.TabIndex = 131;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(52, 44);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 13);
            this.label26.TabIndex = 135;
            this.label26.Text = "Meal Compensation";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(52, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(54, 13);
            this.label23.TabIndex = 133;
            this.label23.Text = "Language";
            // 
            // cbTaal
            // 
            this.cbTaal.Enabled = false;
            this.cbTaal.FormattingEnabled = true;
            this.cbTaal.Items.AddRange(new object[] {
            "NL",
            "FR"});
            this.cbTaal.Location = new System.Drawing.Point(110, 14);
            this.cbTaal.Name = "cbTaal";
            this.cbTaal.Size = new System.Drawing.Size(57, 21);
            this.cbTaal.TabIndex = 130;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 138;
            this.label1.Text = "Select";
            // 
            // BulkChangeWorker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.tbMaaltijdVergoeding);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.cbTaal);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbChangeSchedule);
            this.Controls.Add(this.cbChangeMeal);
            this.Controls.Add(this.cbChangeLanguage);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(460, 209);
            this.MinimumSize = new System.Drawing.Size(460, 209);
            this.Name = "BulkChangeWorker";
            this.Text = "Bulk Change Workers";
            this.Load += new System.EventHandler(this.BulkChangeWorker_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.CheckBox cbChangeSchedule;
        private System.Windows.Forms.CheckBox cbChangeMeal;
        private System.Windows.Forms.CheckBox cbChangeLanguage;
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
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.TextBox tbMondayWork;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox tbMondayPauze;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox tbMaaltijdVergoeding;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cbTaal;
        private System.Windows.Forms.Label label1;

    }
}
