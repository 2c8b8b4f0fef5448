namespace Build_App_Windows_Client
{
    partial class LinkedCustomerAccounts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkedCustomerAccounts));
            this.dgLijst = new System.Windows.Forms.DataGridView();
            this.btnNew = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgLijst)).BeginInit();
            this.SuspendLayout();
            // 
            // dgLijst
            // 
            this.dgLijst.AllowUserToAddRows = false;
            this.dgLijst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLijst.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgLijst.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgLijst.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(202)))), ((int)(((byte)(199)))));
            this.dgLijst.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLijst.ColumnHeadersVisible = false;
            this.dgLijst.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgLijst.Location = new System.Drawing.Point(13, 43);
            this.dgLijst.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgLijst.Name = "dgLijst";
            this.dgLijst.RowHeadersVisible = false;
            this.dgLijst.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgLijst.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLijst.Size = new System.Drawing.Size(564, 346);
            this.dgLijst.TabIndex = 2;
            this.dgLijst.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgLijst_CellDoubleClick);
            this.dgLijst.SelectionChanged += new System.EventHandler(this.dgLijst_SelectionChanged);
            this.dgLijst.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgLijst_UserDeletingRow);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(457, 12);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(120, 23);
            this.btnNew.TabIndex = 6;
            this.btnNew.Text = "Add an Account";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // LinkedCustomerAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 403);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.dgLijst);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LinkedCustomerAccounts";
            this.Text = "Choose / Manage Linked Logins";
            this.Load += new System.EventHandler(this.LinkedCustomerAccounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgLijst)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgLijst;
        private System.Windows.Forms.Button btnNew;
    }
}
