/*
 * Runs a SQL Server stored procedure, loads its result into a WinForms DataGridView and then
 * formats the grid. The many DGF_DefaultFill overloads only fill in defaults and forward to one of
 * two full versions. One full version fills a DataSet and binds one of its result tables. The
 * other reads a single DataTable and binds that. Both hide the grid and show a wait cursor, guard
 * the load with the caller's ExecutingLock flag and bind through SetDataGridViewTable. They then
 * align, rename, hide and colour columns and rows in a fixed order before the grid is shown again.
 * Helpers that change controls either re-run themselves through Invoke or call the ...onUIThread
 * setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Data.SqlClient;

namespace Soldaza
{
    public partial class AlgemeneFuncties
    {
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Same as the first overload, but sorts ascending on SortColumn when the result has a
        /// column of that name.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Same as the previous overload, with the sort direction chosen by the caller.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, ListSortDirection SortDirection, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, SkipTables);
        }

        /// <summary>
        /// Lets the caller supply every formatting list and the timeout; the result is left
        /// unsorted.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Like the previous overload, but with the 30-second default timeout.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, 30, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Rename and writable columns plus an ascending sort; colour rules and alignments are
        /// empty.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Like the previous overload, with the sort direction chosen by the caller.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, ListSortDirection SortDirection, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, SkipTables);
        }

        /// <summary>
        /// Rename, writable columns and colour rules; no alignment and no sort.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Only rename and writable columns; unsorted, with no colours or alignment.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// This is the first of the overloads without a UUID. These pass an empty parameter list,
        /// so the stored procedure is called without parameters. This one sorts ascending on
        /// SortColumn and uses the caller's timeout.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Parameterless call with the caller's timeout and formatting lists; no sort.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Parameterless call with the formatting lists, the 30-second timeout and no sort.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, 30, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Parameterless call with rename and writable columns and an ascending sort.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Like the previous overload, with the sort direction chosen by the caller.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, ListSortDirection SortDirection, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, SkipTables);
        }

        /// <summary>
        /// Only the visible columns and an ascending sort. Every other list is empty, so headers
        /// keep their result names and all columns become read-only.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Like the previous overload, with the sort direction chosen by the caller.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, ListSortDirection SortDirection, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, SkipTables);
        }

        /// <summary>
        /// Parameterless call with rename, writable columns and colour rules; unsorted.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Parameterless call with rename and writable columns only.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Smallest form: a procedure without parameters where only the visible columns are chosen.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, uint SkipTables)
        {
            this.DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        #region Kleur toevoegen aan regels waarvan de waarde van de kolom aan de regels voldoet
        /// <summary>
        /// Kleurt regels (verandert de achtergrondkleur in de opgegeven kleur) in een datagridview aan de hand van regels die op kolommen worden ingesteld
        /// </summary>
        public void DGF_Kleur(DataGridView dgView, List<Tuple<string, string, string, Color>> ColorRules)
        {
            // Visibility on entry is remembered, and the grid is shown again only if it was
            // visible then, so a grid hidden by the caller stays hidden.
            bool DGVVisible = dgView.Visible;
            if (DGVVisible == true)
                SetControlVisibleonUIThread(dgView, false);

            // Each rule walks every row, and rules are applied in list order, so when two rules
            // match the same row the later rule's colour is the one that stays. Example:
            // (Status,"Open","==",Yellow) followed by (Status,"Open","==",Red) leaves every Open
            // row red.
            foreach (Tuple<string, string, string, Color> Rule in ColorRules)
            {
                int rowId = 0;
                while (rowId < dgView.Rows.Count)
                {
                    // A cell whose Value is null makes ToString throw. The empty catch swallows
                    // that, and anything else thrown for this row, so the row is skipped for this
                    // rule and the loop moves on to the next row.
                    try
                    {
                        // A rule that names a column the grid lacks changes no row at all.
                        if (dgView.Columns.Contains(Rule.Item1))
                        {
                            // Item3 is the operator, and the cell's ToString text is compared with
                            // Item2 using ordinal, case-sensitive string equality. "==" colours
                            // rows whose text is equal, while "!=" and "default" both colour rows
                            // whose text differs. Any other operator paints every row white
                            // without reading the cell. Example: ("Aantal","0","!=",Orange)
                            // colours a row showing 5 and leaves a row showing 0; "open" would not
                            // match "Open".
                            switch (Rule.Item3)
                            {
                                case "==":
                                    if (dgView.Rows[rowId].Cells[Rule.Item1].Value.ToString() == Rule.Item2)
                                    {
                                        DGF_ColorRow(dgView.Rows[rowId], Rule.Item4);
                                    }
                                    break;
                                case "!=":
                                    if (dgView.Rows[rowId].Cells[Rule.Item1].Value.ToString() != Rule.Item2)
                                    {
                                        DGF_ColorRow(dgView.Rows[rowId], Rule.Item4);
                                    }
                                    break;
                                case "default":
                                    if (dgView.Rows[rowId].Cells[Rule.Item1].Value.ToString() != Rule.Item2)
                                    {
                                        DGF_ColorRow(dgView.Rows[rowId], Rule.Item4);
                                    }
                                    break;
                                default:
                                    DGF_ColorRow(dgView.Rows[rowId], Color.White);
                                    break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    rowId++;
                }
            }
            // Selection colours are derived from the cells' back colours, so they are recomputed
            // only after all rules have run.
            DGF_KleurGeselecteerdeRegel(dgView);
            if (DGVVisible == true)
                SetControlVisibleonUIThread(dgView, true);
        }

        /// <summary>
        /// Kleurt regels (verandert de achtergrondkleur in de opgegeven kleur) in een datagridview aan de hand van regels die op kolommen worden ingesteld
        /// </summary>
        public void DGF_Kleur(DataGridView dgView, List<Tuple<string, string, string, Color, Color>> ColorRules)
        {
            // Same walk as the four-item version, except that Item5 supplies the fore colour
            // instead of it being computed from the back colour.
            bool DGVVisible = dgView.Visible;
            if (DGVVisible == true)
                SetControlVisibleonUIThread(dgView, false);

            foreach (Tuple<string, string, string, Color, Color> Rule in ColorRules)
            {
                int rowId = 0;
                while (rowId < dgView.Rows.Count)
                {
                    try
                    {
                        if (dgView.Columns.Contains(Rule.Item1))
                        {
                            switch (Rule.Item3)
                            {
                                case "==":
                                    if (dgView.Rows[rowId].Cells[Rule.Item1].Value.ToString() == Rule.Item2)
                                    {
                                        DGF_ColorRow(dgView.Rows[rowId], Rule.Item4, Rule.Item5);
                                    }
                                    break;
                                case "!=":
                                    if (dgView.Rows[rowId].Cells[Rule.Item1].Value.ToString() != Rule.Item2)
                                    {
                                        DGF_ColorRow(dgView.Rows[rowId], Rule.Item4, Rule.Item5);
                                    }
                                    break;
                                case "default":
                                    if (dgView.Rows[rowId].Cells[Rule.Item1].Value.ToString() != Rule.Item2)
                                    {
                                        DGF_ColorRow(dgView.Rows[rowId], Rule.Item4, Rule.Item5);
                                    }
                                    break;
                                default:
                                    // An unknown operator still falls back to white with a
                                    // computed fore colour; Item5 is not used in this case.
                                    DGF_ColorRow(dgView.Rows[rowId], Color.White);
                                    break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    rowId++;
                }
            }
            DGF_KleurGeselecteerdeRegel(dgView);
            if (DGVVisible == true)
                SetControlVisibleonUIThread(dgView, true);
        }

        /// <summary>
        /// Full DataSet version. It replaces dsTables with a new DataSet holding every result set
        /// and binds a copy of one of its tables. While the caller's ExecutingLock flag is true,
        /// the query is skipped. Any error is rethrown after the lock, the grid's visibility and
        /// the cursor have been restored.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn, ListSortDirection SortDirection, uint SkipTables)
        {
            // =====================================
            // De datagridview laten ronddraaien
            // =====================================
            StartDGVWaitAnimation(dgView);
            #region het gegevenstabel vullen
            // Every exit path, including the catch block, restores this remembered visibility.
            bool DGVVisible = dgView.Visible;
            if (DGVVisible == true)
                SetControlVisibleonUIThread(dgView, false);
            try
            {
                // When the flag is already set, nothing is queried and dsTables is left as it was.
                // The formatting steps after the try block still run on whatever the grid already
                // shows.
                if (ExecutingLock == false)
                {
                    ExecutingLock = true;
                    using (SqlCommand command = new SqlCommand())
                    {
                        #region Wachten tot de connectie opent of naar true schiet
                        // Waits only while the connection is still in the Connecting state from
                        // another command, polling every 25 ms. Once Timeout seconds have passed
                        // it throws TimeoutException. Example: a Timeout of 30 allows about 1200
                        // polls. The same Timeout also serves as the command timeout below.
                        DateTime start = DateTime.UtcNow;
                        while (conn.State == ConnectionState.Connecting)
                        {
                            if ((DateTime.UtcNow - start).TotalSeconds < Timeout)
                                System.Threading.Thread.Sleep(25);
                            else
                                throw new TimeoutException("Waiting too long for the connection to succeed from a previous command");
                        }
                        #endregion
                        #region De connectie openen als deze gesloten is
                        // Any state other than Open leads to Open(). Disposing the command does
                        // not close the connection, so it stays open for later calls.
                        if (!(conn.State == ConnectionState.Open))
                            conn.Open();
                        #endregion
                        #region De te vullen gegevens voorbereiden
                        command.Connection = conn;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = Timeout;
                        command.CommandText = StoredProcedure;
                        // The list is added only when it has entries; the overloads without a UUID
                        // pass an empty list.
                        if (ParamColl.Count > 0)
                            command.Parameters.AddRange(ParamColl.ToArray());

                        // The new DataSet reaches the caller as soon as it is assigned. If Fill
                        // then throws, the caller is left holding this new DataSet, not the old
                        // one.
                        dsTables = new DataSet();
                        SqlDataAdapter da = new SqlDataAdapter(command);
                        da.Fill(dsTables);
                        // Start index for the search below: SkipTables when it is smaller than the
                        // number of result sets, otherwise the last one. Example: 3 tables and
                        // SkipTables 5 gives 2. With no result sets the value becomes -1, the loop
                        // does not run, and the grid keeps its previous data source.
                        int TableID = SkipTables < (uint)dsTables.Tables.Count ? (int)SkipTables : dsTables.Tables.Count - 1;
                        // From the start index onward, the first table that has rows is bound, and
                        // the last table is bound even when empty. Example: 3 tables, SkipTables
                        // 1, with tables 1 and 2 empty, means table 1 is passed over and table 2
                        // is bound empty. Only tables up to the bound one are renamed "Table" plus
                        // their index.
                        for (int i = TableID; i >= 0 && i < dsTables.Tables.Count; i++)
                        {
                            dsTables.Tables[i].TableName = "Table" + i.ToString();
                            if (i == dsTables.Tables.Count - 1)
                            {
                                // The grid gets a copy, so edits made in the grid do not reach the
                                // table inside dsTables.
                                DataTable dt = dsTables.Tables[i].Copy();
                                SetDataGridViewTable(dgView, dt, SortColumn, SortDirection, WritableColumns);
                                break;
                            }
                            else
                            {
                                if (dsTables.Tables[i].Rows.Count > 0)
                                {
                                    DataTable dt = dsTables.Tables[i].Copy();
                                    SetDataGridViewTable(dgView, dt, SortColumn, SortDirection, WritableColumns);
                                    break;
                                }
                            }
                        }
                        #endregion
                    }
                    // The flag is cleared only in this branch, so a call that found it already set
                    // leaves it set for the call that owns it.
                    ExecutingLock = false;
                }
            }
            catch (Exception ex)
            {
                // Clearing the flag here keeps a failed load from blocking every later call.
                ExecutingLock = false;
                if (DGVVisible == true)
                    SetControlVisibleonUIThread(dgView, true);
                StopDGVWaitAnimation(dgView);
                // The original exception becomes InnerException, and its message and stack trace
                // are added to the new message. Callers that look for SqlException or
                // TimeoutException must therefore inspect InnerException.
                throw new Exception(ex.Message + "\r\n" + ex.StackTrace, ex);
            }
            #endregion
            // These steps run after every call, whether or not anything was loaded: alignment,
            // renaming, then DGF_HideColumns, which shows only the names in VisibleColumns. An
            // empty VisibleColumns hides every column. Alignment runs only when both alignment
            // lists have entries, so a header-only list is ignored.
            if (ColumnHeaderAlignment.Count > 0 && ColumnContentAlignment.Count > 0)
                DGF_AlignColumns(dgView, ColumnHeaderAlignment, ColumnContentAlignment);
            // Renaming pairs RenameColumns with VisibleColumns by position, so both lists must be
            // in the same order.
            if(RenameColumns.Count > 0)
                DGF_RenameColumns(dgView, VisibleColumns, RenameColumns);
            // =====================================
            // Hierna staan standaard-handelingen die altijd herhaald moeten worden als de datatabel wordt opgesteld
            // =====================================
            DGF_HideColumns(dgView, VisibleColumns);
            #region De regels kleuren aan de hand van criteria
            // The colour rules run after hiding; rules still read cells of hidden columns, because
            // they look the columns up by name.
            if(ColorRules.Count > 0)
            {
                DGF_Kleur(dgView, ColorRules);
            }
            #endregion
            // This runs even without colour rules, so selection colours follow the cells' current
            // colours. When rules exist it repeats the pass DGF_Kleur has already made.
            DGF_KleurGeselecteerdeRegel(dgView);
            if (DGVVisible == true)
                SetControlVisibleonUIThread(dgView, true);
            // The wait cursor is cleared only after the grid is visible again.
            StopDGVWaitAnimation(dgView);
        }

        /// <summary>
        /// DataTable version: reads the result through a data reader and has no SkipTables. dtTable
        /// receives the very table the grid is bound to, not a copy. The lock, wait loop, error
        /// handling and formatting order match the DataSet version, except for the final selection
        /// pass.
        /// </summary>
        public void DGF_DefaultFill(System.Data.SqlClient.SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataTable dtTable, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn, ListSortDirection SortDirection)
        {
            // =====================================
            // De datagridview laten ronddraaien
            // =====================================
            StartDGVWaitAnimation(dgView);
            #region het gegevenstabel vullen
            bool DGVVisible = dgView.Visible;
            if (DGVVisible == true)
                SetControlVisibleonUIThread(dgView, false);
            try
            {
                if (ExecutingLock == false)
                {
                    ExecutingLock = true;
                    using (SqlCommand command = new SqlCommand())
                    {
                        #region Wachten tot de connectie opent of naar true schiet
                        DateTime start = DateTime.UtcNow;
                        while (conn.State == ConnectionState.Connecting)
                        {
                            if ((DateTime.UtcNow - start).TotalSeconds < Timeout)
                                System.Threading.Thread.Sleep(25);
                            else
                                throw new TimeoutException("Waiting too long for the connection to succeed from a previous command");
                        }
                        #endregion
                        #region De connectie openen als deze gesloten is
                        if (!(conn.State == ConnectionState.Open))
                            conn.Open();
                        #endregion
                        #region De te vullen gegevens voorbereiden
                        command.Connection = conn;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandTimeout = Timeout;
                        command.CommandText = StoredProcedure;
                        if (ParamColl.Count > 0)
                            command.Parameters.AddRange(ParamColl.ToArray());

                        DataTable dt = new DataTable();

                        // DataTable.Load reads the reader's current result set. The using block
                        // closes the reader, which has to happen before the same connection can
                        // run another command.
                        using (var dataReader = command.ExecuteReader())
                        {
                            dt.Load(dataReader);
                        }

                        // The copy itself is bound, so the caller's dtTable and the grid's
                        // DataSource are the same object and edits made in the grid show up in
                        // dtTable.
                        dtTable = dt.Copy();
                        if (dtTable.TableName == "")
                            dtTable.TableName = "Default";
                        SetDataGridViewTable(dgView, dtTable, SortColumn, SortDirection, WritableColumns);
                        #endregion
                    }
                    ExecutingLock = false;
                }
            }
            catch (Exception ex)
            {
                ExecutingLock = false;
                if (DGVVisible == true)
                    SetControlVisibleonUIThread(dgView, true);
                StopDGVWaitAnimation(dgView);
                throw new Exception(ex.Message + "\r\n" + ex.StackTrace, ex);
            }
            #endregion
            if (ColumnHeaderAlignment.Count > 0 && ColumnContentAlignment.Count > 0)
                DGF_AlignColumns(dgView, ColumnHeaderAlignment, ColumnContentAlignment);
            if (RenameColumns.Count > 0)
                DGF_RenameColumns(dgView, VisibleColumns, RenameColumns);
            // =====================================
            // Hierna staan standaard-handelingen die altijd herhaald moeten worden als de datatabel wordt opgesteld
            // =====================================
            DGF_HideColumns(dgView, VisibleColumns);
            #region De regels kleuren aan de hand van criteria
            if (ColorRules.Count > 0)
            {
                DGF_Kleur(dgView, ColorRules);
            }
            #endregion
            // Unlike the DataSet version, selection colours are recomputed here only when colour
            // rules exist, through DGF_Kleur.
            if (DGVVisible == true)
                SetControlVisibleonUIThread(dgView, true);
            StopDGVWaitAnimation(dgView);
        }
        #endregion
        #region Hulpfuncties voor de datagridview
        /// <summary>
        /// Binds dt to the grid and sorts it on SortColumn when the table has it. Columns the grid
        /// already had keep their visibility and width, since a rebind makes new columns. With
        /// WritableColumns only those columns stay editable.
        /// </summary>
        public void SetDataGridViewTable(DataGridView dgView, DataTable dt, string SortColumn = "", ListSortDirection SortDirection = ListSortDirection.Ascending, List<string> WritableColumns = null)
        {
            // When called off the grid's thread, the method re-runs itself through Invoke and
            // returns. Invoke waits for that run to finish, so the caller continues only after
            // binding is done.
            if (dgView.InvokeRequired)
            {
                dgView.Invoke((MethodInvoker)delegate { SetDataGridViewTable(dgView, dt, SortColumn, SortDirection, WritableColumns); });
                return;
            }
            // Maps each existing column name to its Visible flag and Width before the rebind
            // replaces the columns.
            Dictionary<string, Tuple<bool, int>> Kolommen = new Dictionary<string, Tuple<bool, int>>();
            foreach (DataGridViewColumn Col in dgView.Columns)
                Kolommen[Col.Name] = new Tuple<bool, int>(Col.Visible, Col.Width);
            dgView.DataSource = dt;
            // Only columns whose name existed before are restored; new columns keep the defaults
            // the binding gives them. Example: Id hidden at width 40 before the rebind comes back
            // hidden at 40, while a new column Naam shows at its default width.
            foreach (DataGridViewColumn Col in dgView.Columns)
            {
                if (Kolommen.ContainsKey(Col.Name))
                {
                    Col.Visible = Kolommen[Col.Name].Item1;
                    Col.Width = Kolommen[Col.Name].Item2;
                }
            }
            // An empty or unknown SortColumn skips sorting, so a misspelled name leaves the rows
            // in the order the query returned them.
            if (!string.IsNullOrEmpty(SortColumn) && dgView.Columns.Contains(SortColumn))
                dgView.Sort(dgView.Columns[SortColumn], SortDirection);
            // Null leaves read-only settings as the binding made them, while an empty list makes
            // every column read-only.
            if (WritableColumns != null)
                DGF_MakeColumnsWritable(ref dt, ref dgView, WritableColumns);
        }

        /// <summary>
        /// Shows the columns named in VisibleColumns and hides every other column.
        /// </summary>
        public void DGF_HideColumns(DataGridView dgView, List<string> VisibleColumns)
        {
            // List.Contains uses case-sensitive string equality, so "naam" in VisibleColumns does
            // not show a column named "Naam".
            foreach (DataGridViewColumn Col in dgView.Columns)
                SetDataGridViewColumnVisibleonUIThread(Col, VisibleColumns.Contains(Col.Name));
        }

        /// <summary>
        /// Makes the columns named in WritableColumns editable, in the table and in the grid, and
        /// every other column read-only.
        /// </summary>
        public void DGF_MakeColumnsWritable(ref DataTable dt, ref DataGridView dgView, List<string> WritableColumns = null)
        {
            // A null list is treated as empty, which makes every column read-only.
            if (WritableColumns == null)
                WritableColumns = new List<string>();
            // DataColumn.ReadOnly also blocks writes made to the table from code, not just edits
            // typed into the grid.
            foreach (DataColumn Col in dt.Columns)
                Col.ReadOnly = !WritableColumns.Contains(Col.ColumnName);
            // Grid columns are matched by Name, while table columns are matched by ColumnName.
            foreach (DataGridViewColumn Col in dgView.Columns)
                SetDataGridViewColumnReadOnlyonUIThread(Col, !WritableColumns.Contains(Col.Name));
        }

        /// <summary>
        /// Gives column VisibleColumns[i] the header text RenameColumns[i].
        /// </summary>
        public void DGF_RenameColumns(DataGridView dgView, List<string> VisibleColumns, List<string> RenameColumns)
        {
            // The loop stops at the end of the shorter list. A name missing from the grid is
            // skipped but still uses up its slot, so later pairs stay aligned. Example: Visible
            // ["Id","Naam","Plaats"] with Rename ["Nummer","Name"] turns Id into Nummer and Naam
            // into Name, and Plaats keeps its header.
            for (int i = 0; i < VisibleColumns.Count && i < RenameColumns.Count; i++)
            {
                if (dgView.Columns.Contains(VisibleColumns[i]))
                {
                    // Col and Naam are declared inside the loop body, so the delegate captures
                    // this iteration's values and not the changing i.
                    DataGridViewColumn Col = dgView.Columns[VisibleColumns[i]];
                    string Naam = RenameColumns[i];
                    if (dgView.InvokeRequired)
                        dgView.Invoke((MethodInvoker)delegate { Col.HeaderText = Naam; });
                    else
                        Col.HeaderText = Naam;
                }
            }
        }

        /// <summary>
        /// Aligns the header and the content of column i as the i-th entry of each list says.
        /// </summary>
        public void DGF_AlignColumns(DataGridView dgView, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment)
        {
            // Alignment follows the grid's column order, hidden columns included, and not the
            // order of VisibleColumns. Columns beyond a list's length keep their current
            // alignment. Example: two header entries and five columns change only the headers of
            // columns 0 and 1.
            for (int i = 0; i < dgView.Columns.Count; i++)
            {
                if (i < ColumnHeaderAlignment.Count)
                    SetDataGridViewColumnHeaderAlignmentonUIThread(dgView.Columns[i], ColumnHeaderAlignment[i]);
                if (i < ColumnContentAlignment.Count)
                    SetDataGridViewColumnContentAlignmentonUIThread(dgView.Columns[i], ColumnContentAlignment[i]);
            }
        }

        /// <summary>
        /// Gives the row the back colour and a fore colour that stays readable on it.
        /// </summary>
        public void DGF_ColorRow(DataGridViewRow Row, Color Kleur)
        {
            DGF_ColorRow(Row, Kleur, GetForeColorForBackColor(Kleur));
        }

        /// <summary>
        /// Sets the back colour first and then the fore colour, both through the UI-thread setters;
        /// DGF_Kleur colours its matching rows this way.
        /// </summary>
        public void DGF_ColorRow(DataGridViewRow Row, Color Achtergrond, Color Voorgrond)
        {
            SetDataGridViewRowBackcoloronUIThread(Row, Achtergrond);
            SetDataGridViewRowForecoloronUIThread(Row, Voorgrond);
        }

        /// <summary>
        /// Gives each row a selection colour derived from its own back colour, so coloured rows stay
        /// recognisable while selected.
        /// </summary>
        public void DGF_KleurGeselecteerdeRegel(DataGridView dgView)
        {
            // Same Invoke pattern as SetDataGridViewTable, so the cell loop always runs on the
            // grid's thread.
            if (dgView.InvokeRequired)
            {
                dgView.Invoke((MethodInvoker)delegate { DGF_KleurGeselecteerdeRegel(dgView); });
                return;
            }
            foreach (DataGridViewRow Row in dgView.Rows)
            {
                foreach (DataGridViewCell Cell in Row.Cells)
                {
                    // An empty cell back colour means the cell has no colour of its own, so the
                    // grid's default back colour is used as the base.
                    Color Achtergrond = Cell.Style.BackColor.IsEmpty ? dgView.DefaultCellStyle.BackColor : Cell.Style.BackColor;
                    // The base colour is passed through ChangeColorBrightness with -0.25f. The
                    // selection fore colour is then chosen against that selection colour, not
                    // against the cell's normal colours.
                    Color Selectie = ChangeColorBrightness(Achtergrond, -0.25f);
                    Cell.Style.SelectionBackColor = Selectie;
                    Cell.Style.SelectionForeColor = GetForeColorForBackColor(Selectie);
                }
            }
        }

        /// <summary>
        /// Fixed selection colours for the whole grid. The parameters come in fore-then-back order,
        /// the reverse of the two-colour DGF_ColorRow.
        /// </summary>
        public void DGF_KleurGeselecteerdeRegel(DataGridView dgView, Color Voorgrond, Color Achtergrond)
        {
            if (dgView.InvokeRequired)
            {
                dgView.Invoke((MethodInvoker)delegate { DGF_KleurGeselecteerdeRegel(dgView, Voorgrond, Achtergrond); });
                return;
            }
            // The default style covers rows added later. The loop below is still needed because
            // cell styles take precedence over the grid default, so per-cell colours written by
            // the one-argument overload would otherwise remain.
            dgView.DefaultCellStyle.SelectionForeColor = Voorgrond;
            dgView.DefaultCellStyle.SelectionBackColor = Achtergrond;
            foreach (DataGridViewRow Row in dgView.Rows)
            {
                foreach (DataGridViewCell Cell in Row.Cells)
                {
                    SetDataGridViewCellSelectionForecoloronUIThread(Cell, Voorgrond);
                    Cell.Style.SelectionBackColor = Achtergrond;
                }
            }
        }

        /// <summary>
        /// While the grid is being filled (and hidden), its parent shows the wait cursor.
        /// </summary>
        public void StartDGVWaitAnimation(DataGridView dgView)
        {
            // A grid without a parent is left unchanged. UseWaitCursor on the parent also applies
            // to its child controls, so the grid and its siblings show the wait cursor too.
            if (dgView.Parent == null)
                return;
            if (dgView.InvokeRequired)
                dgView.Invoke((MethodInvoker)delegate { dgView.Parent.UseWaitCursor = true; });
            else
                dgView.Parent.UseWaitCursor = true;
        }

        /// <summary>
        /// Counterpart of StartDGVWaitAnimation. Both full fill versions call it on the normal path
        /// and in their catch block, so the cursor is reset even when loading fails.
        /// </summary>
        public void StopDGVWaitAnimation(DataGridView dgView)
        {
            if (dgView.Parent == null)
                return;
            if (dgView.InvokeRequired)
                dgView.Invoke((MethodInvoker)delegate { dgView.Parent.UseWaitCursor = false; });
            else
                dgView.Parent.UseWaitCursor = false;
        }
        #endregion
    }
}
