// Stands in for the program's own server (contract LinkToServer.ILink), part 3 (Report / Export):
// the detection of missing trips and the wage codes per worker and day with their month
// overview and the export for the social secretariat. Answers as
// shared/notes/server-spec.md §2 and §4.14 (TripsDetectMissing), §4.17 describe them. Computed from
// the registrations of LinkService.Activity.cs (WerfLog, KantoorLog, Trips, Tikklok, Pauzes) and the
// workers, places, employers, wage codes and settings of LinkService.Data.cs.
//
// Store table (all columns strings):
//   WorkerLoonCodes  ID, CustomerID, WorkerID, Datum (local date yyyy-MM-ddT00:00:00), LoonCodeID
//   (at most one code per worker and day).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Stubs
{
    public partial class LinkService
    {
        #region Missing trips

        /// <summary>One end of a proposed trip: a site or office stay, or the worker's home.</summary>
        sealed class TripEnd
        {
            public string Reference, Location, Street;
            public double Latitude, Longitude;
        }

        static TripEnd StayEnd(long customerId, DataTable log, DataRow stay)
        {
            DataRow place = Find(PlaceTable(log), customerId, L(V(stay, PlaceColumn(log))));
            double lat = D(V(place, "Latitude")), lon = D(V(place, "Longitude"));
            if (lat == 0 && lon == 0) { lat = D(V(stay, "Latitude")); lon = D(V(stay, "Longitude")); }
            return new TripEnd { Reference = log.TableName + " " + V(stay, "ID"), Location = V(place, "Naam"), Street = V(place, "Adres"), Latitude = lat, Longitude = lon };
        }

        static TripEnd HomeEnd(DataRow worker) =>
            new TripEnd { Reference = "HOME", Location = "HOME", Street = V(worker, "HomeAddress"), Latitude = D(V(worker, "HomeLatitude")), Longitude = D(V(worker, "HomeLongitude")) };

        /// <summary>Road distance (m) and driving time (s) as the routing stand-in estimates them.</summary>
        static (int Metres, int Seconds) Estimate(TripEnd from, TripEnd to)
        {
            double metres = Metres(from.Latitude, from.Longitude, to.Latitude, to.Longitude) * GeoStandIn.RoadFactor;
            return ((int)Math.Round(metres), (int)Math.Round(metres / (GeoStandIn.SpeedKmh / 3.6)));
        }

        /// <summary>True when one of the trips touches the window [from, to] (UTC).</summary>
        static bool TripBetween(IEnumerable<DataRow> trips, DateTime from, DateTime to) =>
            trips.Any(t => StoredInstant(V(t, "StartTime")) <= to && StoredInstant(V(t, "StopTime")) >= from);

        static readonly string[] MissingTripColumns =
        {
            "ReferenceID", "WorkerID", "Worker", "StartTime", "StartStreetLocation", "StartLocation", "StartLatitude", "StartLongitude",
            "StopTime", "StopStreetLocation", "StopLocation", "StopLatitude", "StopLongitude", "StatusCode", "Voertuig", "VoertuigID",
            "DistanceTravelled", "BeforeWork", "DuringWork", "AfterWork",
        };

        /// <summary>
        /// The trips no one registered in the period: for every worker whose default trips are
        /// enabled, per local day, home to the first stay, between two stays at different places,
        /// and the last stay to home, wherever no trip of the worker lies in that gap. The worker's
        /// default means of transport and vehicle; home legs take the worker's home-work distance
        /// and time when they are set, otherwise (and between places) the road estimate.
        /// </summary>
        public string TripsDetectMissing(long CustomerID, string Password, DateTime Start, DateTime End, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("MissingTrips", MissingTripColumns);
                DateTime first = CalendarDate(Start), last = CalendarDate(End);
                foreach (DataRow worker in Rows(Workers, CustomerID).Where(w => B(V(w, "AllowDefaultTrips"))).OrderBy(w => V(w, "Name"), StringComparer.OrdinalIgnoreCase))
                {
                    string wid = V(worker, "ID");
                    DataRow vehicle = Rows(Vehicles, CustomerID).FirstOrDefault(v => V(v, "Code") != "" && V(v, "Code") == V(worker, "DefaultVoertuig"));
                    bool home = D(V(worker, "HomeLatitude")) != 0 || D(V(worker, "HomeLongitude")) != 0;
                    var stays = new[] { WerfLog, KantoorLog }
                        .SelectMany(log => Rows(log, CustomerID).Where(r => V(r, "WorkerID") == wid).Select(r => new { Log = log, Row = r }))
                        .Where(x => LocalDay(x.Row) >= first && LocalDay(x.Row) <= last)
                        .OrderBy(x => StoredInstant(V(x.Row, "StartTime")));
                    foreach (var day in stays.GroupBy(x => LocalDay(x.Row)))
                    {
                        DateTime dayStart = DateTime.SpecifyKind(day.Key, DateTimeKind.Local).ToUniversalTime(), dayEnd = dayStart.AddDays(1);
                        List<DataRow> trips = Rows(Trips, CustomerID).Where(t => V(t, "WorkerID") == wid && !IsOpen(V(t, "StopTime"))
                            && StoredInstant(V(t, "StopTime")) >= dayStart && StoredInstant(V(t, "StartTime")) < dayEnd).ToList();
                        var list = day.ToList();

                        void Propose(TripEnd from, DateTime? startTime, TripEnd to, DateTime? stopTime, int knownMetres, int knownSeconds, string when)
                        {
                            var estimate = Estimate(from, to);
                            int metres = knownMetres > 0 ? knownMetres : estimate.Metres, seconds = knownSeconds > 0 ? knownSeconds : estimate.Seconds;
                            DateTime begin = startTime ?? stopTime.Value.AddSeconds(-seconds), finish = stopTime ?? startTime.Value.AddSeconds(seconds);
                            reply.Add(from.Reference + " - " + to.Reference, wid, V(worker, "Name"), UtcText(begin), from.Street, from.Location, from.Latitude, from.Longitude,
                                UtcText(finish), to.Street, to.Location, to.Latitude, to.Longitude, V(worker, "DefaultStatusCode"), V(vehicle, "Code"), vehicle == null ? "0" : V(vehicle, "ID"),
                                metres, when == "before", when == "during", when == "after");
                        }

                        DateTime firstStart = StoredInstant(V(list[0].Row, "StartTime"));
                        if (home && !TripBetween(trips, dayStart, firstStart))
                            Propose(HomeEnd(worker), null, StayEnd(CustomerID, list[0].Log, list[0].Row), firstStart,
                                I(V(worker, "WoonWerkAfstand")), I(V(worker, "WoonWerkTijd")), "before");
                        for (int i = 1; i < list.Count; i++)
                        {
                            DataRow prev = list[i - 1].Row, next = list[i].Row;
                            if (IsOpen(V(prev, "StopTime"))) break;
                            if (list[i - 1].Log == list[i].Log && V(prev, PlaceColumn(list[i].Log)) == V(next, PlaceColumn(list[i].Log))) continue;
                            DateTime from = StoredInstant(V(prev, "StopTime")), to = StoredInstant(V(next, "StartTime"));
                            if (to < from || TripBetween(trips, from, to)) continue;
                            Propose(StayEnd(CustomerID, list[i - 1].Log, prev), from, StayEnd(CustomerID, list[i].Log, next), to, 0, 0, "during");
                        }
                        DataRow lastStay = list[list.Count - 1].Row;
                        if (home && !IsOpen(V(lastStay, "StopTime")) && !TripBetween(trips, StoredInstant(V(lastStay, "StopTime")), dayEnd))
                            Propose(StayEnd(CustomerID, list[list.Count - 1].Log, lastStay), StoredInstant(V(lastStay, "StopTime")), HomeEnd(worker), null,
                                I(V(worker, "WerkWoonAfstand")), I(V(worker, "WerkWoonTijd")), "after");
                    }
                }
                return reply.ToString();
            });

        #endregion

        #region Wage codes per worker and day

        protected static DataTable WorkerLoonCodes => Table("WorkerLoonCodes", "ID", "CustomerID", "WorkerID", "Datum", "LoonCodeID");

        /// <summary>The stored codes of the customer in the month of the date (WorkerID "" = every worker).</summary>
        static IEnumerable<DataRow> MonthCodes(long customerId, DateTime month, string workerId = "")
        {
            DateTime m = CalendarDate(month);
            return Rows(WorkerLoonCodes, customerId).Where(r => (workerId == "" || V(r, "WorkerID") == workerId)
                && ParseStored(V(r, "Datum")).Year == m.Year && ParseStored(V(r, "Datum")).Month == m.Month)
                .OrderBy(r => V(r, "Datum"), StringComparer.Ordinal);
        }

        static IEnumerable<DataRow> EmployerWorkers(long customerId, long employerId) =>
            Rows(Workers, customerId).Where(w => V(w, "WerkgeverID") == S(employerId))
                .OrderBy(w => V(w, "Name"), StringComparer.OrdinalIgnoreCase).ThenBy(w => L(V(w, "ID")));

        /// <summary>True when the code belongs to the social secretariat chosen in the customer's settings.</summary>
        static bool Linked(long customerId, string loonCodeId) =>
            V(Find(LoonCodes, loonCodeId), "SocSecrID") == Setting(customerId, "SocialSecretaryID");

        /// <summary>
        /// One row per worker of the employer and day of the month with a code (by worker, then date);
        /// a worker without codes gets one row on the 1st with LoonCodeID 0.
        /// </summary>
        public string WorkerLoonCodesMaandOverzicht(long CustomerID, string Password, DateTime Month, long EmployerID) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("WorkerLoonCodes", "WorkerID", "Naam", "Datum", "LoonCodeID", "StatusCode");
                DateTime m = CalendarDate(Month);
                foreach (DataRow w in EmployerWorkers(CustomerID, EmployerID))
                {
                    List<DataRow> codes = MonthCodes(CustomerID, m, V(w, "ID")).ToList();
                    if (codes.Count == 0) reply.Add(V(w, "ID"), V(w, "Name"), new DateTime(m.Year, m.Month, 1), 0L, "");
                    foreach (DataRow c in codes)
                        reply.Add(V(w, "ID"), V(w, "Name"), V(c, "Datum"), V(c, "LoonCodeID"), V(Find(LoonCodes, V(c, "LoonCodeID")), "StatusCode"));
                }
                return reply.ToString();
            });

        /// <summary>The codes the employer's workers have in the month that are not codes of the chosen social secretariat.</summary>
        public string WorkerLoonCodesUnlinked(long CustomerID, string Password, DateTime Month, long EmployerID) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("WorkerLoonCodes", "WorkerID", "Naam", "Datum", "LoonCodeID", "StatusCode", "DescriptionNL");
                foreach (DataRow w in EmployerWorkers(CustomerID, EmployerID))
                    foreach (DataRow c in MonthCodes(CustomerID, Month, V(w, "ID")).Where(c => !Linked(CustomerID, V(c, "LoonCodeID"))))
                    {
                        DataRow code = Find(LoonCodes, V(c, "LoonCodeID"));
                        reply.Add(V(w, "ID"), V(w, "Name"), V(c, "Datum"), V(c, "LoonCodeID"), V(code, "StatusCode"), V(code, "DescriptionNL"));
                    }
                return reply.ToString();
            });

        /// <summary>Sets (or replaces) the worker's code for the calendar day of Datum.</summary>
        public string WorkerLoonCodeSet(long CustomerID, string Password, DateTime Datum, long WorkerID, long LoonCodeID, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login =>
            {
                if (Find(Workers, CustomerID, WorkerID) == null) return "This is not a valid worker";
                if (LoonCodeID == 0 || Find(LoonCodes, LoonCodeID) == null) return "Unknown wage code " + LoonCodeID;
                string day = DateText(Datum);
                DataRow r = Rows(WorkerLoonCodes, CustomerID).FirstOrDefault(c => V(c, "WorkerID") == S(WorkerID) && V(c, "Datum") == day)
                            ?? Insert(WorkerLoonCodes, "CustomerID", CustomerID, "WorkerID", WorkerID, "Datum", day);
                Put(r, "LoonCodeID", LoonCodeID);
                return "OK";
            });

        /// <summary>Removes the worker's code of the calendar day of Datum; false when there was none.</summary>
        public bool WorkerLoonCodeReset(long CustomerID, string Password, DateTime Datum, long WorkerID, int Version) =>
            Serve(CustomerID, Password, false, login =>
            {
                string day = DateText(Datum);
                List<DataRow> gone = Rows(WorkerLoonCodes, CustomerID).Where(c => V(c, "WorkerID") == S(WorkerID) && V(c, "Datum") == day).ToList();
                gone.ForEach(c => c.Delete());
                return gone.Count > 0;
            });

        #endregion

        #region Export for the social secretariat

        /// <summary>
        /// What stops a correct export: no social secretariat or default employer in the settings, a
        /// worker with codes but no number at the social secretariat, codes that are not the chosen
        /// secretariat's. One row (Foutmelding) per problem.
        /// </summary>
        public string WorkerLoonCodesExportTest(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("ExportErrors", "Foutmelding");
                string secr = Setting(CustomerID, "SocialSecretaryID");
                if (L(secr) == 0) reply.Add("No social secretary chosen in the settings");
                if (L(Setting(CustomerID, "EmployerID")) == 0) reply.Add("No default employer chosen in the settings");
                foreach (var worker in Rows(WorkerLoonCodes, CustomerID).GroupBy(c => V(c, "WorkerID")))
                {
                    DataRow w = Find(Workers, CustomerID, L(worker.Key));
                    if (w == null) continue;
                    if (V(w, "SocSecrCode").Trim() == "") reply.Add("Worker " + V(w, "Name") + " has no Soc. Secr. Code");
                    if (L(secr) == 0) continue;
                    foreach (var code in worker.Where(c => !Linked(CustomerID, V(c, "LoonCodeID"))).GroupBy(c => V(c, "LoonCodeID")))
                    {
                        DataRow lc = Find(LoonCodes, code.Key);
                        reply.Add("Worker " + V(w, "Name") + " has wage code " + V(lc, "StatusCode") + " (" + V(lc, "DescriptionNL") + ") of "
                            + V(Find(SocialSecretaries, V(lc, "SocSecrID")), "Naam") + " on " + string.Join(", ", code.Select(c => ParseStored(V(c, "Datum")).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture))));
                    }
                }
                return reply.ToString();
            });

        /// <summary>Minutes worked on a local day: the closed time registrations less the pauses; -1 when there are none.</summary>
        static long WorkedMinutes(long customerId, string workerId, DateTime day)
        {
            List<DataRow> clock = Registrations(Tikklok, customerId, 0, null, day).Where(r => V(r, "WorkerID") == workerId && !IsOpen(V(r, "StopTime"))).ToList();
            if (clock.Count == 0) return -1;
            long pauses = Registrations(Pauzes, customerId, 0, null, day).Where(r => V(r, "WorkerID") == workerId && !IsOpen(V(r, "StopTime"))).Sum(r => L(Minutes(r)));
            return Math.Max(0, clock.Sum(r => L(Minutes(r))) - pauses);
        }

        /// <summary>
        /// The lines for the chosen social secretariat, one per worker and day with a code in the
        /// month (by worker, then date): employer number; worker number at the social secretariat;
        /// date (dd/MM/yyyy); code; hours (worked on the day per the time registrations, else as the
        /// week regime plans the day).
        /// </summary>
        public string WorkerLoonCodesExport(long CustomerID, string Password, DateTime Month, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Export", "Werkgever", "Werknemer", "Datum", "Code", "Uren");
                string secr = Setting(CustomerID, "SocialSecretaryID");
                var lines = MonthCodes(CustomerID, Month).Where(c => V(Find(LoonCodes, V(c, "LoonCodeID")), "SocSecrID") == secr)
                    .Select(c => new { Code = c, Worker = Find(Workers, CustomerID, L(V(c, "WorkerID"))) })
                    .Where(x => x.Worker != null)
                    .OrderBy(x => V(x.Worker, "Name"), StringComparer.OrdinalIgnoreCase).ThenBy(x => L(V(x.Worker, "ID"))).ThenBy(x => V(x.Code, "Datum"), StringComparer.Ordinal);
                foreach (var x in lines)
                {
                    DateTime day = ParseStored(V(x.Code, "Datum")).Date;
                    long minutes = WorkedMinutes(CustomerID, V(x.Worker, "ID"), day);
                    if (minutes < 0)
                        minutes = L(V(Rows(WorkRegimes, CustomerID).FirstOrDefault(g => V(g, "WorkerID") == V(x.Worker, "ID") && V(g, "Dag") == S((int)day.DayOfWeek + 1)), "Uren"));
                    reply.Add(V(Find(Employers, CustomerID, L(V(x.Worker, "WerkgeverID"))), "Ondernemingsnummer"), V(x.Worker, "SocSecrCode").Trim(),
                        day.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), V(Find(LoonCodes, V(x.Code, "LoonCodeID")), "StatusCode"),
                        (minutes / 60.0).ToString("0.00", CultureInfo.InvariantCulture));
                }
                return reply.ToString();
            });

        #endregion
    }
}
