namespace Build_App_Windows_Client
{
    partial class KantoorLogEdit
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// The controls are WerfLogEdit's; only the location caption and the form's own
        /// properties differ.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.Text = "Office";
            // 
            // KantoorLogEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "KantoorLogEdit";
            this.Text = "Add / Edit Office Entry";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
