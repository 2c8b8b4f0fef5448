/*
 * Provides helpers for a Windows Forms program in three groups. The first runs stored procedures
 * or SQL text with no result set on a caller-supplied SqlConnection. Many convenience overloads
 * funnel into two workers, which wait out a connection that is still connecting, open it if needed
 * and execute with one timeout. A second group writes database bytes to a temp file after passing
 * them through Decompress, and a third renders QR codes. The largest group lets any thread change
 * WinForms controls: each setter checks InvokeRequired and, when set, calls itself again through
 * Control.Invoke with a matching delegate from the end of the file, so the second pass runs on the
 * UI thread and does the assignment. All the setters except the DateTimePicker one discard
 * exceptions, and most skip work when the control already holds the value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using ZXing;



namespace Soldaza
{
    public partial class AlgemeneFuncties
    {
        #region "Side to side Algorithms"

        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure, long ID)
        {
            // A fresh local flag set to false means the worker's guard can never skip this call;
            // only overloads that take the caller's own ref flag can have a call suppressed.
            bool blocked = false;
            SQL_SendWithoutResponse(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, ref blocked, 30);
        }

        /// <summary>
        /// Same as the overload above but with a caller-chosen timeout in seconds, which again
        /// bounds both the connection wait and the command execution.
        /// </summary>
        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure, long ID, int Timeout)
        {
            bool blocked = false;
            SQL_SendWithoutResponse(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, ref blocked, Timeout);
        }

        /// <summary>
        /// The caller's flag is passed by reference, so call sites sharing one bool field skip this
        /// call while another call using that flag is still running.
        /// </summary>
        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure, Guid GUID, ref bool ExecutingBlocked)
        {
            SQL_SendWithoutResponse(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = GUID } }, ref ExecutingBlocked, 30);
        }

        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure, Guid GUID)
        {
            bool blocked = false;
            SQL_SendWithoutResponse(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = GUID } }, ref blocked, 30);
        }

        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure, Guid GUID, int Timeout)
        {
            bool blocked = false;
            SQL_SendWithoutResponse(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = GUID } }, ref blocked, Timeout);
        }

        /// <summary>
        /// The DateTime goes in as SqlDbType.DateTime, so its precision is limited to what that SQL
        /// type stores.
        /// </summary>
        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure, DateTime Datum, ref bool ExecutingBlocked)
        {
            SQL_SendWithoutResponse(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, ref ExecutingBlocked, 30);
        }

        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure, DateTime Datum)
        {
            bool blocked = false;
            SQL_SendWithoutResponse(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, ref blocked, 30);
        }

        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure, DateTime Datum, int Timeout)
        {
            bool blocked = false;
            SQL_SendWithoutResponse(conn, StoredProcedure, new List<SqlParameter> { new SqlParameter() { ParameterName = "@Datum", SqlDbType = SqlDbType.DateTime, Value = Datum } }, ref blocked, Timeout);
        }

        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure, ref bool ExecutingBlocked)
        {
            // An empty list reaches the worker, which then adds no parameters, so the procedure
            // must run without arguments or supply defaults for all of them.
            SQL_SendWithoutResponse(conn, StoredProcedure, new List<SqlParameter>(), ref ExecutingBlocked, 30);
        }

        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure)
        {
            bool blocked = false;
            SQL_SendWithoutResponse(conn, StoredProcedure, new List<SqlParameter>(), ref blocked, 30);
        }

        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure, int Timeout)
        {
            bool blocked = false;
            SQL_SendWithoutResponse(conn, StoredProcedure, new List<SqlParameter>(), ref blocked, Timeout);
        }



        /// <summary>
        /// Sends Stored procedures without returning a result
        /// </summary>
        public void SQL_SendWithoutResponse(SqlConnection conn, string StoredProcedure, List<SqlParameter> ParamColl, ref bool ExecutingBlocked, int Timeout)
        {
            // If the flag is already true on entry, the whole body is skipped: nothing is sent and
            // no error is raised. Otherwise the flag stays true for the whole call and is reset
            // both after success and in the catch, so one failure does not leave later calls
            // suppressed.
            try
            {   // try to prevent overload of sql commando's
                if (!ExecutingBlocked)
                {
                    ExecutingBlocked = true;
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        // This loop waits while another caller is still opening the same
                        // connection, polling every 100 ms. It gives up once Timeout seconds have
                        // passed; with the default of 30 that is about 300 polls before the
                        // TimeoutException.
                        DateTime Start = DateTime.UtcNow;
                        while (conn.State == ConnectionState.Connecting)
                        {
                            if ((DateTime.UtcNow - Start).TotalSeconds < Timeout)
                            { System.Threading.Thread.Sleep(100); }
                            else { throw new TimeoutException("Waiting too long for the connection to succedd from a previous command"); }
                        }
                        // The connection is opened only when it is not already open, and it is
                        // never closed or disposed here. It stays open for later calls, and its
                        // lifetime stays with the caller.
                        if (conn.State != ConnectionState.Open) conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // CommandTimeout is in seconds and reuses the same value as the wait
                        // above, so the wait and the execution can each take up to Timeout
                        // seconds.
                        cmd.CommandTimeout = Timeout;
                        cmd.CommandText = StoredProcedure;
                        // Each SqlParameter joins this command's collection, and one SqlParameter
                        // can belong to only one collection at a time. Handing the same instances
                        // to a second call raises an ArgumentException, so each call needs fresh
                        // parameter objects.
                        if (ParamColl.Count > 0) cmd.Parameters.AddRange(ParamColl.ToArray());
                        // ExecuteNonQuery returns an affected-row count, which is discarded, so
                        // callers cannot tell whether any rows changed.
                        cmd.ExecuteNonQuery();
                    }
                    // Reached only on success. On any exception, including the TimeoutException
                    // above, the catch clears the flag and throws a plain Exception whose message
                    // holds the original message and stack trace. The original is kept as
                    // InnerException, so code that wants a SqlException or TimeoutException must
                    // look there.
                    ExecutingBlocked = false;
                }
            }
            catch (Exception ex)
            { ExecutingBlocked = false; throw new Exception(ex.Message + "\r\n" + ex.StackTrace, ex); }
        }

        public void SQL_SendQueryWithoutResponse(SqlConnection conn, string Query)
        {
            bool blocked = false;
            SQL_SendQueryWithoutResponse(conn, Query, new List<SqlParameter>(), ref blocked, 30);
        }

        public void SQL_SendQueryWithoutResponse(SqlConnection conn, string Query, long ID)
        {
            bool blocked = false;
            SQL_SendQueryWithoutResponse(conn, Query, new List<SqlParameter> { new SqlParameter() { ParameterName = "@ID", SqlDbType = SqlDbType.BigInt, Value = ID } }, ref blocked, 30);
        }

        public void SQL_SendQueryWithoutResponse(SqlConnection conn, string Query, Guid GUID)
        {
            bool blocked = false;
            SQL_SendQueryWithoutResponse(conn, Query, new List<SqlParameter> { new SqlParameter() { ParameterName = "@UUID", SqlDbType = SqlDbType.UniqueIdentifier, Value = GUID } }, ref blocked, 30);
        }

        /// <summary>
        /// Passing a list lets the statement use any placeholder names; the list goes unchanged to
        /// the worker, so the single-collection rule for SqlParameter applies to it.
        /// </summary>
        public void SQL_SendQueryWithoutResponse(SqlConnection conn, string Query, List<SqlParameter> ParamColl)
        {
            bool blocked = false;
            SQL_SendQueryWithoutResponse(conn, Query, ParamColl, ref blocked, 30);
        }

        /// <summary>
        /// Takes the caller's flag by reference, so calls that share it are skipped while one of
        /// them is running.
        /// </summary>
        public void SQL_SendQueryWithoutResponse(SqlConnection conn, string Query, List<SqlParameter> ParamColl, ref bool ExecutingBlocked)
        {
            SQL_SendQueryWithoutResponse(conn, Query, ParamColl, ref ExecutingBlocked, 30);
        }



        /// <summary>
        /// Sends a query without returning a result
        /// </summary>
        public void SQL_SendQueryWithoutResponse(SqlConnection conn, string Query, List<SqlParameter> ParamColl, ref bool ExecutingBlocked, int Timeout = 30)
        {
            // Works step for step like the stored-procedure worker, with the same
            // skip-when-blocked rule, connection wait, open-if-needed step and exception wrapping.
            // The only difference is CommandType.Text, so Query is sent as a SQL batch and
            // ParamColl supplies values for the placeholders it names.
            try
            {   // try to prevent overload of sql commando's
                if (!ExecutingBlocked)
                {
                    ExecutingBlocked = true;
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        DateTime Start = DateTime.UtcNow;
                        while (conn.State == ConnectionState.Connecting)
                        {
                            if ((DateTime.UtcNow - Start).TotalSeconds < Timeout)
                            { System.Threading.Thread.Sleep(100); }
                            else { throw new TimeoutException("Waiting too long for the connection to succedd from a previous command"); }
                        }
                        if (conn.State != ConnectionState.Open) conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = Timeout;
                        cmd.CommandText = Query;
                        // The same rule holds here: the parameter objects join this command's
                        // collection and cannot be added to another command afterwards.
                        if (ParamColl.Count > 0) cmd.Parameters.AddRange(ParamColl.ToArray());
                        cmd.ExecuteNonQuery();
                    }
                    ExecutingBlocked = false;
                }
            }
            catch (Exception ex)
            { ExecutingBlocked = false; throw new Exception(ex.Message + "\r\n" + ex.StackTrace, ex); }
        }


        /// <summary>
        /// Converts a sql Object filename with compressed bytes to a real file
        /// </summary>
        public string GenerateFileFromSQLObject(Object Source, string Filename)
        {
            string ret = "";
            // The file name is the user's temp folder, then DateTime.Now.ToBinary(), a dash and
            // Filename. Writing the same Filename at different moments therefore gives separate
            // files, and FileMode.Create overwrites only when the whole name recurs.
            ret = Path.Combine(Path.GetTempPath(), DateTime.Now.ToBinary().ToString() + "-" + Filename);
            using (FileStream str = new FileStream(ret, FileMode.Create))
            {
                // Source is cast to a byte array, so any other type, including DBNull from an
                // empty column, throws InvalidCastException. By then the FileStream has already
                // created an empty file at the path. The bytes pass through Decompress before they
                // are written.
                Byte[] b = Decompress((Byte[])Source);
                str.Write(b, 0, b.Length);

            }
            // The file is not deleted here; the caller gets the path and is left with the file.
            return ret;

        }

        #endregion
        #region "Boundary Events"
        // creates an unblocked call from outside to inside the user interface

        public void InsertItemListboxonUIThread(ListBox ctrl, string Text, int Location)
        {
            // The setters below share one pattern. When InvokeRequired is true, the method calls
            // itself again through Control.Invoke with the same arguments, which blocks the
            // calling thread until the UI thread has run that second pass. On that pass
            // InvokeRequired is false and the change is made. Exceptions from either pass end in
            // the empty catch, so the caller gets no sign that the change failed.
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (ctrl.InvokeRequired)
                            ctrl.Invoke(new InsertItemListbox(InsertItemListboxonUIThread), new object[] { ctrl, Text, Location });
                        else
                        {
                            // Location must be between 0 and Items.Count inclusive. With 3 items,
                            // 3 appends at the end, while 4 throws ArgumentOutOfRangeException,
                            // which is discarded.
                            ctrl.Items.Insert(Location, Text);
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void AddItemListboxonUIThread(ListBox ctrl, string Text)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (ctrl.InvokeRequired)
                            ctrl.Invoke(new AddItemListbox(AddItemListboxonUIThread), new object[] { ctrl, Text });
                        else
                        {
                            // There is no duplicate check, so calling twice with the same Text
                            // adds two entries.
                            ctrl.Items.Add(Text);
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetWebBrowserDocumentTextonUIThread(WebBrowser ctrl, string Text)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        // The comparison reads DocumentText only on the UI thread, after
                        // marshalling. An equal value skips a reload of the
                        // page.
                        if (ctrl.InvokeRequired || ctrl.DocumentText != Text)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetWebBrowserDocumentText(SetWebBrowserDocumentTextonUIThread), new object[] { ctrl, Text });
                            else
                            {
                                ctrl.DocumentText = Text;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetControlLeftonUIThread(Control ctrl, Int32 Left)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        // Unlike the WebBrowser setter, the current value is compared on the
                        // calling thread before marshalling and again when the method re-enters on
                        // the UI thread. When the values are equal, nothing is sent to the UI
                        // thread at all.
                        if (ctrl.Left != Left)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlIntValue(SetControlLeftonUIThread), new object[] { ctrl, Left });
                            else
                            {
                                ctrl.Left = Left;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetControlWidthonUIThread(Control ctrl, Int32 Width)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        // The assignment below caps large widths: 70000 is stored as 65536, while
                        // 500 passes unchanged.
                        if (ctrl.Width != Width)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlIntValue(SetControlWidthonUIThread), new object[] { ctrl, Width });
                            else
                            {
                                ctrl.Width = Width <= 65536 ? Width : 65536; // to preventy exception"Value was either too large or too small for a width Parameter name: value"
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetControlToponUIThread(Control ctrl, Int32 Top)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (ctrl.Top != Top)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlIntValue(SetControlToponUIThread), new object[] { ctrl, Top });
                            else
                            {
                                ctrl.Top = Top;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetControlHeightonUIThread(Control ctrl, Int32 Height)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (ctrl.Height != Height)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlIntValue(SetControlHeightonUIThread), new object[] { ctrl, Height });
                            else
                            {
                                ctrl.Height = Height;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetDateTimePickerValueonUIThread(Control ctrl, object Value)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        // The object argument is unboxed with a cast, so Value must be a boxed
                        // DateTime. This is the only setter whose catch rethrows, so an
                        // InvalidCastException or a date outside MinDate..MaxDate reaches the
                        // caller, including one raised on the UI thread and passed back through
                        // Invoke.
                        if (((DateTimePicker)ctrl).Value != (DateTime)Value)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlObjectValue(SetDateTimePickerValueonUIThread), new object[] { ctrl, Value });
                            else
                            {
                                ((DateTimePicker)ctrl).Value = (DateTime)Value;
                            }
                        }
                    }
                    catch (Exception e) { throw e; }
                }
            }
        }

        public void SetProgressBarValueonUIThread(Control ctrl, object Value)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        // The (int) unboxing needs a boxed Int32 exactly, so a boxed long or
                        // double throws InvalidCastException, which is discarded. A Value outside
                        // Minimum..Maximum throws ArgumentOutOfRangeException and is lost too. To
                        // go from 0..100 to showing 300, set Maximum to 500 first, then Value.
                        if (((ProgressBar)ctrl).Value != (int)Value)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlObjectValue(SetProgressBarValueonUIThread), new object[] { ctrl, Value });
                            else
                            {
                                ((ProgressBar)ctrl).Value = (int)Value;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetProgressBarMaximumonUIThread(Control ctrl, object Value)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        // The same exact-Int32 unboxing applies, so the caller must box an int,
                        // not a long or a decimal.
                        if (((ProgressBar)ctrl).Maximum != (int)Value)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlObjectValue(SetProgressBarMaximumonUIThread), new object[] { ctrl, Value });
                            else
                            {
                                ((ProgressBar)ctrl).Maximum = (int)Value;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetProgressBarSteponUIThread(Control ctrl, object Value)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        // Step is the amount PerformStep adds to Value; changing it does not move
                        // the bar.
                        if (((ProgressBar)ctrl).Step != (int)Value)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlObjectValue(SetProgressBarSteponUIThread), new object[] { ctrl, Value });
                            else
                            {
                                ((ProgressBar)ctrl).Step = (int)Value;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetProgressBarMinimumonUIThread(Control ctrl, object Value)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (((ProgressBar)ctrl).Minimum != (int)Value)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlObjectValue(SetProgressBarMinimumonUIThread), new object[] { ctrl, Value });
                            else
                            {
                                ((ProgressBar)ctrl).Minimum = (int)Value;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetTrackBarValueonUIThread(Control ctrl, object Value)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        // TrackBar also rejects a Value outside Minimum..Maximum with an exception
                        // that is discarded here, so set the range through the two setters below
                        // before the value.
                        if (((TrackBar)ctrl).Value != (int)Value)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlObjectValue(SetTrackBarValueonUIThread), new object[] { ctrl, Value });
                            else
                            {
                                ((TrackBar)ctrl).Value = (int)Value;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetTrackBarMaximumonUIThread(Control ctrl, object Value)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (((TrackBar)ctrl).Maximum != (int)Value)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlObjectValue(SetTrackBarMaximumonUIThread), new object[] { ctrl, Value });
                            else
                            {
                                ((TrackBar)ctrl).Maximum = (int)Value;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetTrackBarMinimumonUIThread(Control ctrl, object Value)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (((TrackBar)ctrl).Minimum != (int)Value)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlObjectValue(SetTrackBarMinimumonUIThread), new object[] { ctrl, Value });
                            else
                            {
                                ((TrackBar)ctrl).Minimum = (int)Value;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetTextControlonUIThread(Control ctrl, string Text)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (ctrl.Text != Text)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlText(SetTextControlonUIThread), new object[] { ctrl, Text });
                            else
                            {
                                // For labels, every & is doubled so it shows literally instead of
                                // marking the next character as an access key. "A & B" is stored
                                // as "A && B" and displays as "A & B"; other controls get Text
                                // unchanged.
                                if (ctrl as System.Windows.Forms.Label != null) ctrl.Text = Text.Replace("&", "&&"); else ctrl.Text = Text;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }

        }

        public void SetRTFTextControlonUIThread(RichTextBox ctrl, string Text)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (ctrl.Text != Text)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlRTF(SetRTFTextControlonUIThread), new object[] { ctrl, Text });
                            else
                            {
                                // The string is assigned to Rtf, so it must be RTF markup, not
                                // plain text.
                                ctrl.Rtf = Text;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetControlVisibleonUIThread(Control ctrl, bool Visible)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (ctrl.Visible != Visible)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlVisible(SetControlVisibleonUIThread), new object[] { ctrl, Visible });
                            else
                            {
                                ctrl.Visible = Visible;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetDataGridViewColumnReadOnlyonUIThread(DataGridViewColumn Col, bool ReadOnly)
        {
            if (Col != null)
            {
                try
                {
                    // Column setters reach the UI thread through the column's DataGridView. A
                    // column not yet added to a grid has a null DataGridView, so the call throws
                    // inside the try and is silently dropped. These column setters assign without
                    // comparing to the current value.
                    if (Col.DataGridView.InvokeRequired)
                        Col.DataGridView.Invoke(new SetDataGridColumnReadOnly(SetDataGridViewColumnReadOnlyonUIThread), new object[] { Col, ReadOnly });
                    else
                    {
                        Col.ReadOnly = ReadOnly;
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewColumnVisibleonUIThread(DataGridViewColumn Col, bool Visible)
        {
            if (Col != null)
            {
                try
                {
                    if (Col.DataGridView.InvokeRequired)
                        Col.DataGridView.Invoke(new SetDataGridColumnVisible(SetDataGridViewColumnVisibleonUIThread), new object[] { Col, Visible });
                    else
                    {
                        Col.Visible = Visible;
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewColumnHeaderAlignmentonUIThread(DataGridViewColumn Col, DataGridViewContentAlignment Alignemt)
        {
            if (Col != null)
            {
                try
                {
                    if (Col.DataGridView.InvokeRequired)
                        Col.DataGridView.Invoke(new SetDataGridColumnAligment(SetDataGridViewColumnHeaderAlignmentonUIThread), new object[] { Col, Alignemt });
                    else
                    {
                        // The alignment goes into this column's own header style, which overrides
                        // the grid-wide header default set by the next method.
                        Col.HeaderCell.Style.Alignment = Alignemt;
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewDefaultHeaderAlignmentonUIThread(DataGridView dgView, DataGridViewContentAlignment Alignemt)
        {
            if (dgView != null)
            {
                try
                {
                    // Marshals through the grid itself; the alignment applies to every column
                    // header that has no alignment of its own.
                    if (dgView.InvokeRequired)
                        dgView.Invoke(new SetDataGridViewAligment(SetDataGridViewDefaultHeaderAlignmentonUIThread), new object[] { dgView, Alignemt });
                    else
                    {
                        dgView.ColumnHeadersDefaultCellStyle.Alignment = Alignemt;
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewColumnContentAlignmentonUIThread(DataGridViewColumn Col, DataGridViewContentAlignment Alignemt)
        {
            if (Col != null)
            {
                try
                {
                    if (Col.DataGridView.InvokeRequired)
                        Col.DataGridView.Invoke(new SetDataGridColumnAligment(SetDataGridViewColumnContentAlignmentonUIThread), new object[] { Col, Alignemt });
                    else
                    {
                        // The column's DefaultCellStyle overrides the grid-wide DefaultCellStyle
                        // for this column's cells only.
                        Col.DefaultCellStyle.Alignment = Alignemt;
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewDefaultContentAlignmentonUIThread(DataGridView dgView, DataGridViewContentAlignment Alignemt)
        {
            if (dgView != null)
            {
                try
                {
                    if (dgView.InvokeRequired)
                        dgView.Invoke(new SetDataGridViewAligment(SetDataGridViewDefaultContentAlignmentonUIThread), new object[] { dgView, Alignemt });
                    else
                    {
                        dgView.DefaultCellStyle.Alignment = Alignemt;
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetControlEnabledonUIThread(Control ctrl, bool Enabled)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (ctrl.Enabled != Enabled)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlEnabled(SetControlEnabledonUIThread), new object[] { ctrl, Enabled });
                            else
                            {
                                ctrl.Enabled = Enabled;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetCheckBoxCheckedonUIThread(CheckBox ctrl, bool Checked)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        // Assigning Checked on the UI thread raises the CheckBox's CheckedChanged
                        // handlers there, during the Invoke. The comparison keeps them from firing
                        // when the state is unchanged.
                        if (ctrl.Checked != Checked)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetCheckBoxChecked(SetCheckBoxCheckedonUIThread), new object[] { ctrl, Checked });
                            else
                            {
                                ctrl.Checked = Checked;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetPictureBoxImageonUIThread(PictureBox ctrl, Image Beeld)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        // Images are compared by reference, so a new Image with identical pixels
                        // still counts as different and is assigned. The previous image is not
                        // disposed here.
                        if (ctrl.Image != Beeld)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetPictureBoxImage(SetPictureBoxImageonUIThread), new object[] { ctrl, Beeld });
                            else
                            {
                                ctrl.Image = Beeld;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetControlBackcoloronUIThread(Control ctrl, Color Kleur)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (ctrl.BackColor != Kleur)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlBackcolor(SetControlBackcoloronUIThread), new object[] { ctrl, Kleur });
                            else
                            {
                                ctrl.BackColor = Kleur;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }
        public void SetControlForecoloronUIThread(Control ctrl, Color Kleur)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        if (ctrl.ForeColor != Kleur)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlForecolor(SetControlForecoloronUIThread), new object[] { ctrl, Kleur });
                            else
                            {
                                ctrl.ForeColor = Kleur;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetControlTagonUIThread(Control ctrl, object Tag)
        {
            if (!ctrl.IsDisposed)
            {
                if (ctrl != null)
                {
                    try
                    {
                        // Tags are compared by reference with object inequality, so two separately
                        // boxed 5s count as different and the tag is assigned again.
                        if (ctrl.Tag != Tag)
                        {
                            if (ctrl.InvokeRequired)
                                ctrl.Invoke(new SetControlTag(SetControlTagonUIThread), new object[] { ctrl, Tag });
                            else
                            {
                                ctrl.Tag = Tag;
                            }
                        }
                    }
                    catch (Exception e) { ; }
                }
            }
        }

        public void SetDataGridViewRowForecoloronUIThread(DataGridViewRow Row, Color Kleur)
        {
            if (Row != null)
            {
                try
                {
                    // The row colour is written into each cell's own Style, not the row's
                    // DefaultCellStyle, and only cells whose colour differs are touched. A row
                    // that belongs to no grid has a null DataGridView, and the resulting exception
                    // is discarded.
                    if (Row.DataGridView.InvokeRequired)
                        Row.DataGridView.Invoke(new SetDataGridRowForecolor(SetDataGridViewRowForecoloronUIThread), new object[] { Row, Kleur });
                    else
                    {
                        for (int i = 0; i < Row.Cells.Count; i++)
                        {
                            if (Row.Cells[i].Style.ForeColor != Kleur)
                            {
                                Row.Cells[i].Style.ForeColor = Kleur;
                            }
                        }
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewRowBackcoloronUIThread(DataGridViewRow Row, Color Kleur)
        {
            if (Row != null)
            {
                try
                {
                    if (Row.DataGridView.InvokeRequired)
                        Row.DataGridView.Invoke(new SetDataGridRowBackcolor(SetDataGridViewRowBackcoloronUIThread), new object[] { Row, Kleur });
                    else
                    {
                        // Same per-cell walk as the foreground version, for the background colour,
                        // again skipping cells that already match.
                        for (int i = 0; i < Row.Cells.Count; i++)
                        {
                            if (Row.Cells[i].Style.BackColor != Kleur)
                            {
                                Row.Cells[i].Style.BackColor = Kleur;
                            }
                        }
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewCellForecoloronUIThread(DataGridViewCell Cell, Color Kleur)
        {
            if (Cell != null)
            {
                try
                {
                    if (Cell.DataGridView.InvokeRequired)
                        Cell.DataGridView.Invoke(new SetDataGridCellForecolor(SetDataGridViewCellForecoloronUIThread), new object[] { Cell, Kleur });
                    else
                    {
                        if (Cell.Style.ForeColor != Kleur)
                        {
                            Cell.Style.ForeColor = Kleur;
                        }
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewCellSelectionForecoloronUIThread(DataGridViewCell Cell, Color Kleur)
        {
            if (Cell != null)
            {
                try
                {
                    if (Cell.DataGridView.InvokeRequired)
                        Cell.DataGridView.Invoke(new SetDataGridCellForecolor(SetDataGridViewCellSelectionForecoloronUIThread), new object[] { Cell, Kleur });
                    else
                    {
                        // SelectionForeColor is used only while the cell is selected; the normal
                        // ForeColor is kept separately.
                        if (Cell.Style.SelectionForeColor != Kleur)
                        {
                            Cell.Style.SelectionForeColor = Kleur;
                        }
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewCellBackcoloronUIThread(DataGridViewCell Cell, Color Kleur)
        {
            if (Cell != null)
            {
                try
                {
                    // This reuses the fore-colour delegate because its (cell, colour) signature is
                    // identical, while the method it wraps is the back-colour setter.
                    if (Cell.DataGridView.InvokeRequired)
                        Cell.DataGridView.Invoke(new SetDataGridCellForecolor(SetDataGridViewCellBackcoloronUIThread), new object[] { Cell, Kleur });
                    else
                    {
                        if (Cell.Style.BackColor != Kleur)
                        {
                            Cell.Style.BackColor = Kleur;
                        }
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewCellValueonUIThread(DataGridViewCell Cell, object Value)
        {
            if (Cell != null)
            {
                try
                {
                    if (Cell.DataGridView.InvokeRequired)
                        Cell.DataGridView.Invoke(new SetDataGridCellValue(SetDataGridViewCellValueonUIThread), new object[] { Cell, Value });
                    else
                    {
                        // There is no equality check here, so every call assigns Value, even when
                        // it equals the current one.
                        Cell.Value = Value;
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewCellToolTipTextonUIThread(DataGridViewCell Cell, string Text)
        {
            if (Cell != null)
            {
                try
                {
                    if (Cell.DataGridView.InvokeRequired)
                        Cell.DataGridView.Invoke(new SetDataGridCellText(SetDataGridViewCellToolTipTextonUIThread), new object[] { Cell, Text });
                    else
                    {
                        // Tool-tip text is stored per cell; an empty string leaves that cell
                        // without its own tool tip.
                        Cell.ToolTipText = Text;
                    }
                }
                catch (Exception e) { ; }
            }
        }

        public void SetDataGridViewColumnFrozenonUIThread(DataGridViewColumn Col, bool Frozen)
        {
            if (Col != null)
            {
                try
                {
                    // This borrows the Visible delegate, since freezing takes the same (column,
                    // bool) arguments.
                    if (Col.DataGridView.InvokeRequired)
                        Col.DataGridView.Invoke(new SetDataGridColumnVisible(SetDataGridViewColumnFrozenonUIThread), new object[] { Col, Frozen });
                    else
                    {
                        // Freezing a column also freezes every column to its left in display
                        // order.
                        Col.Frozen = Frozen;
                    }
                }
                catch (Exception e) { ; }
            }
        }

        #endregion

        /// <summary>
        /// A QR code of the given size in pixels.
        /// </summary>
        public Image QRGen(string Inhoud, int Breedte, int Hoogte)
        {
            // Width and Height, in pixels, and a Margin of one module for the quiet zone go to
            // ZXing's encoding options for a QR code.
            BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new ZXing.Common.EncodingOptions { Width = Breedte, Height = Hoogte, Margin = 1 } };
            // Write renders Inhoud into a new bitmap, which the caller receives and is responsible
            // for disposing.
            return writer.Write(Inhoud);
        }


    }
    /// <summary>
    /// These delegate types give the Control.Invoke calls above typed targets. Each setter wraps
    /// itself in the delegate whose parameter list matches its own, and several delegates serve
    /// more than one setter.
    /// </summary>
    public delegate object GetComboBoxGetSelectedValue(ComboBox cbDoel);
    public delegate void GetComboBoxSetSelectedValue(ComboBox cbDoel, object Value);
    public delegate void GetComboBoxSetSelectedText(ComboBox cbDoel, string Value);
    public delegate void SetComboBoxItemsFromDataTable(ComboBox cbDoel, DataTable dtInput, string DisplayMember, string ValueMember);
    public delegate void InsertItemListbox(ListBox ctrl, string Text, int Location);
    public delegate void AddItemListbox(ListBox ctrl, string Text);
    public delegate void SetWebBrowserDocumentText(WebBrowser ctrl, string Text);
    /// <summary>
    /// Shared by the Left, Width, Top and Height setters.
    /// </summary>
    public delegate void SetControlIntValue(Control ctrl, int Value);
    /// <summary>
    /// Shared by the DateTimePicker, ProgressBar and TrackBar setters, which unbox the object
    /// themselves.
    /// </summary>
    public delegate void SetControlObjectValue(Control ctrl, object Value);
    public delegate void SetControlText(Control ctrl, string Text);
    public delegate void SetControlRTF(RichTextBox ctrl, string Text);
    public delegate void SetControlVisible(Control ctrl, bool Visible);
    public delegate void SetDataGridColumnReadOnly(DataGridViewColumn Col, bool ReadOnly);
    /// <summary>
    /// Serves both the column Visible setter and the column Frozen setter.
    /// </summary>
    public delegate void SetDataGridColumnVisible(DataGridViewColumn Col, bool Visible);
    /// <summary>
    /// Serves both the header-alignment and content-alignment setters for a single column.
    /// </summary>
    public delegate void SetDataGridColumnAligment(DataGridViewColumn Col, DataGridViewContentAlignment Alignemt);
    /// <summary>
    /// Serves both grid-wide alignment setters, for headers and for content.
    /// </summary>
    public delegate void SetDataGridViewAligment(DataGridView dgView, DataGridViewContentAlignment Alignemt);
    public delegate void SetControlEnabled(Control ctrl, bool Enabled);
    public delegate void SetCheckBoxChecked(CheckBox ctrl, bool Checked);
    public delegate void SetPictureBoxImage(PictureBox ctrl, Image Beeld);
    public delegate void SetControlBackcolor(Control ctrl, Color Kleur);
    public delegate void SetControlForecolor(Control ctrl, Color Kleur);
    public delegate void SetControlTag(Control ctrl, object Tag);
    public delegate void SetDataGridRowForecolor(DataGridViewRow Row, Color Kleur);
    public delegate void SetDataGridRowBackcolor(DataGridViewRow Row, Color Kleur);
    /// <summary>
    /// Also serves the selection fore-colour and back-colour cell setters, whose signatures match.
    /// </summary>
    public delegate void SetDataGridCellForecolor(DataGridViewCell Cell, Color Kleur);
    public delegate void SetDataGridCellValue(DataGridViewCell Cell, object Value);
    public delegate void SetDataGridCellText(DataGridViewCell Cell, string Text);
}
