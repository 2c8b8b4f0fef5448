// Stands in for the program's own server (contract LinkToServer.ILink), part 1: the operations
// behind log-in, linked accounts, logins, settings, subscription, wage-code reference lists and
// the Manage Data tab (workers, sites, offices, employers, vehicles with odometer readings,
// reasons to stop, transport types). Answers as shared/notes/server-spec.md §2 and §4.1-4.8, 4.16,
// 4.17 describe them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Stubs
{
    public partial class LinkService
    {
        #region Log-in, linked accounts, logins

        protected static DataTable SecurityLevels => Table("SecurityLevels", "ID", "Description");
        protected static DataTable LinkedLogins => Table("LinkedLogins", "ID", "CustomerID", "OwnerLogin", "LinkedCustomerID", "Login", "Password");

        public int GetMyClearance(long CustomerID, string Password) =>
            Serve(CustomerID, Password, 0, login => I(V(login, "SecurityLevel")));

        public bool CheckPassword(long CustomerID, string Password) =>
            Serve(CustomerID, Password, false, login => true);

        static string CustomerName(long customerId) => V(Find(Customers, customerId), "Name");
        static DataRow Find(DataTable t, long id) => t.Rows.Cast<DataRow>().FirstOrDefault(r => V(r, "ID") == S(id));
        static DataRow Find(DataTable t, string id) => t.Rows.Cast<DataRow>().FirstOrDefault(r => V(r, "ID") == id);

        /// <summary>Row 0 is the account itself (ID 0); then the accounts linked to this login, at most 12 rows.</summary>
        public string LinkedLoginsGet(long CustomerID, string Password) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("LinkedLogins", "ID", "CustomerID", "Name", "Login", "Password");
                reply.Add(0L, CustomerID, CustomerName(CustomerID), V(login, "Login"), V(login, "Password"));
                foreach (DataRow r in OwnLinks(CustomerID, login).Take(11))
                    reply.Add(V(r, "ID"), V(r, "LinkedCustomerID"), CustomerName(L(V(r, "LinkedCustomerID"))), V(r, "Login"), V(r, "Password"));
                return reply.ToString();
            });

        /// <summary>
        /// Adds a customer with one Owner login, so a linked account can be added and switched to.
        /// In process only: nothing on the wire reaches this, and only tests call it.
        /// </summary>
        public static long AddCustomerForTest(string name, string login, string password)
        {
            lock (Gate)
            {
                long id = L(V(Insert(Customers, "Name", name), "ID"));
                Insert(Logins, "CustomerID", id, "Login", login, "Password", password, "SecurityLevel", 1L, "Enabled", true);
                Data.AcceptChanges();
                Save();
                return id;
            }
        }

        static IEnumerable<DataRow> OwnLinks(long customerId, DataRow login) =>
            Rows(LinkedLogins, customerId).Where(r => V(r, "OwnerLogin") == V(login, "Login")).OrderBy(r => L(V(r, "ID")));

        /// <summary>Links another account to this login; only credentials that log in are linked.</summary>
        public bool LinkedLoginsAdd(long CustomerID, string Password, long NewCustomerID, string NewLogin, string NewPassword) =>
            Serve(CustomerID, Password, false, login =>
            {
                if (Authenticate(NewCustomerID, NewLogin + "\n" + NewPassword) == null) return false;
                if (NewCustomerID == CustomerID && NewLogin == V(login, "Login")) return false;
                List<DataRow> links = OwnLinks(CustomerID, login).ToList();
                DataRow existing = links.FirstOrDefault(r => V(r, "LinkedCustomerID") == S(NewCustomerID) && V(r, "Login") == NewLogin);
                if (existing != null) { Put(existing, "Password", NewPassword); return true; }
                if (links.Count >= 11) return false;
                Insert(LinkedLogins, "CustomerID", CustomerID, "OwnerLogin", V(login, "Login"), "LinkedCustomerID", NewCustomerID, "Login", NewLogin, "Password", NewPassword);
                return true;
            });

        public bool LinkedLoginsDelete(long CustomerID, string Password, long OldCustomerID, string OldLogin) =>
            Serve(CustomerID, Password, false, login =>
            {
                List<DataRow> gone = OwnLinks(CustomerID, login).Where(r => V(r, "LinkedCustomerID") == S(OldCustomerID) && V(r, "Login") == OldLogin).ToList();
                gone.ForEach(r => r.Delete());
                return gone.Count > 0;
            });

        static string AccessName(string level) => V(Find(SecurityLevels, level), "Description");

        public string SecurityLevelsGet(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("SecurityLevels", "ID", "Description");
                foreach (DataRow r in SecurityLevels.Rows) reply.AddFrom(r);
                return reply.ToString();
            });

        public string CustomerLoginsGet(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("CustomerLogins", "ID", "Login", "Enabled", "Access", "SecurityLevel");
                foreach (DataRow r in Rows(Logins, CustomerID).OrderBy(r => V(r, "Login"), StringComparer.OrdinalIgnoreCase))
                    reply.AddFrom(r, "Access", AccessName(V(r, "SecurityLevel")));
                return reply.ToString();
            });

        /// <summary>One row: ID, Login, SecurityLevel, Access, Enabled (the password is not given out).</summary>
        public string CustomerLoginsGetDetails(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("CustomerLogin", "ID", "Login", "SecurityLevel", "Access", "Enabled");
                DataRow r = Find(Logins, CustomerID, ID);
                if (r != null) reply.AddFrom(r, "Access", AccessName(V(r, "SecurityLevel")));
                return reply.ToString();
            });

        string CheckLogin(long customerId, long id, string loginName, string loginPassword, long securityLevel, bool passwordRequired)
        {
            if (string.IsNullOrWhiteSpace(loginName)) return "Login cannot be empty";
            if (loginName.Contains("\n")) return "Login cannot contain a line break";
            if (passwordRequired && string.IsNullOrEmpty(loginPassword)) return "Password cannot be empty";
            if (Find(SecurityLevels, securityLevel) == null) return "Unknown security level " + securityLevel;
            if (Rows(Logins, customerId).Any(r => V(r, "Login") == loginName && V(r, "ID") != S(id))) return "The login " + loginName + " already exists";
            return null;
        }

        public string CustomerLoginsAdd(long CustomerID, string Password, string Login, string LoginPassword, long SecurityLevel, bool Enabled, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login =>
            {
                string error = CheckLogin(CustomerID, 0, Login, LoginPassword, SecurityLevel, true);
                if (error != null) return error;
                Insert(Logins, "CustomerID", CustomerID, "Login", Login, "Password", LoginPassword, "SecurityLevel", SecurityLevel, "Enabled", Enabled);
                return "OK";
            });

        /// <summary>An empty LoginPassword keeps the stored password.</summary>
        public string CustomerLoginsUpdate(long CustomerID, string Password, long ID, string Login, string LoginPassword, long SecurityLevel, bool Enabled, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login =>
            {
                DataRow r = Find(Logins, CustomerID, ID);
                if (r == null) return "This login does not exist";
                string error = CheckLogin(CustomerID, ID, Login, LoginPassword, SecurityLevel, false);
                if (error != null) return error;
                // The accounts linked to a login follow it when it is renamed.
                foreach (DataRow link in Rows(LinkedLogins, CustomerID).Where(l => V(l, "OwnerLogin") == V(r, "Login"))) Put(link, "OwnerLogin", Login);
                Put(r, "Login", Login, "SecurityLevel", SecurityLevel, "Enabled", Enabled);
                if (!string.IsNullOrEmpty(LoginPassword)) Put(r, "Password", LoginPassword);
                return "OK";
            });

        /// <summary>Deletes a login, but not the one the caller is logged in with.</summary>
        public bool CustomerLoginsDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login =>
            {
                DataRow r = Find(Logins, CustomerID, ID);
                if (r == null || r == login) return false;
                r.Delete();
                return true;
            });

        #endregion

        #region Settings

        /// <summary>The stored settings with the value an unsaved customer gets.</summary>
        static readonly (string Name, object Default)[] SettingFields =
        {
            ("WarnAddressReasonsToStop", ""), ("WarnAddressKantoorLog", ""), ("WarnAddressWerfLog", ""), ("WarnAddressTikklok", ""),
            ("WarnAddressTransport", ""), ("WarnAddressPauze", ""), ("WarnAddressHome", ""),
            ("AgendaC32_Actief", false), ("MaandelijkseControleKMStand", false), ("ToonklantInformatie", false), ("ToonDagOverzicht", false),
            ("PauzeVerplicht", false), ("PauseAutoAdd", false), ("MinimumPauze", 30), ("PauzeBetaald", false),
            ("EndOfDayAlwaysHome", false), ("EndOfDayAlwaysOffice", false), ("EndOfDayAlwaysChoose", true),
            ("SiteNameSite", true), ("SiteNameCustomer", false), ("SiteNamePatient", false),
            ("OfficeNameOffice", true), ("OfficeNamePractice", false), ("OfficeNameWareHouse", false),
            ("UseOfficeHours", false), ("UseSiteHours", false),
            ("OvertimeTresholdStart", 0), ("OvertimeTresholdStop", 0), ("PauseThresholdMin", 0), ("PauseThresholdMax", 0),
            ("WorkFromHomeEnabled", false), ("WorkFromHomeThreshold", 0), ("EnablePretendToGoHome", false), ("EnablePretendToComeFromHome", false),
            ("MobiliteitBouwFirmaEnabled", false), ("SocialSecretaryID", 0L), ("EmployerID", 0L), ("MaaltijdVergoedingLoonCode", 0L),
            ("WoonWerkLoonCode", 0L), ("OverTimeResolutionMinutes", 1), ("DontStartDayAtOffice", false), ("CountDefaultPauseForSiteReport", false),
        };

        protected static DataTable CustomerSettings => Table("CustomerSettings", new[] { "ID", "CustomerID" }.Concat(SettingFields.Select(f => f.Name)).ToArray());

        /// <summary>One setting of a customer as stored (or its default).</summary>
        protected static string Setting(long customerId, string name)
        {
            DataRow r = Rows(CustomerSettings, customerId).FirstOrDefault();
            return r != null ? V(r, name) : S(SettingFields.First(f => f.Name == name).Default);
        }

        static string LoonCodeText(string id)
        {
            DataRow code = L(id) == 0 ? null : Find(LoonCodes, id);
            return code == null ? "" : V(code, "StatusCode") + " - " + V(code, "DescriptionNL");
        }

        public string CustomerSettingsGet(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("CustomerSettings", SettingFields.Select(f => f.Name)
                    .Concat(new[] { "SocialSecretary", "Employer", "MaaltijdvergoedingLoonCodeText", "WoonWerkLoonCodeText" }).ToArray());
                DataRow r = reply.Row();
                foreach (var f in SettingFields) r[f.Name] = Setting(CustomerID, f.Name);
                Put(r, "SocialSecretary", V(Find(SocialSecretaries, Setting(CustomerID, "SocialSecretaryID")), "Naam"),
                    "Employer", V(Find(Employers, CustomerID, L(Setting(CustomerID, "EmployerID"))), "Naam"),
                    "MaaltijdvergoedingLoonCodeText", LoonCodeText(Setting(CustomerID, "MaaltijdVergoedingLoonCode")),
                    "WoonWerkLoonCodeText", LoonCodeText(Setting(CustomerID, "WoonWerkLoonCode")));
                return reply.ToString();
            });

        public string CustomerSettingsSave(long CustomerID, string Password, string WarnAddressReasonsToStop, string WarnAddressKantoorLog, string WarnAddressWerfLog, string WarnAddressTikklok, string WarnAddressTransport, string WarnAddressPauze, string WarnAddressHome, bool AgendaC32_Actief, bool MaandelijkseControleKMStand, bool ToonklantInformatie, bool ToonDagOverzicht, bool PauzeVerplicht, bool PauseAutoAdd, int MinimumPauze, bool PauzeBetaald, bool EndOfDayAlwaysHome, bool EndOfDayAlwaysOffice, bool EndOfDayAlwaysChoose, bool SiteNameSite, bool SiteNameCustomer, bool SiteNamePatient, bool OfficeNameOffice, bool OfficeNamePractice, bool OfficeNameWareHouse, bool UseOfficeHours, bool UseSiteHours, int OvertimeTresholdStart, int OvertimeTresholdStop, int PauseThresholdMin, int PauseThresholdMax, bool WorkFromHomeEnabled, int WorkFromHomeThreshold, bool EnablePretendToGoHome, bool EnablePretendToComeFromHome, bool MobiliteitBouwFirmaEnabled, long SocialSecretaryID, long EmployerID, long MaaltijdVergoedingLoonCode, long WoonWerkLoonCode, int OverTimeResolutionMinutes, bool DontStartDayAtOffice, bool CountDefaultPauseForSiteReport, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login =>
            {
                if (OverTimeResolutionMinutes < 1) return "The overtime resolution must be at least 1 minute";
                if (SocialSecretaryID != 0 && Find(SocialSecretaries, SocialSecretaryID) == null) return "Unknown social secretary";
                if (EmployerID != 0 && Find(Employers, CustomerID, EmployerID) == null) return "Unknown employer";
                if (MaaltijdVergoedingLoonCode != 0 && Find(LoonCodes, MaaltijdVergoedingLoonCode) == null) return "Unknown wage code for the meal allowance";
                if (WoonWerkLoonCode != 0 && Find(LoonCodes, WoonWerkLoonCode) == null) return "Unknown wage code for the commute allowance";
                DataRow r = Rows(CustomerSettings, CustomerID).FirstOrDefault() ?? Insert(CustomerSettings, "CustomerID", CustomerID);
                Put(r, "WarnAddressReasonsToStop", WarnAddressReasonsToStop, "WarnAddressKantoorLog", WarnAddressKantoorLog, "WarnAddressWerfLog", WarnAddressWerfLog,
                    "WarnAddressTikklok", WarnAddressTikklok, "WarnAddressTransport", WarnAddressTransport, "WarnAddressPauze", WarnAddressPauze, "WarnAddressHome", WarnAddressHome,
                    "AgendaC32_Actief", AgendaC32_Actief, "MaandelijkseControleKMStand", MaandelijkseControleKMStand, "ToonklantInformatie", ToonklantInformatie,
                    "ToonDagOverzicht", ToonDagOverzicht, "PauzeVerplicht", PauzeVerplicht, "PauseAutoAdd", PauseAutoAdd, "MinimumPauze", MinimumPauze, "PauzeBetaald", PauzeBetaald,
                    "EndOfDayAlwaysHome", EndOfDayAlwaysHome, "EndOfDayAlwaysOffice", EndOfDayAlwaysOffice, "EndOfDayAlwaysChoose", EndOfDayAlwaysChoose,
                    "SiteNameSite", SiteNameSite, "SiteNameCustomer", SiteNameCustomer, "SiteNamePatient", SiteNamePatient,
                    "OfficeNameOffice", OfficeNameOffice, "OfficeNamePractice", OfficeNamePractice, "OfficeNameWareHouse", OfficeNameWareHouse,
                    "UseOfficeHours", UseOfficeHours, "UseSiteHours", UseSiteHours, "OvertimeTresholdStart", OvertimeTresholdStart, "OvertimeTresholdStop", OvertimeTresholdStop,
                    "PauseThresholdMin", PauseThresholdMin, "PauseThresholdMax", PauseThresholdMax, "WorkFromHomeEnabled", WorkFromHomeEnabled, "WorkFromHomeThreshold", WorkFromHomeThreshold,
                    "EnablePretendToGoHome", EnablePretendToGoHome, "EnablePretendToComeFromHome", EnablePretendToComeFromHome, "MobiliteitBouwFirmaEnabled", MobiliteitBouwFirmaEnabled,
                    "SocialSecretaryID", SocialSecretaryID, "EmployerID", EmployerID, "MaaltijdVergoedingLoonCode", MaaltijdVergoedingLoonCode, "WoonWerkLoonCode", WoonWerkLoonCode,
                    "OverTimeResolutionMinutes", OverTimeResolutionMinutes, "DontStartDayAtOffice", DontStartDayAtOffice, "CountDefaultPauseForSiteReport", CountDefaultPauseForSiteReport);
                return "SUCCESS";
            });

        #endregion

        #region Subscription (billing is not rebuilt: every option unpaid unless a test marks it paid)

        /// <summary>Unit prices per month (configuration of the stand-in).</summary>
        static readonly (string Column, double Price)[] Prices =
        {
            ("BasePriceWorker", 2.50), ("NextLogin", 5.00), ("PriceSubcontractors", 1.00), ("PriceCheckinAtWork", 1.00), ("PriceCommSocSecr", 1.50),
            ("PriceMobility", 1.00), ("PriceC32Agenda", 0.50), ("PriceMessages", 0.50), ("PriceOvertime", 1.00),
        };

        /// <summary>Workers employed on the day (hired on or before it, not yet left).</summary>
        static int ActiveWorkers(long customerId, DateTime day) =>
            Rows(Workers, customerId).Count(w => ParseStored(V(w, "InDienst")).Date <= day && ParseStored(V(w, "UitDienst")).Date >= day);

        public string CustomerBillingGet(long CustomerID, string Password, DateTime Month, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("CustomerBilling", new[] { "ActiveWorkers", "ActiveLogins", "ActiveSubcontractors" }
                    .Concat(Prices.Select(p => p.Column)).Concat(Options).Concat(Options.Select(o => "Billed" + o)).ToArray());
                DataRow r = reply.Row();
                Put(r, "ActiveWorkers", ActiveWorkers(CustomerID, CalendarDate(Month)),
                    "ActiveLogins", Rows(Logins, CustomerID).Count(l => V(l, "Enabled") == "true"),
                    "ActiveSubcontractors", 0);
                foreach (var p in Prices) Put(r, p.Column, p.Price);
                foreach (string o in Options)
                {
                    bool paid = Rows(PaidOptions, CustomerID).Any(p => V(p, "Option") == o);
                    Put(r, o, paid, "Billed" + o, paid);
                }
                return reply.ToString();
            });

        /// <summary>Buying options is not rebuilt: the answer is always "not saved".</summary>
        public bool CustomerOptionsSet(long CustomerID, string Password, bool CheckinAtWork, bool CommSocSecr, bool Mobility, bool C32Agenda, bool Messages, bool Overtime, bool Subcontractors, int Version) =>
            Serve(CustomerID, Password, false, login => false);

        #endregion

        #region Wage codes, social secretaries

        protected static DataTable SocialSecretaries => Table("SocialSecretaries", "ID", "Naam");
        protected static DataTable LoonCodes => Table("LoonCodes", "ID", "SocSecrID", "StatusCode", "DescriptionNL", "DescriptionFR", "StatusColor");
        protected static DataTable LoonCodeButtons => Table("LoonCodeButtons", "ID", "CustomerID", "Button", "LoonCodeID");

        public string SocialSecretariesGet(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("SocialSecretaries", "ID", "Naam");
                foreach (DataRow r in SocialSecretaries.Rows) reply.AddFrom(r);
                return reply.ToString();
            });

        /// <summary>Every wage code (all secretariats) with the ID 0 row "no code".</summary>
        public string LoonCodesGetColors(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("LoonCodes", "ID", "StatusColor", "DescriptionNL", "DescriptionFR", "StatusCode", "SocSecrID");
                foreach (DataRow r in LoonCodes.Rows) reply.AddFrom(r);
                return reply.ToString();
            });

        /// <summary>
        /// The wage codes of a social secretariat. SocSecrID 0 means the customer's own (settings);
        /// when the customer has none yet, the codes of every secretariat.
        /// </summary>
        public string LoonCodesSocSecrGet(long CustomerID, string Password, long SocSecrID, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                string secr = SocSecrID != 0 ? S(SocSecrID) : Setting(CustomerID, "SocialSecretaryID");
                Reply reply = new Reply("LoonCodes", "ID", "StatusCode", "Description", "DescriptionNL", "DescriptionFR", "StatusColor", "SocSecrID");
                foreach (DataRow r in LoonCodes.Rows)
                    if (V(r, "ID") != "0" && (secr == "0" || V(r, "SocSecrID") == secr))
                        reply.AddFrom(r, "Description", LoonCodeText(V(r, "ID")));
                return reply.ToString();
            });

        public string LoonCodesCustomButtonsGet(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("LoonCodesCustomButtons", "Button", "Description", "LoonCodeID");
                foreach (DataRow r in Rows(LoonCodeButtons, CustomerID).OrderBy(b => L(V(b, "Button"))))
                    reply.AddFrom(r, "Description", V(Find(LoonCodes, V(r, "LoonCodeID")), "DescriptionNL"));
                return reply.ToString();
            });

        public string LoonCodesCustomButtonsSet(long CustomerID, string Password, int Button, long LoonCodeID, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login =>
            {
                if (Button < 1 || Button > 10) return "The button number must be 1 to 10";
                if (LoonCodeID == 0 || Find(LoonCodes, LoonCodeID) == null) return "Unknown wage code " + LoonCodeID;
                DataRow r = Rows(LoonCodeButtons, CustomerID).FirstOrDefault(b => V(b, "Button") == S(Button))
                            ?? Insert(LoonCodeButtons, "CustomerID", CustomerID, "Button", Button);
                Put(r, "LoonCodeID", LoonCodeID);
                return "OK";
            });

        #endregion

        #region Shared helpers of the Manage Data tab

        /// <summary>The most common value (ties: the first seen), "" when there is none.</summary>
        static string MostCommon(IEnumerable<string> values) =>
            values.GroupBy(v => v).OrderByDescending(g => g.Count()).Select(g => g.Key).FirstOrDefault() ?? "";

        /// <summary>Great-circle distance in metres.</summary>
        protected static double Metres(double lat1, double lon1, double lat2, double lon2) => GeoStandIn.GreatCircleMetres(lat1, lon1, lat2, lon2);

        /// <summary>Deletes the customer's row with this ID; false when there is none.</summary>
        static bool DeleteRow(DataTable t, long customerId, long id)
        {
            DataRow r = Find(t, customerId, id);
            if (r == null) return false;
            r.Delete();
            return true;
        }

        /// <summary>Sets (name, value) pairs on each listed row of the customer; false when none is found.</summary>
        static bool BulkPut(DataTable t, long customerId, DataTable dtIDs, params object[] columnValuePairs)
        {
            HashSet<string> ids = Ids(dtIDs);
            List<DataRow> rows = Rows(t, customerId).Where(r => ids.Contains(V(r, "ID"))).ToList();
            rows.ForEach(r => Put(r, columnValuePairs));
            return rows.Count > 0;
        }

        #endregion

        #region Workers

        static readonly string[] WorkerColumns =
        {
            "ID", "CustomerID", "Code", "Name", "WerkgeverID", "RijksregisterNr", "GeboorteDatum", "Email", "HomeAddress", "HomeLatitude", "HomeLongitude",
            "InDienst", "UitDienst", "RecupUren", "RecupUrenDatum", "Commentaar", "WoonWerkAfstand", "WoonWerkTijd", "WerkWoonAfstand", "WerkWoonTijd",
            "VehicleID", "Language", "SocSecrCode", "MaaltijdVergoeding", "AllowDefaultTrips", "DefaultStatusCode", "DefaultVoertuig",
        };
        protected static DataTable Workers => Table("Workers", WorkerColumns);
        /// <summary>Week regime: Dag 1 = Sunday .. 7 = Saturday, Uren = work minutes, Pauze = pause minutes.</summary>
        protected static DataTable WorkRegimes => Table("WorkRegimes", "ID", "CustomerID", "WorkerID", "Dag", "Uren", "Pauze");

        static string EmployerName(long customerId, string id) => V(Find(Employers, customerId, L(id)), "Naam");
        static string VehicleCode(long customerId, string id) => V(Find(Vehicles, customerId, L(id)), "Code");

        public string ReportWorkers(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Workers", "ID", "Code", "Name", "RijksregisterNr", "SocSecrCode", "DateOfBirth", "Email", "HomeAddress", "Latitude", "Longitude",
                    "HireDate", "FireDate", "Overtime", "DateOvertime", "WoonWerk", "Vehicle", "Employer", "EmployerID", "VehicleID", "Language");
                foreach (DataRow w in Rows(Workers, CustomerID).OrderBy(w => V(w, "Name"), StringComparer.OrdinalIgnoreCase))
                    reply.AddFrom(w, "EmployerID", V(w, "WerkgeverID"), "DateOfBirth", V(w, "GeboorteDatum"), "Latitude", V(w, "HomeLatitude"), "Longitude", V(w, "HomeLongitude"),
                        "HireDate", V(w, "InDienst"), "FireDate", V(w, "UitDienst"), "Overtime", V(w, "RecupUren"), "DateOvertime", V(w, "RecupUrenDatum"),
                        "WoonWerk", Math.Round(D(V(w, "WoonWerkAfstand")) / 1000.0, 1), "Vehicle", VehicleCode(CustomerID, V(w, "VehicleID")),
                        "Employer", EmployerName(CustomerID, V(w, "WerkgeverID")));
                return reply.ToString();
            });

        public string WorkersGetDetails(long CustomerID, string Password, long WorkerID, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Worker", WorkerColumns.Where(c => c != "CustomerID").Concat(new[] { "Werkgever", "Vehicle" }).ToArray());
                DataRow w = Find(Workers, CustomerID, WorkerID);
                if (w != null)
                    reply.AddFrom(w, "Werkgever", EmployerName(CustomerID, V(w, "WerkgeverID")), "Vehicle", VehicleCode(CustomerID, V(w, "VehicleID")));
                return reply.ToString();
            });

        string StoreWorker(long customerId, long id, string Code, string Name, long Werkgever, long RijksregisterNr, DateTime GeboorteDatum, string Email, string HomeAddress, double GeoLocationHomeLatitude, double GeoLocationHomeLongitude, DateTime Indienst, DateTime Uitdienst, double Recupuren, DateTime RecupUrenDatum, string Commentaar, int WoonWerkAfstand, int WoonWerkTijd, int WerkWoonAfstand, int WerkWoonTijd, long VehicleID, string Language, string SocSecrCode, double MaaltijdVergoeding, bool AllowDefaultTrips, string DefaultStatusCode, string DefaultVoertuig, DataTable WorkRegime)
        {
            if (string.IsNullOrWhiteSpace(Code)) return "Code cannot be empty";
            if (string.IsNullOrWhiteSpace(Name)) return "Name cannot be empty";
            if (Find(Employers, customerId, Werkgever) == null) return "Unknown employer";
            if (VehicleID != 0 && Find(Vehicles, customerId, VehicleID) == null) return "Unknown vehicle";
            DataRow w = id == 0 ? null : Find(Workers, customerId, id);
            if (id != 0 && w == null) return "This is not a valid worker";
            if (w != null) Code = V(w, "Code"); // the code is fixed once the worker exists
            else if (Rows(Workers, customerId).Any(o => string.Equals(V(o, "Code"), Code.Trim(), StringComparison.OrdinalIgnoreCase)))
                return "A worker with code " + Code.Trim() + " already exists";
            w = w ?? Insert(Workers, "CustomerID", customerId);
            Put(w, "Code", Code.Trim(), "Name", Name.Trim(), "WerkgeverID", Werkgever, "RijksregisterNr", RijksregisterNr.ToString("00000000000", CultureInfo.InvariantCulture),
                "GeboorteDatum", GeboorteDatum, "Email", Email, "HomeAddress", HomeAddress, "HomeLatitude", GeoLocationHomeLatitude, "HomeLongitude", GeoLocationHomeLongitude,
                "InDienst", Indienst, "UitDienst", Uitdienst, "RecupUren", Recupuren, "RecupUrenDatum", RecupUrenDatum, "Commentaar", Commentaar,
                "WoonWerkAfstand", WoonWerkAfstand, "WoonWerkTijd", WoonWerkTijd, "WerkWoonAfstand", WerkWoonAfstand, "WerkWoonTijd", WerkWoonTijd,
                "VehicleID", VehicleID, "Language", Language, "SocSecrCode", SocSecrCode, "MaaltijdVergoeding", MaaltijdVergoeding,
                "AllowDefaultTrips", AllowDefaultTrips, "DefaultStatusCode", DefaultStatusCode, "DefaultVoertuig", DefaultVoertuig);
            if (WorkRegime != null) SetRegime(customerId, V(w, "ID"), WorkRegime);
            return "OK";
        }

        /// <summary>Replaces a worker's week regime by the sent rows (Dag, Uren, Pauze).</summary>
        static void SetRegime(long customerId, string workerId, DataTable regime)
        {
            foreach (DataRow r in Rows(WorkRegimes, customerId).Where(r => V(r, "WorkerID") == workerId)) r.Delete();
            foreach (DataRow r in regime.Rows)
            {
                int dag = Convert.ToInt32(r["Dag"], CultureInfo.InvariantCulture);
                if (dag < 1 || dag > 7) continue;
                Insert(WorkRegimes, "CustomerID", customerId, "WorkerID", workerId, "Dag", dag,
                    "Uren", r["Uren"] == DBNull.Value ? 0 : Convert.ToInt32(r["Uren"], CultureInfo.InvariantCulture),
                    "Pauze", r["Pauze"] == DBNull.Value ? 0 : Convert.ToInt32(r["Pauze"], CultureInfo.InvariantCulture));
            }
        }

        public string WorkersAdd(long CustomerID, string Password, string Code, string Name, long Werkgever, long RijksregisterNr, DateTime GeboorteDatum, string Email, string HomeAddress, double GeoLocationHomeLatitude, double GeoLocationHomeLongitude, DateTime Indienst, DateTime Uitdienst, double Recupuren, DateTime RecupUrenDatum, string Commentaar, int WoonWerkAfstand, int WoonWerkTijd, int WerkWoonAfstand, int WerkWoonTijd, long VehicleID, string Language, string SocSecrCode, double MaaltijdVergoeding, DataTable WorkRegime, bool AllowDefaultTrips, string DefaultStatusCode, string DefaultVoertuig, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StoreWorker(CustomerID, 0, Code, Name, Werkgever, RijksregisterNr, GeboorteDatum, Email, HomeAddress, GeoLocationHomeLatitude, GeoLocationHomeLongitude, Indienst, Uitdienst, Recupuren, RecupUrenDatum, Commentaar, WoonWerkAfstand, WoonWerkTijd, WerkWoonAfstand, WerkWoonTijd, VehicleID, Language, SocSecrCode, MaaltijdVergoeding, AllowDefaultTrips, DefaultStatusCode, DefaultVoertuig, WorkRegime));

        public string WorkersUpdate(long CustomerID, string Password, long ID, string Code, string Name, long Werkgever, long RijksregisterNr, DateTime GeboorteDatum, string Email, string HomeAddress, double GeoLocationHomeLatitude, double GeoLocationHomeLongitude, DateTime Indienst, DateTime Uitdienst, double Recupuren, DateTime RecupUrenDatum, string Commentaar, int WoonWerkAfstand, int WoonWerkTijd, int WerkWoonAfstand, int WerkWoonTijd, long VehicleID, string Language, string SocSecrCode, double MaaltijdVergoeding, bool AllowDefaultTrips, string DefaultStatusCode, string DefaultVoertuig, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => ID == 0 ? "This is not a valid worker" : StoreWorker(CustomerID, ID, Code, Name, Werkgever, RijksregisterNr, GeboorteDatum, Email, HomeAddress, GeoLocationHomeLatitude, GeoLocationHomeLongitude, Indienst, Uitdienst, Recupuren, RecupUrenDatum, Commentaar, WoonWerkAfstand, WoonWerkTijd, WerkWoonAfstand, WerkWoonTijd, VehicleID, Language, SocSecrCode, MaaltijdVergoeding, AllowDefaultTrips, DefaultStatusCode, DefaultVoertuig, null));

        public bool WorkersDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login =>
            {
                foreach (DataRow r in Rows(WorkRegimes, CustomerID).Where(r => V(r, "WorkerID") == S(ID))) r.Delete();
                return DeleteRow(Workers, CustomerID, ID);
            });

        public string WorkersWeekRegimeGetForWorker(long CustomerID, string Password, long WorkerID, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("WorkRegime", "DayOfWeek", "WorkMinutes", "PauzeMinutes");
                foreach (DataRow r in Rows(WorkRegimes, CustomerID).Where(r => V(r, "WorkerID") == S(WorkerID)).OrderBy(r => L(V(r, "Dag"))))
                    reply.Add(V(r, "Dag"), V(r, "Uren"), V(r, "Pauze"));
                return reply.ToString();
            });

        public string WorkersWeekRegimeSetForWorker(long CustomerID, string Password, long WorkerID, DataTable WorkRegime, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login =>
            {
                if (Find(Workers, CustomerID, WorkerID) == null) return "This is not a valid worker";
                if (WorkRegime == null || !WorkRegime.Columns.Contains("Dag")) return "No week regime received";
                SetRegime(CustomerID, S(WorkerID), WorkRegime);
                return "OK";
            });

        public bool WorkersWeekRegimeBulkUpdate(long CustomerID, string Password, DataTable dtIDs, DataTable WorkRegime, int Version) =>
            Serve(CustomerID, Password, false, login =>
            {
                if (WorkRegime == null || !WorkRegime.Columns.Contains("Dag")) return false;
                HashSet<string> ids = Ids(dtIDs);
                List<DataRow> workers = Rows(Workers, CustomerID).Where(w => ids.Contains(V(w, "ID"))).ToList();
                foreach (DataRow w in workers) SetRegime(CustomerID, V(w, "ID"), WorkRegime);
                return workers.Count > 0;
            });

        static readonly string[] DayNames = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

        /// <summary>The most common language, meal allowance and day regime over the listed workers.</summary>
        public string WorkersGetCommonValues(long CustomerID, string Password, DataTable dtIDs, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("CommonValues", new[] { "Language", "MaaltijdVergoeding" }
                    .Concat(DayNames.Skip(1).Concat(DayNames.Take(1)).SelectMany(d => new[] { d + "Work", d + "Pause" })).ToArray());
                HashSet<string> ids = Ids(dtIDs);
                List<DataRow> workers = Rows(Workers, CustomerID).Where(w => ids.Contains(V(w, "ID"))).ToList();
                if (workers.Count == 0) return reply.ToString();
                DataRow r = reply.Row();
                Put(r, "Language", MostCommon(workers.Select(w => V(w, "Language"))), "MaaltijdVergoeding", MostCommon(workers.Select(w => V(w, "MaaltijdVergoeding"))));
                List<DataRow> regimes = Rows(WorkRegimes, CustomerID);
                for (int dag = 1; dag <= 7; dag++)
                {
                    // A worker without a row for the day has the editor's defaults: 480/30 on weekdays, 0/0 at the weekend.
                    bool weekend = dag == 1 || dag == 7;
                    List<DataRow> day = workers.Select(w => regimes.FirstOrDefault(g => V(g, "WorkerID") == V(w, "ID") && V(g, "Dag") == S(dag))).ToList();
                    Put(r, DayNames[dag - 1] + "Work", MostCommon(day.Select(g => g == null ? (weekend ? "0" : "480") : V(g, "Uren"))),
                           DayNames[dag - 1] + "Pause", MostCommon(day.Select(g => g == null ? (weekend ? "0" : "30") : V(g, "Pauze"))));
                }
                return reply.ToString();
            });

        public bool WorkersBulkUpdateLanguage(long CustomerID, string Password, DataTable dtIDs, string Language, int Version) =>
            Serve(CustomerID, Password, false, login => BulkPut(Workers, CustomerID, dtIDs, "Language", Language));

        public bool WorkersBulkUpdateMaaltijdVergoeding(long CustomerID, string Password, DataTable dtIDs, double MaaltijdVergoeding, int Version) =>
            Serve(CustomerID, Password, false, login => BulkPut(Workers, CustomerID, dtIDs, "MaaltijdVergoeding", MaaltijdVergoeding));

        public bool WorkersBulkUpdateEmployer(long CustomerID, string Password, DataTable dtIDs, long Employer, int Version) =>
            Serve(CustomerID, Password, false, login => Find(Employers, CustomerID, Employer) != null && BulkPut(Workers, CustomerID, dtIDs, "WerkgeverID", Employer));

        #endregion

        #region Sites (werven) and offices (kantoren)

        static readonly string[] KantoorColumns = { "ID", "CustomerID", "Referentie", "Naam", "Adres", "Latitude", "Longitude", "Information", "Active", "WerfAanvangsUur", "WerfEindUur", "AfstandToegelaten" };
        protected static DataTable Werven => Table("Werven", KantoorColumns.Concat(new[] { "RSZWorkplaceId", "CheckInAtWork" }).ToArray());
        protected static DataTable Kantoren => Table("Kantoren", KantoorColumns);

        static readonly string[] KantoorReplyColumns = { "ID", "ReferenceID", "Description", "FullAddress", "Latitude", "Longitude", "Information", "Active", "StartHour", "StopHour", "MaxDistance" };

        static DataRow AddPlace(Reply reply, DataRow r, params object[] more)
        {
            DataRow a = reply.AddFrom(r, "ReferenceID", V(r, "Referentie"), "Description", V(r, "Naam"), "FullAddress", V(r, "Adres"),
                "StartHour", V(r, "WerfAanvangsUur"), "StopHour", V(r, "WerfEindUur"), "MaxDistance", V(r, "AfstandToegelaten"));
            Put(a, more);
            return a;
        }

        /// <summary>Active: 0 = inactive only, 1 = active only, 2 = all.</summary>
        static bool ActiveMatches(DataRow r, int active) => active == 2 || (V(r, "Active") == "true") == (active == 1);

        public string ReportWerven(long CustomerID, string Password, int Active, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Werven", KantoorReplyColumns.Concat(new[] { "RSZWorkplaceId", "CheckInAtWork" }).ToArray());
                foreach (DataRow r in Rows(Werven, CustomerID).Where(r => ActiveMatches(r, Active)).OrderBy(r => V(r, "Referentie"), StringComparer.OrdinalIgnoreCase))
                    AddPlace(reply, r);
                return reply.ToString();
            });

        /// <summary>The sites within Distance metres of the point, nearest first, with DistanceFromSearch in metres.</summary>
        public string ReportWervenNearAddress(long CustomerID, string Password, double Latitude, double Longitude, double Distance, int Active, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Werven", KantoorReplyColumns.Concat(new[] { "RSZWorkplaceId", "CheckInAtWork", "DistanceFromSearch" }).ToArray());
                var near = Rows(Werven, CustomerID).Where(r => ActiveMatches(r, Active) && (D(V(r, "Latitude")) != 0 || D(V(r, "Longitude")) != 0))
                    .Select(r => new { r, m = Metres(Latitude, Longitude, D(V(r, "Latitude")), D(V(r, "Longitude"))) })
                    .Where(x => x.m <= Distance).OrderBy(x => x.m);
                foreach (var x in near) AddPlace(reply, x.r, "DistanceFromSearch", (long)Math.Round(x.m));
                return reply.ToString();
            });

        string StorePlace(DataTable t, long customerId, long id, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, TimeSpan aanvang, TimeSpan einde, double AfstandToegelaten, params object[] more)
        {
            string what = t == Werven ? "site" : "office";
            if (string.IsNullOrWhiteSpace(Referentie)) return "The reference of the " + what + " cannot be empty";
            if (string.IsNullOrWhiteSpace(Naam)) return "The name of the " + what + " cannot be empty";
            if (aanvang < TimeSpan.Zero || aanvang >= TimeSpan.FromDays(1) || einde < TimeSpan.Zero || einde >= TimeSpan.FromDays(1)) return "The start and stop hours must be times of day";
            DataRow r = id == 0 ? null : Find(t, customerId, id);
            if (id != 0 && r == null) return "This " + what + " does not exist";
            if (Rows(t, customerId).Any(o => string.Equals(V(o, "Referentie"), Referentie.Trim(), StringComparison.OrdinalIgnoreCase) && V(o, "ID") != S(id)))
                return "A " + what + " with reference " + Referentie.Trim() + " already exists";
            r = r ?? Insert(t, "CustomerID", customerId);
            Put(r, "Referentie", Referentie.Trim(), "Naam", Naam.Trim(), "Adres", Adres, "Latitude", Latitude, "Longitude", Longitude, "Information", Information,
                "Active", Active, "WerfAanvangsUur", aanvang, "WerfEindUur", einde, "AfstandToegelaten", AfstandToegelaten);
            Put(r, more);
            return "OK";
        }

        public string WervenAdd(long CustomerID, string Password, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, TimeSpan WerfaanvangsUur, TimeSpan WerfEinduur, string RSZWorkplaceId, bool CheckInAtWork, double AfstandToegelaten, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StorePlace(Werven, CustomerID, 0, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, AfstandToegelaten, "RSZWorkplaceId", RSZWorkplaceId, "CheckInAtWork", CheckInAtWork));

        public bool WervenUpdate(long CustomerID, string Password, long ID, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, TimeSpan WerfaanvangsUur, TimeSpan WerfEinduur, string RSZWorkplaceId, bool CheckInAtWork, double AfstandToegelaten, int Version) =>
            Serve(CustomerID, Password, false, login => ID != 0 && StorePlace(Werven, CustomerID, ID, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, AfstandToegelaten, "RSZWorkplaceId", RSZWorkplaceId, "CheckInAtWork", CheckInAtWork) == "OK");

        public bool WervenDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteRow(Werven, CustomerID, ID));

        /// <summary>Sets Latitude/Longitude of the listed rows (table Sites: ID, Latitude, Longitude).</summary>
        static bool UpdateLocations(DataTable t, long customerId, DataTable locations)
        {
            if (locations == null || !locations.Columns.Contains("ID") || !locations.Columns.Contains("Latitude") || !locations.Columns.Contains("Longitude")) return false;
            int done = 0;
            foreach (DataRow l in locations.Rows)
            {
                DataRow r = Find(t, customerId, Convert.ToInt64(l["ID"], CultureInfo.InvariantCulture));
                if (r == null) continue;
                Put(r, "Latitude", Convert.ToDouble(l["Latitude"], CultureInfo.InvariantCulture), "Longitude", Convert.ToDouble(l["Longitude"], CultureInfo.InvariantCulture));
                done++;
            }
            return done > 0;
        }

        public bool WervenUpdateLocations(long CustomerID, string Password, DataTable dtIDWithLocations, int Version) =>
            Serve(CustomerID, Password, false, login => UpdateLocations(Werven, CustomerID, dtIDWithLocations));

        public string WervenGetCommonValues(long CustomerID, string Password, DataTable dtIDs, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("CommonValues", "Active", "WerfAanvangsUur", "WerfEindUur", "AfstandToegelaten");
                HashSet<string> ids = Ids(dtIDs);
                List<DataRow> sites = Rows(Werven, CustomerID).Where(r => ids.Contains(V(r, "ID"))).ToList();
                if (sites.Count > 0)
                    reply.Add(MostCommon(sites.Select(r => V(r, "Active"))), MostCommon(sites.Select(r => V(r, "WerfAanvangsUur"))),
                              MostCommon(sites.Select(r => V(r, "WerfEindUur"))), MostCommon(sites.Select(r => V(r, "AfstandToegelaten"))));
                return reply.ToString();
            });

        public bool WervenBulkUpdateActive(long CustomerID, string Password, DataTable dtIDs, bool Active, int Version) =>
            Serve(CustomerID, Password, false, login => BulkPut(Werven, CustomerID, dtIDs, "Active", Active));

        public bool WervenBulkUpdateWerfAanvangsUur(long CustomerID, string Password, DataTable dtIDs, TimeSpan WerfAanvangsUur, int Version) =>
            Serve(CustomerID, Password, false, login => WerfAanvangsUur >= TimeSpan.Zero && WerfAanvangsUur < TimeSpan.FromDays(1) && BulkPut(Werven, CustomerID, dtIDs, "WerfAanvangsUur", WerfAanvangsUur));

        public bool WervenBulkUpdateWerfEindUur(long CustomerID, string Password, DataTable dtIDs, TimeSpan WerfEindUur, int Version) =>
            Serve(CustomerID, Password, false, login => WerfEindUur >= TimeSpan.Zero && WerfEindUur < TimeSpan.FromDays(1) && BulkPut(Werven, CustomerID, dtIDs, "WerfEindUur", WerfEindUur));

        public bool WervenBulkUpdateAfstandToegelaten(long CustomerID, string Password, DataTable dtIDs, double AfstandToegelaten, int Version) =>
            Serve(CustomerID, Password, false, login => AfstandToegelaten >= 0 && BulkPut(Werven, CustomerID, dtIDs, "AfstandToegelaten", AfstandToegelaten));

        public string ReportKantoren(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Kantoren", KantoorReplyColumns);
                foreach (DataRow r in Rows(Kantoren, CustomerID).OrderBy(r => V(r, "Referentie"), StringComparer.OrdinalIgnoreCase))
                    AddPlace(reply, r);
                return reply.ToString();
            });

        public string KantorenAdd(long CustomerID, string Password, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, TimeSpan WerfaanvangsUur, TimeSpan WerfEinduur, double AfstandToegelaten, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StorePlace(Kantoren, CustomerID, 0, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, AfstandToegelaten));

        public bool KantorenUpdate(long CustomerID, string Password, long ID, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, TimeSpan WerfaanvangsUur, TimeSpan WerfEinduur, double AfstandToegelaten, int Version) =>
            Serve(CustomerID, Password, false, login => ID != 0 && StorePlace(Kantoren, CustomerID, ID, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, AfstandToegelaten) == "OK");

        public bool KantorenDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteRow(Kantoren, CustomerID, ID));

        public bool KantorenUpdateLocations(long CustomerID, string Password, DataTable dtIDWithLocations, int Version) =>
            Serve(CustomerID, Password, false, login => UpdateLocations(Kantoren, CustomerID, dtIDWithLocations));

        #endregion

        #region Employers

        protected static DataTable Employers => Table("Employers", "ID", "CustomerID", "Ondernemingsnummer", "Naam", "FullAddress", "Latitude", "Longitude", "SocSecrCode");

        public string ReportEmployers(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Employers", "ID", "Name", "RegistrationNumber", "FullAddress", "Latitude", "Longitude", "SocSecrCode");
                foreach (DataRow r in Rows(Employers, CustomerID).OrderBy(r => V(r, "Naam"), StringComparer.OrdinalIgnoreCase))
                    reply.AddFrom(r, "Name", V(r, "Naam"), "RegistrationNumber", V(r, "Ondernemingsnummer"));
                return reply.ToString();
            });

        /// <summary>One row: ID, Ondernemingsnummer, Naam, FullAddress, Latitude, Longitude, SocSecrCode (also as RegistrationNumber, Name).</summary>
        public string EmployersGetDetails(long CustomerID, string Password, long EmployersID, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Employer", "ID", "Ondernemingsnummer", "Naam", "FullAddress", "Latitude", "Longitude", "SocSecrCode", "RegistrationNumber", "Name");
                DataRow r = Find(Employers, CustomerID, EmployersID);
                if (r != null) reply.AddFrom(r, "RegistrationNumber", V(r, "Ondernemingsnummer"), "Name", V(r, "Naam"));
                return reply.ToString();
            });

        string StoreEmployer(long customerId, long id, int Ondernemingsnummer, string Naam, string FullAddress, double Latitude, double Longitude, string SocSecrCode)
        {
            if (string.IsNullOrWhiteSpace(Naam)) return "The name of the employer cannot be empty";
            DataRow r = id == 0 ? null : Find(Employers, customerId, id);
            if (id != 0 && r == null) return "This employer does not exist";
            r = r ?? Insert(Employers, "CustomerID", customerId);
            Put(r, "Ondernemingsnummer", Ondernemingsnummer, "Naam", Naam.Trim(), "FullAddress", FullAddress, "Latitude", Latitude, "Longitude", Longitude, "SocSecrCode", SocSecrCode);
            return "OK";
        }

        public string EmployersAdd(long CustomerID, string Password, int Ondernemingsnummer, string Naam, string FullAddress, double Latitude, double Longitude, string SocSecrCode, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StoreEmployer(CustomerID, 0, Ondernemingsnummer, Naam, FullAddress, Latitude, Longitude, SocSecrCode));

        public bool EmployersUpdate(long CustomerID, string Password, long ID, int Ondernemingsnummer, string Naam, string FullAddress, double Latitude, double Longitude, string SocSecrCode, int Version) =>
            Serve(CustomerID, Password, false, login => ID != 0 && StoreEmployer(CustomerID, ID, Ondernemingsnummer, Naam, FullAddress, Latitude, Longitude, SocSecrCode) == "OK");

        public bool EmployersDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteRow(Employers, CustomerID, ID));

        /// <summary>False while a worker or the settings refer to the employer.</summary>
        public bool EmployersDeletePossible(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login =>
                Find(Employers, CustomerID, ID) != null && !Rows(Workers, CustomerID).Any(w => V(w, "WerkgeverID") == S(ID)) && Setting(CustomerID, "EmployerID") != S(ID));

        #endregion

        #region Vehicles and odometer readings

        static readonly string[] VehicleFields =
        {
            "Code", "LicensePlate", "RegistrationDate", "FirstRegistrationDate", "CO2", "MaxAllowedMass", "Euronorm", "FiscalHP", "FuelType",
            "Consumption", "PowerKW", "IsLichteVracht", "IsPersonenWagen", "IsVrachtwagen",
        };
        protected static DataTable Vehicles => Table("Vehicles", new[] { "ID", "CustomerID" }.Concat(VehicleFields).Concat(new[] { "DeviceID", "Latitude", "Longitude" }).ToArray());
        protected static DataTable FuelTypes => Table("FuelTypes", "ID", "Description");
        /// <summary>Odometer readings; TimeStamp is local time (the client shows it as it comes).</summary>
        protected static DataTable OdoMeters => Table("OdoMeters", "ID", "CustomerID", "VehicleID", "DeviceID", "ReferenceID", "TimeStamp", "Odometer");

        public string ReportVehicles(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Vehicles", "ID", "DeviceID", "Code", "LicensePlate", "Latitude", "Longitude", "FuelType");
                foreach (DataRow r in Rows(Vehicles, CustomerID).OrderBy(r => V(r, "Code"), StringComparer.OrdinalIgnoreCase))
                    reply.AddFrom(r, "FuelType", V(Find(FuelTypes, V(r, "FuelType")), "Description"));
                return reply.ToString();
            });

        /// <summary>One row with every VehiclesAdd field under its parameter name, plus ID, DeviceID and FuelTypeDescription.</summary>
        public string VehiclesGetDetails(long CustomerID, string Password, long WorkerID, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("Vehicle", new[] { "ID" }.Concat(VehicleFields).Concat(new[] { "DeviceID", "FuelTypeDescription" }).ToArray());
                DataRow r = Find(Vehicles, CustomerID, WorkerID); // the parameter holds the vehicle's ID
                if (r != null) reply.AddFrom(r, "FuelTypeDescription", V(Find(FuelTypes, V(r, "FuelType")), "Description"));
                return reply.ToString();
            });

        string StoreVehicle(long customerId, long id, string Code, string LicensePlate, DateTime RegistrationDate, DateTime FirstRegistrationDate, int CO2, int MaxAllowedMass, int Euronorm, int FiscalHP, int FuelType, double Consumption, int PowerKW, bool IsLichteVracht, bool IsPersonenWagen, bool IsVrachtwagen)
        {
            if (string.IsNullOrWhiteSpace(Code)) return "The code of the vehicle cannot be empty";
            if (FuelType != 0 && Find(FuelTypes, FuelType) == null) return "Unknown fuel type";
            DataRow r = id == 0 ? null : Find(Vehicles, customerId, id);
            if (id != 0 && r == null) return "This vehicle does not exist";
            if (Rows(Vehicles, customerId).Any(o => string.Equals(V(o, "Code"), Code.Trim(), StringComparison.OrdinalIgnoreCase) && V(o, "ID") != S(id)))
                return "A vehicle with code " + Code.Trim() + " already exists";
            r = r ?? Insert(Vehicles, "CustomerID", customerId);
            string oldCode = V(r, "Code");
            Put(r, "Code", Code.Trim(), "LicensePlate", LicensePlate, "RegistrationDate", RegistrationDate, "FirstRegistrationDate", FirstRegistrationDate, "CO2", CO2,
                "MaxAllowedMass", MaxAllowedMass, "Euronorm", Euronorm, "FiscalHP", FiscalHP, "FuelType", FuelType, "Consumption", Consumption, "PowerKW", PowerKW,
                "IsLichteVracht", IsLichteVracht, "IsPersonenWagen", IsPersonenWagen, "IsVrachtwagen", IsVrachtwagen);
            // Workers keep their default vehicle by code: follow a renamed code.
            if (oldCode != "" && oldCode != Code.Trim())
                foreach (DataRow w in Rows(Workers, customerId).Where(w => V(w, "DefaultVoertuig") == oldCode)) Put(w, "DefaultVoertuig", Code.Trim());
            return "OK";
        }

        public string VehiclesAdd(long CustomerID, string Password, string Code, string LicensePlate, DateTime RegistrationDate, DateTime FirstRegistrationDate, int CO2, int MaxAllowedMass, int Euronorm, int FiscalHP, int FuelType, double Consumption, int PowerKW, bool IsLichteVracht, bool IsPersonenWagen, bool IsVrachtwagen, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StoreVehicle(CustomerID, 0, Code, LicensePlate, RegistrationDate, FirstRegistrationDate, CO2, MaxAllowedMass, Euronorm, FiscalHP, FuelType, Consumption, PowerKW, IsLichteVracht, IsPersonenWagen, IsVrachtwagen));

        public string VehiclesUpdate(long CustomerID, string Password, long ID, string Code, string LicensePlate, DateTime RegistrationDate, DateTime FirstRegistrationDate, int CO2, int MaxAllowedMass, int Euronorm, int FiscalHP, int FuelType, double Consumption, int PowerKW, bool IsLichteVracht, bool IsPersonenWagen, bool IsVrachtwagen, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => ID == 0 ? "This vehicle does not exist" : StoreVehicle(CustomerID, ID, Code, LicensePlate, RegistrationDate, FirstRegistrationDate, CO2, MaxAllowedMass, Euronorm, FiscalHP, FuelType, Consumption, PowerKW, IsLichteVracht, IsPersonenWagen, IsVrachtwagen));

        public bool VehiclesDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login =>
            {
                foreach (DataRow o in Rows(OdoMeters, CustomerID).Where(o => V(o, "VehicleID") == S(ID))) o.Delete();
                return DeleteRow(Vehicles, CustomerID, ID);
            });

        /// <summary>False while a worker has the vehicle as company or default vehicle.</summary>
        public bool VehiclesDeletePossible(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login =>
            {
                DataRow v = Find(Vehicles, CustomerID, ID);
                return v != null && !Rows(Workers, CustomerID).Any(w => V(w, "VehicleID") == S(ID) || V(w, "DefaultVoertuig") == V(v, "Code"));
            });

        public string FuelTypesGetAll(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("FuelTypes", "ID", "Description");
                foreach (DataRow r in FuelTypes.Rows) reply.AddFrom(r);
                return reply.ToString();
            });

        /// <summary>The vehicle's readings, newest first.</summary>
        public string VehiclesGetOdoMeters(long CustomerID, string Password, long VehicleID, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("OdoMeters", "ID", "VehicleID", "DeviceID", "ReferenceID", "TimeStamp", "Odometer");
                foreach (DataRow r in Rows(OdoMeters, CustomerID).Where(o => V(o, "VehicleID") == S(VehicleID)).OrderByDescending(o => V(o, "TimeStamp"), StringComparer.Ordinal))
                    reply.AddFrom(r);
                return reply.ToString();
            });

        static string LocalTimeText(DateTime d) => (d.Kind == DateTimeKind.Utc ? d.ToLocalTime() : d).ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>ReferenceID is the vehicle's code (or, without one, the vehicle of the device).</summary>
        static DataRow OdoVehicle(long customerId, long deviceId, string referenceId) =>
            Rows(Vehicles, customerId).FirstOrDefault(v => !string.IsNullOrEmpty(referenceId) && string.Equals(V(v, "Code"), referenceId.Trim(), StringComparison.OrdinalIgnoreCase))
            ?? (deviceId != 0 ? Rows(Vehicles, customerId).FirstOrDefault(v => V(v, "DeviceID") == S(deviceId)) : null);

        public string OdoMeterAdd(long CustomerID, string Password, long DeviceID, string ReferenceID, DateTime Timestamp, int Odometer, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login =>
            {
                DataRow v = OdoVehicle(CustomerID, DeviceID, ReferenceID);
                if (v == null) return "Unknown vehicle " + ReferenceID;
                if (Odometer < 0) return "The odometer reading cannot be negative";
                Insert(OdoMeters, "CustomerID", CustomerID, "VehicleID", V(v, "ID"), "DeviceID", DeviceID == 0 ? "" : S(DeviceID), "ReferenceID", V(v, "Code"),
                    "TimeStamp", LocalTimeText(Timestamp), "Odometer", Odometer);
                return "OK";
            });

        public bool OdoMeterUpdate(long CustomerID, string Password, long ID, string ReferenceID, DateTime Timestamp, int Odometer, int Version) =>
            Serve(CustomerID, Password, false, login =>
            {
                DataRow r = Find(OdoMeters, CustomerID, ID);
                DataRow v = OdoVehicle(CustomerID, 0, ReferenceID);
                if (r == null || v == null || Odometer < 0) return false;
                Put(r, "VehicleID", V(v, "ID"), "ReferenceID", V(v, "Code"), "TimeStamp", LocalTimeText(Timestamp), "Odometer", Odometer);
                return true;
            });

        public bool OdoMeterDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteRow(OdoMeters, CustomerID, ID));

        #endregion

        #region Reasons to stop

        protected static DataTable ReasonsToStop => Table("ReasonsToStop", "ID", "CustomerID", "Reason", "SendWarning");

        public string ReasonsToStopGet(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("ReasonsToStop", "ID", "Reason", "SendWarning");
                foreach (DataRow r in Rows(ReasonsToStop, CustomerID).OrderBy(r => V(r, "Reason"), StringComparer.OrdinalIgnoreCase)) reply.AddFrom(r);
                return reply.ToString();
            });

        public string ReasonsToStopGetDetails(long CustomerID, string Password, long ReasonsToStopID, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("ReasonToStop", "ID", "Reason", "SendWarning");
                DataRow r = Find(ReasonsToStop, CustomerID, ReasonsToStopID);
                if (r != null) reply.AddFrom(r);
                return reply.ToString();
            });

        string StoreReason(long customerId, long id, string Reason, bool SendWarning)
        {
            if (string.IsNullOrWhiteSpace(Reason)) return "The reason cannot be empty";
            DataRow r = id == 0 ? null : Find(ReasonsToStop, customerId, id);
            if (id != 0 && r == null) return "This reason does not exist";
            if (Rows(ReasonsToStop, customerId).Any(o => string.Equals(V(o, "Reason"), Reason.Trim(), StringComparison.OrdinalIgnoreCase) && V(o, "ID") != S(id)))
                return "The reason " + Reason.Trim() + " already exists";
            r = r ?? Insert(ReasonsToStop, "CustomerID", customerId);
            Put(r, "Reason", Reason.Trim(), "SendWarning", SendWarning);
            return "OK";
        }

        public string ReasonsToStopAdd(long CustomerID, string Password, string Reason, bool SendWarning, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StoreReason(CustomerID, 0, Reason, SendWarning));

        public string ReasonsToStopUpdate(long CustomerID, string Password, long ID, string Reason, bool SendWarning, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => ID == 0 ? "This reason does not exist" : StoreReason(CustomerID, ID, Reason, SendWarning));

        public bool ReasonsToStopDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login => DeleteRow(ReasonsToStop, CustomerID, ID));

        #endregion

        #region Transport types

        /// <summary>Deleted: UTC time of the (soft) delete, 1900-01-01 while in use.</summary>
        protected static DataTable TransportTypes => Table("TransportTypes", "ID", "CustomerID", "Referentie", "Naam", "CompensationID", "Deleted");

        /// <summary>
        /// Compensation schemes of transport types (server-owned, none seeded): ID, Description and the
        /// local dates they are valid from / until ("" = open).
        /// </summary>
        protected static DataTable TransportCompensations => Table("TransportCompensations", "ID", "Description", "ValidFrom", "ValidUntil");

        static string CompensationName(string id) => V(Find(TransportCompensations, id), "Description");

        /// <summary>The compensation schemes valid on the date (the TransportTypesEdit combo).</summary>
        public string TransportCompensationGet(long CustomerID, string Password, DateTime EffectiveDate, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                string day = DateText(EffectiveDate);
                Reply reply = new Reply("TransportCompensations", "ID", "Description", "ValidFrom", "ValidUntil");
                foreach (DataRow r in TransportCompensations.Rows)
                    if ((V(r, "ValidFrom") == "" || string.CompareOrdinal(V(r, "ValidFrom"), day) <= 0) && (V(r, "ValidUntil") == "" || string.CompareOrdinal(V(r, "ValidUntil"), day) >= 0))
                        reply.AddFrom(r);
                return reply.ToString();
            });

        static readonly string[] TransportTypeReplyColumns = { "ID", "Reference", "Description", "Deleted", "Compensation Type", "CompensationID", "Referentie", "Naam" };

        static void AddTransportType(Reply reply, DataRow r) =>
            reply.AddFrom(r, "Reference", V(r, "Referentie"), "Description", V(r, "Naam"), "Compensation Type", CompensationName(V(r, "CompensationID")));

        public string TransportTypesGet(long CustomerID, string Password, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("TransportTypes", TransportTypeReplyColumns);
                foreach (DataRow r in Rows(TransportTypes, CustomerID).OrderBy(r => V(r, "Referentie"), StringComparer.OrdinalIgnoreCase)) AddTransportType(reply, r);
                return reply.ToString();
            });

        public string TransportTypesGetDetails(long CustomerID, string Password, long TransportTypesID, int Version) =>
            Serve(CustomerID, Password, "", login =>
            {
                Reply reply = new Reply("TransportType", TransportTypeReplyColumns);
                DataRow r = Find(TransportTypes, CustomerID, TransportTypesID);
                if (r != null) AddTransportType(reply, r);
                return reply.ToString();
            });

        string StoreTransportType(long customerId, long id, string Referentie, string Naam, long CompensationID)
        {
            if (string.IsNullOrWhiteSpace(Referentie)) return "The reference cannot be empty";
            if (string.IsNullOrWhiteSpace(Naam)) return "The description cannot be empty";
            string reference = Referentie.Trim();
            // DRIVER and PASSENGER are the client's own types (WorkerEdit adds them to every list).
            if (string.Equals(reference, "DRIVER", StringComparison.OrdinalIgnoreCase) || string.Equals(reference, "PASSENGER", StringComparison.OrdinalIgnoreCase))
                return reference + " is a reserved reference";
            DataRow r = id == 0 ? null : Find(TransportTypes, customerId, id);
            if (id != 0 && r == null) return "This transport type does not exist";
            if (Rows(TransportTypes, customerId).Any(o => string.Equals(V(o, "Referentie"), reference, StringComparison.OrdinalIgnoreCase) && V(o, "ID") != S(id)))
                return "A transport type with reference " + reference + " already exists";
            r = r ?? Insert(TransportTypes, "CustomerID", customerId, "Deleted", NoDate);
            Put(r, "Referentie", reference, "Naam", Naam.Trim(), "CompensationID", CompensationID);
            return "OK";
        }

        public string TransportTypesAdd(long CustomerID, string Password, string Referentie, string Naam, long CompensationID, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => StoreTransportType(CustomerID, 0, Referentie, Naam, CompensationID));

        public string TransportTypesUpdate(long CustomerID, string Password, long ID, string Referentie, string Naam, long CompensationID, int Version) =>
            Serve(CustomerID, Password, "Not allowed", login => ID == 0 ? "This transport type does not exist" : StoreTransportType(CustomerID, ID, Referentie, Naam, CompensationID));

        /// <summary>A soft delete: the type stays listed with the time it was deleted.</summary>
        public bool TransportTypesDelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login =>
            {
                DataRow r = Find(TransportTypes, CustomerID, ID);
                if (r == null) return false;
                if (V(r, "Deleted") == NoDate || V(r, "Deleted") == "") Put(r, "Deleted", UtcText(DateTime.UtcNow));
                return true;
            });

        public bool TransportTypesUndelete(long CustomerID, string Password, long ID, int Version) =>
            Serve(CustomerID, Password, false, login =>
            {
                DataRow r = Find(TransportTypes, CustomerID, ID);
                if (r == null) return false;
                Put(r, "Deleted", NoDate);
                return true;
            });

        #endregion
    }
}
