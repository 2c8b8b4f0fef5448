namespace Build_App_Windows_Client
{
    partial class ThuisWerkEdit
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// The controls are PauzesEdit's; only the form's own properties differ.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ThuisWerkEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ThuisWerkEdit";
            this.Text = "Add / Edit Work From Home";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
