/*
 * Dialog that applies one set of field values to every ID row in dtIDs at once. On load it asks
 * the service for the common values of the active flag, start hour, stop hour and allowed
 * distance, and shows them. Each field has its own "change" checkbox, and only ticked fields are
 * sent on save, each in a separate service call. Every call uses the parent form's CustomerID and
 * Password. After a successful save the parent reloads its data and the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using Build_App_Windows_Client.LinkToServer;

namespace Build_App_Windows_Client
{
    /// <summary>
    /// The caller must fill dtIDs before the form loads; an empty table makes both Load and Save
    /// report that nothing is selected and close.
    /// </summary>
    public class BulkChangeWerf : Form
    {
        private CheckBox cbChangeActive;
        private CheckBox cbChangeStartHour;
        private CheckBox cbChangeStopHour;
        public TextBox tbAfstandToegelaten;
        private Label label9;
        public TextBox tbWerfEindUur;
        private Label label6;
        public TextBox tbWerfAanvangsUur;
        private Label label7;
        public CheckBox cbActive;
        private CheckBox cbChangeDistance;
        private Button btnCancel;
        private Button btnOK;
        private Label label1;
        private IContainer components = null;

        /// <summary>
        /// The parent supplies the credentials for every service call and is refreshed through
        /// ShowData after a successful save.
        /// </summary>
        public BulkChangeWerf(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        /// <summary>
        /// Helper used for XML-to-table conversion, number parsing and error logging.
        /// </summary>
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        Form1 Ouder = new Form1();
        /// <summary>
        /// Holds the IDs of the rows to change and is sent unchanged with every service call.
        /// </summary>
        public DataTable dtIDs = new DataTable();

        /// <summary>
        /// Wired to all four "change" checkboxes, so an editor is usable only while its field is
        /// chosen for update.
        /// </summary>
        private void ChangeVisibility(object sender, EventArgs e)
        {
            cbActive.Enabled = cbChangeActive.Checked;
            tbWerfAanvangsUur.Enabled = cbChangeStartHour.Checked;
            tbWerfEindUur.Enabled = cbChangeStopHour.Checked;
            tbAfstandToegelaten.Enabled = cbChangeDistance.Checked;
        }

        private void BulkChangeWerf_Load(object sender, EventArgs e)
        {
            try
            {
                if (dtIDs.Rows.Count > 0)
                {
                    // Gives the table a name before it is passed to the service; an unnamed
                    // DataTable cannot be serialized to XML.
                    dtIDs.TableName = "Import";

                    using (LinkClient link = new LinkClient())
                    {
                        // The reply is an XML string; only its first row is used to prefill the
                        // editors.
                        DataTable dtWerf = AF.ConvertXMLStringToDataTable(link.WervenGetCommonValues(Ouder.CustomerID, Ouder.Password, dtIDs, 1));

                        List<string> TimeFields = new List<string>();
                        TimeFields.Add("WerfAanvangsUur");
                        TimeFields.Add("WerfEindUur");

                        // Converts the two listed time columns from their XML representation
                        // before they are shown as text.
                        AF.ConvertXMLDateTimeAndTimeSpan(ref dtWerf, TimeFields);

                        if (dtWerf.Rows.Count > 0)
                        {
                            // The comparison is exact, so "True" or an empty value leaves the box
                            // unchecked.
                            cbActive.Checked = dtWerf.Rows[0]["Active"].ToString() == "true";
                            tbWerfAanvangsUur.Text = dtWerf.Rows[0]["WerfAanvangsUur"].ToString();
                            tbWerfEindUur.Text = dtWerf.Rows[0]["WerfEindUur"].ToString();
                            tbAfstandToegelaten.Text = dtWerf.Rows[0]["AfstandToegelaten"].ToString();
                        }
                        else
                        {
                            MessageBox.Show("Something went wrong in getting standard values");
                            // With no common values returned, the dialog closes instead of
                            // offering empty editors.
                            Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No Sites selected, please select at least one");
                    Close();
                }
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("BulkChangeWerf_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0,false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fields are sent in the order active, start, stop, distance, and each update is already
        /// stored before the next is checked. runIsOk ends up reflecting the last ticked field, and
        /// it alone decides whether the dialog closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtIDs.Rows.Count > 0)
                {
                    using (LinkClient link = new LinkClient())
                    {
                        bool runIsOk = false;
                        // Zero is the fallback when the other hour's text does not parse, because
                        // TryParse sets its out value to zero on failure.
                        TimeSpan tsStart = new TimeSpan(0, 0, 0);
                        TimeSpan tsStop = new TimeSpan(0, 0, 0);

                        if (cbChangeActive.Checked)
                        {
                            link.WervenBulkUpdateActive(Ouder.CustomerID, Ouder.Password, dtIDs, cbActive.Checked, 1);
                            runIsOk = true;
                        }

                        if (cbChangeStartHour.Checked)
                        {
                            // The stop hour is read only for the comparison. Empty stop text gives
                            // 00:00, so a start of "08:00" satisfies 08:00 >= 00:00 and triggers
                            // the warning.
                            TimeSpan.TryParse(tbWerfEindUur.Text, out tsStop);
                            if (!TimeSpan.TryParse(tbWerfAanvangsUur.Text, out tsStart))
                            {
                                MessageBox.Show("Start Hour is not valid");
                                runIsOk = false;
                            }
                            else if (tsStart >= tsStop)
                            {
                                // Answering No skips this update and keeps the dialog open, unless
                                // a later field sets runIsOk back to true.
                                runIsOk = MessageBox.Show("The start hour is later then the most common stop hour, this can lead to problems, do you want to continue?", "Checking start-stop", MessageBoxButtons.YesNo) == DialogResult.Yes;
                            }
                            else
                            {
                                runIsOk = true;
                            }

                            if (runIsOk)
                                link.WervenBulkUpdateWerfAanvangsUur(Ouder.CustomerID, Ouder.Password, dtIDs, tsStart, 1);
                        }

                        if (cbChangeStopHour.Checked)
                        {
                            // Mirrors the start-hour check: if the start text does not parse, the
                            // start counts as 00:00, so only a stop of 00:00 triggers the warning.
                            TimeSpan.TryParse(tbWerfAanvangsUur.Text, out tsStart);
                            if (!TimeSpan.TryParse(tbWerfEindUur.Text, out tsStop))
                            {
                                MessageBox.Show("Stop Hour is not valid");
                                runIsOk = false;
                            }
                            else if (tsStart >= tsStop)
                            {
                                runIsOk = MessageBox.Show("The stop hour is before then the most common start hour, this can lead to problems, do you want to continue?", "Checking start-stop", MessageBoxButtons.YesNo) == DialogResult.Yes;
                            }
                            else
                            {
                                runIsOk = true;
                            }

                            if (runIsOk)
                                link.WervenBulkUpdateWerfEindUur(Ouder.CustomerID, Ouder.Password, dtIDs, tsStop, 1);
                        }

                        if (cbChangeDistance.Checked)
                        {
                            // A value under 10 is refused without touching runIsOk, so the dialog
                            // can still close if an earlier ticked field succeeded.
                            if (AF.intParse(tbAfstandToegelaten.Text) < 10)
                            {
                                MessageBox.Show("Visible Max Distance is set to a value way too low");
                            }
                            else
                            {
                                link.WervenBulkUpdateAfstandToegelaten(Ouder.CustomerID, Ouder.Password, dtIDs, AF.DoubleParse(tbAfstandToegelaten.Text), 1);
                                runIsOk = true;
                            }
                        }

                        // When this is false, the dialog stays open so the user can correct the
                        // input; updates already sent stay in place.
                        if (runIsOk)
                        {
                            Ouder.ShowData();
                            this.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No Sites selected, please select at least one");
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown, and the dialog stays open.
                AF.SchrijfNaarLog("BulkChangeWerf_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0, false);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Releases the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The editors start disabled and cbActive starts checked, which matches
        /// all "change" boxes being unticked. Load and the button and checkbox handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BulkChangeWerf));
            this.cbChangeActive = new CheckBox();
            this.cbChangeStartHour = new CheckBox();
            this.cbChangeStopHour = new CheckBox();
            this.tbAfstandToegelaten = new TextBox();
            this.label9 = new Label();
            this.tbWerfEindUur = new TextBox();
            this.label6 = new Label();
            this.tbWerfAanvangsUur = new TextBox();
            this.label7 = new Label();
            this.cbActive = new CheckBox();
            this.cbChangeDistance = new CheckBox();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // cbChangeActive
            // 
            this.cbChangeActive.AutoSize = true;
            this.cbChangeActive.Location = new Point(12, 17);
            this.cbChangeActive.Name = "cbChangeActive";
            this.cbChangeActive.Size = new Size(15, 14);
            this.cbChangeActive.TabIndex = 0;
            this.cbChangeActive.UseVisualStyleBackColor = true;
            this.cbChangeActive.CheckedChanged += new EventHandler(this.ChangeVisibility);
            // 
            // cbChangeStartHour
            // 
            this.cbChangeStartHour.AutoSize = true;
            this.cbChangeStartHour.Location = new Point(12, 43);
            this.cbChangeStartHour.Name = "cbChangeStartHour";
            this.cbChangeStartHour.Size = new Size(15, 14);
            this.cbChangeStartHour.TabIndex = 2;
            this.cbChangeStartHour.UseVisualStyleBackColor = true;
            this.cbChangeStartHour.CheckedChanged += new EventHandler(this.ChangeVisibility);
            // 
            // cbChangeStopHour
            // 
            this.cbChangeStopHour.AutoSize = true;
            this.cbChangeStopHour.Location = new Point(12, 69);
            this.cbChangeStopHour.Name = "cbChangeStopHour";
            this.cbChangeStopHour.Size = new Size(15, 14);
            this.cbChangeStopHour.TabIndex = 3;
            this.cbChangeStopHour.UseVisualStyleBackColor = true;
            this.cbChangeStopHour.CheckedChanged += new EventHandler(this.ChangeVisibility);
            // 
            // tbAfstandToegelaten
            // 
            this.tbAfstandToegelaten.Enabled = false;
            this.tbAfstandToegelaten.Location = new Point(163, 92);
            this.tbAfstandToegelaten.Name = "tbAfstandToegelaten";
            this.tbAfstandToegelaten.Size = new Size(52, 21);
            this.tbAfstandToegelaten.TabIndex = 22;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new Point(52, 95);
            this.label9.Name = "label9";
            this.label9.Size = new Size(103, 13);
            this.label9.TabIndex = 25;
            this.label9.Text = "Visible Max Distance";
            // 
            // tbWerfEindUur
            // 
            this.tbWerfEindUur.Enabled = false;
            this.tbWerfEindUur.Location = new Point(126, 66);
            this.tbWerfEindUur.Name = "tbWerfEindUur";
            this.tbWerfEindUur.Size = new Size(52, 21);
            this.tbWerfEindUur.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Enabled = false;
            this.label6.Location = new Point(52, 69);
            this.label6.Name = "label6";
            this.label6.Size = new Size(55, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Stop Hour";
            // 
            // tbWerfAanvangsUur
            // 
            this.tbWerfAanvangsUur.Enabled = false;
            this.tbWerfAanvangsUur.Location = new Point(126, 40);
            this.tbWerfAanvangsUur.Name = "tbWerfAanvangsUur";
            this.tbWerfAanvangsUur.Size = new Size(52, 21);
            this.tbWerfAanvangsUur.TabIndex = 20;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Location = new Point(52, 43);
            this.label7.Name = "label7";
            this.label7.Size = new Size(57, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Start Hour";
            // 
            // cbActive
            // 
            this.cbActive.AutoSize = true;
            this.cbActive.Checked = true;
            this.cbActive.CheckState = CheckState.Checked;
            this.cbActive.Enabled = false;
            this.cbActive.Location = new Point(55, 16);
            this.cbActive.Name = "cbActive";
            this.cbActive.Size = new Size(56, 17);
            this.cbActive.TabIndex = 19;
            this.cbActive.Text = "Active";
            this.cbActive.UseVisualStyleBackColor = true;
            // 
            // cbChangeDistance
            // 
            this.cbChangeDistance.AutoSize = true;
            this.cbChangeDistance.Location = new Point(12, 95);
            this.cbChangeDistance.Name = "cbChangeDistance";
            this.cbChangeDistance.Size = new Size(15, 14);
            this.cbChangeDistance.TabIndex = 26;
            this.cbChangeDistance.UseVisualStyleBackColor = true;
            this.cbChangeDistance.CheckedChanged += new EventHandler(this.ChangeVisibility);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(223, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(223, 12);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 27;
            this.btnOK.Text = "Save";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Location = new Point(2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(36, 13);
            this.label1.TabIndex = 29;
            this.label1.Text = "Select";
            // 
            // BulkChangeWerf
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(310, 123);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbChangeDistance);
            this.Controls.Add(this.tbAfstandToegelaten);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbWerfEindUur);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbWerfAanvangsUur);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbActive);
            this.Controls.Add(this.cbChangeStopHour);
            this.Controls.Add(this.cbChangeStartHour);
            this.Controls.Add(this.cbChangeActive);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BulkChangeWerf";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Bulk Change Sites";
            this.Load += new EventHandler(this.BulkChangeWerf_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
