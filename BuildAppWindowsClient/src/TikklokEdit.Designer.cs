namespace Build_App_Windows_Client
{
    partial class TikklokEdit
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
            this.label1 = new System.Windows.Forms.Label();
            this.btnZoekWorker = new System.Windows.Forms.Button();
            this.lblWorker = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpTikklok = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.tbTikklokStart = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbTikklokStop = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbShouldStart = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbShouldStop = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbReasonTooShort = new System.Windows.Forms.TextBox();
            this.cbC32Marked = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Worker";
            // 
            // btnZoekWorker
            // 
            this.btnZoekWorker.Location = new System.Drawing.Point(110, 6);
            this.btnZoekWorker.Name = "btnZoekWorker";
            this.btnZoekWorker.Size = new System.Drawing.Size(24, 20);
            this.btnZoekWorker.TabIndex = 0;
            this.btnZoekWorker.Text = "...";
            this.btnZoekWorker.UseVisualStyleBackColor = true;
            this.btnZoekWorker.Click += new System.EventHandler(this.btnZoekWorker_Click);
            // 
            // lblWorker
            // 
            this.lblWorker.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorker.Location = new System.Drawing.Point(140, 6);
            this.lblWorker.Name = "lblWorker";
            this.lblWorker.Size = new System.Drawing.Size(185, 20);
            this.lblWorker.TabIndex = 21;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(333, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "Save";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(333, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Date";
            // 
            // dtpTikklok
            // 
            this.dtpTikklok.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTikklok.Location = new System.Drawing.Point(110, 32);
            this.dtpTikklok.Name = "dtpTikklok";
            this.dtpTikklok.Size = new System.Drawing.Size(100, 21);
            this.dtpTikklok.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Start";
            // 
            // tbTikklokStart
            // 
            this.tbTikklokStart.Location = new System.Drawing.Point(110, 58);
            this.tbTikklokStart.Name = "tbTikklokStart";
            this.tbTikklokStart.Size = new System.Drawing.Size(58, 21);
            this.tbTikklokStart.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "Stop";
            // 
            // tbTikklokStop
            // 
            this.tbTikklokStop.Location = new System.Drawing.Point(110, 84);
            this.tbTikklokStop.Name = "tbTikklokStop";
            this.tbTikklokStop.Size = new System.Drawing.Size(58, 21);
            this.tbTikklokStop.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(190, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Should Start";
            // 
            // tbShouldStart
            // 
            this.tbShouldStart.Location = new System.Drawing.Point(267, 58);
            this.tbShouldStart.Name = "tbShouldStart";
            this.tbShouldStart.Size = new System.Drawing.Size(58, 21);
            this.tbShouldStart.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(190, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 26;
            this.label6.Text = "Should Stop";
            // 
            // tbShouldStop
            // 
            this.tbShouldStop.Location = new System.Drawing.Point(267, 84);
            this.tbShouldStop.Name = "tbShouldStop";
            this.tbShouldStop.Size = new System.Drawing.Size(58, 21);
            this.tbShouldStop.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Reason Too Short";
            // 
            // tbReasonTooShort
            // 
            this.tbReasonTooShort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbReasonTooShort.Location = new System.Drawing.Point(110, 110);
            this.tbReasonTooShort.Name = "tbReasonTooShort";
            this.tbReasonTooShort.Size = new System.Drawing.Size(298, 21);
            this.tbReasonTooShort.TabIndex = 6;
            // 
            // cbC32Marked
            // 
            this.cbC32Marked.AutoSize = true;
            this.cbC32Marked.Location = new System.Drawing.Point(110, 137);
            this.cbC32Marked.Name = "cbC32Marked";
            this.cbC32Marked.Size = new System.Drawing.Size(79, 17);
            this.cbC32Marked.TabIndex = 7;
            this.cbC32Marked.Text = "C32 Marked";
            this.cbC32Marked.UseVisualStyleBackColor = true;
            // 
            // TikklokEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 166);
            this.Controls.Add(this.cbC32Marked);
            this.Controls.Add(this.tbReasonTooShort);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbShouldStop);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbShouldStart);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbTikklokStop);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbTikklokStart);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpTikklok);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblWorker);
            this.Controls.Add(this.btnZoekWorker);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(436, 205);
            this.Name = "TikklokEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add / Edit Time Registration";
            this.Load += new System.EventHandler(this.TikklokEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnZoekWorker;
        public System.Windows.Forms.Label lblWorker;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpTikklok;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbTikklokStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbTikklokStop;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbShouldStart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbShouldStop;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbReasonTooShort;
        private System.Windows.Forms.CheckBox cbC32Marked;
    }
}
