namespace Build_App_Windows_Client
{
    partial class TransportTypesEdit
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
            this.cbCompensation = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDeleted = new System.Windows.Forms.Label();
            this.cbUndelete = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbReferentie
            // 
            this.tbReferentie.Location = new System.Drawing.Point(90, 6);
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
            this.tbNaam.Location = new System.Drawing.Point(90, 32);
            this.tbNaam.Name = "tbNaam";
            this.tbNaam.Size = new System.Drawing.Size(262, 21);
            this.tbNaam.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Description";
            // 
            // cbCompensation
            // 
            this.cbCompensation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCompensation.FormattingEnabled = true;
            this.cbCompensation.Location = new System.Drawing.Point(90, 58);
            this.cbCompensation.Name = "cbCompensation";
            this.cbCompensation.Size = new System.Drawing.Size(262, 21);
            this.cbCompensation.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Compensation";
            // 
            // lblDeleted
            // 
            this.lblDeleted.ForeColor = System.Drawing.Color.Firebrick;
            this.lblDeleted.Visible = false;
            this.lblDeleted.Location = new System.Drawing.Point(12, 89);
            this.lblDeleted.Name = "lblDeleted";
            this.lblDeleted.Size = new System.Drawing.Size(220, 13);
            this.lblDeleted.TabIndex = 3;
            // 
            // cbUndelete
            // 
            this.cbUndelete.AutoSize = true;
            this.cbUndelete.Visible = false;
            this.cbUndelete.Location = new System.Drawing.Point(250, 88);
            this.cbUndelete.Name = "cbUndelete";
            this.cbUndelete.Size = new System.Drawing.Size(70, 17);
            this.cbUndelete.TabIndex = 4;
            this.cbUndelete.Text = "Undelete";
            this.cbUndelete.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(382, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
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
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TransportTypesEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 114);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbUndelete);
            this.Controls.Add(this.lblDeleted);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbCompensation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNaam);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbReferentie);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(485, 153);
            this.Name = "TransportTypesEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add / Edit Transport Type";
            this.Load += new System.EventHandler(this.TransportTypesEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbReferentie;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbNaam;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbCompensation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDeleted;
        private System.Windows.Forms.CheckBox cbUndelete;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
