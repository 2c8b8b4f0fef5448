/*
 * Convenience overloads fill a DataGridView from a stored procedure without the caller spelling
 * out every setting. Each overload either builds the SqlParameter list itself or takes one from
 * the caller. It builds a single @Datum DateTime parameter, a single @UUID UniqueIdentifier
 * parameter, or an empty list. Omitted settings get defaults: new empty lists for renames,
 * writable columns, colour rules and both alignments, 30 for Timeout, an empty SortColumn,
 * ascending direction and 0 for SkipTables. Every chain ends in the sixteen-argument overload
 * taking a parameter list, a sort direction and a skip count. dsTables and ExecutingLock are
 * passed by ref at each step, so any write made at the end of the chain lands in the caller's own
 * variables.
 */
using Soldaza.Properties;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Management;
using System.Security.Cryptography;
using System.Speech.Synthesis;
using System.Windows.Forms;

namespace Soldaza
{
    public partial class AlgemeneFuncties
    {
        #region DGFw_DefaultFill
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules)
        {
            // The parameter is typed SqlDbType.DateTime rather than Date, so the time-of-day part
            // of Datum is sent along with the date. The SqlParameter is created inside the call,
            // so every fill gets its own instance. ADO.NET does not allow a parameter already held
            // by one command's collection to be added to another.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0u);
        }
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// Narrowest date overload: only VisibleColumns comes from the caller. RenameColumns and
        /// WritableColumns are passed on as fresh empty lists next to the other defaults, so no
        /// list object is shared between two fills.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DateTime Datum, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0u);
        }
        #endregion

        #region DGFw_DefaultFill
        /// <summary>
        /// Fullest UUID-keyed overload. The caller supplies everything except the sort direction
        /// and the skip count, so a non-empty SortColumn is always handed on with
        /// ListSortDirection.Ascending and SkipTables 0.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn)
        {
            // Guid is a value type, so the @UUID parameter always carries a Guid value and never a
            // null. The SqlDbType.UniqueIdentifier typing matches the Guid's CLR type, so no
            // conversion is needed when the value is bound.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, SortColumn, ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// Like the fullest UUID overload but without SortColumn, which is forwarded as an empty
        /// string. The caller's Timeout still passes through unchanged, e.g. 120 reaches the final
        /// overload as 120.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, "", ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// Drops Timeout as well and forwards the literal 30. A caller who needs a different value
        /// must use the overload that takes Timeout.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, 30, "", ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// Sort-oriented UUID variant. VisibleColumns, RenameColumns, WritableColumns and
        /// SortColumn come from the caller, while ColorRules and both alignment lists become new
        /// empty lists and Timeout becomes 30.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// Same as the previous overload but forwards the caller's SortDirection. For example,
        /// SortColumn "Naam" with Descending reaches the final overload as that pair rather than
        /// being forced to Ascending.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, ListSortDirection SortDirection)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, 0u);
        }
        /// <summary>
        /// Only visible columns and a sort column are given. Renames, writable columns, colour
        /// rules and alignments all become new empty lists, and the direction is fixed at
        /// Ascending.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// As the overload above, with the caller choosing the sort direction.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, ListSortDirection SortDirection)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, 0u);
        }
        /// <summary>
        /// UUID overload with colour rules but no alignment, timeout or sort settings. These become
        /// empty lists, 30, an empty SortColumn and Ascending.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// UUID overload taking renames and writable columns only. ColorRules and both alignment
        /// lists are new empty lists.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// Minimal UUID overload: the Guid and the visible columns are the only caller choices
        /// besides connection, procedure, grid and the two ref variables.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, Guid UUID, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>() { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = UUID } }, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0u);
        }
        #endregion

        #region DGFw_DefaultFill
        /// <summary>
        /// Start of the overloads without a key value. Each one passes a new empty SqlParameter
        /// list, so this layer adds no parameter to the procedure call. This fullest form defaults
        /// only the direction and SkipTables.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn)
        {
            // A new list is created per call, so nothing added to it further down the chain
            // survives into a later fill.
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, SortColumn, ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// Parameterless variant keeping the caller's Timeout but forwarding an empty SortColumn.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, "", ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// Parameterless variant that also replaces Timeout with 30, leaving the caller with colour
        /// rules and both alignment lists as the only optional settings.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, 30, "", ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// Parameterless sort variant. ColorRules and both alignment lists are replaced by new
        /// empty lists, Timeout by 30 and the direction by Ascending.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// As the overload above, but the caller's SortDirection is forwarded instead of Ascending.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, ListSortDirection SortDirection)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, 0u);
        }
        /// <summary>
        /// Visible columns plus a sort column only; renames and writable columns become new empty
        /// lists.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// As the overload above, with an explicit sort direction passed through.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, string SortColumn, ListSortDirection SortDirection)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, 0u);
        }
        /// <summary>
        /// Parameterless overload with colour rules but default alignment, timeout and sort
        /// settings.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// Parameterless overload taking renames and writable columns. Every other optional setting
        /// takes its default.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0u);
        }
        /// <summary>
        /// Smallest overload: besides the connection, procedure name, grid and ref variables, only
        /// VisibleColumns is chosen by the caller.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns)
        {
            DGF_DefaultFill(conn, StoredProcedure, new List<SqlParameter>(), dgView, ref dsTables, ref ExecutingLock, VisibleColumns, new List<string>(), new List<string>(), new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, "", ListSortDirection.Ascending, 0u);
        }
        #endregion

        #region DGFw_DefaultFill
        /// <summary>
        /// Caller-supplied parameter list: ParamColl is a reference type, so the same list object
        /// and its SqlParameter instances travel on as they are. This overload only inserts
        /// Ascending before SkipTables. The three overloads below that lack a direction reach the
        /// final overload through this one. SkipTables is uint, so a negative count cannot be
        /// passed.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, string SortColumn, uint SkipTables)
        {
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, SortColumn, ListSortDirection.Ascending, SkipTables);
        }
        /// <summary>
        /// Forwards an empty SortColumn into the overload above rather than straight to the final
        /// one. The trace is (…, Timeout, "", SkipTables) then (…, Timeout, "", Ascending,
        /// SkipTables).
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, int Timeout, uint SkipTables)
        {
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, Timeout, "", SkipTables);
        }
        /// <summary>
        /// Replaces Timeout with 30 and SortColumn with an empty string, then takes the same
        /// two-step path. For example, SkipTables 2 arrives at the end as 30, "", Ascending, 2.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, List<Tuple<string, string, string, Color>> ColorRules, List<DataGridViewContentAlignment> ColumnHeaderAlignment, List<DataGridViewContentAlignment> ColumnContentAlignment, uint SkipTables)
        {
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, ColorRules, ColumnHeaderAlignment, ColumnContentAlignment, 30, "", SkipTables);
        }
        /// <summary>
        /// Keeps the caller's SortColumn but replaces ColorRules and both alignment lists with new
        /// empty lists and Timeout with 30. The direction is then added as Ascending by the
        /// overload that takes Timeout, SortColumn and SkipTables.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, uint SkipTables)
        {
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SkipTables);
        }
        /// <summary>
        /// The only caller-list overload here that forwards the caller's own SortDirection. It
        /// calls the final overload directly, with new empty colour and alignment lists and Timeout
        /// 30.
        /// </summary>
        public void DGF_DefaultFill(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, DataGridView dgView, ref DataSet dsTables, ref bool ExecutingLock, List<string> VisibleColumns, List<string> RenameColumns, List<string> WritableColumns, string SortColumn, ListSortDirection SortDirection, uint SkipTables)
        {
            DGF_DefaultFill(conn, StoredProcedure, ParamColl, dgView, ref dsTables, ref ExecutingLock, VisibleColumns, RenameColumns, WritableColumns, new List<Tuple<string, string, string, Color>>(), new List<DataGridViewContentAlignment>(), new List<DataGridViewContentAlignment>(), 30, SortColumn, SortDirection, SkipTables);
        }
        #endregion
    }
}
