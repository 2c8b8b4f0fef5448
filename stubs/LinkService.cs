// Stands in for the program's own server: the WCF service behind the client's contract
// LinkToServer.ILink (BuildAppWindowsClient/src/LinkToServer/ILink.cs), on the address the
// client's App.config names. Written from the client's calls (shared/notes/server-spec.md).
// This file: the host, the store (one DataSet, one table per entity, written to an XML file after
// every change), the login check, the seed and the helpers that write answers the way the client
// reads them. The operations live in LinkService.<Area>.cs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml;
using Build_App_Windows_Client.LinkToServer;

namespace Stubs
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public partial class LinkService : ILink
    {
        public const string DefaultAddress = "http://127.0.0.1:8733/LinkToServer";

        static readonly object Gate = new object();
        static DataSet Data = new DataSet("LinkStore");
        static string DataPath;

        #region Host

        /// <summary>The binding the client's App.config uses: basicHttpBinding with raised quotas.</summary>
        public static System.ServiceModel.BasicHttpBinding CreateBinding()
        {
            return new System.ServiceModel.BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                OpenTimeout = TimeSpan.FromMinutes(1),
                CloseTimeout = TimeSpan.FromMinutes(1),
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10),
            };
        }

        /// <summary>Loads (or seeds) the store from dataPath and opens the service on address.</summary>
        public static ServiceHost StartHost(string dataPath, string address = DefaultAddress)
        {
            OpenStore(dataPath);
            ServiceHost host = new ServiceHost(typeof(LinkService), new Uri(address));
            host.AddServiceEndpoint(typeof(ILink), CreateBinding(), "");
            ServiceDebugBehavior debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            if (debug == null) host.Description.Behaviors.Add(debug = new ServiceDebugBehavior());
            debug.IncludeExceptionDetailInFaults = true;
            host.Open();
            return host;
        }

        #endregion

        #region Store

        public static void OpenStore(string dataPath)
        {
            lock (Gate)
            {
                DataPath = dataPath == null ? null : Path.GetFullPath(dataPath);
                Data = new DataSet("LinkStore");
                if (DataPath != null && File.Exists(DataPath) && new FileInfo(DataPath).Length > 0)
                    Data.ReadXml(DataPath, XmlReadMode.ReadSchema);
                Seed();
                Data.AcceptChanges();
                Save();
            }
        }

        static void Save()
        {
            if (DataPath == null) return;
            string dir = Path.GetDirectoryName(DataPath);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            string tmp = DataPath + ".tmp";
            Data.WriteXml(tmp, XmlWriteMode.WriteSchema);
            File.Copy(tmp, DataPath, true);
            File.Delete(tmp);
        }

        /// <summary>The table of an entity; created, or given missing columns, on first use. All columns are strings.</summary>
        protected static DataTable Table(string name, params string[] columns)
        {
            DataTable t = Data.Tables.Contains(name) ? Data.Tables[name] : Data.Tables.Add(name);
            foreach (string c in columns)
                if (!t.Columns.Contains(c))
                {
                    DataColumn col = t.Columns.Add(c, typeof(string));
                    col.DefaultValue = "";
                    foreach (DataRow r in t.Rows) r[col] = "";
                }
            return t;
        }

        /// <summary>The rows of a table that belong to one customer.</summary>
        protected static List<DataRow> Rows(DataTable t, long customerId)
        {
            string cid = customerId.ToString(CultureInfo.InvariantCulture);
            return t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && V(r, "CustomerID") == cid).ToList();
        }

        protected static DataRow Find(DataTable t, long customerId, long id)
        {
            string sid = id.ToString(CultureInfo.InvariantCulture);
            return Rows(t, customerId).FirstOrDefault(r => V(r, "ID") == sid);
        }

        /// <summary>Adds a row with the next free ID and the given column values.</summary>
        protected static DataRow Insert(DataTable t, params object[] columnValuePairs)
        {
            long next = 1;
            foreach (DataRow r in t.Rows)
                if (r.RowState != DataRowState.Deleted) next = Math.Max(next, L(V(r, "ID")) + 1);
            DataRow row = t.NewRow();
            foreach (DataColumn c in t.Columns) row[c] = "";
            row["ID"] = S(next);
            Put(row, columnValuePairs);
            t.Rows.Add(row);
            return row;
        }

        /// <summary>Sets columns of a stored row from (name, value) pairs, values written as the answers write them.</summary>
        protected static void Put(DataRow row, params object[] columnValuePairs)
        {
            for (int i = 0; i + 1 < columnValuePairs.Length; i += 2)
                row[(string)columnValuePairs[i]] = S(columnValuePairs[i + 1]);
        }

        /// <summary>A stored value as text ("" for nothing).</summary>
        protected static string V(DataRow r, string column)
        {
            if (r == null || r.RowState == DataRowState.Deleted || !r.Table.Columns.Contains(column)) return "";
            object o = r[column];
            return o == null || o == DBNull.Value ? "" : o.ToString();
        }

        /// <summary>The IDs in the first (or "ID") column of a table the client sent.</summary>
        protected static HashSet<string> Ids(DataTable dt)
        {
            HashSet<string> ids = new HashSet<string>();
            if (dt == null || dt.Columns.Count == 0) return ids;
            DataColumn c = dt.Columns.Contains("ID") ? dt.Columns["ID"] : dt.Columns[0];
            foreach (DataRow r in dt.Rows)
                if (r[c] != DBNull.Value) ids.Add(L(Convert.ToString(r[c], CultureInfo.InvariantCulture)).ToString(CultureInfo.InvariantCulture));
            return ids;
        }

        #endregion

        #region Values

        /// <summary>A value as the answers carry it: invariant numbers, true/false, PT.. durations, local calendar dates.</summary>
        protected static string S(object v)
        {
            switch (v)
            {
                case null: return "";
                case string s: return s;
                case bool b: return b ? "true" : "false";
                case double d: return XmlConvert.ToString(d);
                case float f: return XmlConvert.ToString(f);
                case decimal m: return XmlConvert.ToString(m);
                case TimeSpan ts: return XmlConvert.ToString(ts);
                case DateTime dt: return DateText(dt);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return v.ToString();
            }
        }

        protected static long L(string s) => long.TryParse((s ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out long l) ? l : 0;
        protected static int I(string s) => (int)L(s);
        protected static double D(string s) => double.TryParse((s ?? "").Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
        protected static bool B(string s) => s == "true";
        protected static TimeSpan Ts(string s)
        {
            try { return string.IsNullOrEmpty(s) ? TimeSpan.Zero : XmlConvert.ToTimeSpan(s); } catch (FormatException) { return TimeSpan.Zero; }
        }

        /// <summary>"No date" in the answers.</summary>
        protected const string NoDate = "1900-01-01T00:00:00";

        /// <summary>The calendar day the client meant (it sends local dates; a UTC instant is mapped to its local day).</summary>
        protected static DateTime CalendarDate(DateTime d) => (d.Kind == DateTimeKind.Utc ? d.ToLocalTime() : d).Date;

        /// <summary>A local calendar date as the answers carry it: yyyy-MM-ddT00:00:00.</summary>
        protected static string DateText(DateTime d) => CalendarDate(d).ToString("yyyy-MM-dd'T'00:00:00", CultureInfo.InvariantCulture);

        /// <summary>An instant as UTC (an unspecified time counts as UTC already).</summary>
        protected static DateTime UtcInstant(DateTime d) => d.Kind == DateTimeKind.Local ? d.ToUniversalTime() : DateTime.SpecifyKind(d, DateTimeKind.Utc);

        /// <summary>A UTC instant as the answers carry it: yyyy-MM-ddTHH:mm:ss, no Z.</summary>
        protected static string UtcText(DateTime d) => UtcInstant(d).ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>A stored date/time text back as DateTime (Unspecified), or 1900-01-01.</summary>
        protected static DateTime ParseStored(string s) =>
            DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : new DateTime(1900, 1, 1);

        #endregion

        #region Answers

        /// <summary>An XML answer: one all-string table written with its schema, so empty answers keep their columns.</summary>
        protected sealed class Reply
        {
            readonly DataTable t;
            public Reply(string tableName, params string[] columns)
            {
                t = new DataTable(tableName);
                foreach (string c in columns) t.Columns.Add(c, typeof(string));
            }
            /// <summary>A new row with every column "".</summary>
            public DataRow Row()
            {
                DataRow r = t.NewRow();
                foreach (DataColumn c in t.Columns) r[c] = "";
                t.Rows.Add(r);
                return r;
            }
            /// <summary>A new row: values in column order.</summary>
            public Reply Add(params object[] values)
            {
                DataRow r = Row();
                for (int i = 0; i < values.Length && i < t.Columns.Count; i++) r[i] = S(values[i]);
                return this;
            }
            /// <summary>A new row: columns of the same name copied from a stored row, then (name, value) pairs.</summary>
            public DataRow AddFrom(DataRow stored, params object[] columnValuePairs)
            {
                DataRow r = Row();
                foreach (DataColumn c in t.Columns)
                    if (stored != null && stored.Table.Columns.Contains(c.ColumnName)) r[c] = V(stored, c.ColumnName);
                Put(r, columnValuePairs);
                return r;
            }
            public int Count => t.Rows.Count;
            public override string ToString()
            {
                using (StringWriter sw = new StringWriter(CultureInfo.InvariantCulture))
                {
                    t.WriteXml(sw, XmlWriteMode.WriteSchema);
                    return sw.ToString();
                }
            }
        }

        /// <summary>
        /// Runs one operation: checks CustomerID + Password against the stored logins, runs the body
        /// under the store's lock, and writes the store when the body changed it. A refused login or a
        /// failure answers `refused` (never a fault, never null) and undoes the body's changes.
        /// </summary>
        protected static T Serve<T>(long customerId, string password, T refused, Func<DataRow, T> body)
        {
            lock (Gate)
            {
                try
                {
                    DataRow login = Authenticate(customerId, password);
                    if (login == null) return refused;
                    T result = body(login);
                    if (Data.HasChanges())
                    {
                        Data.AcceptChanges();
                        Save();
                    }
                    return result == null ? refused : result;
                }
                catch (Exception ex)
                {
                    Data.RejectChanges();
                    Console.Error.WriteLine("LinkService: " + ex);
                    return refused;
                }
            }
        }

        #endregion

        #region Logins

        static readonly string[] CustomerColumns = { "ID", "Name" };
        static readonly string[] LoginColumns = { "ID", "CustomerID", "Login", "Password", "SecurityLevel", "Enabled" };
        protected static DataTable Customers => Table("Customers", CustomerColumns);
        protected static DataTable Logins => Table("Logins", LoginColumns);

        /// <summary>The enabled login that Password ("login\npassword") names for the customer, or null.</summary>
        protected static DataRow Authenticate(long customerId, string password)
        {
            if (string.IsNullOrEmpty(password)) return null;
            int nl = password.IndexOf('\n');
            if (nl < 0) return null;
            string login = password.Substring(0, nl).TrimEnd('\r'), pwd = password.Substring(nl + 1);
            return Rows(Logins, customerId).FirstOrDefault(r =>
                V(r, "Login") == login && V(r, "Password") == pwd && V(r, "Enabled") == "true");
        }

        #endregion

        #region Billing (tests only)

        /// <summary>The options of CustomerBillingGet / CustomerOptionsSet.</summary>
        public static readonly string[] Options = { "CheckinAtWork", "CommSocSecr", "Mobility", "C32Agenda", "Messages", "Overtime", "Subcontractors" };

        protected static DataTable PaidOptions => Table("PaidOptions", "ID", "CustomerID", "Option");

        /// <summary>
        /// Marks one option of a customer paid, so CustomerBillingGet answers it on and billed. In
        /// process only: nothing on the wire reaches this, and only tests call it.
        /// </summary>
        public static void MarkOptionPaidForTest(long customerId, string option)
        {
            if (!Options.Contains(option)) throw new ArgumentException("Unknown option " + option, nameof(option));
            lock (Gate)
            {
                if (!Rows(PaidOptions, customerId).Any(r => V(r, "Option") == option))
                    Insert(PaidOptions, "CustomerID", customerId, "Option", option);
                Data.AcceptChanges();
                Save();
            }
        }

        #endregion

        #region Seed

        /// <summary>
        /// On an empty store: customer 1 with its Owner login admin/admin, and the reference lists the
        /// server owns. Nothing else: the jobs enter their own data.
        /// </summary>
        static void Seed()
        {
            if (Customers.Rows.Count == 0)
            {
                Insert(Customers, "Name", "Customer 1");
                Insert(Logins, "CustomerID", 1L, "Login", "admin", "Password", "admin", "SecurityLevel", 1L, "Enabled", true);
            }
            if (SecurityLevels.Rows.Count == 0)
                foreach (string level in new[] { "Owner", "Master", "Editor", "Counter", "Reporter", "ReadOnly", "Moderator", "ReporterReadOnly", "StatusOnly" })
                    Insert(SecurityLevels, "Description", level);
            if (FuelTypes.Rows.Count == 0)
                foreach (string fuel in new[] { "Benzine", "Diesel", "LPG", "CNG", "Elektrisch", "Hybride benzine", "Hybride diesel", "Waterstof" })
                    Insert(FuelTypes, "Description", fuel);
            if (SocialSecretaries.Rows.Count == 0)
                foreach (string name in new[] { "Acerta", "Attentia", "Group S", "Liantis", "Partena Professional", "Securex", "SD Worx" })
                    Insert(SocialSecretaries, "Naam", name);
            if (LoonCodes.Rows.Count == 0)
            {
                // ID 0 is "no code": its colour and text are used for empty cells of the wage-code grid.
                DataRow none = LoonCodes.NewRow();
                Put(none, "ID", 0L, "SocSecrID", 0L, "StatusCode", "", "DescriptionNL", "Geen code", "DescriptionFR", "Pas de code", "StatusColor", System.Drawing.Color.White.ToArgb());
                LoonCodes.Rows.Add(none);
                // Every social secretariat gets its own codes (ID = secretariat * 100 + n); the code
                // texts are the secretariat's own numbers.
                foreach (DataRow secr in SocialSecretaries.Rows)
                {
                    long sid = L(V(secr, "ID"));
                    for (int n = 0; n < WageCodes.Length; n++)
                    {
                        var w = WageCodes[n];
                        DataRow r = LoonCodes.NewRow();
                        Put(r, "ID", sid * 100 + n + 1, "SocSecrID", sid, "StatusCode", (sid * 1000 + w.Number).ToString(CultureInfo.InvariantCulture),
                            "DescriptionNL", w.NL, "DescriptionFR", w.FR, "StatusColor", w.Color.ToArgb());
                        LoonCodes.Rows.Add(r);
                    }
                }
            }
        }

        static readonly (int Number, string NL, string FR, System.Drawing.Color Color)[] WageCodes =
        {
            (1, "Gewerkte dag", "Jour presté", System.Drawing.Color.LightGreen),
            (2, "Wettelijke vakantie", "Vacances légales", System.Drawing.Color.LightSkyBlue),
            (3, "Feestdag", "Jour férié", System.Drawing.Color.Plum),
            (4, "Ziekte (gewaarborgd loon)", "Maladie (salaire garanti)", System.Drawing.Color.Salmon),
            (5, "Arbeidsduurvermindering (ADV)", "Réduction du temps de travail", System.Drawing.Color.MediumAquamarine),
            (6, "Klein verlet", "Petit chômage", System.Drawing.Color.Orange),
            (7, "Tijdelijke werkloosheid weer", "Chômage temporaire intempéries", System.Drawing.Color.LightGray),
            (8, "Tijdelijke werkloosheid economisch", "Chômage temporaire économique", System.Drawing.Color.DarkGray),
            (9, "Ongewettigde afwezigheid", "Absence injustifiée", System.Drawing.Color.Black),
            (10, "Opleiding", "Formation", System.Drawing.Color.Khaki),
            (11, "Overuren", "Heures supplémentaires", System.Drawing.Color.Gold),
            (12, "Maaltijdvergoeding", "Indemnité de repas", System.Drawing.Color.SandyBrown),
            (13, "Woon-werkvergoeding", "Indemnité domicile-travail", System.Drawing.Color.Pink),
        };

        #endregion
    }
}
