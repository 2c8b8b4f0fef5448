// Stands in for the program's own server (contract LinkToServer.ILink), part 3: the figures behind
// the PDF reports of the Report / Export tab: the worker timesheet, the transport / mobility
// sheet, the worker overview and the site and office hours. Answers as
// shared/notes/server-spec.md §2, §3.4, §3.5, §4.1 (WorkersGetOvertime*, WorkersGetLocationsPeriod),
// §4.2/§4.3 (Werven/KantorenGetHoursPeriod*), §4.5 (VehiclesGetUsage), §4.13 (ReportTripsPeriod*)
// and §4.14 (WorkersGetOverviewPeriod*) describe them.
//
// Nothing is stored here: every figure is computed on each call from the registrations of
// LinkService.Activity.cs (Tikklok, Pauzes, ThuisWerk, WerfLog, KantoorLog, Trips; only closed ones
// count) and from the workers, week regimes, sites, offices, vehicles, odometer readings and
// customer settings of LinkService.Data.cs. A registration belongs to the local day of its start;
// a period Start-End is the inclusive range of calendar days.
//
// The rules of a worker's day (timesheet, overtime balance):
//   ShouldWork/ShouldPause  the week regime of the weekday (WorkRegimes: Dag 1 = Sunday, minutes),
//                           0 outside employment (InDienst-UitDienst); without regime rows the
//                           editor's defaults (480/30 on weekdays, 0 at the weekend).
//   Present                 the time clocked (Tikklok and ThuisWerk, overlaps counted once); on a
//                           day without clocking, the site and office stays.
//   Pause                   the registered pauses inside the present time; with PauseAutoAdd at
//                           least the regime's pause. Worked = Present - Pause, or Present when
//                           pauses are paid (PauzeBetaald).
//   OverTime                on a day with presence, Worked - ShouldWork. Of more work, the minutes
//                           started early before the planned start (Tikklok ShouldStart) up to
//                           OvertimeTresholdStart, and stopped late after the planned stop up to
//                           OvertimeTresholdStop, do not count. Then cut towards zero to a multiple
//                           of OverTimeResolutionMinutes. Days without presence count 0.
//   Balance on a date       RecupUren is the balance at the start of RecupUrenDatum; the overtime
//                           of the days after that is added (before it, taken off).
// Hours on a site / at an office: per day and worker, the stays there (with UseSiteHours /
// UseOfficeHours cut to the place's hours), the worker's pauses inside them (with
// CountDefaultPauseForSiteReport the regime's pause when none was registered), Worked as above.
// Trips on the transport sheet (§3.5): a trip marked before / after / during work is home->work (1),
// work->home (4) or during work (2); an unmarked one is home->work when it starts at home ("HOME" or
// within 250 m of the worker's home), work->home when it stops there, otherwise during work. A
// Forfait commute counts at the worker's standard distance (0 / 3), a Forfait trip during work is 5.
// With AllowDefaultTrips, a day at work (Tikklok, site or office) without a commute trip gets one at
// the standard distance (0 / 3) with the worker's default means of transport. The compensation
// schemes in the store carry no amounts, so Compensation and the mobility allowances are 0.
// Hours, pauses and overtime go out in hours with two decimals, distances in metres.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Stubs
{
    public partial class LinkService
    {
        #region Timesheet: WorkersGetOvertimePeriod*, WorkersGetOvertimeOnDate, WorkersGetLocationsPeriod

        /// <summary>Workers with time clocked, work from home or a site or office stay in the period.</summary>
        public string WorkersGetOvertimePeriodAvailable(long CustomerID, string Password, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login => ReportFigures.WorkersWith(CustomerID, Start, End, Tikklok, ThuisWerk, WerfLog, KantoorLog));

        /// <summary>One row per day of the period (none when the worker has no presence in it).</summary>
        public string WorkersGetOvertimePeriod(long CustomerID, string Password, long WorkerID, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Overtime", "Datum", "ShouldWork", "ShouldPause", "WorkShouldStart", "WorkShouldEnd", "WorkStart", "WorkEnd",
                    "Pause", "Worked", "OverTime", "Present", "StatusColor", "SocSecrCode", "LoonCodeDescription");
                DataRow worker = Find(Workers, CustomerID, WorkerID);
                if (worker == null) return reply.ToString();
                List<ReportFigures.Day> days = ReportFigures.PeriodDays(Start, End).Select(d => ReportFigures.WorkerDay(CustomerID, worker, d)).ToList();
                if (!days.Any(d => d.Presence.Count > 0)) return reply.ToString();
                foreach (ReportFigures.Day d in days)
                {
                    DataRow code = ReportFigures.DayLoonCode(CustomerID, worker, d.Date);
                    reply.Add(d.Date, ReportFigures.Hours(d.ShouldWork), ReportFigures.Hours(d.ShouldPause), d.ShouldStart, d.ShouldStop, d.StartText, d.StopText,
                        ReportFigures.Hours(d.Pause), ReportFigures.Hours(d.Worked), ReportFigures.Hours(d.OverTime), ReportFigures.Hours(d.Present),
                        V(code, "StatusColor"), V(code, "StatusCode"), V(worker, "Language") == "FR" ? V(code, "DescriptionFR") : V(code, "DescriptionNL"));
                }
                return reply.ToString();
            });

        /// <summary>The recup balance (hours) at the end of the day Month.</summary>
        public double WorkersGetOvertimeOnDate(long CustomerID, string Password, long WorkerID, DateTime Month, int Version) =>
            Serve(CustomerID, Password, 0.0, login =>
            {
                DataRow worker = Find(Workers, CustomerID, WorkerID);
                if (worker == null) return 0.0;
                DateTime day = CalendarDate(Month);
                DateTime from = ParseStored(V(worker, "RecupUrenDatum")).Date;
                double balance = D(V(worker, "RecupUren")) * 60;
                foreach (DateTime d in ReportFigures.PresenceDays(CustomerID, worker))
                {
                    if (d >= from && d <= day) balance += ReportFigures.WorkerDay(CustomerID, worker, d).OverTime;
                    else if (d > day && d < from) balance -= ReportFigures.WorkerDay(CustomerID, worker, d).OverTime;
                }
                return Math.Round(balance / 60, 2);
            });

        /// <summary>The worker's closed site and office stays in the period, by day and start (Stoptime: see server-spec §2.3).</summary>
        public string WorkersGetLocationsPeriod(long CustomerID, string Password, long WorkerID, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Locations", "Datum", "Referentie", "Naam", "StartTime", "Stoptime");
                string wid = S(WorkerID);
                DateTime from = CalendarDate(Start), to = CalendarDate(End);
                var stays = new[] { WerfLog, KantoorLog }.SelectMany(log => ReportFigures.Entries(log, CustomerID, wid, from, to)
                        .Select(r => new { Row = r, Place = Find(PlaceTable(log), CustomerID, L(V(r, PlaceColumn(log)))) }))
                    .OrderBy(s => StoredInstant(V(s.Row, "StartTime")));
                foreach (var s in stays)
                    reply.Add(LocalDay(s.Row), V(s.Place, "Referentie"), V(s.Place, "Naam"), V(s.Row, "StartTime"), V(s.Row, "StopTime"));
                return reply.ToString();
            });

        #endregion

        #region Transport sheet: ReportTripsPeriod*, VehiclesGetUsage

        /// <summary>Workers whose transport sheet has trips in the period (registered or standard ones).</summary>
        public string ReportTripsPeriodAvailable(long CustomerID, string Password, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Workers", "ID", "Name", "SocSecrCode");
                foreach (DataRow w in Rows(Workers, CustomerID).OrderBy(w => V(w, "Name"), StringComparer.OrdinalIgnoreCase))
                    if (ReportFigures.TripLines(CustomerID, w, Start, End).Count > 0) reply.AddFrom(w);
                return reply.ToString();
            });

        /// <summary>Two tables: the trips classified for the sheet (§3.5) and the totals per day.</summary>
        public string ReportTripsPeriod(long CustomerID, string Password, long WorkerID, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                DataSet set = new DataSet("TripsPeriod");
                DataTable trips = ReportFigures.StringTable(set, "Trips", "Date", "StartTime", "StopTime", "Type", "DistanceTravelled", "StatusCode", "Vehicle",
                    "StartStreetLocation", "StopStreetLocation");
                DataTable days = ReportFigures.StringTable(set, "Days", "Date", "DistanceOutsideHours", "DistanceTotal", "Compensation", "MobilityDriver",
                    "MobilityNonDriver", "Taal", "MobiliteitBouwFirmaEnabled");
                DataRow worker = Find(Workers, CustomerID, WorkerID);
                List<ReportFigures.TripLine> lines = worker == null ? new List<ReportFigures.TripLine>() : ReportFigures.TripLines(CustomerID, worker, Start, End);
                foreach (ReportFigures.TripLine t in lines)
                    trips.Rows.Add(S(t.Day), UtcText(t.Start), UtcText(t.Stop), S(t.Type), S(t.Distance), t.StatusCode, t.Vehicle, t.From, t.To);
                foreach (var day in lines.GroupBy(t => t.Day).OrderBy(g => g.Key))
                    days.Rows.Add(S(day.Key), S(day.Where(t => t.Type == 0 || t.Type == 1 || t.Type == 3 || t.Type == 4).Sum(t => t.Distance)),
                        S(day.Sum(t => t.Distance)), "0.00", "0.00", "0.00", V(worker, "Language"), Setting(CustomerID, "MobiliteitBouwFirmaEnabled"));
                using (StringWriter sw = new StringWriter(CultureInfo.InvariantCulture))
                {
                    set.WriteXml(sw, XmlWriteMode.WriteSchema);
                    return sw.ToString();
                }
            });

        /// <summary>
        /// Per vehicle the worker drove in the month of Date (trips with it, or the worker's company
        /// vehicle with readings that month): first and last odometer reading of the month, the
        /// distance between them, the km of the worker's trips with it, and the rest as private (km).
        /// </summary>
        public string VehiclesGetUsage(long CustomerID, string Password, long WorkerID, DateTime Date, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("VehicleUsage", "VehicleID", "Voertuig", "OdometerStart", "OdometerEnd", "DistanceTotal", "DistanceWork", "DistancePrivate");
                DataRow worker = Find(Workers, CustomerID, WorkerID);
                if (worker == null) return reply.ToString();
                DateTime from = new DateTime(CalendarDate(Date).Year, CalendarDate(Date).Month, 1), to = from.AddMonths(1).AddDays(-1);
                List<DataRow> trips = ReportFigures.Entries(Trips, CustomerID, S(WorkerID), from, to).Where(t => L(V(t, "VoertuigID")) != 0).ToList();
                foreach (DataRow vehicle in Rows(Vehicles, CustomerID).OrderBy(v => V(v, "Code"), StringComparer.OrdinalIgnoreCase))
                {
                    string vid = V(vehicle, "ID");
                    List<DataRow> readings = Rows(OdoMeters, CustomerID).Where(o => V(o, "VehicleID") == vid)
                        .Where(o => ParseStored(V(o, "TimeStamp")).Date >= from && ParseStored(V(o, "TimeStamp")).Date <= to)
                        .OrderBy(o => ParseStored(V(o, "TimeStamp"))).ThenBy(o => L(V(o, "ID"))).ToList();
                    List<DataRow> driven = trips.Where(t => V(t, "VoertuigID") == vid).ToList();
                    if (driven.Count == 0 && !(V(worker, "VehicleID") == vid && readings.Count > 0)) continue;
                    long first = readings.Count == 0 ? 0 : L(V(readings[0], "Odometer")), last = readings.Count == 0 ? 0 : L(V(readings[readings.Count - 1], "Odometer"));
                    long work = (long)Math.Round(driven.Sum(t => D(V(t, "DistanceTravelled"))) / 1000);
                    reply.Add(vid, V(vehicle, "Code"), first, last, last - first, work, Math.Max(0, last - first - work));
                }
                return reply.ToString();
            });

        #endregion

        #region Worker overview: WorkersGetOverviewPeriod*

        /// <summary>Workers with any closed registration in the period.</summary>
        public string WorkersGetOverviewPeriodAvailable(long CustomerID, string Password, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login => ReportFigures.WorkersWith(CustomerID, Start, End, Trips, KantoorLog, Pauzes, Tikklok, WerfLog, ThuisWerk));

        /// <summary>
        /// The worker's closed registrations of the period with the overview PDF's types (§3.4): trip 0,
        /// office 1, pause 2, time clock 3, site 6, work from home 7; Datum is the local day of the
        /// start, Length in minutes, StatusInfo the place's name or the means of transport.
        /// </summary>
        public string WorkersGetOverviewPeriod(long CustomerID, string Password, long WorkerID, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Overview", "Datum", "Type", "StartTime", "Stoptime", "Length", "StatusInfo");
                string wid = S(WorkerID);
                DateTime from = CalendarDate(Start), to = CalendarDate(End);
                var all = new List<(DataRow Row, int Type, string Info)>();
                void Collect(DataTable t, int type, Func<DataRow, string> info) =>
                    all.AddRange(ReportFigures.Entries(t, CustomerID, wid, from, to).Select(r => (r, type, info(r))));
                Collect(Trips, 0, r => V(r, "StatusCode"));
                Collect(KantoorLog, 1, r => V(Find(Kantoren, CustomerID, L(V(r, "KantoorID"))), "Naam"));
                Collect(Pauzes, 2, r => "");
                Collect(Tikklok, 3, r => V(r, "ReasonTooShort"));
                Collect(WerfLog, 6, r => V(Find(Werven, CustomerID, L(V(r, "WerfID"))), "Naam"));
                Collect(ThuisWerk, 7, r => "");
                foreach (var x in all.OrderBy(x => StoredInstant(V(x.Row, "StartTime"))).ThenBy(x => x.Type))
                    reply.Add(LocalDay(x.Row), x.Type, V(x.Row, "StartTime"), V(x.Row, "StopTime"), Minutes(x.Row), x.Info);
                return reply.ToString();
            });

        #endregion

        #region Site and office hours: Werven/KantorenGetHoursPeriod*

        public string WervenGetHoursPeriodAvailable(long CustomerID, string Password, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login => ReportFigures.PlacesWith(WerfLog, CustomerID, Start, End));

        public string WervenGetHoursPeriod(long CustomerID, string Password, long WerfID, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login => ReportFigures.PlaceHours(WerfLog, "UseSiteHours", CustomerID, WerfID, Start, End));

        public string KantorenGetHoursPeriodAvailable(long CustomerID, string Password, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login => ReportFigures.PlacesWith(KantoorLog, CustomerID, Start, End));

        public string KantorenGetHoursPeriod(long CustomerID, string Password, long KantoorID, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login => ReportFigures.PlaceHours(KantoorLog, "UseOfficeHours", CustomerID, KantoorID, Start, End));

        #endregion

        #region The computations

        /// <summary>The rules of the reports (see the top of this file). Called under the store's lock.</summary>
        static class ReportFigures
        {
            /// <summary>A closed registration as UTC instants.</summary>
            public struct Span
            {
                public DateTime Start, Stop;
                public Span(DateTime start, DateTime stop) { Start = start; Stop = stop; }
                public double Minutes => (Stop - Start).TotalMinutes;
            }

            public static Span SpanOf(DataRow r) => new Span(StoredInstant(V(r, "StartTime")), StoredInstant(V(r, "StopTime")));

            public static string Hours(double minutes) => (minutes / 60.0).ToString("0.00", CultureInfo.InvariantCulture);

            /// <summary>The calendar days Start..End (inclusive).</summary>
            public static IEnumerable<DateTime> PeriodDays(DateTime start, DateTime end)
            {
                for (DateTime d = CalendarDate(start); d <= CalendarDate(end); d = d.AddDays(1)) yield return d;
            }

            /// <summary>A worker's closed registrations of a table on the local days from..to, by start.</summary>
            public static List<DataRow> Entries(DataTable t, long customerId, string workerId, DateTime from, DateTime to) =>
                Rows(t, customerId).Where(r => V(r, "WorkerID") == workerId && !IsOpen(V(r, "StopTime")) && LocalDay(r) >= from && LocalDay(r) <= to)
                    .OrderBy(r => StoredInstant(V(r, "StartTime"))).ThenBy(r => L(V(r, "ID"))).ToList();

            /// <summary>ID, Name, SocSecrCode of the workers with a closed registration in one of the tables in the period.</summary>
            public static string WorkersWith(long customerId, DateTime start, DateTime end, params DataTable[] tables)
            {
                Reply reply = new Reply("Workers", "ID", "Name", "SocSecrCode");
                DateTime from = CalendarDate(start), to = CalendarDate(end);
                foreach (DataRow w in Rows(Workers, customerId).OrderBy(w => V(w, "Name"), StringComparer.OrdinalIgnoreCase))
                    if (tables.Any(t => Entries(t, customerId, V(w, "ID"), from, to).Count > 0)) reply.AddFrom(w);
                return reply.ToString();
            }

            /// <summary>Overlapping spans joined; spans of no length dropped.</summary>
            public static List<Span> Merge(IEnumerable<Span> spans)
            {
                List<Span> merged = new List<Span>();
                foreach (Span s in spans.Where(s => s.Stop > s.Start).OrderBy(s => s.Start))
                {
                    int last = merged.Count - 1;
                    if (last >= 0 && s.Start <= merged[last].Stop)
                        merged[last] = new Span(merged[last].Start, s.Stop > merged[last].Stop ? s.Stop : merged[last].Stop);
                    else merged.Add(s);
                }
                return merged;
            }

            /// <summary>Minutes of the spans that fall inside the (merged) spans within.</summary>
            public static double Inside(IEnumerable<Span> spans, List<Span> within) =>
                Merge(spans).Sum(s => within.Sum(w => Math.Max(0, ((s.Stop < w.Stop ? s.Stop : w.Stop) - (s.Start > w.Start ? s.Start : w.Start)).TotalMinutes)));

            /// <summary>The worker's regime for a day (minutes of work and pause), 0 outside employment.</summary>
            public static (double Work, double Pause) Regime(long customerId, DataRow worker, DateTime day)
            {
                DateTime hired = ParseStored(V(worker, "InDienst")).Date, left = ParseStored(V(worker, "UitDienst")).Date;
                if ((hired.Year > 1900 && day < hired) || (left.Year > 1900 && day > left)) return (0, 0);
                int dag = (int)day.DayOfWeek + 1;
                DataRow r = Rows(WorkRegimes, customerId).FirstOrDefault(g => V(g, "WorkerID") == V(worker, "ID") && V(g, "Dag") == S(dag));
                if (r != null) return (D(V(r, "Uren")), D(V(r, "Pauze")));
                bool weekend = dag == 1 || dag == 7;
                return weekend ? (0, 0) : (480, 30);
            }

            public static bool SettingOn(long customerId, string name) => B(Setting(customerId, name));

            /// <summary>The figures of one day of a worker's timesheet.</summary>
            public sealed class Day
            {
                public DateTime Date;
                public double ShouldWork, ShouldPause, Present, Pause, Worked, OverTime;
                public string ShouldStart = NoDate, ShouldStop = NoDate;
                public List<Span> Presence = new List<Span>();
                public string StartText => Presence.Count == 0 ? NoDate : UtcText(Presence[0].Start);
                public string StopText => Presence.Count == 0 ? NoDate : UtcText(Presence[Presence.Count - 1].Stop);
            }

            public static Day WorkerDay(long customerId, DataRow worker, DateTime day)
            {
                string wid = V(worker, "ID");
                Day f = new Day { Date = day };
                (f.ShouldWork, f.ShouldPause) = Regime(customerId, worker, day);
                List<DataRow> clock = Entries(Tikklok, customerId, wid, day, day);
                List<DataRow> present = clock.Concat(Entries(ThuisWerk, customerId, wid, day, day)).ToList();
                if (present.Count == 0) present = Entries(WerfLog, customerId, wid, day, day).Concat(Entries(KantoorLog, customerId, wid, day, day)).ToList();
                f.Presence = Merge(present.Select(SpanOf));
                f.Present = f.Presence.Sum(s => s.Minutes);
                f.Pause = Inside(Entries(Pauzes, customerId, wid, day, day).Select(SpanOf), f.Presence);
                if (SettingOn(customerId, "PauseAutoAdd") && f.Present > 0 && f.Pause < f.ShouldPause) f.Pause = Math.Min(f.ShouldPause, f.Present);
                f.Worked = SettingOn(customerId, "PauzeBetaald") ? f.Present : f.Present - f.Pause;

                // The planned start and stop the time clock registered.
                TimeSpan planStart = clock.Select(r => Ts(V(r, "ShouldStart"))).FirstOrDefault(t => t > TimeSpan.Zero);
                TimeSpan planStop = clock.Select(r => Ts(V(r, "ShouldStop"))).LastOrDefault(t => t > TimeSpan.Zero);
                if (planStart > TimeSpan.Zero) f.ShouldStart = S(planStart);
                if (planStop > TimeSpan.Zero) f.ShouldStop = S(planStop);

                if (f.Presence.Count > 0)
                {
                    double diff = f.Worked - f.ShouldWork;
                    if (diff > 0)
                    {
                        double early = planStart > TimeSpan.Zero ? (day.Add(planStart) - f.Presence[0].Start.ToLocalTime()).TotalMinutes : 0;
                        double late = planStop > TimeSpan.Zero ? (f.Presence[f.Presence.Count - 1].Stop.ToLocalTime() - day.Add(planStop)).TotalMinutes : 0;
                        diff -= Math.Min(Math.Max(early, 0), D(Setting(customerId, "OvertimeTresholdStart")));
                        diff -= Math.Min(Math.Max(late, 0), D(Setting(customerId, "OvertimeTresholdStop")));
                        diff = Math.Max(diff, 0);
                    }
                    double resolution = Math.Max(1, D(Setting(customerId, "OverTimeResolutionMinutes")));
                    f.OverTime = Math.Truncate(Math.Round(diff, 6) / resolution) * resolution;
                }
                return f;
            }

            /// <summary>The local days on which the worker has presence (time clock, work from home, stays).</summary>
            public static IEnumerable<DateTime> PresenceDays(long customerId, DataRow worker) =>
                new[] { Tikklok, ThuisWerk, WerfLog, KantoorLog }.SelectMany(t => Rows(t, customerId))
                    .Where(r => V(r, "WorkerID") == V(worker, "ID") && !IsOpen(V(r, "StopTime"))).Select(LocalDay).Distinct().OrderBy(d => d);

            /// <summary>
            /// The wage code set for the worker on the day (store table WorkerLoonCodes: WorkerID, Datum,
            /// LoonCodeID, written by WorkerLoonCodeSet), else the "no code" row (ID 0).
            /// </summary>
            public static DataRow DayLoonCode(long customerId, DataRow worker, DateTime day)
            {
                DataRow set = Data.Tables.Contains("WorkerLoonCodes")
                    ? Rows(Data.Tables["WorkerLoonCodes"], customerId).FirstOrDefault(r => V(r, "WorkerID") == V(worker, "ID") && ParseStored(V(r, "Datum")).Date == day)
                    : null;
                string id = set == null ? "0" : S(L(V(set, "LoonCodeID")));
                return LoonCodes.Rows.Cast<DataRow>().FirstOrDefault(c => V(c, "ID") == id)
                    ?? LoonCodes.Rows.Cast<DataRow>().FirstOrDefault(c => V(c, "ID") == "0");
            }

            /// <summary>A table of string columns added to a DataSet answer.</summary>
            public static DataTable StringTable(DataSet set, string name, params string[] columns)
            {
                DataTable t = set.Tables.Add(name);
                foreach (string c in columns) t.Columns.Add(c, typeof(string));
                return t;
            }

            /// <summary>One line of the transport sheet.</summary>
            public sealed class TripLine
            {
                public DateTime Day, Start, Stop;
                public int Type;
                public long Distance;
                public string StatusCode = "", Vehicle = "", From = "", To = "";
            }

            /// <summary>True when the street text or position is the worker's home.</summary>
            static bool AtHome(DataRow worker, string street, double lat, double lon)
            {
                if (string.Equals((street ?? "").Trim(), "HOME", StringComparison.OrdinalIgnoreCase)) return true;
                if (!string.IsNullOrWhiteSpace(street) && string.Equals(street.Trim(), V(worker, "HomeAddress").Trim(), StringComparison.OrdinalIgnoreCase)) return true;
                double hlat = D(V(worker, "HomeLatitude")), hlon = D(V(worker, "HomeLongitude"));
                if ((hlat == 0 && hlon == 0) || (lat == 0 && lon == 0)) return false;
                double dy = (lat - hlat) * 111320, dx = (lon - hlon) * 111320 * Math.Cos(hlat * Math.PI / 180);
                return Math.Sqrt(dx * dx + dy * dy) <= 250;
            }

            /// <summary>The trips of the worker's transport sheet in the period, by day and start (§3.5 types).</summary>
            public static List<TripLine> TripLines(long customerId, DataRow worker, DateTime start, DateTime end)
            {
                string wid = V(worker, "ID");
                DateTime from = CalendarDate(start), to = CalendarDate(end);
                long toWork = L(V(worker, "WoonWerkAfstand")), toHome = L(V(worker, "WerkWoonAfstand"));
                List<TripLine> lines = new List<TripLine>();
                foreach (DataRow t in Entries(Trips, customerId, wid, from, to))
                {
                    int kind = B(V(t, "BeforeWork")) ? 1 : B(V(t, "AfterWork")) ? 4 : B(V(t, "DuringWork")) ? 2
                        : AtHome(worker, V(t, "StartStreetLocation"), D(V(t, "StartLatitude")), D(V(t, "StartLongitude"))) ? 1
                        : AtHome(worker, V(t, "StopStreetLocation"), D(V(t, "StopLatitude")), D(V(t, "StopLongitude"))) ? 4 : 2;
                    TripLine line = new TripLine
                    {
                        Day = LocalDay(t), Start = StoredInstant(V(t, "StartTime")), Stop = StoredInstant(V(t, "StopTime")), Type = kind,
                        Distance = L(V(t, "DistanceTravelled")), StatusCode = V(t, "StatusCode"), Vehicle = VehicleCode(customerId, V(t, "VoertuigID")),
                        From = V(t, "StartStreetLocation"), To = V(t, "StopStreetLocation"),
                    };
                    if (B(V(t, "Forfait")))
                    {
                        if (kind == 1 && toWork > 0) { line.Type = 0; line.Distance = toWork; }
                        else if (kind == 4 && toHome > 0) { line.Type = 3; line.Distance = toHome; }
                        else if (kind == 2) line.Type = 5;
                    }
                    lines.Add(line);
                }
                if (B(V(worker, "AllowDefaultTrips")))
                    foreach (DateTime day in PeriodDays(from, to))
                    {
                        List<Span> atWork = Merge(new[] { Tikklok, WerfLog, KantoorLog }.SelectMany(t => Entries(t, customerId, wid, day, day)).Select(SpanOf));
                        if (atWork.Count == 0) continue;
                        List<TripLine> ofDay = lines.Where(l => l.Day == day).ToList();
                        DateTime first = atWork[0].Start, last = atWork[atWork.Count - 1].Stop;
                        if (toWork > 0 && !ofDay.Any(l => l.Type == 0 || l.Type == 1))
                            lines.Add(new TripLine { Day = day, Start = first, Stop = first, Type = 0, Distance = toWork, StatusCode = V(worker, "DefaultStatusCode"), Vehicle = V(worker, "DefaultVoertuig"), From = "HOME" });
                        if (toHome > 0 && !ofDay.Any(l => l.Type == 3 || l.Type == 4))
                            lines.Add(new TripLine { Day = day, Start = last, Stop = last, Type = 3, Distance = toHome, StatusCode = V(worker, "DefaultStatusCode"), Vehicle = V(worker, "DefaultVoertuig"), To = "HOME" });
                    }
                return lines.OrderBy(l => l.Day).ThenBy(l => l.Start).ThenBy(l => l.Type).ToList();
            }

            /// <summary>ID and Naam of the sites (WerfLog) or offices (KantoorLog) with a closed stay in the period.</summary>
            public static string PlacesWith(DataTable log, long customerId, DateTime start, DateTime end)
            {
                Reply reply = new Reply(PlaceTable(log).TableName, "ID", "Naam", "Referentie");
                DateTime from = CalendarDate(start), to = CalendarDate(end);
                HashSet<string> used = new HashSet<string>(Rows(log, customerId)
                    .Where(r => !IsOpen(V(r, "StopTime")) && LocalDay(r) >= from && LocalDay(r) <= to).Select(r => V(r, PlaceColumn(log))));
                foreach (DataRow p in Rows(PlaceTable(log), customerId).Where(p => used.Contains(V(p, "ID"))).OrderBy(p => V(p, "Naam"), StringComparer.OrdinalIgnoreCase))
                    reply.AddFrom(p);
                return reply.ToString();
            }

            /// <summary>Per day and worker: the place's hours, first arrival, last departure, pause, worked and present hours.</summary>
            public static string PlaceHours(DataTable log, string useHoursSetting, long customerId, long placeId, DateTime start, DateTime end)
            {
                Reply reply = new Reply("Hours", "Datum", "WorkerID", "Name", "WorkShouldStart", "WorkShouldEnd", "WorkStart", "WorkEnd", "Pause", "Worked", "Present");
                DataRow place = Find(PlaceTable(log), customerId, placeId);
                if (place == null) return reply.ToString();
                TimeSpan open = Ts(V(place, "WerfAanvangsUur")), close = Ts(V(place, "WerfEindUur"));
                bool planned = close > open;
                DateTime from = CalendarDate(start), to = CalendarDate(end);
                var stays = Rows(log, customerId).Where(r => V(r, PlaceColumn(log)) == S(placeId) && !IsOpen(V(r, "StopTime")) && LocalDay(r) >= from && LocalDay(r) <= to)
                    .GroupBy(r => (Day: LocalDay(r), Worker: V(r, "WorkerID")));
                var lines = new List<(DateTime Day, string Name, object[] Values)>();
                foreach (var g in stays)
                {
                    DataRow worker = Find(Workers, customerId, L(g.Key.Worker));
                    IEnumerable<Span> spans = g.Select(SpanOf);
                    if (planned && SettingOn(customerId, useHoursSetting))
                    {
                        DateTime a = g.Key.Day.Add(open).ToUniversalTime(), b = g.Key.Day.Add(close).ToUniversalTime();
                        spans = spans.Select(s => new Span(s.Start > a ? s.Start : a, s.Stop < b ? s.Stop : b));
                    }
                    List<Span> presence = Merge(spans);
                    if (presence.Count == 0) continue;
                    double present = presence.Sum(s => s.Minutes);
                    double pause = Inside(Entries(Pauzes, customerId, g.Key.Worker, g.Key.Day, g.Key.Day).Select(SpanOf), presence);
                    if (pause == 0 && worker != null && SettingOn(customerId, "CountDefaultPauseForSiteReport")) pause = Math.Min(Regime(customerId, worker, g.Key.Day).Pause, present);
                    double worked = SettingOn(customerId, "PauzeBetaald") ? present : present - pause;
                    lines.Add((g.Key.Day, V(worker, "Name"), new object[] { g.Key.Day, g.Key.Worker, V(worker, "Name"),
                        planned ? S(open) : NoDate, planned ? S(close) : NoDate, UtcText(presence[0].Start), UtcText(presence[presence.Count - 1].Stop),
                        Hours(pause), Hours(worked), Hours(present) }));
                }
                foreach (var line in lines.OrderBy(l => l.Day).ThenBy(l => l.Name, StringComparer.OrdinalIgnoreCase)) reply.Add(line.Values);
                return reply.ToString();
            }
        }

        #endregion
    }
}
