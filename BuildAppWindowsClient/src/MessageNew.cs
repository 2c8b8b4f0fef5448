using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Build_App_Windows_Client
{
    /// <summary>
    /// Sends one message to the workers ticked in the list.
    /// </summary>
    public partial class MessageNew : Form
    {
        Soldaza.AlgemeneFuncties AF = new Soldaza.AlgemeneFuncties();
        /// <summary>
        /// The workers to choose from: Send (ticked or not), ID and Name.
        /// </summary>
        DataTable dtOntvangers = new DataTable();

        private Form1 Ouder;
        public MessageNew(Form1 parent)
        {
            InitializeComponent();
            Ouder = parent;
        }

        private void MessageNew_Load(object sender, EventArgs e)
        {
            try
            {
                // The sender defaults to the login name, the part of the password before the
                // newline.
                if (tbFrom.Text == "" && Ouder.Password.Contains("\n"))
                    tbFrom.Text = Ouder.Password.Substring(0, Ouder.Password.IndexOf('\n'));

                DataTable dtWorkers = new DataTable();
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    dtWorkers = AF.ConvertXMLStringToDataTable(LC.ReportWorkers(Ouder.CustomerID, Ouder.Password, 1));
                }
                dtOntvangers = new DataTable();
                dtOntvangers.Columns.Add("Send", typeof(Boolean));
                dtOntvangers.Columns.Add("ID", typeof(Int64));
                dtOntvangers.Columns.Add("Name", typeof(string));
                // An empty answer has no columns and gives an empty list.
                if (dtWorkers.Columns.Contains("ID") && dtWorkers.Columns.Contains("Name"))
                {
                    foreach (DataRow dr in dtWorkers.Rows)
                    {
                        DataRow NewRow = dtOntvangers.NewRow();
                        NewRow["Send"] = false;
                        NewRow["ID"] = AF.Int64Parse(dr["ID"].ToString());
                        NewRow["Name"] = dr["Name"].ToString();
                        dtOntvangers.Rows.Add(NewRow);
                    }
                }
                DataView dvOntvangers = new DataView(dtOntvangers);
                dvOntvangers.Sort = "Name";
                dgOntvangers.DataSource = dvOntvangers;
                dgOntvangers.Columns["ID"].Visible = false;
                dgOntvangers.Columns["Name"].ReadOnly = true;
                dgOntvangers.Columns["Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("MessageNew_Load Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void dgOntvangers_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A tick is committed at once, not only when the cell is left.
            if (dgOntvangers.IsCurrentCellDirty)
                dgOntvangers.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void cbAll_CheckedChanged(object sender, EventArgs e)
        {
            dgOntvangers.EndEdit();
            foreach (DataRow dr in dtOntvangers.Rows)
                dr["Send"] = cbAll.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // A tick that is still being edited only reaches the table after EndEdit.
                dgOntvangers.EndEdit();
                if (dgOntvangers.DataSource != null)
                    this.BindingContext[dgOntvangers.DataSource].EndCurrentEdit();

                if (string.IsNullOrWhiteSpace(tbFrom.Text))
                {
                    MessageBox.Show("From cannot be empty");
                    return;
                }

                if (string.IsNullOrWhiteSpace(tbMessage.Text))
                {
                    MessageBox.Show("Message cannot be empty");
                    return;
                }

                // The recipients go to the server as a table named "To" with one ID column, like
                // the other ID tables.
                DataTable dtTo = new DataTable();
                dtTo.Columns.Add("ID", typeof(Int64));
                dtTo.TableName = "To";
                foreach (DataRow dr in dtOntvangers.Rows)
                {
                    if ((Boolean)dr["Send"])
                    {
                        DataRow NewRow = dtTo.NewRow();
                        NewRow["ID"] = dr["ID"];
                        dtTo.Rows.Add(NewRow);
                    }
                }

                if (dtTo.Rows.Count == 0)
                {
                    MessageBox.Show("No recipient selected");
                    return;
                }

                bool ret = false;
                using (LinkToServer.LinkClient LC = new LinkToServer.LinkClient())
                {
                    ret = LC.MessagesAdd(Ouder.CustomerID, Ouder.Password, tbFrom.Text, tbMessage.Text, dtTo, 1);
                }
                if (ret)
                {
                    // The message history is reloaded when that tab is the one shown.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    Ouder.ShowReports();
                }
                else
                    MessageBox.Show("The message could not be sent");
            }
            catch (Exception ex)
            {
                AF.SchrijfNaarLog("MessageNew btnOK_Click Fout: " + ex.Message + "\r\n" + ex.StackTrace, EventLogEntryType.Error, 0);
                MessageBox.Show(ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
