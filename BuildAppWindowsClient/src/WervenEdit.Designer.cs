namespace Build_App_Windows_Client
{
    partial class WervenEdit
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
            this.tbReferentie = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbNaam = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnGet = new System.Windows.Forms.Button();
            this.tbLatitude = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbLongitude = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbWerfAanvangsUur = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbWerfEindUur = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbAfstandToegelaten = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbActive = new System.Windows.Forms.CheckBox();
            this.tbRSZWorkplaceId = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbCheckInAtWork = new System.Windows.Forms.CheckBox();
            this.tbInformation = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbReferentie
            // 
            this.tbReferentie.Location = new System.Drawing.Point(82, 6);
            this.tbReferentie.Name = "tbReferentie";
            this.tbReferentie.Size = new System.Drawing.Size(100, 21);
            this.tbReferentie.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Reference";
            // 
            // tbNaam
            // 
            this.tbNaam.Location = new System.Drawing.Point(82, 32);
            this.tbNaam.Name = "tbNaam";
            this.tbNaam.Size = new System.Drawing.Size(270, 21);
            this.tbNaam.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Name";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(82, 58);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(270, 21);
            this.tbAddress.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Full Address";
            // 
            // btnGet
            // 
            this.btnGet.Location = new System.Drawing.Point(15, 82);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(42, 23);
            this.btnGet.TabIndex = 3;
            this.btnGet.Text = "Get";
            this.btnGet.UseVisualStyleBackColor = true;
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // tbLatitude
            // 
            this.tbLatitude.Location = new System.Drawing.Point(113, 84);
            this.tbLatitude.Name = "tbLatitude";
            this.tbLatitude.Size = new System.Drawing.Size(69, 21);
            this.tbLatitude.TabIndex = 4;
            this.tbLatitude.Text = "0";
            this.tbLatitude.TextChanged += new System.EventHandler(this.tbCoordinaat_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(62, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Latitude";
            // 
            // tbLongitude
            // 
            this.tbLongitude.Location = new System.Drawing.Point(248, 84);
            this.tbLongitude.Name = "tbLongitude";
            this.tbLongitude.Size = new System.Drawing.Size(69, 21);
            this.tbLongitude.TabIndex = 5;
            this.tbLongitude.Text = "0";
            this.tbLongitude.TextChanged += new System.EventHandler(this.tbCoordinaat_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(188, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Longitude";
            // 
            // tbWerfAanvangsUur
            // 
            this.tbWerfAanvangsUur.Location = new System.Drawing.Point(82, 110);
            this.tbWerfAanvangsUur.Name = "tbWerfAanvangsUur";
            this.tbWerfAanvangsUur.Size = new System.Drawing.Size(58, 21);
            this.tbWerfAanvangsUur.TabIndex = 6;
            this.tbWerfAanvangsUur.Text = "08:00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 113);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "Start Hour";
            // 
            // tbWerfEindUur
            // 
            this.tbWerfEindUur.Location = new System.Drawing.Point(248, 110);
            this.tbWerfEindUur.Name = "tbWerfEindUur";
            this.tbWerfEindUur.Size = new System.Drawing.Size(58, 21);
            this.tbWerfEindUur.TabIndex = 7;
            this.tbWerfEindUur.Text = "17:00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(188, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Stop Hour";
            // 
            // tbAfstandToegelaten
            // 
            this.tbAfstandToegelaten.Location = new System.Drawing.Point(114, 136);
            this.tbAfstandToegelaten.Name = "tbAfstandToegelaten";
            this.tbAfstandToegelaten.Size = new System.Drawing.Size(58, 21);
            this.tbAfstandToegelaten.TabIndex = 8;
            this.tbAfstandToegelaten.Text = "100";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 139);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Max Distance (m)";
            // 
            // cbActive
            // 
            this.cbActive.AutoSize = true;
            this.cbActive.Checked = true;
            this.cbActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbActive.Location = new System.Drawing.Point(191, 138);
            this.cbActive.Name = "cbActive";
            this.cbActive.Size = new System.Drawing.Size(56, 17);
            this.cbActive.TabIndex = 9;
            this.cbActive.Text = "Active";
            this.cbActive.UseVisualStyleBackColor = true;
            // 
            // tbRSZWorkplaceId
            // 
            this.tbRSZWorkplaceId.Location = new System.Drawing.Point(114, 162);
            this.tbRSZWorkplaceId.Name = "tbRSZWorkplaceId";
            this.tbRSZWorkplaceId.Size = new System.Drawing.Size(100, 21);
            this.tbRSZWorkplaceId.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 165);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "RSZ Workplace Id";
            // 
            // cbCheckInAtWork
            // 
            this.cbCheckInAtWork.AutoSize = true;
            this.cbCheckInAtWork.Location = new System.Drawing.Point(224, 164);
            this.cbCheckInAtWork.Name = "cbCheckInAtWork";
            this.cbCheckInAtWork.Size = new System.Drawing.Size(109, 17);
            this.cbCheckInAtWork.TabIndex = 11;
            this.cbCheckInAtWork.Text = "Check In At Work";
            this.cbCheckInAtWork.UseVisualStyleBackColor = true;
            // 
            // tbInformation
            // 
            this.tbInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbInformation.Location = new System.Drawing.Point(15, 207);
            this.tbInformation.Multiline = true;
            this.tbInformation.Name = "tbInformation";
            this.tbInformation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbInformation.Size = new System.Drawing.Size(442, 70);
            this.tbInformation.TabIndex = 12;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 191);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "Information";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(382, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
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
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // WervenEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 289);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbInformation);
            this.Controls.Add(this.cbCheckInAtWork);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbRSZWorkplaceId);
            this.Controls.Add(this.cbActive);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbAfstandToegelaten);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbWerfEindUur);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbWerfAanvangsUur);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbLongitude);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbLatitude);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNaam);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbReferentie);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(485, 328);
            this.Name = "WervenEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add / Edit Site";
            this.Load += new System.EventHandler(this.WervenEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox tbReferentie;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox tbNaam;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnGet;
        public System.Windows.Forms.TextBox tbLatitude;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox tbLongitude;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox tbWerfAanvangsUur;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox tbWerfEindUur;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox tbAfstandToegelaten;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.CheckBox cbActive;
        public System.Windows.Forms.TextBox tbRSZWorkplaceId;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.CheckBox cbCheckInAtWork;
        public System.Windows.Forms.TextBox tbInformation;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
