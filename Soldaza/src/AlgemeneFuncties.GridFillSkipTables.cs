/*
 * Provides DGF_DefaultFill overloads that fill in defaults for the settings a caller leaves out,
 * then forward everything in one call to the overload that takes a List<SqlParameter>, every grid
 * setting, a timeout, a sort column and a sort direction. The first group passes the caller's
 * parameter list through unchanged. The others build a one-element list from a single long,
 * DateTime or Guid argument named @ID, @Datum or @UUID. Omitted lists become new empty lists, the
 * timeout becomes 30, the sort column becomes an empty string and the direction becomes ascending.
 * The DataSet and the lock flag are passed by ref along the whole chain, so whatever the receiving
 * overload assigns to them lands in the caller's own variables, and SkipTables, 2 unless given, is
 * handed on unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Soldaza
{
    public partial class AlgemeneFuncties
    {
        /// <summary>
        /// Shortest form, taking a ready-made parameter list and only the visible columns.
        /// Renaming, writable columns, colour rules and both alignment lists are forwarded empty,
        /// the timeout is 30 and the sort column is empty. A call such as DGF_DefaultFill(conn,
        /// "sp", pars, grid, ref ds, ref busy, cols) therefore forwards SkipTables 2 and ascending
        /// order.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, uint SkipTables = 2)
        {
            // New empty lists are created on every call, so the receiving overload never gets null
            // for these settings, and nothing it adds to them carries over to a later call.
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Same as the shortest form but with a sort column, while the direction stays ascending.
        /// Passing an empty string here forwards exactly the same arguments as the overload above.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, uint SkipTables = 2)
        {
            // The caller's SortColumn string is passed on as given; this overload does not check
            // it against VisibleColumns.
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Among the overloads that take a parameter list, this is the only one that forwards a
        /// caller-chosen direction, so descending order needs this form or the receiving overload
        /// itself.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, ListSortDirection SortDirection, uint SkipTables = 2)
        {
            // SortDirection goes in the fifteenth argument position, just before SkipTables,
            // matching the receiving overload's order.
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, SkipTables);
        }

        /// <summary>
        /// Adds rename and writable column lists. Their entries are forwarded as given, with no
        /// check here that they line up with VisibleColumns. Because positions decide which
        /// overload is picked, two lists after VisibleColumns select this form, while a single
        /// string selects the sort-column form above.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, uint SkipTables = 2)
        {
            // Colour rules and both alignment lists are still empty here, and the sort column is
            // empty.
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Adds colour rules, each a tuple of three strings and a System.Drawing.Color. The tuples
        /// are forwarded unchanged, and header and content alignment stay empty.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, System.Drawing.Color>> ColorRules, uint SkipTables = 2)
        {
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, System.Drawing.Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn, uint SkipTables = 2)
        {
            // A new SqlParameter and list are built on each call, so no parameter object is shared
            // between calls; ADO.NET lets a parameter sit in only one parameter collection at a
            // time. The name is fixed as "@ID", so the procedure must declare a parameter with
            // that name.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@ID", SqlDbType = System.Data.SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, System.Drawing.Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, uint SkipTables = 2)
        {
            // Only the sort column and direction are defaulted here; all list arguments and the
            // timeout come from the caller.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@ID", SqlDbType = System.Data.SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Also drops the timeout, and 30 is forwarded in its place, the same value every overload
        /// without a Timeout parameter uses.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, System.Drawing.Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, uint SkipTables = 2)
        {
            // Apart from the fixed 30, the arguments match the full @ID form with an empty sort
            // column.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@ID", SqlDbType = System.Data.SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, 30, "", ListSortDirection.Ascending, SkipTables);
        }
        
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, uint SkipTables = 2)
        {
            // The sort column is kept while the direction is fixed to ascending.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@ID", SqlDbType = System.Data.SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// As above, but the caller also chooses the sort direction.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, ListSortDirection SortDirection, uint SkipTables = 2)
        {
            // Both sort settings come from the caller; every list not passed is new and empty.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@ID", SqlDbType = System.Data.SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, uint SkipTables = 2)
        {
            // Timeout 30 and ascending order are forwarded with the caller's sort column.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@ID", SqlDbType = System.Data.SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, ListSortDirection SortDirection, uint SkipTables = 2)
        {
            // SortDirection is the only non-default setting besides the sort column and visible
            // columns.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@ID", SqlDbType = System.Data.SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, System.Drawing.Color>> ColorRules, uint SkipTables = 2)
        {
            // Alignment lists are empty, the sort column is empty and the direction is ascending.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@ID", SqlDbType = System.Data.SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, uint SkipTables = 2)
        {
            // Forwards timeout 30, an empty sort column and ascending order.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@ID", SqlDbType = System.Data.SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, long ID, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, uint SkipTables = 2)
        {
            // Differs from the shortest parameter-list form only in the one-element @ID list built
            // here.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@ID", SqlDbType = System.Data.SqlDbType.BigInt, Value = ID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, System.Drawing.Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn, uint SkipTables = 2)
        {
            // The DateTime is passed as is; its Kind is not examined and no time-zone conversion
            // happens here. The parameter name is fixed as "@Datum".
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@Datum", SqlDbType = System.Data.SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, System.Drawing.Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, uint SkipTables = 2)
        {
            // Only the sort column and direction are defaulted.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@Datum", SqlDbType = System.Data.SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, "", ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// Drops the timeout as well, and 30 is forwarded.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, System.Drawing.Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, uint SkipTables = 2)
        {
            // Arguments match the @Datum form above except for the fixed timeout of 30.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@Datum", SqlDbType = System.Data.SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, 30, "", ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, uint SkipTables = 2)
        {
            // Ascending order is fixed; use the next overload for another direction.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@Datum", SqlDbType = System.Data.SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        /// <summary>
        /// As above with a caller-chosen sort direction.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, ListSortDirection SortDirection, uint SkipTables = 2)
        {
            // Both sort settings come from the caller; the lists not passed are new and empty.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@Datum", SqlDbType = System.Data.SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, uint SkipTables = 2)
        {
            // Rename, writable, colour and alignment lists are empty, and the timeout is 30.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@Datum", SqlDbType = System.Data.SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, ListSortDirection SortDirection, uint SkipTables = 2)
        {
            // Only the sort settings and visible columns differ from the smallest @Datum form.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@Datum", SqlDbType = System.Data.SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, System.Drawing.Color>> ColorRules, uint SkipTables = 2)
        {
            // Alignment lists are empty, the sort column is empty and the direction is ascending.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@Datum", SqlDbType = System.Data.SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, uint SkipTables = 2)
        {
            // Forwards timeout 30, an empty sort column and ascending order.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@Datum", SqlDbType = System.Data.SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, uint SkipTables = 2)
        {
            // Differs from the shortest parameter-list form only in the one-element @Datum list
            // built here.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@Datum", SqlDbType = System.Data.SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, System.Drawing.Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, SkipTables);
        }

        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref System.Data.DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, System.Drawing.Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn, uint SkipTables = 2)
        {
            // The Guid is placed in the parameter unchanged, and the parameter name is fixed as
            // "@UUID".
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter { ParameterName = "@UUID", SqlDbType = System.Data.SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, SortColumn, ListSortDirection.Ascending, SkipTables);
        }
    }
}
