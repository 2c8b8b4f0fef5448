// Stands in for the program's own server (contract LinkToServer.ILink), part 2: the registrations of
// the Activity tab (time clock, pauses, work from home, site and office stays, trips), the merged
// overview and location-log grids, the checks and conversions around them, the nearby-location
// look-ups, the site/office addresses and the trip map. Answers as shared/notes/server-spec.md §2,
// §3.2/3.3 and §4.9-4.14, 4.18 (GenerateTripImage), 4.19 describe them; the GetDetails columns are
// those the dialogs TikklokEdit, PauzesEdit, ThuisWerkEdit, WerfLogEdit, KantoorLogEdit and
// TripsEdit read.
//
// Store tables (all columns strings; times are UTC instants "yyyy-MM-ddTHH:mm:ss", an open entry's
// StopTime is "1900-01-01T00:00:00"; every row carries ID and CustomerID):
//   Tikklok     DeviceID, WorkerID, StartTime, StopTime, ReasonTooShort, ShouldStart, ShouldStop (PT..), C32Marked
//   Pauzes      DeviceID, WorkerID, StartTime, StopTime
//   ThuisWerk   DeviceID, WorkerID, StartTime, StopTime
//   WerfLog     DeviceID, WorkerID, WerfID, StartTime, StopTime, Latitude, Longitude
//   KantoorLog  DeviceID, WorkerID, KantoorID, StartTime, StopTime, Latitude, Longitude
//   Trips       DeviceID, WorkerID, StartTime, StartLatitude, StartLongitude, StartStreetLocation,
//               StopTime, StopLatitude, StopLongitude, StopStreetLocation, DistanceTravelled (m),
//               StatusCode, VoertuigID, BeforeWork, DuringWork, AfterWork, Forfait,
//               DistanceVerification (m, 0 = not verified), TimeVerification (s)
//   BatteryLow  DeviceID, WorkerID, TimeStamp, BatteryLevel (device events: no ILink operation adds them)
// A registration belongs to the local calendar day of its StartTime. Length in the reports is in
// minutes ("" while open); Distance and DistanceTravelled are in metres.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Stubs
{
    public partial class LinkService
    {
        #region Tables

        protected static DataTable Tikklok => Table("Tikklok", "ID", "CustomerID", "DeviceID", "WorkerID", "StartTime", "StopTime", "ReasonTooShort", "ShouldStart", "ShouldStop", "C32Marked");
        protected static DataTable Pauzes => Table("Pauzes", "ID", "CustomerID", "DeviceID", "WorkerID", "StartTime", "StopTime");
        protected static DataTable ThuisWerk => Table("ThuisWerk", "ID", "CustomerID", "DeviceID", "WorkerID", "StartTime", "StopTime");
        protected static DataTable WerfLog => Table("WerfLog", "ID", "CustomerID", "DeviceID", "WorkerID", "WerfID", "StartTime", "StopTime", "Latitude", "Longitude");
        protected static DataTable KantoorLog => Table("KantoorLog", "ID", "CustomerID", "DeviceID", "WorkerID", "KantoorID", "StartTime", "StopTime", "Latitude", "Longitude");
        protected static DataTable Trips => Table("Trips", "ID", "CustomerID", "DeviceID", "WorkerID", "StartTime", "StartLatitude", "StartLongitude", "StartStreetLocation",
            "StopTime", "StopLatitude", "StopLongitude", "StopStreetLocation", "DistanceTravelled", "StatusCode", "VoertuigID", "BeforeWork", "DuringWork", "AfterWork", "Forfait",
            "DistanceVerification", "TimeVerification");
        protected static DataTable BatteryLow => Table("BatteryLow", "ID", "CustomerID", "DeviceID", "WorkerID", "TimeStamp", "BatteryLevel");

        #endregion

        #region Times and the shared rules of the registrations

        /// <summary>A stored UTC text as a UTC instant (1900-01-01 for none).</summary>
        protected static DateTime StoredInstant(string s) => DateTime.SpecifyKind(ParseStored(s), DateTimeKind.Utc);

        /// <summary>True when a stored stop time means "still going on".</summary>
        protected static bool IsOpen(string stopTime) => StoredInstant(stopTime).Year <= 1900;

        /// <summary>A start/stop argument as stored: UTC text, or "no date" for a stop of 1900 (open).</summary>
        static string StopText(DateTime stop) => stop.Year <= 1900 ? NoDate : UtcText(stop);

        /// <summary>The local calendar day a stored registration belongs to (that of its start).</summary>
        protected static DateTime LocalDay(DataRow r) => StoredInstant(V(r, "StartTime")).ToLocalTime().Date;

        /// <summary>Minutes between start and stop, "" while open.</summary>
        static string Minutes(DataRow r, string start = "StartTime", string stop = "StopTime") =>
            IsOpen(V(r, stop)) ? "" : S((long)Math.Round((StoredInstant(V(r, stop)) - StoredInstant(V(r, start))).TotalMinutes));

        /// <summary>The rows of the customer in a worker's month (WorkerID > 0) or of every worker on one day.</summary>
        static IEnumerable<DataRow> Registrations(DataTable t, long customerId, long workerId, DateTime? month, DateTime? day, long deviceId = 0)
        {
            DateTime m = month.HasValue ? CalendarDate(month.Value) : DateTime.MinValue;
            DateTime d = day.HasValue ? CalendarDate(day.Value) : DateTime.MinValue;
            string wid = S(workerId), did = S(deviceId);
            return Rows(t, customerId)
                .Where(r => !month.HasValue || (V(r, "WorkerID") == wid && LocalDay(r).Year == m.Year && LocalDay(r).Month == m.Month))
                .Where(r => !day.HasValue || LocalDay(r) == d)
                .Where(r => deviceId == 0 || V(r, "DeviceID") == did)
                .OrderBy(r => StoredInstant(V(r, "StartTime"))).ThenBy(r => L(V(r, "ID")));
        }

        /// <summary>
        /// The checks every Add/Update makes: the worker exists, a closed entry does not stop before
        /// it starts. "" when the entry may be stored, otherwise the text the dialog shows.
        /// </summary>
        static string CheckEntry(long customerId, long workerId, DateTime start, DateTime stop)
        {
            if (workerId == 0) return "No worker selected";
            if (Find(Workers, customerId, workerId) == null) return "This is not a valid worker";
            if (start.Year <= 1900) return "Start time cannot be empty";
            if (stop.Year > 1900 && UtcInstant(stop) < UtcInstant(start)) return "Stop time cannot be before the start time";
            return "";
        }

        /// <summary>Adds (id 0) or updates a registration after CheckEntry; "OK" or the error text.</summary>
        static string StoreEntry(DataTable t, string what, long customerId, long id, long deviceId, long workerId, DateTime start, DateTime stop, params object[] more)
        {
            string fout = CheckEntry(customerId, workerId, start, stop);
            if (fout != "") return fout;
            DataRow r = id == 0 ? null : Find(t, customerId, id);
            if (id != 0 && r == null) return "This is not a valid " + what;
            r = r ?? Insert(t, "CustomerID", customerId);
            Put(r, "DeviceID", deviceId, "WorkerID", workerId, "StartTime", UtcText(start), "StopTime", StopText(stop));
            Put(r, more);
            return "OK";
        }

        static bool DeleteEntry(DataTable t, long customerId, long id)
        {
            DataRow r = Find(t, customerId, id);
            r?.Delete();
            return r != null;
        }

        static string WorkerName(long customerId, string workerId) => V(Find(Workers, customerId, L(workerId)), "Name");

        /// <summary>The columns every registration answer starts with.</summary>
        static readonly string[] EntryColumns = { "ID", "DeviceID", "WorkerID", "WorkerName", "StartTime", "StopTime", "Length" };

        /// <summary>One answer row of a registration: its stored columns, the worker's name and the length.</summary>
        static DataRow AddEntry(Reply reply, long customerId, DataRow r, params object[] more)
        {
            DataRow a = reply.AddFrom(r, "WorkerName", WorkerName(customerId, V(r, "WorkerID")), "Length", Minutes(r));
            Put(a, more);
            return a;
        }

        /// <summary>A report of one registration table: a worker's month or every worker's day.</summary>
        static string ReportEntries(DataTable t, long customerId, long workerId, DateTime? month, DateTime? day, params string[] extraColumns)
        {
            Reply reply = new Reply(t.TableName, EntryColumns.Concat(extraColumns).ToArray());
            foreach (DataRow r in Registrations(t, customerId, workerId, month, day)) AddEntry(reply, customerId, r);
            return reply.ToString();
        }

        /// <summary>The details of one registration (no row when it does not exist).</summary>
        static string EntryDetails(DataTable t, long customerId, long id, string[] columns, params object[] more)
        {
            Reply reply = new Reply(t.TableName, columns);
            DataRow r = Find(t, customerId, id);
            if (r != null) AddEntry(reply, customerId, r, more);
            return reply.ToString();
        }

        #endregion

        #region Tikklok (time clock)

        static readonly string[] TikklokExtra = { "ReasonTooShort", "ShouldStart", "ShouldStop", "C32Marked" };

        public string TikklokAdd(long CustomerID, string Password, long DeviceID, long WorkerID, DateTime StartTime, DateTime StopTime, string ReasonTooShort, TimeSpan ShouldStart, TimeSpan ShouldStop, bool C32Marked, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StoreEntry(Tikklok, "time registration", CustomerID, 0, DeviceID, WorkerID, StartTime, StopTime,
                "ReasonTooShort", ReasonTooShort ?? "", "ShouldStart", ShouldStart, "ShouldStop", ShouldStop, "C32Marked", C32Marked));

        public string TikklokUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, DateTime StartTime, DateTime StopTime, string ReasonTooShort, TimeSpan ShouldStart, TimeSpan ShouldStop, bool C32Marked, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => ID == 0 ? "This is not a valid time registration" : StoreEntry(Tikklok, "time registration", CustomerID, ID, DeviceID, WorkerID, StartTime, StopTime,
                "ReasonTooShort", ReasonTooShort ?? "", "ShouldStart", ShouldStart, "ShouldStop", ShouldStop, "C32Marked", C32Marked));

        public bool TikklokDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteEntry(Tikklok, CustomerID, ID));

        /// <summary>The wire name is ThuisWerkID; it holds the tikklok id.</summary>
        public string TikklokGetDetails(long CustomerID, string Password, long ThuisWerkID, int Version) =>
            Serve(CustomerID, Password, "", login => EntryDetails(Tikklok, CustomerID, ThuisWerkID, EntryColumns.Concat(TikklokExtra).ToArray()));

        public string ReportTikklokWorker(long CustomerID, string Password, long WorkerID, DateTime ActiveMonth) =>
            Serve(CustomerID, Password, "", login => ReportEntries(Tikklok, CustomerID, WorkerID, ActiveMonth, null, TikklokExtra));

        public string ReportTikklokDate(long CustomerID, string Password, DateTime Day, int Version) =>
            Serve(CustomerID, Password, "", login => ReportEntries(Tikklok, CustomerID, 0, null, Day, TikklokExtra));

        /// <summary>The worker's closed time registrations on the local day of the instant Day, by start.</summary>
        public string TikklokGetWorkerDay(long CustomerID, string Password, long WorkerID, DateTime Day) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Tikklok", "ID", "StartTime", "StopTime");
                foreach (DataRow r in Registrations(Tikklok, CustomerID, 0, null, Day).Where(r => V(r, "WorkerID") == S(WorkerID) && !IsOpen(V(r, "StopTime"))))
                    reply.AddFrom(r);
                return reply.ToString();
            });

        #endregion

        #region Pauzes and ThuisWerk

        public string PauzesAdd(long CustomerID, string Password, long DeviceID, long WorkerID, DateTime StartTime, DateTime StopTime, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StoreEntry(Pauzes, "pause", CustomerID, 0, DeviceID, WorkerID, StartTime, StopTime));

        public string PauzesUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, DateTime StartTime, DateTime StopTime, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => ID == 0 ? "This is not a valid pause" : StoreEntry(Pauzes, "pause", CustomerID, ID, DeviceID, WorkerID, StartTime, StopTime));

        public bool PauzesDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteEntry(Pauzes, CustomerID, ID));

        public string PauzesGetDetails(long CustomerID, string Password, long PauzesID, int Version) =>
            Serve(CustomerID, Password, "", login => EntryDetails(Pauzes, CustomerID, PauzesID, EntryColumns));

        public string ReportPauzesWorker(long CustomerID, string Password, long WorkerID, DateTime ActiveMonth) =>
            Serve(CustomerID, Password, "", login => ReportEntries(Pauzes, CustomerID, WorkerID, ActiveMonth, null));

        public string ReportPauzesDate(long CustomerID, string Password, DateTime Day, int Version) =>
            Serve(CustomerID, Password, "", login => ReportEntries(Pauzes, CustomerID, 0, null, Day));

        public string ThuisWerkAdd(long CustomerID, string Password, long DeviceID, long WorkerID, DateTime StartTime, DateTime StopTime, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StoreEntry(ThuisWerk, "work from home entry", CustomerID, 0, DeviceID, WorkerID, StartTime, StopTime));

        public string ThuisWerkUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, DateTime StartTime, DateTime StopTime, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => ID == 0 ? "This is not a valid work from home entry" : StoreEntry(ThuisWerk, "work from home entry", CustomerID, ID, DeviceID, WorkerID, StartTime, StopTime));

        public bool ThuisWerkDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteEntry(ThuisWerk, CustomerID, ID));

        public string ThuisWerkGetDetails(long CustomerID, string Password, long ThuisWerkID, int Version) =>
            Serve(CustomerID, Password, "", login => EntryDetails(ThuisWerk, CustomerID, ThuisWerkID, EntryColumns));

        public string ReportThuisWerkWorker(long CustomerID, string Password, long WorkerID, DateTime ActiveMonth) =>
            Serve(CustomerID, Password, "", login => ReportEntries(ThuisWerk, CustomerID, WorkerID, ActiveMonth, null));

        public string ReportThuisWerkDate(long CustomerID, string Password, DateTime Day, int Version) =>
            Serve(CustomerID, Password, "", login => ReportEntries(ThuisWerk, CustomerID, 0, null, Day));

        #endregion

        #region WerfLog and KantoorLog (site and office stays), the location log

        /// <summary>The place table (Werven or Kantoren) and ID column of a stay table.</summary>
        static DataTable PlaceTable(DataTable log) => log == WerfLog ? Werven : Kantoren;
        static string PlaceColumn(DataTable log) => log == WerfLog ? "WerfID" : "KantoorID";

        static string StoreStay(DataTable log, long customerId, long id, long deviceId, long workerId, long placeId, DateTime start, DateTime stop, double? latitude, double? longitude)
        {
            string what = log == WerfLog ? "site" : "office";
            if (placeId == 0) return "No " + what + " selected";
            DataRow place = Find(PlaceTable(log), customerId, placeId);
            if (place == null) return "This is not a valid " + what;
            // A stay added without a position of its own is placed at the site or office itself.
            if (latitude.HasValue && latitude == 0 && longitude == 0) { latitude = D(V(place, "Latitude")); longitude = D(V(place, "Longitude")); }
            List<object> more = new List<object> { PlaceColumn(log), placeId };
            if (latitude.HasValue) more.AddRange(new object[] { "Latitude", latitude.Value, "Longitude", longitude.Value });
            return StoreEntry(log, what + " entry", customerId, id, deviceId, workerId, start, stop, more.ToArray());
        }

        static readonly string[] StayDetailColumns = { "ID", "DeviceID", "WorkerID", "WorkerName", "Referentie", "Naam", "StartTime", "StopTime", "Length", "Latitude", "Longitude" };

        static string StayDetails(DataTable log, long customerId, long id)
        {
            Reply reply = new Reply(log.TableName, StayDetailColumns.Take(4).Concat(new[] { PlaceColumn(log) }).Concat(StayDetailColumns.Skip(4)).ToArray());
            DataRow r = Find(log, customerId, id);
            if (r != null)
            {
                DataRow place = Find(PlaceTable(log), customerId, L(V(r, PlaceColumn(log))));
                AddEntry(reply, customerId, r, "Referentie", V(place, "Referentie"), "Naam", V(place, "Naam"));
            }
            return reply.ToString();
        }

        public string WerfLogAdd(long CustomerID, string Password, long DeviceID, long WorkerID, long WerfID, DateTime StartTime, DateTime StopTime, double Latitude, double Longitude, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StoreStay(WerfLog, CustomerID, 0, DeviceID, WorkerID, WerfID, StartTime, StopTime, Latitude, Longitude));

        public string WerfLogUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, long WerfID, DateTime StartTime, DateTime StopTime, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => ID == 0 ? "This is not a valid site entry" : StoreStay(WerfLog, CustomerID, ID, DeviceID, WorkerID, WerfID, StartTime, StopTime, null, null));

        public bool WerfLogDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteEntry(WerfLog, CustomerID, ID));

        public string WerfLogGetDetails(long CustomerID, string Password, long WerfLogID, int Version) =>
            Serve(CustomerID, Password, "", login => StayDetails(WerfLog, CustomerID, WerfLogID));

        public string KantoorLogAdd(long CustomerID, string Password, long DeviceID, long WorkerID, long KantoorID, DateTime StartTime, DateTime StopTime, double Latitude, double Longitude, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StoreStay(KantoorLog, CustomerID, 0, DeviceID, WorkerID, KantoorID, StartTime, StopTime, Latitude, Longitude));

        public string KantoorLogUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, long KantoorID, DateTime StartTime, DateTime StopTime, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => ID == 0 ? "This is not a valid office entry" : StoreStay(KantoorLog, CustomerID, ID, DeviceID, WorkerID, KantoorID, StartTime, StopTime, null, null));

        public bool KantoorLogDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteEntry(KantoorLog, CustomerID, ID));

        public string KantoorLogGetDetails(long CustomerID, string Password, long KantoorLogID, int Version) =>
            Serve(CustomerID, Password, "", login => StayDetails(KantoorLog, CustomerID, KantoorLogID));

        /// <summary>The address and position of a site (SiteGetAddress) or office (OfficeGetAddress).</summary>
        static string PlaceAddress(DataTable places, long customerId, long id)
        {
            Reply reply = new Reply("Address", "ID", "Referentie", "Naam", "Adres", "FullAddress", "Latitude", "Longitude");
            DataRow r = Find(places, customerId, id);
            if (r != null) reply.AddFrom(r, "FullAddress", V(r, "Adres"));
            return reply.ToString();
        }

        public string SiteGetAddress(long CustomerID, string Password, long SiteID, int Version) =>
            Serve(CustomerID, Password, "", login => PlaceAddress(Werven, CustomerID, SiteID));

        /// <summary>The wire name is SiteID; it holds an office id.</summary>
        public string OfficeGetAddress(long CustomerID, string Password, long SiteID, int Version) =>
            Serve(CustomerID, Password, "", login => PlaceAddress(Kantoren, CustomerID, SiteID));

        static readonly string[] LocationLogColumns =
        {
            "ID", "Type", "TypeDescription", "DeviceID", "WorkerID", "WorkerName", "Status", "StatusReference", "StatusInfo",
            "StartTime", "StopTime", "Length", "Distance", "Location", "LocationName", "LocationID", "Latitude", "Longitude",
        };

        /// <summary>
        /// Site stays (Type 0) and office stays (Type 1) of a worker's month or of a day, by start.
        /// Location = reference, LocationName = name of the place; Distance = metres between where the
        /// stay was logged and the place.
        /// </summary>
        static string ReportLocationLog(long customerId, long workerId, DateTime? month, DateTime? day)
        {
            Reply reply = new Reply("LocationLog", LocationLogColumns);
            var stays = Registrations(WerfLog, customerId, workerId, month, day).Select(r => new { r, type = 0 })
                .Concat(Registrations(KantoorLog, customerId, workerId, month, day).Select(r => new { r, type = 1 }))
                .OrderBy(x => StoredInstant(V(x.r, "StartTime"))).ThenBy(x => x.type);
            foreach (var x in stays)
            {
                DataTable log = x.type == 0 ? WerfLog : KantoorLog;
                DataRow place = Find(PlaceTable(log), customerId, L(V(x.r, PlaceColumn(log))));
                AddEntry(reply, customerId, x.r, "Type", x.type, "TypeDescription", x.type == 0 ? "Site" : "Office",
                    "Status", x.type == 0 ? "SITE" : "OFFICE", "StatusReference", V(place, "Referentie"), "StatusInfo", V(place, "Naam"),
                    "Distance", PlaceDistance(x.r, place), "Location", V(place, "Referentie"), "LocationName", V(place, "Naam"), "LocationID", V(x.r, PlaceColumn(log)));
            }
            return reply.ToString();
        }

        static string PlaceDistance(DataRow stay, DataRow place)
        {
            if (place == null) return "";
            return S((long)Math.Round(Metres(D(V(stay, "Latitude")), D(V(stay, "Longitude")), D(V(place, "Latitude")), D(V(place, "Longitude")))));
        }

        public string ReportLocationLogWorker(long CustomerID, string Password, long WorkerID, DateTime ActiveMonth) =>
            Serve(CustomerID, Password, "", login => ReportLocationLog(CustomerID, WorkerID, ActiveMonth, null));

        public string ReportLocationLogDate(long CustomerID, string Password, DateTime Day, int Version) =>
            Serve(CustomerID, Password, "", login => ReportLocationLog(CustomerID, 0, null, Day));

        /// <summary>Moves the listed stays of one table to the other, for the given place, keeping everything else.</summary>
        static bool ConvertStays(DataTable from, DataTable to, long customerId, DataTable ids, long placeId)
        {
            if (Find(PlaceTable(to), customerId, placeId) == null) return false;
            HashSet<string> wanted = Ids(ids);
            List<DataRow> stays = Rows(from, customerId).Where(r => wanted.Contains(V(r, "ID"))).ToList();
            foreach (DataRow r in stays)
            {
                Insert(to, "CustomerID", customerId, "DeviceID", V(r, "DeviceID"), "WorkerID", V(r, "WorkerID"), PlaceColumn(to), placeId,
                    "StartTime", V(r, "StartTime"), "StopTime", V(r, "StopTime"), "Latitude", V(r, "Latitude"), "Longitude", V(r, "Longitude"));
                r.Delete();
            }
            return stays.Count > 0;
        }

        public bool KantoorLogConvertToSiteLog(long CustomerID, string Password, DataTable IDs, long WerfID, int Version) =>
            Serve(CustomerID, Password, false, login => ConvertStays(KantoorLog, WerfLog, CustomerID, IDs, WerfID));

        public bool WerfLogConvertToOfficeLog(long CustomerID, string Password, DataTable IDs, long KantoorID, int Version) =>
            Serve(CustomerID, Password, false, login => ConvertStays(WerfLog, KantoorLog, CustomerID, IDs, KantoorID));

        /// <summary>The active places with a position, nearest first (at most 25), with Distance (km).</summary>
        static string PlacesClose(DataTable places, long customerId, double latitude, double longitude)
        {
            Reply reply = new Reply(places.TableName, "ID", "Referentie", "Naam", "Distance (km)", "Latitude", "Longitude");
            var near = Rows(places, customerId).Where(r => V(r, "Active") == "true" && (D(V(r, "Latitude")) != 0 || D(V(r, "Longitude")) != 0))
                .Select(r => new { r, m = Metres(latitude, longitude, D(V(r, "Latitude")), D(V(r, "Longitude"))) })
                .OrderBy(x => x.m).Take(25);
            foreach (var x in near) reply.AddFrom(x.r, "Distance (km)", Math.Round(x.m / 1000.0, 2));
            return reply.ToString();
        }

        public string WervenGetCloseToLocation(long CustomerID, string Password, double Latitude, double Longitude, int Version) =>
            Serve(CustomerID, Password, "", login => PlacesClose(Werven, CustomerID, Latitude, Longitude));

        public string KantorenGetCloseToLocation(long CustomerID, string Password, double Latitude, double Longitude, int Version) =>
            Serve(CustomerID, Password, "", login => PlacesClose(Kantoren, CustomerID, Latitude, Longitude));

        #endregion

        #region Trips

        static string StoreTrip(long customerId, long id, long deviceId, long workerId, DateTime start, double startLat, double startLon, string startStreet, DateTime stop, double stopLat, double stopLon, string stopStreet,
            int distance, string statusCode, long voertuigId, bool before, bool during, bool after, bool? forfait)
        {
            if (stop.Year <= 1900) return "Stop time cannot be empty";
            if (string.IsNullOrWhiteSpace(statusCode)) return "No means of transport selected";
            if (voertuigId != 0 && Find(Vehicles, customerId, voertuigId) == null) return "This is not a valid vehicle";
            List<object> more = new List<object> { "StartLatitude", startLat, "StartLongitude", startLon, "StartStreetLocation", startStreet ?? "",
                "StopLatitude", stopLat, "StopLongitude", stopLon, "StopStreetLocation", stopStreet ?? "", "DistanceTravelled", distance, "StatusCode", statusCode.Trim(),
                "VoertuigID", voertuigId, "BeforeWork", before, "DuringWork", during, "AfterWork", after };
            if (forfait.HasValue) more.AddRange(new object[] { "Forfait", forfait.Value, "DistanceVerification", 0, "TimeVerification", 0 });
            return StoreEntry(Trips, "trip", customerId, id, deviceId, workerId, start, stop, more.ToArray());
        }

        public string TripsAddForWorker(long CustomerID, string Password, long DeviceID, long WorkerID, DateTime StartTime, double StartLatitude, double StartLongitude, string StartStreetLocation, DateTime StopTime, double StopLatitude, double StopLongitude, string StopStreetLocation, int DistanceTravelled, string StatusCode, long VoertuigID, bool BeforeWork, bool DuringWork, bool AfterWork, bool Forfait, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StoreTrip(CustomerID, 0, DeviceID, WorkerID, StartTime, StartLatitude, StartLongitude, StartStreetLocation, StopTime, StopLatitude, StopLongitude, StopStreetLocation,
                DistanceTravelled, StatusCode, VoertuigID, BeforeWork, DuringWork, AfterWork, Forfait));

        /// <summary>No Forfait here: the trip keeps the one it was added with.</summary>
        public string TripsUpdateForWorker(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, DateTime StartTime, double StartLatitude, double StartLongitude, string StartStreetLocation, DateTime StopTime, double StopLatitude, double StopLongitude, string StopStreetLocation, int DistanceTravelled, string StatusCode, long VoertuigID, bool BeforeWork, bool DuringWork, bool AfterWork, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => ID == 0 ? "This is not a valid trip" : StoreTrip(CustomerID, ID, DeviceID, WorkerID, StartTime, StartLatitude, StartLongitude, StartStreetLocation, StopTime, StopLatitude, StopLongitude, StopStreetLocation,
                DistanceTravelled, StatusCode, VoertuigID, BeforeWork, DuringWork, AfterWork, null));

        public bool TripsDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteEntry(Trips, CustomerID, ID));

        static readonly string[] TripColumns =
        {
            "ID", "DeviceID", "WorkerID", "WorkerName", "StartTime", "StartLatitude", "StartLongitude", "StartStreetLocation",
            "StopTime", "StopLatitude", "StopLongitude", "StopStreetLocation", "Length", "DistanceTravelled", "StatusCode", "VoertuigID", "Vehicle",
            "BeforeWork", "DuringWork", "AfterWork", "Forfait", "DistanceVerification", "TimeVerification",
        };

        static DataRow AddTrip(Reply reply, long customerId, DataRow r) =>
            AddEntry(reply, customerId, r, "Vehicle", VehicleCode(customerId, V(r, "VoertuigID")));

        /// <summary>The wire name is WorkerID; it holds the trip id.</summary>
        public string TripsGetDetails(long CustomerID, string Password, long WorkerID, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Trips", TripColumns);
                DataRow r = Find(Trips, CustomerID, WorkerID);
                if (r != null) AddTrip(reply, CustomerID, r);
                return reply.ToString();
            });

        static string ReportTrips(long customerId, long workerId, DateTime? month, DateTime? day)
        {
            Reply reply = new Reply("Trips", TripColumns);
            foreach (DataRow r in Registrations(Trips, customerId, workerId, month, day)) AddTrip(reply, customerId, r);
            return reply.ToString();
        }

        public string ReportTripsWorker(long CustomerID, string Password, long WorkerID, DateTime ActiveMonth) =>
            Serve(CustomerID, Password, "", login => ReportTrips(CustomerID, WorkerID, ActiveMonth, null));

        public string ReportTripsDate(long CustomerID, string Password, DateTime Day, int Version) =>
            Serve(CustomerID, Password, "", login => ReportTrips(CustomerID, 0, null, Day));

        /// <summary>Stores the verified driving distance (m) and time (s) of each listed trip (table Corrections).</summary>
        public string TripsAddDistanceVerification(long CustomerID, string Password, DataTable dtCorrections, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login =>
            {
                int n = 0;
                foreach (DataRow c in dtCorrections?.Rows.Cast<DataRow>() ?? Enumerable.Empty<DataRow>())
                {
                    DataRow trip = Find(Trips, CustomerID, Convert.ToInt64(c["ID"], CultureInfo.InvariantCulture));
                    if (trip == null) continue;
                    Put(trip, "DistanceVerification", Convert.ToInt32(c["DistanceTravelled"], CultureInfo.InvariantCulture),
                        "TimeVerification", c.Table.Columns.Contains("TimeTravelled") && c["TimeTravelled"] != DBNull.Value ? Convert.ToInt32(c["TimeTravelled"], CultureInfo.InvariantCulture) : 0);
                    n++;
                }
                return n > 0 ? "OK" : "No trips to verify";
            });

        /// <summary>True when the stored entry overlaps the window [start, stop] (an open entry runs on).</summary>
        static bool Overlaps(DataRow r, DateTime start, DateTime stop)
        {
            DateTime s = StoredInstant(V(r, "StartTime"));
            DateTime e = IsOpen(V(r, "StopTime")) ? DateTime.MaxValue : StoredInstant(V(r, "StopTime"));
            return s < UtcInstant(stop) && e > UtcInstant(start);
        }

        /// <summary>The worker's trips in the gap between two stays (a trip there already).</summary>
        public string LocationsCheckExistingInBetween(long CustomerID, string Password, long WorkerID, DateTime StartTime, DateTime StopTime, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Trips", "ID", "StartTime", "StopTime");
                foreach (DataRow r in Rows(Trips, CustomerID).Where(r => V(r, "WorkerID") == S(WorkerID) && Overlaps(r, StartTime, StopTime)))
                    reply.AddFrom(r);
                return reply.ToString();
            });

        /// <summary>The worker's site and office stays in the gap between two trips (a stop there already).</summary>
        public string TripsCheckExistingInBetween(long CustomerID, string Password, long WorkerID, DateTime StartTime, DateTime StopTime, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("LocationLog", "ID", "Type", "StartTime", "StopTime");
                foreach (DataRow r in Rows(WerfLog, CustomerID).Where(r => V(r, "WorkerID") == S(WorkerID) && Overlaps(r, StartTime, StopTime)))
                    reply.AddFrom(r, "Type", 0);
                foreach (DataRow r in Rows(KantoorLog, CustomerID).Where(r => V(r, "WorkerID") == S(WorkerID) && Overlaps(r, StartTime, StopTime)))
                    reply.AddFrom(r, "Type", 1);
                return reply.ToString();
            });

        /// <summary>
        /// A plain stand-in map: the trip's start (green) and stop (red) joined by a line on a blank
        /// bitmap of the asked size, base64 PNG (not compressed). "" when there is no such trip.
        /// </summary>
        public string GenerateTripImage(long CustomerID, string Password, long TripID, int Width, int Height, string MapType, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                DataRow trip = Find(Trips, CustomerID, TripID);
                if (trip == null) return "";
                PointF[] points = Project(Math.Max(Width, 1), Math.Max(Height, 1),
                    new[] { (D(V(trip, "StartLatitude")), D(V(trip, "StartLongitude"))), (D(V(trip, "StopLatitude")), D(V(trip, "StopLongitude"))) });
                using (Bitmap map = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
                {
                    using (Graphics g = Graphics.FromImage(map))
                    {
                        g.SmoothingMode = SmoothingMode.AntiAlias;
                        g.Clear(Color.White);
                        using (Pen line = new Pen(Color.RoyalBlue, 3)) g.DrawLine(line, points[0], points[1]);
                        g.FillEllipse(Brushes.Green, points[0].X - 6, points[0].Y - 6, 12, 12);
                        g.FillEllipse(Brushes.Red, points[1].X - 6, points[1].Y - 6, 12, 12);
                    }
                    using (MemoryStream ms = new MemoryStream())
                    {
                        map.Save(ms, ImageFormat.Png);
                        return Convert.ToBase64String(ms.ToArray());
                    }
                }
            });

        /// <summary>Places (latitude, longitude) points in a width x height picture, north up, with a margin.</summary>
        protected static PointF[] Project(int width, int height, (double Lat, double Lon)[] points)
        {
            float margin = Math.Min(width, height) * 0.1f;
            double minLat = points.Min(p => p.Lat), maxLat = points.Max(p => p.Lat), minLon = points.Min(p => p.Lon), maxLon = points.Max(p => p.Lon);
            double spanLat = Math.Max(maxLat - minLat, 1e-6), spanLon = Math.Max(maxLon - minLon, 1e-6);
            double scale = Math.Min((width - 2 * margin) / spanLon, (height - 2 * margin) / spanLat);
            return points.Select(p => new PointF(
                (float)(width / 2.0 + (p.Lon - (minLon + maxLon) / 2) * scale),
                (float)(height / 2.0 - (p.Lat - (minLat + maxLat) / 2) * scale))).ToArray();
        }

        #endregion

        #region Overview (all registrations of a worker's month or of a day)

        static readonly string[] OverviewColumns =
        {
            "ID", "Type", "TypeDescription", "DeviceID", "WorkerID", "WorkerName", "Status", "StatusReference", "StatusInfo", "StartTime", "StopTime", "Length", "Distance",
        };

        /// <summary>
        /// The union by start time, with the overview Type codes (§3.2): 0 battery low, 1 office stay,
        /// 2 pause, 3 time registration, 5 trip, 6 site stay, 7 work from home. ID is the record's ID
        /// in its own table.
        /// </summary>
        static string ReportOverview(long customerId, long deviceId, long workerId, DateTime? month, DateTime? day)
        {
            Reply reply = new Reply("Overview", OverviewColumns);
            List<(DateTime Start, int Type, DataRow Row, object[] More)> all = new List<(DateTime, int, DataRow, object[])>();
            void Collect(DataTable t, int type, string description, Func<DataRow, object[]> status)
            {
                foreach (DataRow r in Registrations(t, customerId, workerId, month, day, deviceId))
                    all.Add((StoredInstant(V(r, "StartTime")), type, r, new object[] { "Type", type, "TypeDescription", description }.Concat(status(r)).ToArray()));
            }
            Collect(KantoorLog, 1, "Office", r => PlaceStatus(Kantoren, customerId, r, "KantoorID"));
            Collect(Pauzes, 2, "Pause", r => new object[0]);
            Collect(Tikklok, 3, "Time Registration", r => new object[] { "StatusInfo", V(r, "ReasonTooShort") });
            Collect(Trips, 5, "Trip", r => new object[] { "Status", V(r, "StatusCode"), "StatusReference", VehicleCode(customerId, V(r, "VoertuigID")),
                "StatusInfo", V(r, "StartStreetLocation") + " - " + V(r, "StopStreetLocation"), "Distance", V(r, "DistanceTravelled") });
            Collect(WerfLog, 6, "Site", r => PlaceStatus(Werven, customerId, r, "WerfID"));
            Collect(ThuisWerk, 7, "Work From Home", r => new object[0]);
            // Battery-low events have a moment, not a period: TimeStamp is both start and stop.
            string wid = S(workerId), did = S(deviceId);
            foreach (DataRow b in Rows(BatteryLow, customerId))
            {
                DateTime at = StoredInstant(V(b, "TimeStamp"));
                DateTime localDay = at.ToLocalTime().Date;
                if (month.HasValue && (V(b, "WorkerID") != wid || localDay.Year != CalendarDate(month.Value).Year || localDay.Month != CalendarDate(month.Value).Month)) continue;
                if (day.HasValue && localDay != CalendarDate(day.Value)) continue;
                if (deviceId != 0 && V(b, "DeviceID") != did) continue;
                all.Add((at, 0, b, new object[] { "Type", 0, "TypeDescription", "Battery Low", "StartTime", V(b, "TimeStamp"), "StopTime", V(b, "TimeStamp"), "Length", 0, "StatusInfo", V(b, "BatteryLevel") }));
            }
            foreach (var x in all.OrderBy(x => x.Start).ThenBy(x => x.Type).ThenBy(x => L(V(x.Row, "ID"))))
                AddEntry(reply, customerId, x.Row, x.More);
            return reply.ToString();
        }

        static object[] PlaceStatus(DataTable places, long customerId, DataRow stay, string column)
        {
            DataRow place = Find(places, customerId, L(V(stay, column)));
            return new object[] { "Status", places == Werven ? "SITE" : "OFFICE", "StatusReference", V(place, "Referentie"), "StatusInfo", V(place, "Naam") };
        }

        public string ReportOverviewWorker(long CustomerID, string Password, long DeviceID, long WorkerID, DateTime ActiveMonth) =>
            Serve(CustomerID, Password, "", login => ReportOverview(CustomerID, DeviceID, WorkerID, ActiveMonth, null));

        public string ReportOverviewDate(long CustomerID, string Password, long DeviceID, DateTime Day, int Version) =>
            Serve(CustomerID, Password, "", login => ReportOverview(CustomerID, DeviceID, 0, null, Day));

        public bool BatteryLowDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteEntry(BatteryLow, CustomerID, ID));

        #endregion

        #region Clean doubles

        /// <summary>
        /// Removes registrations entered twice: in each table, rows of the same worker with the same
        /// start and stop (and the same site or office for stays) keep only the first one entered.
        /// </summary>
        public bool RemoveAllDoubleValues(long CustomerID, string Password) =>
            Serve(CustomerID, Password, false, login =>
            {
                int removed = 0;
                foreach (DataTable t in new[] { Tikklok, Pauzes, ThuisWerk, WerfLog, KantoorLog, Trips })
                {
                    string place = t == WerfLog ? "WerfID" : t == KantoorLog ? "KantoorID" : null;
                    var doubles = Rows(t, CustomerID)
                        .GroupBy(r => string.Join("|", V(r, "WorkerID"), V(r, "StartTime"), V(r, "StopTime"), place == null ? "" : V(r, place)))
                        .SelectMany(g => g.OrderBy(r => L(V(r, "ID"))).Skip(1)).ToList();
                    doubles.ForEach(r => r.Delete());
                    removed += doubles.Count;
                }
                return removed > 0;
            });

        #endregion
    }
}
