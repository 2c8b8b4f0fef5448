namespace Build_App_Windows_Client.LinkToServer {
    using System.Data;
    using System.Diagnostics;
    using System.ServiceModel;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LinkClient : System.ServiceModel.ClientBase<Build_App_Windows_Client.LinkToServer.ILink>, Build_App_Windows_Client.LinkToServer.ILink {
        public LinkClient() {
        }
        
        public LinkClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LinkClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LinkClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LinkClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string WorkerLoonCodesExportTest(long CustomerID, string Password, int Version) {
            return base.Channel.WorkerLoonCodesExportTest(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkerLoonCodesExportTestAsync(long CustomerID, string Password, int Version) {
            return base.Channel.WorkerLoonCodesExportTestAsync(CustomerID, Password, Version);
        }
        
        public string WorkersWeekRegimeSetForWorker(long CustomerID, string Password, long WorkerID, System.Data.DataTable WorkRegime, int Version) {
            return base.Channel.WorkersWeekRegimeSetForWorker(CustomerID, Password, WorkerID, WorkRegime, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkersWeekRegimeSetForWorkerAsync(long CustomerID, string Password, long WorkerID, System.Data.DataTable WorkRegime, int Version) {
            return base.Channel.WorkersWeekRegimeSetForWorkerAsync(CustomerID, Password, WorkerID, WorkRegime, Version);
        }
        
        public string WorkersWeekRegimeGetForWorker(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.WorkersWeekRegimeGetForWorker(CustomerID, Password, WorkerID, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkersWeekRegimeGetForWorkerAsync(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.WorkersWeekRegimeGetForWorkerAsync(CustomerID, Password, WorkerID, Version);
        }
        
        public double WorkersGetOvertimeAfterDate(long CustomerID, string Password, long WorkerID, System.DateTime Month, int Version) {
            return base.Channel.WorkersGetOvertimeAfterDate(CustomerID, Password, WorkerID, Month, Version);
        }
        
        public System.Threading.Tasks.Task<double> WorkersGetOvertimeAfterDateAsync(long CustomerID, string Password, long WorkerID, System.DateTime Month, int Version) {
            return base.Channel.WorkersGetOvertimeAfterDateAsync(CustomerID, Password, WorkerID, Month, Version);
        }
        
        public string WorkersGetOvertimePeriod(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WorkersGetOvertimePeriod(CustomerID, Password, WorkerID, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkersGetOvertimePeriodAsync(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WorkersGetOvertimePeriodAsync(CustomerID, Password, WorkerID, Start, End, Version);
        }
        
        public double WorkersGetOvertimeOnDate(long CustomerID, string Password, long WorkerID, System.DateTime Month, int Version) {
            return base.Channel.WorkersGetOvertimeOnDate(CustomerID, Password, WorkerID, Month, Version);
        }
        
        public System.Threading.Tasks.Task<double> WorkersGetOvertimeOnDateAsync(long CustomerID, string Password, long WorkerID, System.DateTime Month, int Version) {
            return base.Channel.WorkersGetOvertimeOnDateAsync(CustomerID, Password, WorkerID, Month, Version);
        }
        
        public string WervenGetHoursPeriod(long CustomerID, string Password, long WerfID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WervenGetHoursPeriod(CustomerID, Password, WerfID, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> WervenGetHoursPeriodAsync(long CustomerID, string Password, long WerfID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WervenGetHoursPeriodAsync(CustomerID, Password, WerfID, Start, End, Version);
        }
        
        public string WervenGetHoursPeriodAvailable(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WervenGetHoursPeriodAvailable(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> WervenGetHoursPeriodAvailableAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WervenGetHoursPeriodAvailableAsync(CustomerID, Password, Start, End, Version);
        }
        
        public string WorkersGetOvertimePeriodAvailable(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WorkersGetOvertimePeriodAvailable(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkersGetOvertimePeriodAvailableAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WorkersGetOvertimePeriodAvailableAsync(CustomerID, Password, Start, End, Version);
        }
        
        public string ReportTripsPeriodAvailable(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.ReportTripsPeriodAvailable(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportTripsPeriodAvailableAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.ReportTripsPeriodAvailableAsync(CustomerID, Password, Start, End, Version);
        }
        
        public string CustomerLoginsGet(long CustomerID, string Password, int Version) {
            return base.Channel.CustomerLoginsGet(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> CustomerLoginsGetAsync(long CustomerID, string Password, int Version) {
            return base.Channel.CustomerLoginsGetAsync(CustomerID, Password, Version);
        }
        
        public string SecurityLevelsGet(long CustomerID, string Password, int Version) {
            return base.Channel.SecurityLevelsGet(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> SecurityLevelsGetAsync(long CustomerID, string Password, int Version) {
            return base.Channel.SecurityLevelsGetAsync(CustomerID, Password, Version);
        }
        
        public string CustomerLoginsGetDetails(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.CustomerLoginsGetDetails(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<string> CustomerLoginsGetDetailsAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.CustomerLoginsGetDetailsAsync(CustomerID, Password, ID, Version);
        }
        
        public string CustomerLoginsAdd(long CustomerID, string Password, string Login, string LoginPassword, long SecurityLevel, bool Enabled, int Version) {
            return base.Channel.CustomerLoginsAdd(CustomerID, Password, Login, LoginPassword, SecurityLevel, Enabled, Version);
        }
        
        public System.Threading.Tasks.Task<string> CustomerLoginsAddAsync(long CustomerID, string Password, string Login, string LoginPassword, long SecurityLevel, bool Enabled, int Version) {
            return base.Channel.CustomerLoginsAddAsync(CustomerID, Password, Login, LoginPassword, SecurityLevel, Enabled, Version);
        }
        
        public string CustomerLoginsUpdate(long CustomerID, string Password, long ID, string Login, string LoginPassword, long SecurityLevel, bool Enabled, int Version) {
            return base.Channel.CustomerLoginsUpdate(CustomerID, Password, ID, Login, LoginPassword, SecurityLevel, Enabled, Version);
        }
        
        public System.Threading.Tasks.Task<string> CustomerLoginsUpdateAsync(long CustomerID, string Password, long ID, string Login, string LoginPassword, long SecurityLevel, bool Enabled, int Version) {
            return base.Channel.CustomerLoginsUpdateAsync(CustomerID, Password, ID, Login, LoginPassword, SecurityLevel, Enabled, Version);
        }
        
        public bool CustomerLoginsDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.CustomerLoginsDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> CustomerLoginsDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.CustomerLoginsDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string WervenGetCommonValues(long CustomerID, string Password, System.Data.DataTable dtIDs, int Version) {
            return base.Channel.WervenGetCommonValues(CustomerID, Password, dtIDs, Version);
        }
        
        public System.Threading.Tasks.Task<string> WervenGetCommonValuesAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, int Version) {
            return base.Channel.WervenGetCommonValuesAsync(CustomerID, Password, dtIDs, Version);
        }
        
        public bool WervenBulkUpdateWerfEindUur(long CustomerID, string Password, System.Data.DataTable dtIDs, System.TimeSpan WerfEindUur, int Version) {
            return base.Channel.WervenBulkUpdateWerfEindUur(CustomerID, Password, dtIDs, WerfEindUur, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WervenBulkUpdateWerfEindUurAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, System.TimeSpan WerfEindUur, int Version) {
            return base.Channel.WervenBulkUpdateWerfEindUurAsync(CustomerID, Password, dtIDs, WerfEindUur, Version);
        }
        
        public bool WervenBulkUpdateWerfAanvangsUur(long CustomerID, string Password, System.Data.DataTable dtIDs, System.TimeSpan WerfAanvangsUur, int Version) {
            return base.Channel.WervenBulkUpdateWerfAanvangsUur(CustomerID, Password, dtIDs, WerfAanvangsUur, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WervenBulkUpdateWerfAanvangsUurAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, System.TimeSpan WerfAanvangsUur, int Version) {
            return base.Channel.WervenBulkUpdateWerfAanvangsUurAsync(CustomerID, Password, dtIDs, WerfAanvangsUur, Version);
        }
        
        public bool WervenBulkUpdateAfstandToegelaten(long CustomerID, string Password, System.Data.DataTable dtIDs, double AfstandToegelaten, int Version) {
            return base.Channel.WervenBulkUpdateAfstandToegelaten(CustomerID, Password, dtIDs, AfstandToegelaten, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WervenBulkUpdateAfstandToegelatenAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, double AfstandToegelaten, int Version) {
            return base.Channel.WervenBulkUpdateAfstandToegelatenAsync(CustomerID, Password, dtIDs, AfstandToegelaten, Version);
        }
        
        public bool WervenBulkUpdateActive(long CustomerID, string Password, System.Data.DataTable dtIDs, bool Active, int Version) {
            return base.Channel.WervenBulkUpdateActive(CustomerID, Password, dtIDs, Active, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WervenBulkUpdateActiveAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, bool Active, int Version) {
            return base.Channel.WervenBulkUpdateActiveAsync(CustomerID, Password, dtIDs, Active, Version);
        }
        
        public bool WorkersWeekRegimeBulkUpdate(long CustomerID, string Password, System.Data.DataTable dtIDs, System.Data.DataTable WorkRegime, int Version) {
            return base.Channel.WorkersWeekRegimeBulkUpdate(CustomerID, Password, dtIDs, WorkRegime, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WorkersWeekRegimeBulkUpdateAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, System.Data.DataTable WorkRegime, int Version) {
            return base.Channel.WorkersWeekRegimeBulkUpdateAsync(CustomerID, Password, dtIDs, WorkRegime, Version);
        }
        
        public bool WorkersBulkUpdateMaaltijdVergoeding(long CustomerID, string Password, System.Data.DataTable dtIDs, double MaaltijdVergoeding, int Version) {
            return base.Channel.WorkersBulkUpdateMaaltijdVergoeding(CustomerID, Password, dtIDs, MaaltijdVergoeding, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WorkersBulkUpdateMaaltijdVergoedingAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, double MaaltijdVergoeding, int Version) {
            return base.Channel.WorkersBulkUpdateMaaltijdVergoedingAsync(CustomerID, Password, dtIDs, MaaltijdVergoeding, Version);
        }
        
        public bool WorkersBulkUpdateLanguage(long CustomerID, string Password, System.Data.DataTable dtIDs, string Language, int Version) {
            return base.Channel.WorkersBulkUpdateLanguage(CustomerID, Password, dtIDs, Language, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WorkersBulkUpdateLanguageAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, string Language, int Version) {
            return base.Channel.WorkersBulkUpdateLanguageAsync(CustomerID, Password, dtIDs, Language, Version);
        }
        
        public bool WorkersBulkUpdateEmployer(long CustomerID, string Password, System.Data.DataTable dtIDs, long Employer, int Version) {
            return base.Channel.WorkersBulkUpdateEmployer(CustomerID, Password, dtIDs, Employer, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WorkersBulkUpdateEmployerAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, long Employer, int Version) {
            return base.Channel.WorkersBulkUpdateEmployerAsync(CustomerID, Password, dtIDs, Employer, Version);
        }
        
        public string WorkersGetCommonValues(long CustomerID, string Password, System.Data.DataTable dtIDs, int Version) {
            return base.Channel.WorkersGetCommonValues(CustomerID, Password, dtIDs, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkersGetCommonValuesAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, int Version) {
            return base.Channel.WorkersGetCommonValuesAsync(CustomerID, Password, dtIDs, Version);
        }
        
        public string CustomerBillingGet(long CustomerID, string Password, System.DateTime Month, int Version) {
            return base.Channel.CustomerBillingGet(CustomerID, Password, Month, Version);
        }
        
        public System.Threading.Tasks.Task<string> CustomerBillingGetAsync(long CustomerID, string Password, System.DateTime Month, int Version) {
            return base.Channel.CustomerBillingGetAsync(CustomerID, Password, Month, Version);
        }
        
        public bool CustomerOptionsSet(long CustomerID, string Password, bool CheckinAtWork, bool CommSocSecr, bool Mobility, bool C32Agenda, bool Messages, bool Overtime, bool Subcontractors, int Version) {
            return base.Channel.CustomerOptionsSet(CustomerID, Password, CheckinAtWork, CommSocSecr, Mobility, C32Agenda, Messages, Overtime, Subcontractors, Version);
        }
        
        public System.Threading.Tasks.Task<bool> CustomerOptionsSetAsync(long CustomerID, string Password, bool CheckinAtWork, bool CommSocSecr, bool Mobility, bool C32Agenda, bool Messages, bool Overtime, bool Subcontractors, int Version) {
            return base.Channel.CustomerOptionsSetAsync(CustomerID, Password, CheckinAtWork, CommSocSecr, Mobility, C32Agenda, Messages, Overtime, Subcontractors, Version);
        }
        
        public string WorkersGetLocationsPeriod(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WorkersGetLocationsPeriod(CustomerID, Password, WorkerID, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkersGetLocationsPeriodAsync(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WorkersGetLocationsPeriodAsync(CustomerID, Password, WorkerID, Start, End, Version);
        }
        
        public int GetMyClearance(long CustomerID, string Password) {
            return base.Channel.GetMyClearance(CustomerID, Password);
        }
        
        public System.Threading.Tasks.Task<int> GetMyClearanceAsync(long CustomerID, string Password) {
            return base.Channel.GetMyClearanceAsync(CustomerID, Password);
        }
        
        public long DeviceSetupCodesAdd(long CustomerID, string Password, long WorkerID) {
            return base.Channel.DeviceSetupCodesAdd(CustomerID, Password, WorkerID);
        }
        
        public System.Threading.Tasks.Task<long> DeviceSetupCodesAddAsync(long CustomerID, string Password, long WorkerID) {
            return base.Channel.DeviceSetupCodesAddAsync(CustomerID, Password, WorkerID);
        }
        
        public string KantorenGetHoursPeriod(long CustomerID, string Password, long KantoorID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.KantorenGetHoursPeriod(CustomerID, Password, KantoorID, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> KantorenGetHoursPeriodAsync(long CustomerID, string Password, long KantoorID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.KantorenGetHoursPeriodAsync(CustomerID, Password, KantoorID, Start, End, Version);
        }
        
        public string KantorenGetHoursPeriodAvailable(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.KantorenGetHoursPeriodAvailable(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> KantorenGetHoursPeriodAvailableAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.KantorenGetHoursPeriodAvailableAsync(CustomerID, Password, Start, End, Version);
        }
        
        public string ReportOverviewPresentDayWorker(long CustomerID, string Password, long WorkerID, System.DateTime Datum, int Version) {
            return base.Channel.ReportOverviewPresentDayWorker(CustomerID, Password, WorkerID, Datum, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportOverviewPresentDayWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime Datum, int Version) {
            return base.Channel.ReportOverviewPresentDayWorkerAsync(CustomerID, Password, WorkerID, Datum, Version);
        }
        
        public string ReportOverviewActivityDayWorker(long CustomerID, string Password, long WorkerID, System.DateTime Datum, int Version) {
            return base.Channel.ReportOverviewActivityDayWorker(CustomerID, Password, WorkerID, Datum, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportOverviewActivityDayWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime Datum, int Version) {
            return base.Channel.ReportOverviewActivityDayWorkerAsync(CustomerID, Password, WorkerID, Datum, Version);
        }
        
        public string GenerateStatusImage(long CustomerID, string Password, System.Data.DataTable dtIDs, int Width, int Height, int Version) {
            return base.Channel.GenerateStatusImage(CustomerID, Password, dtIDs, Width, Height, Version);
        }
        
        public System.Threading.Tasks.Task<string> GenerateStatusImageAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, int Width, int Height, int Version) {
            return base.Channel.GenerateStatusImageAsync(CustomerID, Password, dtIDs, Width, Height, Version);
        }
        
        public string GenerateStatusImagev2(long CustomerID, string Password, string Type, System.Data.DataTable dtIDs, int Width, int Height, int Version) {
            return base.Channel.GenerateStatusImagev2(CustomerID, Password, Type, dtIDs, Width, Height, Version);
        }
        
        public System.Threading.Tasks.Task<string> GenerateStatusImagev2Async(long CustomerID, string Password, string Type, System.Data.DataTable dtIDs, int Width, int Height, int Version) {
            return base.Channel.GenerateStatusImagev2Async(CustomerID, Password, Type, dtIDs, Width, Height, Version);
        }
        
        public string GenerateTripImage(long CustomerID, string Password, long TripID, int Width, int Height, string MapType, int Version) {
            return base.Channel.GenerateTripImage(CustomerID, Password, TripID, Width, Height, MapType, Version);
        }
        
        public System.Threading.Tasks.Task<string> GenerateTripImageAsync(long CustomerID, string Password, long TripID, int Width, int Height, string MapType, int Version) {
            return base.Channel.GenerateTripImageAsync(CustomerID, Password, TripID, Width, Height, MapType, Version);
        }
        
        public string ReportWervenNearAddress(long CustomerID, string Password, double Latitude, double Longitude, double Distance, int Active, int Version) {
            return base.Channel.ReportWervenNearAddress(CustomerID, Password, Latitude, Longitude, Distance, Active, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportWervenNearAddressAsync(long CustomerID, string Password, double Latitude, double Longitude, double Distance, int Active, int Version) {
            return base.Channel.ReportWervenNearAddressAsync(CustomerID, Password, Latitude, Longitude, Distance, Active, Version);
        }
        
        public string VehiclesCurrentStatusGet(long CustomerID, string Password, int Version) {
            return base.Channel.VehiclesCurrentStatusGet(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> VehiclesCurrentStatusGetAsync(long CustomerID, string Password, int Version) {
            return base.Channel.VehiclesCurrentStatusGetAsync(CustomerID, Password, Version);
        }
        
        public bool WerfLogConvertToOfficeLog(long CustomerID, string Password, System.Data.DataTable IDs, long KantoorID, int Version) {
            return base.Channel.WerfLogConvertToOfficeLog(CustomerID, Password, IDs, KantoorID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WerfLogConvertToOfficeLogAsync(long CustomerID, string Password, System.Data.DataTable IDs, long KantoorID, int Version) {
            return base.Channel.WerfLogConvertToOfficeLogAsync(CustomerID, Password, IDs, KantoorID, Version);
        }
        
        public string TripsDetectMissing(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.TripsDetectMissing(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> TripsDetectMissingAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.TripsDetectMissingAsync(CustomerID, Password, Start, End, Version);
        }
        
        public string WervenGetCloseToLocation(long CustomerID, string Password, double Latitude, double Longitude, int Version) {
            return base.Channel.WervenGetCloseToLocation(CustomerID, Password, Latitude, Longitude, Version);
        }
        
        public System.Threading.Tasks.Task<string> WervenGetCloseToLocationAsync(long CustomerID, string Password, double Latitude, double Longitude, int Version) {
            return base.Channel.WervenGetCloseToLocationAsync(CustomerID, Password, Latitude, Longitude, Version);
        }
        
        public string KantorenGetCloseToLocation(long CustomerID, string Password, double Latitude, double Longitude, int Version) {
            return base.Channel.KantorenGetCloseToLocation(CustomerID, Password, Latitude, Longitude, Version);
        }
        
        public System.Threading.Tasks.Task<string> KantorenGetCloseToLocationAsync(long CustomerID, string Password, double Latitude, double Longitude, int Version) {
            return base.Channel.KantorenGetCloseToLocationAsync(CustomerID, Password, Latitude, Longitude, Version);
        }
        
        public string TripsCheckExistingInBetween(long CustomerID, string Password, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.TripsCheckExistingInBetween(CustomerID, Password, WorkerID, StartTime, StopTime, Version);
        }
        
        public System.Threading.Tasks.Task<string> TripsCheckExistingInBetweenAsync(long CustomerID, string Password, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.TripsCheckExistingInBetweenAsync(CustomerID, Password, WorkerID, StartTime, StopTime, Version);
        }
        
        public string GenerateSingleLocationImage(long CustomerID, string Password, double Latitude, double Longitude, string Description, int Width, int Height, int ZoomLevel, string MapType, int Version) {
            return base.Channel.GenerateSingleLocationImage(CustomerID, Password, Latitude, Longitude, Description, Width, Height, ZoomLevel, MapType, Version);
        }
        
        public System.Threading.Tasks.Task<string> GenerateSingleLocationImageAsync(long CustomerID, string Password, double Latitude, double Longitude, string Description, int Width, int Height, int ZoomLevel, string MapType, int Version) {
            return base.Channel.GenerateSingleLocationImageAsync(CustomerID, Password, Latitude, Longitude, Description, Width, Height, ZoomLevel, MapType, Version);
        }
        
        public string WorkersGetOverviewPeriod(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WorkersGetOverviewPeriod(CustomerID, Password, WorkerID, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkersGetOverviewPeriodAsync(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WorkersGetOverviewPeriodAsync(CustomerID, Password, WorkerID, Start, End, Version);
        }
        
        public string WorkersGetOverviewPeriodAvailable(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WorkersGetOverviewPeriodAvailable(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkersGetOverviewPeriodAvailableAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WorkersGetOverviewPeriodAvailableAsync(CustomerID, Password, Start, End, Version);
        }
        
        public long WorkersGetIDForCode(long CustomerID, string Password, string WorkerCode) {
            return base.Channel.WorkersGetIDForCode(CustomerID, Password, WorkerCode);
        }
        
        public System.Threading.Tasks.Task<long> WorkersGetIDForCodeAsync(long CustomerID, string Password, string WorkerCode) {
            return base.Channel.WorkersGetIDForCodeAsync(CustomerID, Password, WorkerCode);
        }
        
        public string LinkedLoginsGet(long CustomerID, string Password) {
            return base.Channel.LinkedLoginsGet(CustomerID, Password);
        }
        
        public System.Threading.Tasks.Task<string> LinkedLoginsGetAsync(long CustomerID, string Password) {
            return base.Channel.LinkedLoginsGetAsync(CustomerID, Password);
        }
        
        public bool LinkedLoginsAdd(long CustomerID, string Password, long NewCustomerID, string NewLogin, string NewPassword) {
            return base.Channel.LinkedLoginsAdd(CustomerID, Password, NewCustomerID, NewLogin, NewPassword);
        }
        
        public System.Threading.Tasks.Task<bool> LinkedLoginsAddAsync(long CustomerID, string Password, long NewCustomerID, string NewLogin, string NewPassword) {
            return base.Channel.LinkedLoginsAddAsync(CustomerID, Password, NewCustomerID, NewLogin, NewPassword);
        }
        
        public bool LinkedLoginsDelete(long CustomerID, string Password, long OldCustomerID, string OldLogin) {
            return base.Channel.LinkedLoginsDelete(CustomerID, Password, OldCustomerID, OldLogin);
        }
        
        public System.Threading.Tasks.Task<bool> LinkedLoginsDeleteAsync(long CustomerID, string Password, long OldCustomerID, string OldLogin) {
            return base.Channel.LinkedLoginsDeleteAsync(CustomerID, Password, OldCustomerID, OldLogin);
        }
        
        public bool WervenDeletePossible(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.WervenDeletePossible(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WervenDeletePossibleAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.WervenDeletePossibleAsync(CustomerID, Password, ID, Version);
        }
        
        public bool WorkersDeletePossible(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.WorkersDeletePossible(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WorkersDeletePossibleAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.WorkersDeletePossibleAsync(CustomerID, Password, ID, Version);
        }
        
        public bool EmployersDeletePossible(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.EmployersDeletePossible(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> EmployersDeletePossibleAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.EmployersDeletePossibleAsync(CustomerID, Password, ID, Version);
        }
        
        public bool KantorenDeletePossible(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.KantorenDeletePossible(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> KantorenDeletePossibleAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.KantorenDeletePossibleAsync(CustomerID, Password, ID, Version);
        }
        
        public bool VehiclesDeletePossible(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.VehiclesDeletePossible(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> VehiclesDeletePossibleAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.VehiclesDeletePossibleAsync(CustomerID, Password, ID, Version);
        }
        
        public bool RemoveAllDoubleValues(long CustomerID, string Password) {
            return base.Channel.RemoveAllDoubleValues(CustomerID, Password);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveAllDoubleValuesAsync(long CustomerID, string Password) {
            return base.Channel.RemoveAllDoubleValuesAsync(CustomerID, Password);
        }
        
        public string ReportLocationLogWorker(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportLocationLogWorker(CustomerID, Password, WorkerID, ActiveMonth);
        }
        
        public System.Threading.Tasks.Task<string> ReportLocationLogWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportLocationLogWorkerAsync(CustomerID, Password, WorkerID, ActiveMonth);
        }
        
        public string ReportLocationLogDate(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportLocationLogDate(CustomerID, Password, Day, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportLocationLogDateAsync(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportLocationLogDateAsync(CustomerID, Password, Day, Version);
        }
        
        public string LocationsCheckExistingInBetween(long CustomerID, string Password, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.LocationsCheckExistingInBetween(CustomerID, Password, WorkerID, StartTime, StopTime, Version);
        }
        
        public System.Threading.Tasks.Task<string> LocationsCheckExistingInBetweenAsync(long CustomerID, string Password, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.LocationsCheckExistingInBetweenAsync(CustomerID, Password, WorkerID, StartTime, StopTime, Version);
        }
        
        public string TikklokGetWorkerDay(long CustomerID, string Password, long WorkerID, System.DateTime Day) {
            return base.Channel.TikklokGetWorkerDay(CustomerID, Password, WorkerID, Day);
        }
        
        public System.Threading.Tasks.Task<string> TikklokGetWorkerDayAsync(long CustomerID, string Password, long WorkerID, System.DateTime Day) {
            return base.Channel.TikklokGetWorkerDayAsync(CustomerID, Password, WorkerID, Day);
        }
        
        public bool CheckPassword(long CustomerID, string Password) {
            return base.Channel.CheckPassword(CustomerID, Password);
        }
        
        public System.Threading.Tasks.Task<bool> CheckPasswordAsync(long CustomerID, string Password) {
            return base.Channel.CheckPasswordAsync(CustomerID, Password);
        }
        
        public string CurrentStatusGet(long CustomerID, string Password, bool CorrectHours, int Version) {
            return base.Channel.CurrentStatusGet(CustomerID, Password, CorrectHours, Version);
        }
        
        public System.Threading.Tasks.Task<string> CurrentStatusGetAsync(long CustomerID, string Password, bool CorrectHours, int Version) {
            return base.Channel.CurrentStatusGetAsync(CustomerID, Password, CorrectHours, Version);
        }
        
        public string CurrentStatusGetForMonitoring(long CustomerID, string Password, bool CorrectHours, int Version) {
            return base.Channel.CurrentStatusGetForMonitoring(CustomerID, Password, CorrectHours, Version);
        }
        
        public System.Threading.Tasks.Task<string> CurrentStatusGetForMonitoringAsync(long CustomerID, string Password, bool CorrectHours, int Version) {
            return base.Channel.CurrentStatusGetForMonitoringAsync(CustomerID, Password, CorrectHours, Version);
        }
        
        public string CustomerSettingsGet(long CustomerID, string Password, int Version) {
            return base.Channel.CustomerSettingsGet(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> CustomerSettingsGetAsync(long CustomerID, string Password, int Version) {
            return base.Channel.CustomerSettingsGetAsync(CustomerID, Password, Version);
        }
        
        public bool CustomerSettingsSetLanguage(long CustomerID, string Password, string Taal, int Version) {
            return base.Channel.CustomerSettingsSetLanguage(CustomerID, Password, Taal, Version);
        }
        
        public System.Threading.Tasks.Task<bool> CustomerSettingsSetLanguageAsync(long CustomerID, string Password, string Taal, int Version) {
            return base.Channel.CustomerSettingsSetLanguageAsync(CustomerID, Password, Taal, Version);
        }
        
        public bool CustomerSettingsSetWarnAddressKantoorLog(long CustomerID, string Password, string WarnAddressKantoorLog, int Version) {
            return base.Channel.CustomerSettingsSetWarnAddressKantoorLog(CustomerID, Password, WarnAddressKantoorLog, Version);
        }
        
        public System.Threading.Tasks.Task<bool> CustomerSettingsSetWarnAddressKantoorLogAsync(long CustomerID, string Password, string WarnAddressKantoorLog, int Version) {
            return base.Channel.CustomerSettingsSetWarnAddressKantoorLogAsync(CustomerID, Password, WarnAddressKantoorLog, Version);
        }
        
        public bool CustomerSettingsSetWarnAddressReasonsToStop(long CustomerID, string Password, string WarnAddressReasonsToStop, int Version) {
            return base.Channel.CustomerSettingsSetWarnAddressReasonsToStop(CustomerID, Password, WarnAddressReasonsToStop, Version);
        }
        
        public System.Threading.Tasks.Task<bool> CustomerSettingsSetWarnAddressReasonsToStopAsync(long CustomerID, string Password, string WarnAddressReasonsToStop, int Version) {
            return base.Channel.CustomerSettingsSetWarnAddressReasonsToStopAsync(CustomerID, Password, WarnAddressReasonsToStop, Version);
        }
        
        public bool CustomerSettingsSetWarnAddressTikklok(long CustomerID, string Password, string WarnAddressTikklok, int Version) {
            return base.Channel.CustomerSettingsSetWarnAddressTikklok(CustomerID, Password, WarnAddressTikklok, Version);
        }
        
        public System.Threading.Tasks.Task<bool> CustomerSettingsSetWarnAddressTikklokAsync(long CustomerID, string Password, string WarnAddressTikklok, int Version) {
            return base.Channel.CustomerSettingsSetWarnAddressTikklokAsync(CustomerID, Password, WarnAddressTikklok, Version);
        }
        
        public bool CustomerSettingsSetWarnAddressTransport(long CustomerID, string Password, string WarnAddressTransport, int Version) {
            return base.Channel.CustomerSettingsSetWarnAddressTransport(CustomerID, Password, WarnAddressTransport, Version);
        }
        
        public System.Threading.Tasks.Task<bool> CustomerSettingsSetWarnAddressTransportAsync(long CustomerID, string Password, string WarnAddressTransport, int Version) {
            return base.Channel.CustomerSettingsSetWarnAddressTransportAsync(CustomerID, Password, WarnAddressTransport, Version);
        }
        
        public bool CustomerSettingsSetWarnAddressWerfLog(long CustomerID, string Password, string WarnAddressWerfLog, int Version) {
            return base.Channel.CustomerSettingsSetWarnAddressWerfLog(CustomerID, Password, WarnAddressWerfLog, Version);
        }
        
        public System.Threading.Tasks.Task<bool> CustomerSettingsSetWarnAddressWerfLogAsync(long CustomerID, string Password, string WarnAddressWerfLog, int Version) {
            return base.Channel.CustomerSettingsSetWarnAddressWerfLogAsync(CustomerID, Password, WarnAddressWerfLog, Version);
        }
        
        public string EmployersAdd(long CustomerID, string Password, int Ondernemingsnummer, string Naam, string FullAddress, double Latitude, double Longitude, string SocSecrCode, int Version) {
            return base.Channel.EmployersAdd(CustomerID, Password, Ondernemingsnummer, Naam, FullAddress, Latitude, Longitude, SocSecrCode, Version);
        }
        
        public System.Threading.Tasks.Task<string> EmployersAddAsync(long CustomerID, string Password, int Ondernemingsnummer, string Naam, string FullAddress, double Latitude, double Longitude, string SocSecrCode, int Version) {
            return base.Channel.EmployersAddAsync(CustomerID, Password, Ondernemingsnummer, Naam, FullAddress, Latitude, Longitude, SocSecrCode, Version);
        }
        
        public bool EmployersUpdate(long CustomerID, string Password, long ID, int Ondernemingsnummer, string Naam, string FullAddress, double Latitude, double Longitude, string SocSecrCode, int Version) {
            return base.Channel.EmployersUpdate(CustomerID, Password, ID, Ondernemingsnummer, Naam, FullAddress, Latitude, Longitude, SocSecrCode, Version);
        }
        
        public System.Threading.Tasks.Task<bool> EmployersUpdateAsync(long CustomerID, string Password, long ID, int Ondernemingsnummer, string Naam, string FullAddress, double Latitude, double Longitude, string SocSecrCode, int Version) {
            return base.Channel.EmployersUpdateAsync(CustomerID, Password, ID, Ondernemingsnummer, Naam, FullAddress, Latitude, Longitude, SocSecrCode, Version);
        }
        
        public bool EmployersDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.EmployersDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> EmployersDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.EmployersDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string KantoorLogAdd(long CustomerID, string Password, long DeviceID, long WorkerID, long KantoorID, System.DateTime StartTime, System.DateTime StopTime, double Latitude, double Longitude, int Version) {
            return base.Channel.KantoorLogAdd(CustomerID, Password, DeviceID, WorkerID, KantoorID, StartTime, StopTime, Latitude, Longitude, Version);
        }
        
        public System.Threading.Tasks.Task<string> KantoorLogAddAsync(long CustomerID, string Password, long DeviceID, long WorkerID, long KantoorID, System.DateTime StartTime, System.DateTime StopTime, double Latitude, double Longitude, int Version) {
            return base.Channel.KantoorLogAddAsync(CustomerID, Password, DeviceID, WorkerID, KantoorID, StartTime, StopTime, Latitude, Longitude, Version);
        }
        
        public string KantoorLogUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, long KantoorID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.KantoorLogUpdate(CustomerID, Password, ID, DeviceID, WorkerID, KantoorID, StartTime, StopTime, Version);
        }
        
        public System.Threading.Tasks.Task<string> KantoorLogUpdateAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, long KantoorID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.KantoorLogUpdateAsync(CustomerID, Password, ID, DeviceID, WorkerID, KantoorID, StartTime, StopTime, Version);
        }
        
        public bool KantoorLogDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.KantoorLogDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> KantoorLogDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.KantoorLogDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string KantorenAdd(long CustomerID, string Password, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, double AfstandToegelaten, int Version) {
            return base.Channel.KantorenAdd(CustomerID, Password, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, AfstandToegelaten, Version);
        }
        
        public System.Threading.Tasks.Task<string> KantorenAddAsync(long CustomerID, string Password, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, double AfstandToegelaten, int Version) {
            return base.Channel.KantorenAddAsync(CustomerID, Password, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, AfstandToegelaten, Version);
        }
        
        public bool KantorenUpdate(long CustomerID, string Password, long ID, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, double AfstandToegelaten, int Version) {
            return base.Channel.KantorenUpdate(CustomerID, Password, ID, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, AfstandToegelaten, Version);
        }
        
        public System.Threading.Tasks.Task<bool> KantorenUpdateAsync(long CustomerID, string Password, long ID, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, double AfstandToegelaten, int Version) {
            return base.Channel.KantorenUpdateAsync(CustomerID, Password, ID, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, AfstandToegelaten, Version);
        }
        
        public bool KantorenDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.KantorenDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> KantorenDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.KantorenDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string OdoMeterAdd(long CustomerID, string Password, long DeviceID, string ReferenceID, System.DateTime Timestamp, int Odometer, int Version) {
            return base.Channel.OdoMeterAdd(CustomerID, Password, DeviceID, ReferenceID, Timestamp, Odometer, Version);
        }
        
        public System.Threading.Tasks.Task<string> OdoMeterAddAsync(long CustomerID, string Password, long DeviceID, string ReferenceID, System.DateTime Timestamp, int Odometer, int Version) {
            return base.Channel.OdoMeterAddAsync(CustomerID, Password, DeviceID, ReferenceID, Timestamp, Odometer, Version);
        }
        
        public bool OdoMeterUpdate(long CustomerID, string Password, long ID, string ReferenceID, System.DateTime Timestamp, int Odometer, int Version) {
            return base.Channel.OdoMeterUpdate(CustomerID, Password, ID, ReferenceID, Timestamp, Odometer, Version);
        }
        
        public System.Threading.Tasks.Task<bool> OdoMeterUpdateAsync(long CustomerID, string Password, long ID, string ReferenceID, System.DateTime Timestamp, int Odometer, int Version) {
            return base.Channel.OdoMeterUpdateAsync(CustomerID, Password, ID, ReferenceID, Timestamp, Odometer, Version);
        }
        
        public bool OdoMeterDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.OdoMeterDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> OdoMeterDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.OdoMeterDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string PauzesAdd(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.PauzesAdd(CustomerID, Password, DeviceID, WorkerID, StartTime, StopTime, Version);
        }
        
        public System.Threading.Tasks.Task<string> PauzesAddAsync(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.PauzesAddAsync(CustomerID, Password, DeviceID, WorkerID, StartTime, StopTime, Version);
        }
        
        public string PauzesUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.PauzesUpdate(CustomerID, Password, ID, DeviceID, WorkerID, StartTime, StopTime, Version);
        }
        
        public System.Threading.Tasks.Task<string> PauzesUpdateAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.PauzesUpdateAsync(CustomerID, Password, ID, DeviceID, WorkerID, StartTime, StopTime, Version);
        }
        
        public bool PauzesDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.PauzesDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> PauzesDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.PauzesDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public bool PositionsDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.PositionsDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> PositionsDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.PositionsDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string ReasonsToStopAdd(long CustomerID, string Password, string Reason, bool SendWarning, int Version) {
            return base.Channel.ReasonsToStopAdd(CustomerID, Password, Reason, SendWarning, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReasonsToStopAddAsync(long CustomerID, string Password, string Reason, bool SendWarning, int Version) {
            return base.Channel.ReasonsToStopAddAsync(CustomerID, Password, Reason, SendWarning, Version);
        }
        
        public string ReasonsToStopUpdate(long CustomerID, string Password, long ID, string Reason, bool SendWarning, int Version) {
            return base.Channel.ReasonsToStopUpdate(CustomerID, Password, ID, Reason, SendWarning, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReasonsToStopUpdateAsync(long CustomerID, string Password, long ID, string Reason, bool SendWarning, int Version) {
            return base.Channel.ReasonsToStopUpdateAsync(CustomerID, Password, ID, Reason, SendWarning, Version);
        }
        
        public bool ReasonsToStopDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.ReasonsToStopDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> ReasonsToStopDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.ReasonsToStopDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string ReasonsToStopGet(long CustomerID, string Password, int Version) {
            return base.Channel.ReasonsToStopGet(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReasonsToStopGetAsync(long CustomerID, string Password, int Version) {
            return base.Channel.ReasonsToStopGetAsync(CustomerID, Password, Version);
        }
        
        public string ReportEmployers(long CustomerID, string Password, int Version) {
            return base.Channel.ReportEmployers(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportEmployersAsync(long CustomerID, string Password, int Version) {
            return base.Channel.ReportEmployersAsync(CustomerID, Password, Version);
        }
        
        public string ReportKantoorLogDate(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportKantoorLogDate(CustomerID, Password, Day, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportKantoorLogDateAsync(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportKantoorLogDateAsync(CustomerID, Password, Day, Version);
        }
        
        public string ReportKantoorLogWorker(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.ReportKantoorLogWorker(CustomerID, Password, WorkerID, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportKantoorLogWorkerAsync(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.ReportKantoorLogWorkerAsync(CustomerID, Password, WorkerID, Version);
        }
        
        public string ReportKantoren(long CustomerID, string Password, int Version) {
            return base.Channel.ReportKantoren(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportKantorenAsync(long CustomerID, string Password, int Version) {
            return base.Channel.ReportKantorenAsync(CustomerID, Password, Version);
        }
        
        public string ReportOverviewWorker(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportOverviewWorker(CustomerID, Password, DeviceID, WorkerID, ActiveMonth);
        }
        
        public System.Threading.Tasks.Task<string> ReportOverviewWorkerAsync(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportOverviewWorkerAsync(CustomerID, Password, DeviceID, WorkerID, ActiveMonth);
        }
        
        public string ReportOverviewDate(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version) {
            return base.Channel.ReportOverviewDate(CustomerID, Password, DeviceID, Day, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportOverviewDateAsync(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version) {
            return base.Channel.ReportOverviewDateAsync(CustomerID, Password, DeviceID, Day, Version);
        }
        
        public string ReportOverviewDateForMonitoring(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version) {
            return base.Channel.ReportOverviewDateForMonitoring(CustomerID, Password, DeviceID, Day, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportOverviewDateForMonitoringAsync(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version) {
            return base.Channel.ReportOverviewDateForMonitoringAsync(CustomerID, Password, DeviceID, Day, Version);
        }
        
        public string ReportPauzesWorker(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportPauzesWorker(CustomerID, Password, WorkerID, ActiveMonth);
        }
        
        public System.Threading.Tasks.Task<string> ReportPauzesWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportPauzesWorkerAsync(CustomerID, Password, WorkerID, ActiveMonth);
        }
        
        public string ReportPauzesDate(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportPauzesDate(CustomerID, Password, Day, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportPauzesDateAsync(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportPauzesDateAsync(CustomerID, Password, Day, Version);
        }
        
        public string ReportPositionsDeviceDate(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version) {
            return base.Channel.ReportPositionsDeviceDate(CustomerID, Password, DeviceID, Day, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportPositionsDeviceDateAsync(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version) {
            return base.Channel.ReportPositionsDeviceDateAsync(CustomerID, Password, DeviceID, Day, Version);
        }
        
        public string ReportTikklokWorker(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportTikklokWorker(CustomerID, Password, WorkerID, ActiveMonth);
        }
        
        public System.Threading.Tasks.Task<string> ReportTikklokWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportTikklokWorkerAsync(CustomerID, Password, WorkerID, ActiveMonth);
        }
        
        public string ReportTikklokDate(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportTikklokDate(CustomerID, Password, Day, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportTikklokDateAsync(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportTikklokDateAsync(CustomerID, Password, Day, Version);
        }
        
        public string ReportTripsWorker(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportTripsWorker(CustomerID, Password, WorkerID, ActiveMonth);
        }
        
        public System.Threading.Tasks.Task<string> ReportTripsWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportTripsWorkerAsync(CustomerID, Password, WorkerID, ActiveMonth);
        }
        
        public string ReportTripsDate(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportTripsDate(CustomerID, Password, Day, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportTripsDateAsync(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportTripsDateAsync(CustomerID, Password, Day, Version);
        }
        
        public string ReportWerfLogWorker(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.ReportWerfLogWorker(CustomerID, Password, WorkerID, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportWerfLogWorkerAsync(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.ReportWerfLogWorkerAsync(CustomerID, Password, WorkerID, Version);
        }
        
        public string ReportWerfLogDate(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportWerfLogDate(CustomerID, Password, Day, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportWerfLogDateAsync(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportWerfLogDateAsync(CustomerID, Password, Day, Version);
        }
        
        public string ReportWerven(long CustomerID, string Password, int Active, int Version) {
            return base.Channel.ReportWerven(CustomerID, Password, Active, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportWervenAsync(long CustomerID, string Password, int Active, int Version) {
            return base.Channel.ReportWervenAsync(CustomerID, Password, Active, Version);
        }
        
        public string ReportWorkers(long CustomerID, string Password, int Version) {
            return base.Channel.ReportWorkers(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportWorkersAsync(long CustomerID, string Password, int Version) {
            return base.Channel.ReportWorkersAsync(CustomerID, Password, Version);
        }
        
        public string TikklokAdd(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, string ReasonTooShort, System.TimeSpan ShouldStart, System.TimeSpan ShouldStop, bool C32Marked, int Version) {
            return base.Channel.TikklokAdd(CustomerID, Password, DeviceID, WorkerID, StartTime, StopTime, ReasonTooShort, ShouldStart, ShouldStop, C32Marked, Version);
        }
        
        public System.Threading.Tasks.Task<string> TikklokAddAsync(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, string ReasonTooShort, System.TimeSpan ShouldStart, System.TimeSpan ShouldStop, bool C32Marked, int Version) {
            return base.Channel.TikklokAddAsync(CustomerID, Password, DeviceID, WorkerID, StartTime, StopTime, ReasonTooShort, ShouldStart, ShouldStop, C32Marked, Version);
        }
        
        public string TikklokUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, string ReasonTooShort, System.TimeSpan ShouldStart, System.TimeSpan ShouldStop, bool C32Marked, int Version) {
            return base.Channel.TikklokUpdate(CustomerID, Password, ID, DeviceID, WorkerID, StartTime, StopTime, ReasonTooShort, ShouldStart, ShouldStop, C32Marked, Version);
        }
        
        public System.Threading.Tasks.Task<string> TikklokUpdateAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, string ReasonTooShort, System.TimeSpan ShouldStart, System.TimeSpan ShouldStop, bool C32Marked, int Version) {
            return base.Channel.TikklokUpdateAsync(CustomerID, Password, ID, DeviceID, WorkerID, StartTime, StopTime, ReasonTooShort, ShouldStart, ShouldStop, C32Marked, Version);
        }
        
        public bool TikklokDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.TikklokDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> TikklokDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.TikklokDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string TransportTypesAdd(long CustomerID, string Password, string Referentie, string Naam, long CompensationID, int Version) {
            return base.Channel.TransportTypesAdd(CustomerID, Password, Referentie, Naam, CompensationID, Version);
        }
        
        public System.Threading.Tasks.Task<string> TransportTypesAddAsync(long CustomerID, string Password, string Referentie, string Naam, long CompensationID, int Version) {
            return base.Channel.TransportTypesAddAsync(CustomerID, Password, Referentie, Naam, CompensationID, Version);
        }
        
        public string TransportTypesUpdate(long CustomerID, string Password, long ID, string Referentie, string Naam, long CompensationID, int Version) {
            return base.Channel.TransportTypesUpdate(CustomerID, Password, ID, Referentie, Naam, CompensationID, Version);
        }
        
        public System.Threading.Tasks.Task<string> TransportTypesUpdateAsync(long CustomerID, string Password, long ID, string Referentie, string Naam, long CompensationID, int Version) {
            return base.Channel.TransportTypesUpdateAsync(CustomerID, Password, ID, Referentie, Naam, CompensationID, Version);
        }
        
        public bool TransportTypesDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.TransportTypesDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> TransportTypesDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.TransportTypesDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public bool TransportTypesUndelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.TransportTypesUndelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> TransportTypesUndeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.TransportTypesUndeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string TransportTypesGet(long CustomerID, string Password, int Version) {
            return base.Channel.TransportTypesGet(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> TransportTypesGetAsync(long CustomerID, string Password, int Version) {
            return base.Channel.TransportTypesGetAsync(CustomerID, Password, Version);
        }
        
        public string TripsAddForWorker(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, double StartLatitude, double StartLongitude, string StartStreetLocation, System.DateTime StopTime, double StopLatitude, double StopLongitude, string StopStreetLocation, int DistanceTravelled, string StatusCode, long VoertuigID, bool BeforeWork, bool DuringWork, bool AfterWork, bool Forfait, int Version) {
            return base.Channel.TripsAddForWorker(CustomerID, Password, DeviceID, WorkerID, StartTime, StartLatitude, StartLongitude, StartStreetLocation, StopTime, StopLatitude, StopLongitude, StopStreetLocation, DistanceTravelled, StatusCode, VoertuigID, BeforeWork, DuringWork, AfterWork, Forfait, Version);
        }
        
        public System.Threading.Tasks.Task<string> TripsAddForWorkerAsync(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, double StartLatitude, double StartLongitude, string StartStreetLocation, System.DateTime StopTime, double StopLatitude, double StopLongitude, string StopStreetLocation, int DistanceTravelled, string StatusCode, long VoertuigID, bool BeforeWork, bool DuringWork, bool AfterWork, bool Forfait, int Version) {
            return base.Channel.TripsAddForWorkerAsync(CustomerID, Password, DeviceID, WorkerID, StartTime, StartLatitude, StartLongitude, StartStreetLocation, StopTime, StopLatitude, StopLongitude, StopStreetLocation, DistanceTravelled, StatusCode, VoertuigID, BeforeWork, DuringWork, AfterWork, Forfait, Version);
        }
        
        public string TripsUpdateForWorker(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, double StartLatitude, double StartLongitude, string StartStreetLocation, System.DateTime StopTime, double StopLatitude, double StopLongitude, string StopStreetLocation, int DistanceTravelled, string StatusCode, long VoertuigID, bool BeforeWork, bool DuringWork, bool AfterWork, int Version) {
            return base.Channel.TripsUpdateForWorker(CustomerID, Password, ID, DeviceID, WorkerID, StartTime, StartLatitude, StartLongitude, StartStreetLocation, StopTime, StopLatitude, StopLongitude, StopStreetLocation, DistanceTravelled, StatusCode, VoertuigID, BeforeWork, DuringWork, AfterWork, Version);
        }
        
        public System.Threading.Tasks.Task<string> TripsUpdateForWorkerAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, double StartLatitude, double StartLongitude, string StartStreetLocation, System.DateTime StopTime, double StopLatitude, double StopLongitude, string StopStreetLocation, int DistanceTravelled, string StatusCode, long VoertuigID, bool BeforeWork, bool DuringWork, bool AfterWork, int Version) {
            return base.Channel.TripsUpdateForWorkerAsync(CustomerID, Password, ID, DeviceID, WorkerID, StartTime, StartLatitude, StartLongitude, StartStreetLocation, StopTime, StopLatitude, StopLongitude, StopStreetLocation, DistanceTravelled, StatusCode, VoertuigID, BeforeWork, DuringWork, AfterWork, Version);
        }
        
        public bool TripsDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.TripsDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> TripsDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.TripsDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string WerfLogAdd(long CustomerID, string Password, long DeviceID, long WorkerID, long WerfID, System.DateTime StartTime, System.DateTime StopTime, double Latitude, double Longitude, int Version) {
            return base.Channel.WerfLogAdd(CustomerID, Password, DeviceID, WorkerID, WerfID, StartTime, StopTime, Latitude, Longitude, Version);
        }
        
        public System.Threading.Tasks.Task<string> WerfLogAddAsync(long CustomerID, string Password, long DeviceID, long WorkerID, long WerfID, System.DateTime StartTime, System.DateTime StopTime, double Latitude, double Longitude, int Version) {
            return base.Channel.WerfLogAddAsync(CustomerID, Password, DeviceID, WorkerID, WerfID, StartTime, StopTime, Latitude, Longitude, Version);
        }
        
        public string WerfLogUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, long WerfID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.WerfLogUpdate(CustomerID, Password, ID, DeviceID, WorkerID, WerfID, StartTime, StopTime, Version);
        }
        
        public System.Threading.Tasks.Task<string> WerfLogUpdateAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, long WerfID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.WerfLogUpdateAsync(CustomerID, Password, ID, DeviceID, WorkerID, WerfID, StartTime, StopTime, Version);
        }
        
        public bool WerfLogDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.WerfLogDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WerfLogDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.WerfLogDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string WervenAdd(long CustomerID, string Password, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, string RSZWorkplaceId, bool CheckInAtWork, double AfstandToegelaten, int Version) {
            return base.Channel.WervenAdd(CustomerID, Password, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, RSZWorkplaceId, CheckInAtWork, AfstandToegelaten, Version);
        }
        
        public System.Threading.Tasks.Task<string> WervenAddAsync(long CustomerID, string Password, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, string RSZWorkplaceId, bool CheckInAtWork, double AfstandToegelaten, int Version) {
            return base.Channel.WervenAddAsync(CustomerID, Password, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, RSZWorkplaceId, CheckInAtWork, AfstandToegelaten, Version);
        }
        
        public bool WervenUpdate(long CustomerID, string Password, long ID, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, string RSZWorkplaceId, bool CheckInAtWork, double AfstandToegelaten, int Version) {
            return base.Channel.WervenUpdate(CustomerID, Password, ID, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, RSZWorkplaceId, CheckInAtWork, AfstandToegelaten, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WervenUpdateAsync(long CustomerID, string Password, long ID, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, string RSZWorkplaceId, bool CheckInAtWork, double AfstandToegelaten, int Version) {
            return base.Channel.WervenUpdateAsync(CustomerID, Password, ID, Referentie, Naam, Adres, Latitude, Longitude, Information, Active, WerfaanvangsUur, WerfEinduur, RSZWorkplaceId, CheckInAtWork, AfstandToegelaten, Version);
        }
        
        public bool WervenDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.WervenDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WervenDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.WervenDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string WorkersAdd(long CustomerID, string Password, string Code, string Name, long Werkgever, long RijksregisterNr, System.DateTime GeboorteDatum, string Email, string HomeAddress, double GeoLocationHomeLatitude, double GeoLocationHomeLongitude, System.DateTime Indienst, System.DateTime Uitdienst, double Recupuren, System.DateTime RecupUrenDatum, string Commentaar, int WoonWerkAfstand, int WoonWerkTijd, int WerkWoonAfstand, int WerkWoonTijd, long VehicleID, string Language, string SocSecrCode, double MaaltijdVergoeding, System.Data.DataTable WorkRegime, bool AllowDefaultTrips, string DefaultStatusCode, string DefaultVoertuig, int Version) {
            return base.Channel.WorkersAdd(CustomerID, Password, Code, Name, Werkgever, RijksregisterNr, GeboorteDatum, Email, HomeAddress, GeoLocationHomeLatitude, GeoLocationHomeLongitude, Indienst, Uitdienst, Recupuren, RecupUrenDatum, Commentaar, WoonWerkAfstand, WoonWerkTijd, WerkWoonAfstand, WerkWoonTijd, VehicleID, Language, SocSecrCode, MaaltijdVergoeding, WorkRegime, AllowDefaultTrips, DefaultStatusCode, DefaultVoertuig, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkersAddAsync(long CustomerID, string Password, string Code, string Name, long Werkgever, long RijksregisterNr, System.DateTime GeboorteDatum, string Email, string HomeAddress, double GeoLocationHomeLatitude, double GeoLocationHomeLongitude, System.DateTime Indienst, System.DateTime Uitdienst, double Recupuren, System.DateTime RecupUrenDatum, string Commentaar, int WoonWerkAfstand, int WoonWerkTijd, int WerkWoonAfstand, int WerkWoonTijd, long VehicleID, string Language, string SocSecrCode, double MaaltijdVergoeding, System.Data.DataTable WorkRegime, bool AllowDefaultTrips, string DefaultStatusCode, string DefaultVoertuig, int Version) {
            return base.Channel.WorkersAddAsync(CustomerID, Password, Code, Name, Werkgever, RijksregisterNr, GeboorteDatum, Email, HomeAddress, GeoLocationHomeLatitude, GeoLocationHomeLongitude, Indienst, Uitdienst, Recupuren, RecupUrenDatum, Commentaar, WoonWerkAfstand, WoonWerkTijd, WerkWoonAfstand, WerkWoonTijd, VehicleID, Language, SocSecrCode, MaaltijdVergoeding, WorkRegime, AllowDefaultTrips, DefaultStatusCode, DefaultVoertuig, Version);
        }
        
        public string WorkersUpdate(long CustomerID, string Password, long ID, string Code, string Name, long Werkgever, long RijksregisterNr, System.DateTime GeboorteDatum, string Email, string HomeAddress, double GeoLocationHomeLatitude, double GeoLocationHomeLongitude, System.DateTime Indienst, System.DateTime Uitdienst, double Recupuren, System.DateTime RecupUrenDatum, string Commentaar, int WoonWerkAfstand, int WoonWerkTijd, int WerkWoonAfstand, int WerkWoonTijd, long VehicleID, string Language, string SocSecrCode, double MaaltijdVergoeding, bool AllowDefaultTrips, string DefaultStatusCode, string DefaultVoertuig, int Version) {
            return base.Channel.WorkersUpdate(CustomerID, Password, ID, Code, Name, Werkgever, RijksregisterNr, GeboorteDatum, Email, HomeAddress, GeoLocationHomeLatitude, GeoLocationHomeLongitude, Indienst, Uitdienst, Recupuren, RecupUrenDatum, Commentaar, WoonWerkAfstand, WoonWerkTijd, WerkWoonAfstand, WerkWoonTijd, VehicleID, Language, SocSecrCode, MaaltijdVergoeding, AllowDefaultTrips, DefaultStatusCode, DefaultVoertuig, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkersUpdateAsync(long CustomerID, string Password, long ID, string Code, string Name, long Werkgever, long RijksregisterNr, System.DateTime GeboorteDatum, string Email, string HomeAddress, double GeoLocationHomeLatitude, double GeoLocationHomeLongitude, System.DateTime Indienst, System.DateTime Uitdienst, double Recupuren, System.DateTime RecupUrenDatum, string Commentaar, int WoonWerkAfstand, int WoonWerkTijd, int WerkWoonAfstand, int WerkWoonTijd, long VehicleID, string Language, string SocSecrCode, double MaaltijdVergoeding, bool AllowDefaultTrips, string DefaultStatusCode, string DefaultVoertuig, int Version) {
            return base.Channel.WorkersUpdateAsync(CustomerID, Password, ID, Code, Name, Werkgever, RijksregisterNr, GeboorteDatum, Email, HomeAddress, GeoLocationHomeLatitude, GeoLocationHomeLongitude, Indienst, Uitdienst, Recupuren, RecupUrenDatum, Commentaar, WoonWerkAfstand, WoonWerkTijd, WerkWoonAfstand, WerkWoonTijd, VehicleID, Language, SocSecrCode, MaaltijdVergoeding, AllowDefaultTrips, DefaultStatusCode, DefaultVoertuig, Version);
        }
        
        public bool WorkersDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.WorkersDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WorkersDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.WorkersDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public bool BatteryLowDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.BatteryLowDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> BatteryLowDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.BatteryLowDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public bool MessagesAdd(long CustomerID, string Password, string From, string Message, System.Data.DataTable dtTo, int Version) {
            return base.Channel.MessagesAdd(CustomerID, Password, From, Message, dtTo, Version);
        }
        
        public System.Threading.Tasks.Task<bool> MessagesAddAsync(long CustomerID, string Password, string From, string Message, System.Data.DataTable dtTo, int Version) {
            return base.Channel.MessagesAddAsync(CustomerID, Password, From, Message, dtTo, Version);
        }
        
        public string MessagesGetAll(long CustomerID, string Password, int Version) {
            return base.Channel.MessagesGetAll(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> MessagesGetAllAsync(long CustomerID, string Password, int Version) {
            return base.Channel.MessagesGetAllAsync(CustomerID, Password, Version);
        }
        
        public string OverviewUpdate(long CustomerID, string Password, int Type, long ID, System.DateTime StartTime, System.DateTime StopTime, int Distance, int Version) {
            return base.Channel.OverviewUpdate(CustomerID, Password, Type, ID, StartTime, StopTime, Distance, Version);
        }
        
        public System.Threading.Tasks.Task<string> OverviewUpdateAsync(long CustomerID, string Password, int Type, long ID, System.DateTime StartTime, System.DateTime StopTime, int Distance, int Version) {
            return base.Channel.OverviewUpdateAsync(CustomerID, Password, Type, ID, StartTime, StopTime, Distance, Version);
        }
        
        public bool KantorenUpdateLocations(long CustomerID, string Password, System.Data.DataTable dtIDWithLocations, int Version) {
            return base.Channel.KantorenUpdateLocations(CustomerID, Password, dtIDWithLocations, Version);
        }
        
        public System.Threading.Tasks.Task<bool> KantorenUpdateLocationsAsync(long CustomerID, string Password, System.Data.DataTable dtIDWithLocations, int Version) {
            return base.Channel.KantorenUpdateLocationsAsync(CustomerID, Password, dtIDWithLocations, Version);
        }
        
        public bool WervenUpdateLocations(long CustomerID, string Password, System.Data.DataTable dtIDWithLocations, int Version) {
            return base.Channel.WervenUpdateLocations(CustomerID, Password, dtIDWithLocations, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WervenUpdateLocationsAsync(long CustomerID, string Password, System.Data.DataTable dtIDWithLocations, int Version) {
            return base.Channel.WervenUpdateLocationsAsync(CustomerID, Password, dtIDWithLocations, Version);
        }
        
        public string WervenAddBulk(long CustomerID, string Password, System.Data.DataTable dtWerven, int Version) {
            return base.Channel.WervenAddBulk(CustomerID, Password, dtWerven, Version);
        }
        
        public System.Threading.Tasks.Task<string> WervenAddBulkAsync(long CustomerID, string Password, System.Data.DataTable dtWerven, int Version) {
            return base.Channel.WervenAddBulkAsync(CustomerID, Password, dtWerven, Version);
        }
        
        public string ReportPositionsWorkerDate(long CustomerID, string Password, long WorkerID, System.DateTime Day, int Version) {
            return base.Channel.ReportPositionsWorkerDate(CustomerID, Password, WorkerID, Day, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportPositionsWorkerDateAsync(long CustomerID, string Password, long WorkerID, System.DateTime Day, int Version) {
            return base.Channel.ReportPositionsWorkerDateAsync(CustomerID, Password, WorkerID, Day, Version);
        }
        
        public string CustomerSettingsSave(long CustomerID, string Password, string WarnAddressReasonsToStop, string WarnAddressKantoorLog, string WarnAddressWerfLog, string WarnAddressTikklok, string WarnAddressTransport, string WarnAddressPauze, string WarnAddressHome, bool AgendaC32_Actief, bool MaandelijkseControleKMStand, bool ToonklantInformatie, bool ToonDagOverzicht, bool PauzeVerplicht, bool PauseAutoAdd, int MinimumPauze, bool PauzeBetaald, bool EndOfDayAlwaysHome, bool EndOfDayAlwaysOffice, bool EndOfDayAlwaysChoose, bool SiteNameSite, bool SiteNameCustomer, bool SiteNamePatient, bool OfficeNameOffice, bool OfficeNamePractice, bool OfficeNameWareHouse, bool UseOfficeHours, bool UseSiteHours, int OvertimeTresholdStart, int OvertimeTresholdStop, int PauseThresholdMin, int PauseThresholdMax, bool WorkFromHomeEnabled, int WorkFromHomeThreshold, bool EnablePretendToGoHome, bool EnablePretendToComeFromHome, bool MobiliteitBouwFirmaEnabled, long SocialSecretaryID, long EmployerID, long MaaltijdVergoedingLoonCode, long WoonWerkLoonCode, int OverTimeResolutionMinutes, bool DontStartDayAtOffice, bool CountDefaultPauseForSiteReport, int Version) {
            return base.Channel.CustomerSettingsSave(CustomerID, Password, WarnAddressReasonsToStop, WarnAddressKantoorLog, WarnAddressWerfLog, WarnAddressTikklok, WarnAddressTransport, WarnAddressPauze, WarnAddressHome, AgendaC32_Actief, MaandelijkseControleKMStand, ToonklantInformatie, ToonDagOverzicht, PauzeVerplicht, PauseAutoAdd, MinimumPauze, PauzeBetaald, EndOfDayAlwaysHome, EndOfDayAlwaysOffice, EndOfDayAlwaysChoose, SiteNameSite, SiteNameCustomer, SiteNamePatient, OfficeNameOffice, OfficeNamePractice, OfficeNameWareHouse, UseOfficeHours, UseSiteHours, OvertimeTresholdStart, OvertimeTresholdStop, PauseThresholdMin, PauseThresholdMax, WorkFromHomeEnabled, WorkFromHomeThreshold, EnablePretendToGoHome, EnablePretendToComeFromHome, MobiliteitBouwFirmaEnabled, SocialSecretaryID, EmployerID, MaaltijdVergoedingLoonCode, WoonWerkLoonCode, OverTimeResolutionMinutes, DontStartDayAtOffice, CountDefaultPauseForSiteReport, Version);
        }
        
        public System.Threading.Tasks.Task<string> CustomerSettingsSaveAsync(long CustomerID, string Password, string WarnAddressReasonsToStop, string WarnAddressKantoorLog, string WarnAddressWerfLog, string WarnAddressTikklok, string WarnAddressTransport, string WarnAddressPauze, string WarnAddressHome, bool AgendaC32_Actief, bool MaandelijkseControleKMStand, bool ToonklantInformatie, bool ToonDagOverzicht, bool PauzeVerplicht, bool PauseAutoAdd, int MinimumPauze, bool PauzeBetaald, bool EndOfDayAlwaysHome, bool EndOfDayAlwaysOffice, bool EndOfDayAlwaysChoose, bool SiteNameSite, bool SiteNameCustomer, bool SiteNamePatient, bool OfficeNameOffice, bool OfficeNamePractice, bool OfficeNameWareHouse, bool UseOfficeHours, bool UseSiteHours, int OvertimeTresholdStart, int OvertimeTresholdStop, int PauseThresholdMin, int PauseThresholdMax, bool WorkFromHomeEnabled, int WorkFromHomeThreshold, bool EnablePretendToGoHome, bool EnablePretendToComeFromHome, bool MobiliteitBouwFirmaEnabled, long SocialSecretaryID, long EmployerID, long MaaltijdVergoedingLoonCode, long WoonWerkLoonCode, int OverTimeResolutionMinutes, bool DontStartDayAtOffice, bool CountDefaultPauseForSiteReport, int Version) {
            return base.Channel.CustomerSettingsSaveAsync(CustomerID, Password, WarnAddressReasonsToStop, WarnAddressKantoorLog, WarnAddressWerfLog, WarnAddressTikklok, WarnAddressTransport, WarnAddressPauze, WarnAddressHome, AgendaC32_Actief, MaandelijkseControleKMStand, ToonklantInformatie, ToonDagOverzicht, PauzeVerplicht, PauseAutoAdd, MinimumPauze, PauzeBetaald, EndOfDayAlwaysHome, EndOfDayAlwaysOffice, EndOfDayAlwaysChoose, SiteNameSite, SiteNameCustomer, SiteNamePatient, OfficeNameOffice, OfficeNamePractice, OfficeNameWareHouse, UseOfficeHours, UseSiteHours, OvertimeTresholdStart, OvertimeTresholdStop, PauseThresholdMin, PauseThresholdMax, WorkFromHomeEnabled, WorkFromHomeThreshold, EnablePretendToGoHome, EnablePretendToComeFromHome, MobiliteitBouwFirmaEnabled, SocialSecretaryID, EmployerID, MaaltijdVergoedingLoonCode, WoonWerkLoonCode, OverTimeResolutionMinutes, DontStartDayAtOffice, CountDefaultPauseForSiteReport, Version);
        }
        
        public string TripsGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.TripsGetForSync(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> TripsGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.TripsGetForSyncAsync(CustomerID, Password, Start, End, Version);
        }
        
        public string WerfLogGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WerfLogGetForSync(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> WerfLogGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.WerfLogGetForSyncAsync(CustomerID, Password, Start, End, Version);
        }
        
        public string KantoorLogGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.KantoorLogGetForSync(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> KantoorLogGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.KantoorLogGetForSyncAsync(CustomerID, Password, Start, End, Version);
        }
        
        public string TikklokGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.TikklokGetForSync(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> TikklokGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.TikklokGetForSyncAsync(CustomerID, Password, Start, End, Version);
        }
        
        public string ThuisWerkGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.ThuisWerkGetForSync(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> ThuisWerkGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.ThuisWerkGetForSyncAsync(CustomerID, Password, Start, End, Version);
        }
        
        public string PauzesGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.PauzesGetForSync(CustomerID, Password, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> PauzesGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.PauzesGetForSyncAsync(CustomerID, Password, Start, End, Version);
        }
        
        public string WorkersGetDetails(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.WorkersGetDetails(CustomerID, Password, WorkerID, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkersGetDetailsAsync(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.WorkersGetDetailsAsync(CustomerID, Password, WorkerID, Version);
        }
        
        public string WerfLogGetDetails(long CustomerID, string Password, long WerfLogID, int Version) {
            return base.Channel.WerfLogGetDetails(CustomerID, Password, WerfLogID, Version);
        }
        
        public System.Threading.Tasks.Task<string> WerfLogGetDetailsAsync(long CustomerID, string Password, long WerfLogID, int Version) {
            return base.Channel.WerfLogGetDetailsAsync(CustomerID, Password, WerfLogID, Version);
        }
        
        public string ThuisWerkAdd(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.ThuisWerkAdd(CustomerID, Password, DeviceID, WorkerID, StartTime, StopTime, Version);
        }
        
        public System.Threading.Tasks.Task<string> ThuisWerkAddAsync(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.ThuisWerkAddAsync(CustomerID, Password, DeviceID, WorkerID, StartTime, StopTime, Version);
        }
        
        public string ThuisWerkUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.ThuisWerkUpdate(CustomerID, Password, ID, DeviceID, WorkerID, StartTime, StopTime, Version);
        }
        
        public System.Threading.Tasks.Task<string> ThuisWerkUpdateAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version) {
            return base.Channel.ThuisWerkUpdateAsync(CustomerID, Password, ID, DeviceID, WorkerID, StartTime, StopTime, Version);
        }
        
        public bool ThuisWerkDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.ThuisWerkDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> ThuisWerkDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.ThuisWerkDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string ReportThuisWerkWorker(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportThuisWerkWorker(CustomerID, Password, WorkerID, ActiveMonth);
        }
        
        public System.Threading.Tasks.Task<string> ReportThuisWerkWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth) {
            return base.Channel.ReportThuisWerkWorkerAsync(CustomerID, Password, WorkerID, ActiveMonth);
        }
        
        public string ReportThuisWerkDate(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportThuisWerkDate(CustomerID, Password, Day, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportThuisWerkDateAsync(long CustomerID, string Password, System.DateTime Day, int Version) {
            return base.Channel.ReportThuisWerkDateAsync(CustomerID, Password, Day, Version);
        }
        
        public string TripsAddDistanceVerification(long CustomerID, string Password, System.Data.DataTable dtCorrections, int Version) {
            return base.Channel.TripsAddDistanceVerification(CustomerID, Password, dtCorrections, Version);
        }
        
        public System.Threading.Tasks.Task<string> TripsAddDistanceVerificationAsync(long CustomerID, string Password, System.Data.DataTable dtCorrections, int Version) {
            return base.Channel.TripsAddDistanceVerificationAsync(CustomerID, Password, dtCorrections, Version);
        }
        
        public string TripsGetPositions(long CustomerID, string Password, long TripID, int Version) {
            return base.Channel.TripsGetPositions(CustomerID, Password, TripID, Version);
        }
        
        public System.Threading.Tasks.Task<string> TripsGetPositionsAsync(long CustomerID, string Password, long TripID, int Version) {
            return base.Channel.TripsGetPositionsAsync(CustomerID, Password, TripID, Version);
        }
        
        public string KantoorLogGetDetails(long CustomerID, string Password, long KantoorLogID, int Version) {
            return base.Channel.KantoorLogGetDetails(CustomerID, Password, KantoorLogID, Version);
        }
        
        public System.Threading.Tasks.Task<string> KantoorLogGetDetailsAsync(long CustomerID, string Password, long KantoorLogID, int Version) {
            return base.Channel.KantoorLogGetDetailsAsync(CustomerID, Password, KantoorLogID, Version);
        }
        
        public string PauzesGetDetails(long CustomerID, string Password, long PauzesID, int Version) {
            return base.Channel.PauzesGetDetails(CustomerID, Password, PauzesID, Version);
        }
        
        public System.Threading.Tasks.Task<string> PauzesGetDetailsAsync(long CustomerID, string Password, long PauzesID, int Version) {
            return base.Channel.PauzesGetDetailsAsync(CustomerID, Password, PauzesID, Version);
        }
        
        public string ThuisWerkGetDetails(long CustomerID, string Password, long ThuisWerkID, int Version) {
            return base.Channel.ThuisWerkGetDetails(CustomerID, Password, ThuisWerkID, Version);
        }
        
        public System.Threading.Tasks.Task<string> ThuisWerkGetDetailsAsync(long CustomerID, string Password, long ThuisWerkID, int Version) {
            return base.Channel.ThuisWerkGetDetailsAsync(CustomerID, Password, ThuisWerkID, Version);
        }
        
        public string TikklokGetDetails(long CustomerID, string Password, long ThuisWerkID, int Version) {
            return base.Channel.TikklokGetDetails(CustomerID, Password, ThuisWerkID, Version);
        }
        
        public System.Threading.Tasks.Task<string> TikklokGetDetailsAsync(long CustomerID, string Password, long ThuisWerkID, int Version) {
            return base.Channel.TikklokGetDetailsAsync(CustomerID, Password, ThuisWerkID, Version);
        }
        
        public string EmployersGetDetails(long CustomerID, string Password, long EmployersID, int Version) {
            return base.Channel.EmployersGetDetails(CustomerID, Password, EmployersID, Version);
        }
        
        public System.Threading.Tasks.Task<string> EmployersGetDetailsAsync(long CustomerID, string Password, long EmployersID, int Version) {
            return base.Channel.EmployersGetDetailsAsync(CustomerID, Password, EmployersID, Version);
        }
        
        public string ReasonsToStopGetDetails(long CustomerID, string Password, long ReasonsToStopID, int Version) {
            return base.Channel.ReasonsToStopGetDetails(CustomerID, Password, ReasonsToStopID, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReasonsToStopGetDetailsAsync(long CustomerID, string Password, long ReasonsToStopID, int Version) {
            return base.Channel.ReasonsToStopGetDetailsAsync(CustomerID, Password, ReasonsToStopID, Version);
        }
        
        public string TransportTypesGetDetails(long CustomerID, string Password, long TransportTypesID, int Version) {
            return base.Channel.TransportTypesGetDetails(CustomerID, Password, TransportTypesID, Version);
        }
        
        public System.Threading.Tasks.Task<string> TransportTypesGetDetailsAsync(long CustomerID, string Password, long TransportTypesID, int Version) {
            return base.Channel.TransportTypesGetDetailsAsync(CustomerID, Password, TransportTypesID, Version);
        }
        
        public string FuelTypesGetAll(long CustomerID, string Password, int Version) {
            return base.Channel.FuelTypesGetAll(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> FuelTypesGetAllAsync(long CustomerID, string Password, int Version) {
            return base.Channel.FuelTypesGetAllAsync(CustomerID, Password, Version);
        }
        
        public string VehiclesAdd(long CustomerID, string Password, string Code, string LicensePlate, System.DateTime RegistrationDate, System.DateTime FirstRegistrationDate, int CO2, int MaxAllowedMass, int Euronorm, int FiscalHP, int FuelType, double Consumption, int PowerKW, bool IsLichteVracht, bool IsPersonenWagen, bool IsVrachtwagen, int Version) {
            return base.Channel.VehiclesAdd(CustomerID, Password, Code, LicensePlate, RegistrationDate, FirstRegistrationDate, CO2, MaxAllowedMass, Euronorm, FiscalHP, FuelType, Consumption, PowerKW, IsLichteVracht, IsPersonenWagen, IsVrachtwagen, Version);
        }
        
        public System.Threading.Tasks.Task<string> VehiclesAddAsync(long CustomerID, string Password, string Code, string LicensePlate, System.DateTime RegistrationDate, System.DateTime FirstRegistrationDate, int CO2, int MaxAllowedMass, int Euronorm, int FiscalHP, int FuelType, double Consumption, int PowerKW, bool IsLichteVracht, bool IsPersonenWagen, bool IsVrachtwagen, int Version) {
            return base.Channel.VehiclesAddAsync(CustomerID, Password, Code, LicensePlate, RegistrationDate, FirstRegistrationDate, CO2, MaxAllowedMass, Euronorm, FiscalHP, FuelType, Consumption, PowerKW, IsLichteVracht, IsPersonenWagen, IsVrachtwagen, Version);
        }
        
        public string VehiclesUpdate(long CustomerID, string Password, long ID, string Code, string LicensePlate, System.DateTime RegistrationDate, System.DateTime FirstRegistrationDate, int CO2, int MaxAllowedMass, int Euronorm, int FiscalHP, int FuelType, double Consumption, int PowerKW, bool IsLichteVracht, bool IsPersonenWagen, bool IsVrachtwagen, int Version) {
            return base.Channel.VehiclesUpdate(CustomerID, Password, ID, Code, LicensePlate, RegistrationDate, FirstRegistrationDate, CO2, MaxAllowedMass, Euronorm, FiscalHP, FuelType, Consumption, PowerKW, IsLichteVracht, IsPersonenWagen, IsVrachtwagen, Version);
        }
        
        public System.Threading.Tasks.Task<string> VehiclesUpdateAsync(long CustomerID, string Password, long ID, string Code, string LicensePlate, System.DateTime RegistrationDate, System.DateTime FirstRegistrationDate, int CO2, int MaxAllowedMass, int Euronorm, int FiscalHP, int FuelType, double Consumption, int PowerKW, bool IsLichteVracht, bool IsPersonenWagen, bool IsVrachtwagen, int Version) {
            return base.Channel.VehiclesUpdateAsync(CustomerID, Password, ID, Code, LicensePlate, RegistrationDate, FirstRegistrationDate, CO2, MaxAllowedMass, Euronorm, FiscalHP, FuelType, Consumption, PowerKW, IsLichteVracht, IsPersonenWagen, IsVrachtwagen, Version);
        }
        
        public bool VehiclesDelete(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.VehiclesDelete(CustomerID, Password, ID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> VehiclesDeleteAsync(long CustomerID, string Password, long ID, int Version) {
            return base.Channel.VehiclesDeleteAsync(CustomerID, Password, ID, Version);
        }
        
        public string VehiclesGetDetails(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.VehiclesGetDetails(CustomerID, Password, WorkerID, Version);
        }
        
        public System.Threading.Tasks.Task<string> VehiclesGetDetailsAsync(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.VehiclesGetDetailsAsync(CustomerID, Password, WorkerID, Version);
        }
        
        public string ReportVehicles(long CustomerID, string Password, int Version) {
            return base.Channel.ReportVehicles(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportVehiclesAsync(long CustomerID, string Password, int Version) {
            return base.Channel.ReportVehiclesAsync(CustomerID, Password, Version);
        }
        
        public string VehiclesGetOdoMeters(long CustomerID, string Password, long VehicleID, int Version) {
            return base.Channel.VehiclesGetOdoMeters(CustomerID, Password, VehicleID, Version);
        }
        
        public System.Threading.Tasks.Task<string> VehiclesGetOdoMetersAsync(long CustomerID, string Password, long VehicleID, int Version) {
            return base.Channel.VehiclesGetOdoMetersAsync(CustomerID, Password, VehicleID, Version);
        }
        
        public bool KantoorLogConvertToSiteLog(long CustomerID, string Password, System.Data.DataTable IDs, long WerfID, int Version) {
            return base.Channel.KantoorLogConvertToSiteLog(CustomerID, Password, IDs, WerfID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> KantoorLogConvertToSiteLogAsync(long CustomerID, string Password, System.Data.DataTable IDs, long WerfID, int Version) {
            return base.Channel.KantoorLogConvertToSiteLogAsync(CustomerID, Password, IDs, WerfID, Version);
        }
        
        public string ReportTripsPeriod(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.ReportTripsPeriod(CustomerID, Password, WorkerID, Start, End, Version);
        }
        
        public System.Threading.Tasks.Task<string> ReportTripsPeriodAsync(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version) {
            return base.Channel.ReportTripsPeriodAsync(CustomerID, Password, WorkerID, Start, End, Version);
        }
        
        public string TransportCompensationGet(long CustomerID, string Password, System.DateTime EffectiveDate, int Version) {
            return base.Channel.TransportCompensationGet(CustomerID, Password, EffectiveDate, Version);
        }
        
        public System.Threading.Tasks.Task<string> TransportCompensationGetAsync(long CustomerID, string Password, System.DateTime EffectiveDate, int Version) {
            return base.Channel.TransportCompensationGetAsync(CustomerID, Password, EffectiveDate, Version);
        }
        
        public string TransportCompensationGetDetails(long CustomerID, string Password, long CompensationID, System.DateTime EffectiveDate, int Version) {
            return base.Channel.TransportCompensationGetDetails(CustomerID, Password, CompensationID, EffectiveDate, Version);
        }
        
        public System.Threading.Tasks.Task<string> TransportCompensationGetDetailsAsync(long CustomerID, string Password, long CompensationID, System.DateTime EffectiveDate, int Version) {
            return base.Channel.TransportCompensationGetDetailsAsync(CustomerID, Password, CompensationID, EffectiveDate, Version);
        }
        
        public string TransportCompensationGetExamples(long CustomerID, string Password, long CompensationID, System.DateTime EffectiveDate, int Version) {
            return base.Channel.TransportCompensationGetExamples(CustomerID, Password, CompensationID, EffectiveDate, Version);
        }
        
        public System.Threading.Tasks.Task<string> TransportCompensationGetExamplesAsync(long CustomerID, string Password, long CompensationID, System.DateTime EffectiveDate, int Version) {
            return base.Channel.TransportCompensationGetExamplesAsync(CustomerID, Password, CompensationID, EffectiveDate, Version);
        }
        
        public string TransportMobilityContructionGet(long CustomerID, string Password, System.DateTime EffectiveDate, int Version) {
            return base.Channel.TransportMobilityContructionGet(CustomerID, Password, EffectiveDate, Version);
        }
        
        public System.Threading.Tasks.Task<string> TransportMobilityContructionGetAsync(long CustomerID, string Password, System.DateTime EffectiveDate, int Version) {
            return base.Channel.TransportMobilityContructionGetAsync(CustomerID, Password, EffectiveDate, Version);
        }
        
        public string VehiclesGetUsage(long CustomerID, string Password, long WorkerID, System.DateTime Date, int Version) {
            return base.Channel.VehiclesGetUsage(CustomerID, Password, WorkerID, Date, Version);
        }
        
        public System.Threading.Tasks.Task<string> VehiclesGetUsageAsync(long CustomerID, string Password, long WorkerID, System.DateTime Date, int Version) {
            return base.Channel.VehiclesGetUsageAsync(CustomerID, Password, WorkerID, Date, Version);
        }
        
        public string TripsGetDetails(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.TripsGetDetails(CustomerID, Password, WorkerID, Version);
        }
        
        public System.Threading.Tasks.Task<string> TripsGetDetailsAsync(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.TripsGetDetailsAsync(CustomerID, Password, WorkerID, Version);
        }
        
        public string WorkerGetHomeAddress(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.WorkerGetHomeAddress(CustomerID, Password, WorkerID, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkerGetHomeAddressAsync(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.WorkerGetHomeAddressAsync(CustomerID, Password, WorkerID, Version);
        }
        
        public string EmployerGetAddress(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.EmployerGetAddress(CustomerID, Password, WorkerID, Version);
        }
        
        public System.Threading.Tasks.Task<string> EmployerGetAddressAsync(long CustomerID, string Password, long WorkerID, int Version) {
            return base.Channel.EmployerGetAddressAsync(CustomerID, Password, WorkerID, Version);
        }
        
        public string SiteGetAddress(long CustomerID, string Password, long SiteID, int Version) {
            return base.Channel.SiteGetAddress(CustomerID, Password, SiteID, Version);
        }
        
        public System.Threading.Tasks.Task<string> SiteGetAddressAsync(long CustomerID, string Password, long SiteID, int Version) {
            return base.Channel.SiteGetAddressAsync(CustomerID, Password, SiteID, Version);
        }
        
        public string OfficeGetAddress(long CustomerID, string Password, long SiteID, int Version) {
            return base.Channel.OfficeGetAddress(CustomerID, Password, SiteID, Version);
        }
        
        public System.Threading.Tasks.Task<string> OfficeGetAddressAsync(long CustomerID, string Password, long SiteID, int Version) {
            return base.Channel.OfficeGetAddressAsync(CustomerID, Password, SiteID, Version);
        }
        
        public string SocialSecretariesGet(long CustomerID, string Password, int Version) {
            return base.Channel.SocialSecretariesGet(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> SocialSecretariesGetAsync(long CustomerID, string Password, int Version) {
            return base.Channel.SocialSecretariesGetAsync(CustomerID, Password, Version);
        }
        
        public string LoonCodesCustomButtonsGet(long CustomerID, string Password, int Version) {
            return base.Channel.LoonCodesCustomButtonsGet(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> LoonCodesCustomButtonsGetAsync(long CustomerID, string Password, int Version) {
            return base.Channel.LoonCodesCustomButtonsGetAsync(CustomerID, Password, Version);
        }
        
        public string LoonCodesCustomButtonsSet(long CustomerID, string Password, int Button, long LoonCodeID, int Version) {
            return base.Channel.LoonCodesCustomButtonsSet(CustomerID, Password, Button, LoonCodeID, Version);
        }
        
        public System.Threading.Tasks.Task<string> LoonCodesCustomButtonsSetAsync(long CustomerID, string Password, int Button, long LoonCodeID, int Version) {
            return base.Channel.LoonCodesCustomButtonsSetAsync(CustomerID, Password, Button, LoonCodeID, Version);
        }
        
        public string WorkerLoonCodesMaandOverzicht(long CustomerID, string Password, System.DateTime Month, long EmployerID) {
            return base.Channel.WorkerLoonCodesMaandOverzicht(CustomerID, Password, Month, EmployerID);
        }
        
        public System.Threading.Tasks.Task<string> WorkerLoonCodesMaandOverzichtAsync(long CustomerID, string Password, System.DateTime Month, long EmployerID) {
            return base.Channel.WorkerLoonCodesMaandOverzichtAsync(CustomerID, Password, Month, EmployerID);
        }
        
        public bool WorkerLoonCodeReset(long CustomerID, string Password, System.DateTime Datum, long WorkerID, int Version) {
            return base.Channel.WorkerLoonCodeReset(CustomerID, Password, Datum, WorkerID, Version);
        }
        
        public System.Threading.Tasks.Task<bool> WorkerLoonCodeResetAsync(long CustomerID, string Password, System.DateTime Datum, long WorkerID, int Version) {
            return base.Channel.WorkerLoonCodeResetAsync(CustomerID, Password, Datum, WorkerID, Version);
        }
        
        public string WorkerLoonCodeSet(long CustomerID, string Password, System.DateTime Datum, long WorkerID, long LoonCodeID, int Version) {
            return base.Channel.WorkerLoonCodeSet(CustomerID, Password, Datum, WorkerID, LoonCodeID, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkerLoonCodeSetAsync(long CustomerID, string Password, System.DateTime Datum, long WorkerID, long LoonCodeID, int Version) {
            return base.Channel.WorkerLoonCodeSetAsync(CustomerID, Password, Datum, WorkerID, LoonCodeID, Version);
        }
        
        public string LoonCodesGetColors(long CustomerID, string Password, int Version) {
            return base.Channel.LoonCodesGetColors(CustomerID, Password, Version);
        }
        
        public System.Threading.Tasks.Task<string> LoonCodesGetColorsAsync(long CustomerID, string Password, int Version) {
            return base.Channel.LoonCodesGetColorsAsync(CustomerID, Password, Version);
        }
        
        public string LoonCodesSocSecrGet(long CustomerID, string Password, long SocSecrID, int Version) {
            return base.Channel.LoonCodesSocSecrGet(CustomerID, Password, SocSecrID, Version);
        }
        
        public System.Threading.Tasks.Task<string> LoonCodesSocSecrGetAsync(long CustomerID, string Password, long SocSecrID, int Version) {
            return base.Channel.LoonCodesSocSecrGetAsync(CustomerID, Password, SocSecrID, Version);
        }
        
        public string WorkerLoonCodesUnlinked(long CustomerID, string Password, System.DateTime Month, long EmployerID) {
            return base.Channel.WorkerLoonCodesUnlinked(CustomerID, Password, Month, EmployerID);
        }
        
        public System.Threading.Tasks.Task<string> WorkerLoonCodesUnlinkedAsync(long CustomerID, string Password, System.DateTime Month, long EmployerID) {
            return base.Channel.WorkerLoonCodesUnlinkedAsync(CustomerID, Password, Month, EmployerID);
        }
        
        public string WorkerLoonCodesExport(long CustomerID, string Password, System.DateTime Month, int Version) {
            return base.Channel.WorkerLoonCodesExport(CustomerID, Password, Month, Version);
        }
        
        public System.Threading.Tasks.Task<string> WorkerLoonCodesExportAsync(long CustomerID, string Password, System.DateTime Month, int Version) {
            return base.Channel.WorkerLoonCodesExportAsync(CustomerID, Password, Month, Version);
        }
    }
}
