namespace Build_App_Windows_Client
{
    partial class KiesKantoorOfWerfCloseby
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KiesKantoorOfWerfCloseby));
            this.dgWerven = new System.Windows.Forms.DataGridView();
            this.dgKantoren = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgWerven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKantoren)).BeginInit();
            this.SuspendLayout();
            // 
            // dgWerven
            // 
            this.dgWerven.AllowUserToAddRows = false;
            this.dgWerven.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgWerven.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgWerven.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgWerven.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(202)))), ((int)(((byte)(199)))));
            this.dgWerven.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWerven.ColumnHeadersVisible = false;
            this.dgWerven.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgWerven.Location = new System.Drawing.Point(13, 32);
            this.dgWerven.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgWerven.Name = "dgWerven";
            this.dgWerven.RowHeadersVisible = false;
            this.dgWerven.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgWerven.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgWerven.Size = new System.Drawing.Size(415, 296);
            this.dgWerven.TabIndex = 2;
            this.dgWerven.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWerven_CellDoubleClick);
            // 
            // dgKantoren
            // 
            this.dgKantoren.AllowUserToAddRows = false;
            this.dgKantoren.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgKantoren.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgKantoren.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgKantoren.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(202)))), ((int)(((byte)(199)))));
            this.dgKantoren.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgKantoren.ColumnHeadersVisible = false;
            this.dgKantoren.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgKantoren.Location = new System.Drawing.Point(436, 32);
            this.dgKantoren.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgKantoren.Name = "dgKantoren";
            this.dgKantoren.RowHeadersVisible = false;
            this.dgKantoren.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgKantoren.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgKantoren.Size = new System.Drawing.Size(415, 296);
            this.dgKantoren.TabIndex = 3;
            this.dgKantoren.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgKantoren_CellDoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 9);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(198, 19);
            this.label3.TabIndex = 56;
            this.label3.Text = "Visible Sites from location:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(432, 9);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(206, 19);
            this.label1.TabIndex = 57;
            this.label1.Text = "Visible Office from location:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(778, 336);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 34);
            this.btnCancel.TabIndex = 58;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 351);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(689, 19);
            this.label2.TabIndex = 59;
            this.label2.Text = "If what you look for is not here just pick one, you can change this to anything o" +
    "n the next page.";
            // 
            // KiesKantoorOfWerfCloseby
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 382);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgKantoren);
            this.Controls.Add(this.dgWerven);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximumSize = new System.Drawing.Size(881, 4752);
            this.MinimumSize = new System.Drawing.Size(881, 421);
            this.Name = "KiesKantoorOfWerfCloseby";
            this.Text = "Choose Site or Office close to location";
            this.Load += new System.EventHandler(this.KiesKantoorOfWerfCloseby_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgWerven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgKantoren)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgWerven;
        private System.Windows.Forms.DataGridView dgKantoren;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label2;
    }
}
