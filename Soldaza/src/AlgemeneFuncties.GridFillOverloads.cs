/*
 * Fills a DataGridView from a stored procedure through convenience overloads of DGF_DefaultFill,
 * each of which supplies default values and passes everything on in a single call to the overload
 * with the full parameter list. The overloads fall into three groups by their third parameter: an
 * explicit SqlParameter list, a long ID wrapped as one "@ID" BigInt parameter, or a DateTime
 * wrapped as one "@Datum" DateTime parameter. Any option left out becomes a freshly created empty
 * list, a timeout of 30, an empty sort column or ascending order. The result container and the
 * ExecutingLock flag pass by ref through every layer, so whatever the final target assigns to them
 * lands in the caller's own variables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace Soldaza
{
    public partial class AlgemeneFuncties
    {
        /// <summary>
        /// The only overload here that takes a DataTable rather than a DataSet and gives no
        /// parameter list. It forwards a new empty SqlParameter list and fifteen arguments ending
        /// at the sort direction, without the trailing 0 that the DataSet overloads add. Overload
        /// resolution therefore picks a DataTable-typed target, not any of the DataSet paths below.
        /// Rename, writable, colour-rule and both alignment lists arrive empty, the timeout is 30
        /// and the sort column is "".
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataTable dtTable, ref Boolean ExecutingLock, List<string> VisibleColumns)
        {
            // dtTable and ExecutingLock are forwarded by ref, so if the target replaces the table
            // or changes the flag, the caller sees the new value once this returns.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dtTable, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending);
        }

        /// <summary>
        /// Takes every option except the sort direction. It fixes that direction to ascending and
        /// appends the trailing 0, which gives the sixteen-argument DataSet form that the other
        /// overloads here also call.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn)
        {
            // All the caller's lists are passed on as they are, not copied or replaced, so a null
            // list from the caller reaches the target as null.
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, SortColumn, ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// Like the overload above but without a sort column. The empty string "" is forwarded in
        /// its place, together with ascending order.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout)
        {
            // The caller's Timeout is passed on unchanged. Only the sort column, the direction and
            // the trailing 0 are filled in here.
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, "", ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// Leaves out both the timeout and the sort options. The literal 30 is the same default
        /// timeout used by every overload in this file that omits one.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment)
        {
            // Example: a call with three visible columns and no other options reaches the target
            // with those lists unchanged, plus 30, "", Ascending and 0.
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, 30, "", ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// Takes a sort column but no colour rules or alignments. All three of those lists are
        /// built fresh for each call, so the target never shares a list instance between two calls.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn)
        {
            // Only this overload and the one below it accept a sort column together with rename
            // and writable columns. The string in the tenth position is what tells this overload
            // apart from the colour-rule overload with the same leading parameters.
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The same as the overload above, except that the caller also chooses the sort direction,
        /// which is passed through instead of Ascending.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, ListSortDirection SortDirection)
        {
            // SortDirection is forwarded exactly as given. Defaults are filled in only for the
            // colour rules, the alignments and the timeout.
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, 0);
        }

        /// <summary>
        /// The shortest list-based form that still sorts. Rename and writable columns also become
        /// new empty lists here.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn)
        {
            // Example: VisibleColumns {"Naam"} with SortColumn "Naam" reaches the target as that
            // list, five empty lists, 30, "Naam", Ascending and 0.
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// Adds an explicit sort direction to the previous form. It is the only list-based overload
        /// that sets the direction without also taking rename or writable columns.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, ListSortDirection SortDirection)
        {
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, 0);
        }

        /// <summary>
        /// Takes colour rules but no sort options or alignments. The alignment lists are created
        /// empty and the sort column is "".
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules)
        {
            // The colour-rule tuples are passed on exactly as given. Their four parts are read
            // only by the target.
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// Rename and writable columns with everything else defaulted. None of the caller's lists
        /// is changed or copied before forwarding.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns)
        {
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The minimal list-based form: parameters, grid, container, flag and visible columns only.
        /// Every other list is built fresh, and the remaining values are 30, "", Ascending and 0.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns)
        {
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn)
        {
            // Apart from building the parameter, this forwards exactly like the list overload with
            // the same options, with ascending order and the trailing 0.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, SortColumn, ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The ID form of the overload that takes a timeout but no sort column. "" and Ascending
        /// are filled in.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout)
        {
            // The caller's Timeout is passed through here, unlike the ID forms below it that fix
            // it at 30.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, "", ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The ID form with colour rules and alignments but no timeout. The default 30 is used.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, 30, "", ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The ID form with a sort column, rename and writable columns. Colour rules and alignments
        /// become new empty lists.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn)
        {
            // Example: ID 42 with SortColumn "Datum" becomes one parameter "@ID"=42 (BigInt),
            // three empty lists, 30, "Datum", Ascending and 0.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// Like the overload above but with a direction chosen by the caller, which is forwarded
        /// unchanged.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, ListSortDirection SortDirection)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, 0);
        }

        /// <summary>
        /// The ID form with only visible columns and a sort column. Rename, writable, colour and
        /// alignment lists all start empty.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The same as the overload above plus an explicit sort direction.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, ListSortDirection SortDirection)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, 0);
        }

        /// <summary>
        /// The ID form with colour rules but no sort column. The sort column is "" and the
        /// direction is ascending.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The ID form with rename and writable columns and no colour rules, alignments or sort
        /// options.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The minimal ID form. Everything but the visible columns is defaulted, just as in the
        /// minimal list-based overload.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn)
        {
            // Forwards the caller's timeout and sort column with ascending order, mirroring the
            // fullest ID overload.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, SortColumn, ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The date form with a timeout but no sort column. "" is used for the sort column.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, "", ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The date form without a timeout. The default 30 is supplied together with "" and
        /// Ascending.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, 30, "", ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The date form with a sort column, rename and writable columns. Colour rules and
        /// alignments start empty.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// Adds a caller-chosen direction to the overload above.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, ListSortDirection SortDirection)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, 0);
        }

        /// <summary>
        /// The date form with only visible columns and a sort column. Every other list is created
        /// empty for this call.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, 0);
        }

        /// <summary>
        /// The date form with visible columns, a sort column and a direction. It is the last of the
        /// three parallel groups, each of which ends with its minimal sorting forms.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, ListSortDirection SortDirection)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, 0);
        }
    }
}
