// Stands in for the program's own server (contract LinkToServer.ILink), part 2b: the Current
// Status tab and the phone-side operations of the back office: CurrentStatusGet(+ForMonitoring),
// VehiclesCurrentStatusGet, the status map GenerateStatusImagev2, DeviceSetupCodesAdd, MessagesAdd
// and MessagesGetAll. Answers as shared/notes/server-spec.md §2, §4.5, §4.14, §4.15, §4.18, §6.8
// and §6.16 describe them.
// Phones report nothing through ILink, so a worker's status is derived from the registrations
// stored by LinkService.Activity.cs (Tikklok, Pauzes, ThuisWerk, WerfLog, KantoorLog, Trips, and the
// BatteryLow events for the battery), and a vehicle's from the trips made with it. The map is a plain renderer: the positions as points on a
// blank bitmap of the asked size, PNG, GZip-compressed, base64 (what the client's Decompress reads).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Stubs
{
    public partial class LinkService
    {
        #region Status derived from the registrations

        /// <summary>The one account the client offers "all customers" to (Form1: cbAllCustomers).</summary>
        const long MonitoringCustomerID = 6532010;

        /// <summary>One stored registration of a worker, read from its own table, times in UTC.</summary>
        sealed class Registration
        {
            public string Kind;          // the table it comes from
            public DataRow Row;
            public DateTime Start;
            public DateTime? Stop;       // null: not stopped yet
            public bool HasPosition;
            public double StartLat, StartLon, StopLat, StopLon;
            public string Place = "";

            /// <summary>Started and not yet stopped at the moment.</summary>
            public bool Covers(DateTime now) => Start <= now && (Stop == null || Stop > now);

            /// <summary>The latest moment of it that has happened: its stop, or its start while it runs.</summary>
            public DateTime LastSeen(DateTime now) => Stop != null && Stop <= now ? Stop.Value : Start;

            /// <summary>Where the worker is by it: a stay's place, or along a trip (straight line, by time).</summary>
            public (double Lat, double Lon) PositionAt(DateTime now)
            {
                if (Kind != "Trips" || !Covers(now)) return (StopLat, StopLon);
                if (Stop == null || Stop <= Start) return (StartLat, StartLon);
                double f = (now - Start).TotalSeconds / (Stop.Value - Start).TotalSeconds;
                return (StartLat + (StopLat - StartLat) * f, StartLon + (StopLon - StartLon) * f);
            }
        }

        /// <summary>A stored start or stop (UTC text, 1900 for none) as an instant, or null for none.</summary>
        static DateTime? StatusInstant(string s) => IsOpen(s) ? (DateTime?)null : StoredInstant(s);

        /// <summary>Every registration of the customer's workers that has started by now, by worker.</summary>
        static Dictionary<string, List<Registration>> RegistrationsByWorker(long customerId, DateTime now)
        {
            Dictionary<string, List<Registration>> all = new Dictionary<string, List<Registration>>();
            void Add(string kind, DataRow r, Action<Registration> fill)
            {
                DateTime? start = StatusInstant(V(r, "StartTime"));
                if (start == null || start > now) return;
                Registration g = new Registration { Kind = kind, Row = r, Start = start.Value, Stop = StatusInstant(V(r, "StopTime")) };
                fill?.Invoke(g);
                string w = V(r, "WorkerID");
                if (!all.TryGetValue(w, out List<Registration> list)) all[w] = list = new List<Registration>();
                list.Add(g);
            }
            void Stay(Registration g, DataRow place, double lat, double lon)
            {
                if (lat == 0 && lon == 0) { lat = D(V(place, "Latitude")); lon = D(V(place, "Longitude")); }
                g.HasPosition = lat != 0 || lon != 0;
                g.StartLat = g.StopLat = lat;
                g.StartLon = g.StopLon = lon;
                g.Place = V(place, "Naam");
            }

            foreach (DataRow r in Rows(Tikklok, customerId)) Add("Tikklok", r, null);
            foreach (DataRow r in Rows(Pauzes, customerId)) Add("Pauzes", r, null);
            foreach (DataRow r in Rows(ThuisWerk, customerId))
                Add("ThuisWerk", r, g =>
                {
                    DataRow w = Find(Workers, customerId, L(V(r, "WorkerID")));
                    Stay(g, null, D(V(w, "HomeLatitude")), D(V(w, "HomeLongitude")));
                    g.Place = V(w, "HomeAddress");
                });
            foreach (DataRow r in Rows(WerfLog, customerId))
                Add("WerfLog", r, g => Stay(g, Find(Werven, customerId, L(V(r, "WerfID"))), D(V(r, "Latitude")), D(V(r, "Longitude"))));
            foreach (DataRow r in Rows(KantoorLog, customerId))
                Add("KantoorLog", r, g => Stay(g, Find(Kantoren, customerId, L(V(r, "KantoorID"))), D(V(r, "Latitude")), D(V(r, "Longitude"))));
            foreach (DataRow r in Rows(Trips, customerId))
                Add("Trips", r, g =>
                {
                    g.StartLat = D(V(r, "StartLatitude")); g.StartLon = D(V(r, "StartLongitude"));
                    g.StopLat = D(V(r, "StopLatitude")); g.StopLon = D(V(r, "StopLongitude"));
                    if (g.StopLat == 0 && g.StopLon == 0) { g.StopLat = g.StartLat; g.StopLon = g.StartLon; }
                    g.HasPosition = g.StartLat != 0 || g.StartLon != 0 || g.StopLat != 0 || g.StopLon != 0;
                    g.Place = V(r, "StopStreetLocation");
                });
            foreach (List<Registration> list in all.Values)
                list.Sort((a, b) => a.Start != b.Start ? a.Start.CompareTo(b.Start) // at the same start, a place tells more than the time clock
                    : a.HasPosition != b.HasPosition ? a.HasPosition.CompareTo(b.HasPosition) : a.LastSeen(now).CompareTo(b.LastSeen(now)));
            return all;
        }

        /// <summary>A worker's state at the moment, derived from their registrations (sorted by start).</summary>
        sealed class WorkerStatus
        {
            public DataRow Worker;
            public DateTime TimeStamp, StatusChanged;
            public DateTime? PunchedIn, PunchedOut;
            public bool Moving;
            public double Latitude, Longitude;
            public string StatusCode = "", Voertuig = "", RSZWorkplaceId = "", Details = "", Battery = "";
        }

        static WorkerStatus StatusOf(long customerId, DataRow worker, List<Registration> regs, DateTime now, bool correctHours)
        {
            // The current registration is the latest one running now; otherwise the one seen last.
            Registration current = regs.LastOrDefault(g => g.Covers(now)) ?? regs.OrderBy(g => g.LastSeen(now)).Last();
            WorkerStatus s = new WorkerStatus
            {
                Worker = worker,
                TimeStamp = regs.Max(g => g.LastSeen(now)),
                StatusChanged = current.Covers(now) ? current.Start : current.Stop.Value,
                Moving = current.Kind == "Trips" && current.Covers(now),
            };
            Registration located = current.HasPosition ? current
                : regs.Where(g => g.HasPosition && g.Start <= current.Start).OrderBy(g => g.LastSeen(now)).LastOrDefault();
            if (located != null) (s.Latitude, s.Longitude) = located.PositionAt(now);

            bool running = current.Covers(now);
            switch (current.Kind)
            {
                case "Trips": s.Details = running ? "Driving to " + current.Place : "Arrived at " + current.Place; break;
                case "WerfLog": s.Details = (running ? "On site " : "Left site ") + current.Place; break;
                case "KantoorLog": s.Details = (running ? "At office " : "Left office ") + current.Place; break;
                case "ThuisWerk": s.Details = running ? "Working from home" : "Stopped working from home"; break;
                case "Pauzes": s.Details = running ? "On a break" : "Back from a break"; break;
                default: s.Details = running ? "Punched in" : "Punched out"; break;
            }
            if (current.Kind == "WerfLog" && running)
            {
                DataRow site = Find(Werven, customerId, L(V(current.Row, "WerfID")));
                if (V(site, "CheckInAtWork") == "true") s.RSZWorkplaceId = V(site, "RSZWorkplaceId");
            }

            // The battery level of the worker's last battery-low event.
            s.Battery = V(Rows(BatteryLow, customerId).Where(b => V(b, "WorkerID") == V(worker, "ID") && StoredInstant(V(b, "TimeStamp")) <= now)
                .OrderBy(b => StoredInstant(V(b, "TimeStamp"))).LastOrDefault(), "BatteryLevel");

            // Transport code and vehicle of today's last trip.
            DateTime today = DateTime.Now.Date;
            Registration trip = regs.LastOrDefault(g => g.Kind == "Trips" && g.Start.ToLocalTime().Date == today);
            if (trip != null)
            {
                s.StatusCode = V(trip.Row, "StatusCode");
                s.Voertuig = V(Find(Vehicles, customerId, L(V(trip.Row, "VoertuigID"))), "Code");
            }

            // Time clock of today: in at the first punch, out at the last one when it is closed. The
            // corrected hours do not count before the scheduled start nor after the scheduled stop.
            List<Registration> clock = regs.Where(g => g.Kind == "Tikklok" && g.Start.ToLocalTime().Date == today).ToList();
            if (clock.Count > 0)
            {
                Registration first = clock.First(), last = clock.OrderBy(g => g.LastSeen(now)).Last();
                s.PunchedIn = first.Start;
                s.PunchedOut = last.Covers(now) ? null : last.Stop;
                if (correctHours)
                {
                    TimeSpan shouldStart = Ts(V(first.Row, "ShouldStart")), shouldStop = Ts(V(last.Row, "ShouldStop"));
                    DateTime plannedIn = (today + shouldStart).ToUniversalTime(), plannedOut = (today + shouldStop).ToUniversalTime();
                    if (shouldStart > TimeSpan.Zero && s.PunchedIn < plannedIn) s.PunchedIn = plannedIn;
                    if (shouldStop > TimeSpan.Zero && s.PunchedOut > plannedOut) s.PunchedOut = plannedOut;
                }
            }
            return s;
        }

        /// <summary>The status of every worker of the customer that has a registration, by worker ID.</summary>
        static Dictionary<string, WorkerStatus> WorkerStatuses(long customerId, bool correctHours)
        {
            DateTime now = DateTime.UtcNow;
            Dictionary<string, List<Registration>> regs = RegistrationsByWorker(customerId, now);
            Dictionary<string, WorkerStatus> statuses = new Dictionary<string, WorkerStatus>();
            foreach (DataRow w in Rows(Workers, customerId))
                if (regs.TryGetValue(V(w, "ID"), out List<Registration> list))
                    statuses[V(w, "ID")] = StatusOf(customerId, w, list, now, correctHours);
            return statuses;
        }

        static readonly string[] CurrentStatusColumns =
        {
            "ID", "TimeStamp", "StatusChanged", "Employer", "WorkerID", "WorkerName", "StatusCode", "Voertuig", "PunchedIn", "PunchedOut", "Moving",
            "RSZRegistrationID", "RSZWorkplaceId", "BatteryStatus", "AppVersion", "DataAvailable", "CurrentGPSAccuracy", "DataAvailableDetails", "Latitude", "Longitude",
        };

        static void AddCurrentStatus(Reply reply, long customerId, bool correctHours)
        {
            foreach (WorkerStatus s in WorkerStatuses(customerId, correctHours).Values.OrderBy(s => V(s.Worker, "Name"), StringComparer.OrdinalIgnoreCase))
                reply.Add(V(s.Worker, "ID"), UtcText(s.TimeStamp), UtcText(s.StatusChanged), EmployerName(customerId, V(s.Worker, "WerkgeverID")),
                    V(s.Worker, "ID"), V(s.Worker, "Name"), s.StatusCode, s.Voertuig,
                    s.PunchedIn == null ? NoDate : UtcText(s.PunchedIn.Value), s.PunchedOut == null ? NoDate : UtcText(s.PunchedOut.Value), s.Moving,
                    "", s.RSZWorkplaceId, s.Battery, "", true, "", s.Details, s.Latitude, s.Longitude);
        }

        /// <summary>
        /// One row per worker with a registration: the latest position, since when the state holds,
        /// moving or not, today's punches (CorrectHours: within the scheduled hours). No Show column.
        /// </summary>
        public string CurrentStatusGet(long CustomerID, string Password, bool CorrectHours, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("CurrentStatus", CurrentStatusColumns);
                AddCurrentStatus(reply, CustomerID, CorrectHours);
                return reply.ToString();
            });

        /// <summary>As CurrentStatusGet, over every customer for the monitoring account; others get their own.</summary>
        public string CurrentStatusGetForMonitoring(long CustomerID, string Password, bool CorrectHours, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("CurrentStatus", CurrentStatusColumns);
                IEnumerable<long> customers = CustomerID == MonitoringCustomerID
                    ? Customers.Rows.Cast<DataRow>().Where(c => c.RowState != DataRowState.Deleted).Select(c => L(V(c, "ID"))) : new[] { CustomerID };
                foreach (long c in customers) AddCurrentStatus(reply, c, CorrectHours);
                return reply.ToString();
            });

        /// <summary>A vehicle's state: the latest trip made with it.</summary>
        sealed class VehicleStatus
        {
            public DataRow Vehicle, Worker;
            public DateTime TimeStamp;
            public bool Moving;
            public double Latitude, Longitude;
            public double? DistanceToWorker;
        }

        static List<VehicleStatus> VehicleStatuses(long customerId)
        {
            DateTime now = DateTime.UtcNow;
            Dictionary<string, List<Registration>> regs = RegistrationsByWorker(customerId, now);
            Dictionary<string, WorkerStatus> workers = WorkerStatuses(customerId, false);
            List<VehicleStatus> statuses = new List<VehicleStatus>();
            foreach (DataRow v in Rows(Vehicles, customerId))
            {
                Registration trip = regs.Values.SelectMany(l => l).Where(g => g.Kind == "Trips" && V(g.Row, "VoertuigID") == V(v, "ID"))
                    .OrderBy(g => g.Start).LastOrDefault();
                if (trip == null) continue;
                VehicleStatus s = new VehicleStatus { Vehicle = v, TimeStamp = trip.LastSeen(now), Moving = trip.Covers(now) };
                (s.Latitude, s.Longitude) = trip.PositionAt(now);
                string workerId = V(trip.Row, "WorkerID");
                s.Worker = Find(Workers, customerId, L(workerId));
                if (workers.TryGetValue(workerId, out WorkerStatus w))
                    s.DistanceToWorker = Math.Round(Metres(s.Latitude, s.Longitude, w.Latitude, w.Longitude));
                statuses.Add(s);
            }
            return statuses;
        }

        /// <summary>One row per vehicle that made a trip: where it is, moving or not, its driver and how far the driver is from it (m).</summary>
        public string VehiclesCurrentStatusGet(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("VehiclesCurrentStatus", "ID", "TimeStamp", "Vehicle", "LicensePlate", "WorkerID", "WorkerName", "DistanceToWorker", "Moving", "Latitude", "Longitude");
                foreach (VehicleStatus s in VehicleStatuses(CustomerID).OrderBy(s => V(s.Vehicle, "Code"), StringComparer.OrdinalIgnoreCase))
                    reply.Add(V(s.Vehicle, "ID"), UtcText(s.TimeStamp), V(s.Vehicle, "Code"), V(s.Vehicle, "LicensePlate"), V(s.Worker, "ID"), V(s.Worker, "Name"),
                        s.DistanceToWorker == null ? "" : S((long)s.DistanceToWorker.Value), s.Moving, s.Latitude, s.Longitude);
                return reply.ToString();
            });

        #endregion

        #region Status map

        /// <summary>
        /// The listed workers ("Workers") or vehicles ("Vehicle") at their current positions, as
        /// points with their names on a blank bitmap of Width x Height (moving: red, still: blue),
        /// PNG, GZip-compressed, base64. Always an image, also for an empty list.
        /// </summary>
        public string GenerateStatusImagev2(long CustomerID, string Password, string Type, DataTable dtIDs, int Width, int Height, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                HashSet<string> ids = Ids(dtIDs);
                List<(string Name, double Lat, double Lon, bool Moving)> points = new List<(string, double, double, bool)>();
                if (Type == "Vehicle")
                    foreach (VehicleStatus s in VehicleStatuses(CustomerID).Where(s => ids.Contains(V(s.Vehicle, "ID"))))
                        points.Add((V(s.Vehicle, "Code"), s.Latitude, s.Longitude, s.Moving));
                else
                {
                    IEnumerable<long> customers = CustomerID == MonitoringCustomerID
                        ? Customers.Rows.Cast<DataRow>().Where(c => c.RowState != DataRowState.Deleted).Select(c => L(V(c, "ID"))) : new[] { CustomerID };
                    foreach (long c in customers)
                        foreach (WorkerStatus s in WorkerStatuses(c, false).Values.Where(s => ids.Contains(V(s.Worker, "ID"))))
                            points.Add((V(s.Worker, "Name"), s.Latitude, s.Longitude, s.Moving));
                }
                byte[] png = DrawPoints(Math.Max(1, Width), Math.Max(1, Height), points);
                using (MemoryStream packed = new MemoryStream())
                {
                    using (GZipStream gz = new GZipStream(packed, CompressionMode.Compress, true))
                        gz.Write(png, 0, png.Length);
                    return Convert.ToBase64String(packed.ToArray());
                }
            });

        /// <summary>The points fitted into the bitmap (longitude to the right, latitude up), as PNG.</summary>
        static byte[] DrawPoints(int width, int height, List<(string Name, double Lat, double Lon, bool Moving)> points)
        {
            using (Bitmap bmp = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.LightGray, 0, 0, width - 1, height - 1);
                if (points.Count > 0)
                {
                    PointF[] at = Project(width, height, points.Select(p => (p.Lat, p.Lon)).ToArray());
                    using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
                        for (int i = 0; i < points.Count; i++)
                        {
                            g.FillEllipse(points[i].Moving ? Brushes.Red : Brushes.Blue, at[i].X - 4, at[i].Y - 4, 8, 8);
                            g.DrawString(points[i].Name, font, Brushes.Black, at[i].X + 6, at[i].Y - 6);
                        }
                }
                using (MemoryStream m = new MemoryStream())
                {
                    bmp.Save(m, ImageFormat.Png);
                    return m.ToArray();
                }
            }
        }

        #endregion

        #region Linking a phone

        protected static DataTable DeviceSetupCodes => Table("DeviceSetupCodes", "ID", "CustomerID", "WorkerID", "Code", "Created");
        static readonly Random CodeDice = new Random();

        /// <summary>A new one-time code (8 digits, unique over all customers) that links a phone to the worker; -1 for an unknown worker.</summary>
        public long DeviceSetupCodesAdd(long CustomerID, string Password, long WorkerID) =>
            Serve(CustomerID, Password, -1L, login =>
            {
                if (Find(Workers, CustomerID, WorkerID) == null) return -1L;
                HashSet<string> used = new HashSet<string>(DeviceSetupCodes.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => V(r, "Code")));
                long code;
                do code = CodeDice.Next(10000000, 100000000); while (used.Contains(S(code)));
                Insert(DeviceSetupCodes, "CustomerID", CustomerID, "WorkerID", WorkerID, "Code", code, "Created", UtcText(DateTime.UtcNow));
                return code;
            });

        #endregion

        #region Messages

        protected static DataTable Messages => Table("Messages", "ID", "CustomerID", "Datum", "From", "Message");
        /// <summary>One row per recipient of a message; Read and Deleted are the phone's acknowledgements.</summary>
        protected static DataTable MessageRecipients => Table("MessageRecipients", "ID", "CustomerID", "MessageID", "WorkerID", "Read", "Deleted");

        /// <summary>Stores a message for the workers listed in dtTo ("To", column ID); false when none of them is the customer's.</summary>
        public bool MessagesAdd(long CustomerID, string Password, string From, string Message, DataTable dtTo, int Version) =>
            Serve(CustomerID, Password, false, login =>
            {
                List<string> to = Ids(dtTo).Where(id => Find(Workers, CustomerID, L(id)) != null).ToList();
                if (to.Count == 0 || string.IsNullOrWhiteSpace(Message)) return false;
                DataRow m = Insert(Messages, "CustomerID", CustomerID, "Datum", UtcText(DateTime.UtcNow), "From", From ?? "", "Message", Message);
                foreach (string w in to)
                    Insert(MessageRecipients, "CustomerID", CustomerID, "MessageID", V(m, "ID"), "WorkerID", w, "Read", false, "Deleted", false);
                return true;
            });

        /// <summary>The message history, one row per recipient, newest first; To is the worker's name.</summary>
        public string MessagesGetAll(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Messages", "ID", "Datum", "From", "To", "Message", "Read", "Deleted");
                Dictionary<string, DataRow> messages = Rows(Messages, CustomerID).ToDictionary(m => V(m, "ID"));
                foreach (DataRow r in Rows(MessageRecipients, CustomerID).Where(r => messages.ContainsKey(V(r, "MessageID")))
                    .OrderByDescending(r => V(messages[V(r, "MessageID")], "Datum"), StringComparer.Ordinal).ThenByDescending(r => L(V(r, "ID"))))
                {
                    DataRow m = messages[V(r, "MessageID")];
                    reply.AddFrom(r, "Datum", V(m, "Datum"), "From", V(m, "From"), "To", V(Find(Workers, CustomerID, L(V(r, "WorkerID"))), "Name"), "Message", V(m, "Message"));
                }
                return reply.ToString();
            });

        #endregion
    }
}
