namespace Build_App_Windows_Client.LinkToServer {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LinkToServer.ILink")]
    public interface ILink {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodesExportTest", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodesExportTestResponse")]
        string WorkerLoonCodesExportTest(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodesExportTest", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodesExportTestResponse")]
        System.Threading.Tasks.Task<string> WorkerLoonCodesExportTestAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersWeekRegimeSetForWorker", ReplyAction="http://tempuri.org/ILink/WorkersWeekRegimeSetForWorkerResponse")]
        string WorkersWeekRegimeSetForWorker(long CustomerID, string Password, long WorkerID, System.Data.DataTable WorkRegime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersWeekRegimeSetForWorker", ReplyAction="http://tempuri.org/ILink/WorkersWeekRegimeSetForWorkerResponse")]
        System.Threading.Tasks.Task<string> WorkersWeekRegimeSetForWorkerAsync(long CustomerID, string Password, long WorkerID, System.Data.DataTable WorkRegime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersWeekRegimeGetForWorker", ReplyAction="http://tempuri.org/ILink/WorkersWeekRegimeGetForWorkerResponse")]
        string WorkersWeekRegimeGetForWorker(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersWeekRegimeGetForWorker", ReplyAction="http://tempuri.org/ILink/WorkersWeekRegimeGetForWorkerResponse")]
        System.Threading.Tasks.Task<string> WorkersWeekRegimeGetForWorkerAsync(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOvertimeAfterDate", ReplyAction="http://tempuri.org/ILink/WorkersGetOvertimeAfterDateResponse")]
        double WorkersGetOvertimeAfterDate(long CustomerID, string Password, long WorkerID, System.DateTime Month, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOvertimeAfterDate", ReplyAction="http://tempuri.org/ILink/WorkersGetOvertimeAfterDateResponse")]
        System.Threading.Tasks.Task<double> WorkersGetOvertimeAfterDateAsync(long CustomerID, string Password, long WorkerID, System.DateTime Month, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOvertimePeriod", ReplyAction="http://tempuri.org/ILink/WorkersGetOvertimePeriodResponse")]
        string WorkersGetOvertimePeriod(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOvertimePeriod", ReplyAction="http://tempuri.org/ILink/WorkersGetOvertimePeriodResponse")]
        System.Threading.Tasks.Task<string> WorkersGetOvertimePeriodAsync(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOvertimeOnDate", ReplyAction="http://tempuri.org/ILink/WorkersGetOvertimeOnDateResponse")]
        double WorkersGetOvertimeOnDate(long CustomerID, string Password, long WorkerID, System.DateTime Month, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOvertimeOnDate", ReplyAction="http://tempuri.org/ILink/WorkersGetOvertimeOnDateResponse")]
        System.Threading.Tasks.Task<double> WorkersGetOvertimeOnDateAsync(long CustomerID, string Password, long WorkerID, System.DateTime Month, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenGetHoursPeriod", ReplyAction="http://tempuri.org/ILink/WervenGetHoursPeriodResponse")]
        string WervenGetHoursPeriod(long CustomerID, string Password, long WerfID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenGetHoursPeriod", ReplyAction="http://tempuri.org/ILink/WervenGetHoursPeriodResponse")]
        System.Threading.Tasks.Task<string> WervenGetHoursPeriodAsync(long CustomerID, string Password, long WerfID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenGetHoursPeriodAvailable", ReplyAction="http://tempuri.org/ILink/WervenGetHoursPeriodAvailableResponse")]
        string WervenGetHoursPeriodAvailable(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenGetHoursPeriodAvailable", ReplyAction="http://tempuri.org/ILink/WervenGetHoursPeriodAvailableResponse")]
        System.Threading.Tasks.Task<string> WervenGetHoursPeriodAvailableAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOvertimePeriodAvailable", ReplyAction="http://tempuri.org/ILink/WorkersGetOvertimePeriodAvailableResponse")]
        string WorkersGetOvertimePeriodAvailable(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOvertimePeriodAvailable", ReplyAction="http://tempuri.org/ILink/WorkersGetOvertimePeriodAvailableResponse")]
        System.Threading.Tasks.Task<string> WorkersGetOvertimePeriodAvailableAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTripsPeriodAvailable", ReplyAction="http://tempuri.org/ILink/ReportTripsPeriodAvailableResponse")]
        string ReportTripsPeriodAvailable(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTripsPeriodAvailable", ReplyAction="http://tempuri.org/ILink/ReportTripsPeriodAvailableResponse")]
        System.Threading.Tasks.Task<string> ReportTripsPeriodAvailableAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerLoginsGet", ReplyAction="http://tempuri.org/ILink/CustomerLoginsGetResponse")]
        string CustomerLoginsGet(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerLoginsGet", ReplyAction="http://tempuri.org/ILink/CustomerLoginsGetResponse")]
        System.Threading.Tasks.Task<string> CustomerLoginsGetAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/SecurityLevelsGet", ReplyAction="http://tempuri.org/ILink/SecurityLevelsGetResponse")]
        string SecurityLevelsGet(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/SecurityLevelsGet", ReplyAction="http://tempuri.org/ILink/SecurityLevelsGetResponse")]
        System.Threading.Tasks.Task<string> SecurityLevelsGetAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerLoginsGetDetails", ReplyAction="http://tempuri.org/ILink/CustomerLoginsGetDetailsResponse")]
        string CustomerLoginsGetDetails(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerLoginsGetDetails", ReplyAction="http://tempuri.org/ILink/CustomerLoginsGetDetailsResponse")]
        System.Threading.Tasks.Task<string> CustomerLoginsGetDetailsAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerLoginsAdd", ReplyAction="http://tempuri.org/ILink/CustomerLoginsAddResponse")]
        string CustomerLoginsAdd(long CustomerID, string Password, string Login, string LoginPassword, long SecurityLevel, bool Enabled, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerLoginsAdd", ReplyAction="http://tempuri.org/ILink/CustomerLoginsAddResponse")]
        System.Threading.Tasks.Task<string> CustomerLoginsAddAsync(long CustomerID, string Password, string Login, string LoginPassword, long SecurityLevel, bool Enabled, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerLoginsUpdate", ReplyAction="http://tempuri.org/ILink/CustomerLoginsUpdateResponse")]
        string CustomerLoginsUpdate(long CustomerID, string Password, long ID, string Login, string LoginPassword, long SecurityLevel, bool Enabled, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerLoginsUpdate", ReplyAction="http://tempuri.org/ILink/CustomerLoginsUpdateResponse")]
        System.Threading.Tasks.Task<string> CustomerLoginsUpdateAsync(long CustomerID, string Password, long ID, string Login, string LoginPassword, long SecurityLevel, bool Enabled, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerLoginsDelete", ReplyAction="http://tempuri.org/ILink/CustomerLoginsDeleteResponse")]
        bool CustomerLoginsDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerLoginsDelete", ReplyAction="http://tempuri.org/ILink/CustomerLoginsDeleteResponse")]
        System.Threading.Tasks.Task<bool> CustomerLoginsDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenGetCommonValues", ReplyAction="http://tempuri.org/ILink/WervenGetCommonValuesResponse")]
        string WervenGetCommonValues(long CustomerID, string Password, System.Data.DataTable dtIDs, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenGetCommonValues", ReplyAction="http://tempuri.org/ILink/WervenGetCommonValuesResponse")]
        System.Threading.Tasks.Task<string> WervenGetCommonValuesAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenBulkUpdateWerfEindUur", ReplyAction="http://tempuri.org/ILink/WervenBulkUpdateWerfEindUurResponse")]
        bool WervenBulkUpdateWerfEindUur(long CustomerID, string Password, System.Data.DataTable dtIDs, System.TimeSpan WerfEindUur, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenBulkUpdateWerfEindUur", ReplyAction="http://tempuri.org/ILink/WervenBulkUpdateWerfEindUurResponse")]
        System.Threading.Tasks.Task<bool> WervenBulkUpdateWerfEindUurAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, System.TimeSpan WerfEindUur, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenBulkUpdateWerfAanvangsUur", ReplyAction="http://tempuri.org/ILink/WervenBulkUpdateWerfAanvangsUurResponse")]
        bool WervenBulkUpdateWerfAanvangsUur(long CustomerID, string Password, System.Data.DataTable dtIDs, System.TimeSpan WerfAanvangsUur, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenBulkUpdateWerfAanvangsUur", ReplyAction="http://tempuri.org/ILink/WervenBulkUpdateWerfAanvangsUurResponse")]
        System.Threading.Tasks.Task<bool> WervenBulkUpdateWerfAanvangsUurAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, System.TimeSpan WerfAanvangsUur, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenBulkUpdateAfstandToegelaten", ReplyAction="http://tempuri.org/ILink/WervenBulkUpdateAfstandToegelatenResponse")]
        bool WervenBulkUpdateAfstandToegelaten(long CustomerID, string Password, System.Data.DataTable dtIDs, double AfstandToegelaten, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenBulkUpdateAfstandToegelaten", ReplyAction="http://tempuri.org/ILink/WervenBulkUpdateAfstandToegelatenResponse")]
        System.Threading.Tasks.Task<bool> WervenBulkUpdateAfstandToegelatenAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, double AfstandToegelaten, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenBulkUpdateActive", ReplyAction="http://tempuri.org/ILink/WervenBulkUpdateActiveResponse")]
        bool WervenBulkUpdateActive(long CustomerID, string Password, System.Data.DataTable dtIDs, bool Active, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenBulkUpdateActive", ReplyAction="http://tempuri.org/ILink/WervenBulkUpdateActiveResponse")]
        System.Threading.Tasks.Task<bool> WervenBulkUpdateActiveAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, bool Active, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersWeekRegimeBulkUpdate", ReplyAction="http://tempuri.org/ILink/WorkersWeekRegimeBulkUpdateResponse")]
        bool WorkersWeekRegimeBulkUpdate(long CustomerID, string Password, System.Data.DataTable dtIDs, System.Data.DataTable WorkRegime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersWeekRegimeBulkUpdate", ReplyAction="http://tempuri.org/ILink/WorkersWeekRegimeBulkUpdateResponse")]
        System.Threading.Tasks.Task<bool> WorkersWeekRegimeBulkUpdateAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, System.Data.DataTable WorkRegime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersBulkUpdateMaaltijdVergoeding", ReplyAction="http://tempuri.org/ILink/WorkersBulkUpdateMaaltijdVergoedingResponse")]
        bool WorkersBulkUpdateMaaltijdVergoeding(long CustomerID, string Password, System.Data.DataTable dtIDs, double MaaltijdVergoeding, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersBulkUpdateMaaltijdVergoeding", ReplyAction="http://tempuri.org/ILink/WorkersBulkUpdateMaaltijdVergoedingResponse")]
        System.Threading.Tasks.Task<bool> WorkersBulkUpdateMaaltijdVergoedingAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, double MaaltijdVergoeding, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersBulkUpdateLanguage", ReplyAction="http://tempuri.org/ILink/WorkersBulkUpdateLanguageResponse")]
        bool WorkersBulkUpdateLanguage(long CustomerID, string Password, System.Data.DataTable dtIDs, string Language, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersBulkUpdateLanguage", ReplyAction="http://tempuri.org/ILink/WorkersBulkUpdateLanguageResponse")]
        System.Threading.Tasks.Task<bool> WorkersBulkUpdateLanguageAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, string Language, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersBulkUpdateEmployer", ReplyAction="http://tempuri.org/ILink/WorkersBulkUpdateEmployerResponse")]
        bool WorkersBulkUpdateEmployer(long CustomerID, string Password, System.Data.DataTable dtIDs, long Employer, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersBulkUpdateEmployer", ReplyAction="http://tempuri.org/ILink/WorkersBulkUpdateEmployerResponse")]
        System.Threading.Tasks.Task<bool> WorkersBulkUpdateEmployerAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, long Employer, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetCommonValues", ReplyAction="http://tempuri.org/ILink/WorkersGetCommonValuesResponse")]
        string WorkersGetCommonValues(long CustomerID, string Password, System.Data.DataTable dtIDs, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetCommonValues", ReplyAction="http://tempuri.org/ILink/WorkersGetCommonValuesResponse")]
        System.Threading.Tasks.Task<string> WorkersGetCommonValuesAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerBillingGet", ReplyAction="http://tempuri.org/ILink/CustomerBillingGetResponse")]
        string CustomerBillingGet(long CustomerID, string Password, System.DateTime Month, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerBillingGet", ReplyAction="http://tempuri.org/ILink/CustomerBillingGetResponse")]
        System.Threading.Tasks.Task<string> CustomerBillingGetAsync(long CustomerID, string Password, System.DateTime Month, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerOptionsSet", ReplyAction="http://tempuri.org/ILink/CustomerOptionsSetResponse")]
        bool CustomerOptionsSet(long CustomerID, string Password, bool CheckinAtWork, bool CommSocSecr, bool Mobility, bool C32Agenda, bool Messages, bool Overtime, bool Subcontractors, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerOptionsSet", ReplyAction="http://tempuri.org/ILink/CustomerOptionsSetResponse")]
        System.Threading.Tasks.Task<bool> CustomerOptionsSetAsync(long CustomerID, string Password, bool CheckinAtWork, bool CommSocSecr, bool Mobility, bool C32Agenda, bool Messages, bool Overtime, bool Subcontractors, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetLocationsPeriod", ReplyAction="http://tempuri.org/ILink/WorkersGetLocationsPeriodResponse")]
        string WorkersGetLocationsPeriod(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetLocationsPeriod", ReplyAction="http://tempuri.org/ILink/WorkersGetLocationsPeriodResponse")]
        System.Threading.Tasks.Task<string> WorkersGetLocationsPeriodAsync(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/GetMyClearance", ReplyAction="http://tempuri.org/ILink/GetMyClearanceResponse")]
        int GetMyClearance(long CustomerID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/GetMyClearance", ReplyAction="http://tempuri.org/ILink/GetMyClearanceResponse")]
        System.Threading.Tasks.Task<int> GetMyClearanceAsync(long CustomerID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/DeviceSetupCodesAdd", ReplyAction="http://tempuri.org/ILink/DeviceSetupCodesAddResponse")]
        long DeviceSetupCodesAdd(long CustomerID, string Password, long WorkerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/DeviceSetupCodesAdd", ReplyAction="http://tempuri.org/ILink/DeviceSetupCodesAddResponse")]
        System.Threading.Tasks.Task<long> DeviceSetupCodesAddAsync(long CustomerID, string Password, long WorkerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenGetHoursPeriod", ReplyAction="http://tempuri.org/ILink/KantorenGetHoursPeriodResponse")]
        string KantorenGetHoursPeriod(long CustomerID, string Password, long KantoorID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenGetHoursPeriod", ReplyAction="http://tempuri.org/ILink/KantorenGetHoursPeriodResponse")]
        System.Threading.Tasks.Task<string> KantorenGetHoursPeriodAsync(long CustomerID, string Password, long KantoorID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenGetHoursPeriodAvailable", ReplyAction="http://tempuri.org/ILink/KantorenGetHoursPeriodAvailableResponse")]
        string KantorenGetHoursPeriodAvailable(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenGetHoursPeriodAvailable", ReplyAction="http://tempuri.org/ILink/KantorenGetHoursPeriodAvailableResponse")]
        System.Threading.Tasks.Task<string> KantorenGetHoursPeriodAvailableAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportOverviewPresentDayWorker", ReplyAction="http://tempuri.org/ILink/ReportOverviewPresentDayWorkerResponse")]
        string ReportOverviewPresentDayWorker(long CustomerID, string Password, long WorkerID, System.DateTime Datum, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportOverviewPresentDayWorker", ReplyAction="http://tempuri.org/ILink/ReportOverviewPresentDayWorkerResponse")]
        System.Threading.Tasks.Task<string> ReportOverviewPresentDayWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime Datum, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportOverviewActivityDayWorker", ReplyAction="http://tempuri.org/ILink/ReportOverviewActivityDayWorkerResponse")]
        string ReportOverviewActivityDayWorker(long CustomerID, string Password, long WorkerID, System.DateTime Datum, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportOverviewActivityDayWorker", ReplyAction="http://tempuri.org/ILink/ReportOverviewActivityDayWorkerResponse")]
        System.Threading.Tasks.Task<string> ReportOverviewActivityDayWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime Datum, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/GenerateStatusImage", ReplyAction="http://tempuri.org/ILink/GenerateStatusImageResponse")]
        string GenerateStatusImage(long CustomerID, string Password, System.Data.DataTable dtIDs, int Width, int Height, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/GenerateStatusImage", ReplyAction="http://tempuri.org/ILink/GenerateStatusImageResponse")]
        System.Threading.Tasks.Task<string> GenerateStatusImageAsync(long CustomerID, string Password, System.Data.DataTable dtIDs, int Width, int Height, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/GenerateStatusImagev2", ReplyAction="http://tempuri.org/ILink/GenerateStatusImagev2Response")]
        string GenerateStatusImagev2(long CustomerID, string Password, string Type, System.Data.DataTable dtIDs, int Width, int Height, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/GenerateStatusImagev2", ReplyAction="http://tempuri.org/ILink/GenerateStatusImagev2Response")]
        System.Threading.Tasks.Task<string> GenerateStatusImagev2Async(long CustomerID, string Password, string Type, System.Data.DataTable dtIDs, int Width, int Height, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/GenerateTripImage", ReplyAction="http://tempuri.org/ILink/GenerateTripImageResponse")]
        string GenerateTripImage(long CustomerID, string Password, long TripID, int Width, int Height, string MapType, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/GenerateTripImage", ReplyAction="http://tempuri.org/ILink/GenerateTripImageResponse")]
        System.Threading.Tasks.Task<string> GenerateTripImageAsync(long CustomerID, string Password, long TripID, int Width, int Height, string MapType, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportWervenNearAddress", ReplyAction="http://tempuri.org/ILink/ReportWervenNearAddressResponse")]
        string ReportWervenNearAddress(long CustomerID, string Password, double Latitude, double Longitude, double Distance, int Active, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportWervenNearAddress", ReplyAction="http://tempuri.org/ILink/ReportWervenNearAddressResponse")]
        System.Threading.Tasks.Task<string> ReportWervenNearAddressAsync(long CustomerID, string Password, double Latitude, double Longitude, double Distance, int Active, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesCurrentStatusGet", ReplyAction="http://tempuri.org/ILink/VehiclesCurrentStatusGetResponse")]
        string VehiclesCurrentStatusGet(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesCurrentStatusGet", ReplyAction="http://tempuri.org/ILink/VehiclesCurrentStatusGetResponse")]
        System.Threading.Tasks.Task<string> VehiclesCurrentStatusGetAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogConvertToOfficeLog", ReplyAction="http://tempuri.org/ILink/WerfLogConvertToOfficeLogResponse")]
        bool WerfLogConvertToOfficeLog(long CustomerID, string Password, System.Data.DataTable IDs, long KantoorID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogConvertToOfficeLog", ReplyAction="http://tempuri.org/ILink/WerfLogConvertToOfficeLogResponse")]
        System.Threading.Tasks.Task<bool> WerfLogConvertToOfficeLogAsync(long CustomerID, string Password, System.Data.DataTable IDs, long KantoorID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsDetectMissing", ReplyAction="http://tempuri.org/ILink/TripsDetectMissingResponse")]
        string TripsDetectMissing(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsDetectMissing", ReplyAction="http://tempuri.org/ILink/TripsDetectMissingResponse")]
        System.Threading.Tasks.Task<string> TripsDetectMissingAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenGetCloseToLocation", ReplyAction="http://tempuri.org/ILink/WervenGetCloseToLocationResponse")]
        string WervenGetCloseToLocation(long CustomerID, string Password, double Latitude, double Longitude, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenGetCloseToLocation", ReplyAction="http://tempuri.org/ILink/WervenGetCloseToLocationResponse")]
        System.Threading.Tasks.Task<string> WervenGetCloseToLocationAsync(long CustomerID, string Password, double Latitude, double Longitude, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenGetCloseToLocation", ReplyAction="http://tempuri.org/ILink/KantorenGetCloseToLocationResponse")]
        string KantorenGetCloseToLocation(long CustomerID, string Password, double Latitude, double Longitude, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenGetCloseToLocation", ReplyAction="http://tempuri.org/ILink/KantorenGetCloseToLocationResponse")]
        System.Threading.Tasks.Task<string> KantorenGetCloseToLocationAsync(long CustomerID, string Password, double Latitude, double Longitude, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsCheckExistingInBetween", ReplyAction="http://tempuri.org/ILink/TripsCheckExistingInBetweenResponse")]
        string TripsCheckExistingInBetween(long CustomerID, string Password, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsCheckExistingInBetween", ReplyAction="http://tempuri.org/ILink/TripsCheckExistingInBetweenResponse")]
        System.Threading.Tasks.Task<string> TripsCheckExistingInBetweenAsync(long CustomerID, string Password, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/GenerateSingleLocationImage", ReplyAction="http://tempuri.org/ILink/GenerateSingleLocationImageResponse")]
        string GenerateSingleLocationImage(long CustomerID, string Password, double Latitude, double Longitude, string Description, int Width, int Height, int ZoomLevel, string MapType, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/GenerateSingleLocationImage", ReplyAction="http://tempuri.org/ILink/GenerateSingleLocationImageResponse")]
        System.Threading.Tasks.Task<string> GenerateSingleLocationImageAsync(long CustomerID, string Password, double Latitude, double Longitude, string Description, int Width, int Height, int ZoomLevel, string MapType, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOverviewPeriod", ReplyAction="http://tempuri.org/ILink/WorkersGetOverviewPeriodResponse")]
        string WorkersGetOverviewPeriod(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOverviewPeriod", ReplyAction="http://tempuri.org/ILink/WorkersGetOverviewPeriodResponse")]
        System.Threading.Tasks.Task<string> WorkersGetOverviewPeriodAsync(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOverviewPeriodAvailable", ReplyAction="http://tempuri.org/ILink/WorkersGetOverviewPeriodAvailableResponse")]
        string WorkersGetOverviewPeriodAvailable(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetOverviewPeriodAvailable", ReplyAction="http://tempuri.org/ILink/WorkersGetOverviewPeriodAvailableResponse")]
        System.Threading.Tasks.Task<string> WorkersGetOverviewPeriodAvailableAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetIDForCode", ReplyAction="http://tempuri.org/ILink/WorkersGetIDForCodeResponse")]
        long WorkersGetIDForCode(long CustomerID, string Password, string WorkerCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetIDForCode", ReplyAction="http://tempuri.org/ILink/WorkersGetIDForCodeResponse")]
        System.Threading.Tasks.Task<long> WorkersGetIDForCodeAsync(long CustomerID, string Password, string WorkerCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LinkedLoginsGet", ReplyAction="http://tempuri.org/ILink/LinkedLoginsGetResponse")]
        string LinkedLoginsGet(long CustomerID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LinkedLoginsGet", ReplyAction="http://tempuri.org/ILink/LinkedLoginsGetResponse")]
        System.Threading.Tasks.Task<string> LinkedLoginsGetAsync(long CustomerID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LinkedLoginsAdd", ReplyAction="http://tempuri.org/ILink/LinkedLoginsAddResponse")]
        bool LinkedLoginsAdd(long CustomerID, string Password, long NewCustomerID, string NewLogin, string NewPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LinkedLoginsAdd", ReplyAction="http://tempuri.org/ILink/LinkedLoginsAddResponse")]
        System.Threading.Tasks.Task<bool> LinkedLoginsAddAsync(long CustomerID, string Password, long NewCustomerID, string NewLogin, string NewPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LinkedLoginsDelete", ReplyAction="http://tempuri.org/ILink/LinkedLoginsDeleteResponse")]
        bool LinkedLoginsDelete(long CustomerID, string Password, long OldCustomerID, string OldLogin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LinkedLoginsDelete", ReplyAction="http://tempuri.org/ILink/LinkedLoginsDeleteResponse")]
        System.Threading.Tasks.Task<bool> LinkedLoginsDeleteAsync(long CustomerID, string Password, long OldCustomerID, string OldLogin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenDeletePossible", ReplyAction="http://tempuri.org/ILink/WervenDeletePossibleResponse")]
        bool WervenDeletePossible(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenDeletePossible", ReplyAction="http://tempuri.org/ILink/WervenDeletePossibleResponse")]
        System.Threading.Tasks.Task<bool> WervenDeletePossibleAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersDeletePossible", ReplyAction="http://tempuri.org/ILink/WorkersDeletePossibleResponse")]
        bool WorkersDeletePossible(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersDeletePossible", ReplyAction="http://tempuri.org/ILink/WorkersDeletePossibleResponse")]
        System.Threading.Tasks.Task<bool> WorkersDeletePossibleAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployersDeletePossible", ReplyAction="http://tempuri.org/ILink/EmployersDeletePossibleResponse")]
        bool EmployersDeletePossible(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployersDeletePossible", ReplyAction="http://tempuri.org/ILink/EmployersDeletePossibleResponse")]
        System.Threading.Tasks.Task<bool> EmployersDeletePossibleAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenDeletePossible", ReplyAction="http://tempuri.org/ILink/KantorenDeletePossibleResponse")]
        bool KantorenDeletePossible(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenDeletePossible", ReplyAction="http://tempuri.org/ILink/KantorenDeletePossibleResponse")]
        System.Threading.Tasks.Task<bool> KantorenDeletePossibleAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesDeletePossible", ReplyAction="http://tempuri.org/ILink/VehiclesDeletePossibleResponse")]
        bool VehiclesDeletePossible(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesDeletePossible", ReplyAction="http://tempuri.org/ILink/VehiclesDeletePossibleResponse")]
        System.Threading.Tasks.Task<bool> VehiclesDeletePossibleAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/RemoveAllDoubleValues", ReplyAction="http://tempuri.org/ILink/RemoveAllDoubleValuesResponse")]
        bool RemoveAllDoubleValues(long CustomerID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/RemoveAllDoubleValues", ReplyAction="http://tempuri.org/ILink/RemoveAllDoubleValuesResponse")]
        System.Threading.Tasks.Task<bool> RemoveAllDoubleValuesAsync(long CustomerID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportLocationLogWorker", ReplyAction="http://tempuri.org/ILink/ReportLocationLogWorkerResponse")]
        string ReportLocationLogWorker(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportLocationLogWorker", ReplyAction="http://tempuri.org/ILink/ReportLocationLogWorkerResponse")]
        System.Threading.Tasks.Task<string> ReportLocationLogWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportLocationLogDate", ReplyAction="http://tempuri.org/ILink/ReportLocationLogDateResponse")]
        string ReportLocationLogDate(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportLocationLogDate", ReplyAction="http://tempuri.org/ILink/ReportLocationLogDateResponse")]
        System.Threading.Tasks.Task<string> ReportLocationLogDateAsync(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LocationsCheckExistingInBetween", ReplyAction="http://tempuri.org/ILink/LocationsCheckExistingInBetweenResponse")]
        string LocationsCheckExistingInBetween(long CustomerID, string Password, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LocationsCheckExistingInBetween", ReplyAction="http://tempuri.org/ILink/LocationsCheckExistingInBetweenResponse")]
        System.Threading.Tasks.Task<string> LocationsCheckExistingInBetweenAsync(long CustomerID, string Password, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokGetWorkerDay", ReplyAction="http://tempuri.org/ILink/TikklokGetWorkerDayResponse")]
        string TikklokGetWorkerDay(long CustomerID, string Password, long WorkerID, System.DateTime Day);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokGetWorkerDay", ReplyAction="http://tempuri.org/ILink/TikklokGetWorkerDayResponse")]
        System.Threading.Tasks.Task<string> TikklokGetWorkerDayAsync(long CustomerID, string Password, long WorkerID, System.DateTime Day);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CheckPassword", ReplyAction="http://tempuri.org/ILink/CheckPasswordResponse")]
        bool CheckPassword(long CustomerID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CheckPassword", ReplyAction="http://tempuri.org/ILink/CheckPasswordResponse")]
        System.Threading.Tasks.Task<bool> CheckPasswordAsync(long CustomerID, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CurrentStatusGet", ReplyAction="http://tempuri.org/ILink/CurrentStatusGetResponse")]
        string CurrentStatusGet(long CustomerID, string Password, bool CorrectHours, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CurrentStatusGet", ReplyAction="http://tempuri.org/ILink/CurrentStatusGetResponse")]
        System.Threading.Tasks.Task<string> CurrentStatusGetAsync(long CustomerID, string Password, bool CorrectHours, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CurrentStatusGetForMonitoring", ReplyAction="http://tempuri.org/ILink/CurrentStatusGetForMonitoringResponse")]
        string CurrentStatusGetForMonitoring(long CustomerID, string Password, bool CorrectHours, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CurrentStatusGetForMonitoring", ReplyAction="http://tempuri.org/ILink/CurrentStatusGetForMonitoringResponse")]
        System.Threading.Tasks.Task<string> CurrentStatusGetForMonitoringAsync(long CustomerID, string Password, bool CorrectHours, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsGet", ReplyAction="http://tempuri.org/ILink/CustomerSettingsGetResponse")]
        string CustomerSettingsGet(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsGet", ReplyAction="http://tempuri.org/ILink/CustomerSettingsGetResponse")]
        System.Threading.Tasks.Task<string> CustomerSettingsGetAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetLanguage", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetLanguageResponse")]
        bool CustomerSettingsSetLanguage(long CustomerID, string Password, string Taal, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetLanguage", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetLanguageResponse")]
        System.Threading.Tasks.Task<bool> CustomerSettingsSetLanguageAsync(long CustomerID, string Password, string Taal, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressKantoorLog", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressKantoorLogResponse")]
        bool CustomerSettingsSetWarnAddressKantoorLog(long CustomerID, string Password, string WarnAddressKantoorLog, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressKantoorLog", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressKantoorLogResponse")]
        System.Threading.Tasks.Task<bool> CustomerSettingsSetWarnAddressKantoorLogAsync(long CustomerID, string Password, string WarnAddressKantoorLog, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressReasonsToStop", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressReasonsToStopResponse")]
        bool CustomerSettingsSetWarnAddressReasonsToStop(long CustomerID, string Password, string WarnAddressReasonsToStop, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressReasonsToStop", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressReasonsToStopResponse")]
        System.Threading.Tasks.Task<bool> CustomerSettingsSetWarnAddressReasonsToStopAsync(long CustomerID, string Password, string WarnAddressReasonsToStop, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressTikklok", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressTikklokResponse")]
        bool CustomerSettingsSetWarnAddressTikklok(long CustomerID, string Password, string WarnAddressTikklok, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressTikklok", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressTikklokResponse")]
        System.Threading.Tasks.Task<bool> CustomerSettingsSetWarnAddressTikklokAsync(long CustomerID, string Password, string WarnAddressTikklok, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressTransport", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressTransportResponse")]
        bool CustomerSettingsSetWarnAddressTransport(long CustomerID, string Password, string WarnAddressTransport, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressTransport", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressTransportResponse")]
        System.Threading.Tasks.Task<bool> CustomerSettingsSetWarnAddressTransportAsync(long CustomerID, string Password, string WarnAddressTransport, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressWerfLog", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressWerfLogResponse")]
        bool CustomerSettingsSetWarnAddressWerfLog(long CustomerID, string Password, string WarnAddressWerfLog, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressWerfLog", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSetWarnAddressWerfLogResponse")]
        System.Threading.Tasks.Task<bool> CustomerSettingsSetWarnAddressWerfLogAsync(long CustomerID, string Password, string WarnAddressWerfLog, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployersAdd", ReplyAction="http://tempuri.org/ILink/EmployersAddResponse")]
        string EmployersAdd(long CustomerID, string Password, int Ondernemingsnummer, string Naam, string FullAddress, double Latitude, double Longitude, string SocSecrCode, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployersAdd", ReplyAction="http://tempuri.org/ILink/EmployersAddResponse")]
        System.Threading.Tasks.Task<string> EmployersAddAsync(long CustomerID, string Password, int Ondernemingsnummer, string Naam, string FullAddress, double Latitude, double Longitude, string SocSecrCode, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployersUpdate", ReplyAction="http://tempuri.org/ILink/EmployersUpdateResponse")]
        bool EmployersUpdate(long CustomerID, string Password, long ID, int Ondernemingsnummer, string Naam, string FullAddress, double Latitude, double Longitude, string SocSecrCode, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployersUpdate", ReplyAction="http://tempuri.org/ILink/EmployersUpdateResponse")]
        System.Threading.Tasks.Task<bool> EmployersUpdateAsync(long CustomerID, string Password, long ID, int Ondernemingsnummer, string Naam, string FullAddress, double Latitude, double Longitude, string SocSecrCode, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployersDelete", ReplyAction="http://tempuri.org/ILink/EmployersDeleteResponse")]
        bool EmployersDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployersDelete", ReplyAction="http://tempuri.org/ILink/EmployersDeleteResponse")]
        System.Threading.Tasks.Task<bool> EmployersDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogAdd", ReplyAction="http://tempuri.org/ILink/KantoorLogAddResponse")]
        string KantoorLogAdd(long CustomerID, string Password, long DeviceID, long WorkerID, long KantoorID, System.DateTime StartTime, System.DateTime StopTime, double Latitude, double Longitude, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogAdd", ReplyAction="http://tempuri.org/ILink/KantoorLogAddResponse")]
        System.Threading.Tasks.Task<string> KantoorLogAddAsync(long CustomerID, string Password, long DeviceID, long WorkerID, long KantoorID, System.DateTime StartTime, System.DateTime StopTime, double Latitude, double Longitude, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogUpdate", ReplyAction="http://tempuri.org/ILink/KantoorLogUpdateResponse")]
        string KantoorLogUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, long KantoorID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogUpdate", ReplyAction="http://tempuri.org/ILink/KantoorLogUpdateResponse")]
        System.Threading.Tasks.Task<string> KantoorLogUpdateAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, long KantoorID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogDelete", ReplyAction="http://tempuri.org/ILink/KantoorLogDeleteResponse")]
        bool KantoorLogDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogDelete", ReplyAction="http://tempuri.org/ILink/KantoorLogDeleteResponse")]
        System.Threading.Tasks.Task<bool> KantoorLogDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenAdd", ReplyAction="http://tempuri.org/ILink/KantorenAddResponse")]
        string KantorenAdd(long CustomerID, string Password, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, double AfstandToegelaten, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenAdd", ReplyAction="http://tempuri.org/ILink/KantorenAddResponse")]
        System.Threading.Tasks.Task<string> KantorenAddAsync(long CustomerID, string Password, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, double AfstandToegelaten, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenUpdate", ReplyAction="http://tempuri.org/ILink/KantorenUpdateResponse")]
        bool KantorenUpdate(long CustomerID, string Password, long ID, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, double AfstandToegelaten, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenUpdate", ReplyAction="http://tempuri.org/ILink/KantorenUpdateResponse")]
        System.Threading.Tasks.Task<bool> KantorenUpdateAsync(long CustomerID, string Password, long ID, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, double AfstandToegelaten, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenDelete", ReplyAction="http://tempuri.org/ILink/KantorenDeleteResponse")]
        bool KantorenDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenDelete", ReplyAction="http://tempuri.org/ILink/KantorenDeleteResponse")]
        System.Threading.Tasks.Task<bool> KantorenDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/OdoMeterAdd", ReplyAction="http://tempuri.org/ILink/OdoMeterAddResponse")]
        string OdoMeterAdd(long CustomerID, string Password, long DeviceID, string ReferenceID, System.DateTime Timestamp, int Odometer, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/OdoMeterAdd", ReplyAction="http://tempuri.org/ILink/OdoMeterAddResponse")]
        System.Threading.Tasks.Task<string> OdoMeterAddAsync(long CustomerID, string Password, long DeviceID, string ReferenceID, System.DateTime Timestamp, int Odometer, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/OdoMeterUpdate", ReplyAction="http://tempuri.org/ILink/OdoMeterUpdateResponse")]
        bool OdoMeterUpdate(long CustomerID, string Password, long ID, string ReferenceID, System.DateTime Timestamp, int Odometer, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/OdoMeterUpdate", ReplyAction="http://tempuri.org/ILink/OdoMeterUpdateResponse")]
        System.Threading.Tasks.Task<bool> OdoMeterUpdateAsync(long CustomerID, string Password, long ID, string ReferenceID, System.DateTime Timestamp, int Odometer, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/OdoMeterDelete", ReplyAction="http://tempuri.org/ILink/OdoMeterDeleteResponse")]
        bool OdoMeterDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/OdoMeterDelete", ReplyAction="http://tempuri.org/ILink/OdoMeterDeleteResponse")]
        System.Threading.Tasks.Task<bool> OdoMeterDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PauzesAdd", ReplyAction="http://tempuri.org/ILink/PauzesAddResponse")]
        string PauzesAdd(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PauzesAdd", ReplyAction="http://tempuri.org/ILink/PauzesAddResponse")]
        System.Threading.Tasks.Task<string> PauzesAddAsync(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PauzesUpdate", ReplyAction="http://tempuri.org/ILink/PauzesUpdateResponse")]
        string PauzesUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PauzesUpdate", ReplyAction="http://tempuri.org/ILink/PauzesUpdateResponse")]
        System.Threading.Tasks.Task<string> PauzesUpdateAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PauzesDelete", ReplyAction="http://tempuri.org/ILink/PauzesDeleteResponse")]
        bool PauzesDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PauzesDelete", ReplyAction="http://tempuri.org/ILink/PauzesDeleteResponse")]
        System.Threading.Tasks.Task<bool> PauzesDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PositionsDelete", ReplyAction="http://tempuri.org/ILink/PositionsDeleteResponse")]
        bool PositionsDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PositionsDelete", ReplyAction="http://tempuri.org/ILink/PositionsDeleteResponse")]
        System.Threading.Tasks.Task<bool> PositionsDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReasonsToStopAdd", ReplyAction="http://tempuri.org/ILink/ReasonsToStopAddResponse")]
        string ReasonsToStopAdd(long CustomerID, string Password, string Reason, bool SendWarning, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReasonsToStopAdd", ReplyAction="http://tempuri.org/ILink/ReasonsToStopAddResponse")]
        System.Threading.Tasks.Task<string> ReasonsToStopAddAsync(long CustomerID, string Password, string Reason, bool SendWarning, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReasonsToStopUpdate", ReplyAction="http://tempuri.org/ILink/ReasonsToStopUpdateResponse")]
        string ReasonsToStopUpdate(long CustomerID, string Password, long ID, string Reason, bool SendWarning, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReasonsToStopUpdate", ReplyAction="http://tempuri.org/ILink/ReasonsToStopUpdateResponse")]
        System.Threading.Tasks.Task<string> ReasonsToStopUpdateAsync(long CustomerID, string Password, long ID, string Reason, bool SendWarning, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReasonsToStopDelete", ReplyAction="http://tempuri.org/ILink/ReasonsToStopDeleteResponse")]
        bool ReasonsToStopDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReasonsToStopDelete", ReplyAction="http://tempuri.org/ILink/ReasonsToStopDeleteResponse")]
        System.Threading.Tasks.Task<bool> ReasonsToStopDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReasonsToStopGet", ReplyAction="http://tempuri.org/ILink/ReasonsToStopGetResponse")]
        string ReasonsToStopGet(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReasonsToStopGet", ReplyAction="http://tempuri.org/ILink/ReasonsToStopGetResponse")]
        System.Threading.Tasks.Task<string> ReasonsToStopGetAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportEmployers", ReplyAction="http://tempuri.org/ILink/ReportEmployersResponse")]
        string ReportEmployers(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportEmployers", ReplyAction="http://tempuri.org/ILink/ReportEmployersResponse")]
        System.Threading.Tasks.Task<string> ReportEmployersAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportKantoorLogDate", ReplyAction="http://tempuri.org/ILink/ReportKantoorLogDateResponse")]
        string ReportKantoorLogDate(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportKantoorLogDate", ReplyAction="http://tempuri.org/ILink/ReportKantoorLogDateResponse")]
        System.Threading.Tasks.Task<string> ReportKantoorLogDateAsync(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportKantoorLogWorker", ReplyAction="http://tempuri.org/ILink/ReportKantoorLogWorkerResponse")]
        string ReportKantoorLogWorker(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportKantoorLogWorker", ReplyAction="http://tempuri.org/ILink/ReportKantoorLogWorkerResponse")]
        System.Threading.Tasks.Task<string> ReportKantoorLogWorkerAsync(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportKantoren", ReplyAction="http://tempuri.org/ILink/ReportKantorenResponse")]
        string ReportKantoren(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportKantoren", ReplyAction="http://tempuri.org/ILink/ReportKantorenResponse")]
        System.Threading.Tasks.Task<string> ReportKantorenAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportOverviewWorker", ReplyAction="http://tempuri.org/ILink/ReportOverviewWorkerResponse")]
        string ReportOverviewWorker(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportOverviewWorker", ReplyAction="http://tempuri.org/ILink/ReportOverviewWorkerResponse")]
        System.Threading.Tasks.Task<string> ReportOverviewWorkerAsync(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportOverviewDate", ReplyAction="http://tempuri.org/ILink/ReportOverviewDateResponse")]
        string ReportOverviewDate(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportOverviewDate", ReplyAction="http://tempuri.org/ILink/ReportOverviewDateResponse")]
        System.Threading.Tasks.Task<string> ReportOverviewDateAsync(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportOverviewDateForMonitoring", ReplyAction="http://tempuri.org/ILink/ReportOverviewDateForMonitoringResponse")]
        string ReportOverviewDateForMonitoring(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportOverviewDateForMonitoring", ReplyAction="http://tempuri.org/ILink/ReportOverviewDateForMonitoringResponse")]
        System.Threading.Tasks.Task<string> ReportOverviewDateForMonitoringAsync(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportPauzesWorker", ReplyAction="http://tempuri.org/ILink/ReportPauzesWorkerResponse")]
        string ReportPauzesWorker(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportPauzesWorker", ReplyAction="http://tempuri.org/ILink/ReportPauzesWorkerResponse")]
        System.Threading.Tasks.Task<string> ReportPauzesWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportPauzesDate", ReplyAction="http://tempuri.org/ILink/ReportPauzesDateResponse")]
        string ReportPauzesDate(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportPauzesDate", ReplyAction="http://tempuri.org/ILink/ReportPauzesDateResponse")]
        System.Threading.Tasks.Task<string> ReportPauzesDateAsync(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportPositionsDeviceDate", ReplyAction="http://tempuri.org/ILink/ReportPositionsDeviceDateResponse")]
        string ReportPositionsDeviceDate(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportPositionsDeviceDate", ReplyAction="http://tempuri.org/ILink/ReportPositionsDeviceDateResponse")]
        System.Threading.Tasks.Task<string> ReportPositionsDeviceDateAsync(long CustomerID, string Password, long DeviceID, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTikklokWorker", ReplyAction="http://tempuri.org/ILink/ReportTikklokWorkerResponse")]
        string ReportTikklokWorker(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTikklokWorker", ReplyAction="http://tempuri.org/ILink/ReportTikklokWorkerResponse")]
        System.Threading.Tasks.Task<string> ReportTikklokWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTikklokDate", ReplyAction="http://tempuri.org/ILink/ReportTikklokDateResponse")]
        string ReportTikklokDate(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTikklokDate", ReplyAction="http://tempuri.org/ILink/ReportTikklokDateResponse")]
        System.Threading.Tasks.Task<string> ReportTikklokDateAsync(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTripsWorker", ReplyAction="http://tempuri.org/ILink/ReportTripsWorkerResponse")]
        string ReportTripsWorker(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTripsWorker", ReplyAction="http://tempuri.org/ILink/ReportTripsWorkerResponse")]
        System.Threading.Tasks.Task<string> ReportTripsWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTripsDate", ReplyAction="http://tempuri.org/ILink/ReportTripsDateResponse")]
        string ReportTripsDate(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTripsDate", ReplyAction="http://tempuri.org/ILink/ReportTripsDateResponse")]
        System.Threading.Tasks.Task<string> ReportTripsDateAsync(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportWerfLogWorker", ReplyAction="http://tempuri.org/ILink/ReportWerfLogWorkerResponse")]
        string ReportWerfLogWorker(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportWerfLogWorker", ReplyAction="http://tempuri.org/ILink/ReportWerfLogWorkerResponse")]
        System.Threading.Tasks.Task<string> ReportWerfLogWorkerAsync(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportWerfLogDate", ReplyAction="http://tempuri.org/ILink/ReportWerfLogDateResponse")]
        string ReportWerfLogDate(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportWerfLogDate", ReplyAction="http://tempuri.org/ILink/ReportWerfLogDateResponse")]
        System.Threading.Tasks.Task<string> ReportWerfLogDateAsync(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportWerven", ReplyAction="http://tempuri.org/ILink/ReportWervenResponse")]
        string ReportWerven(long CustomerID, string Password, int Active, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportWerven", ReplyAction="http://tempuri.org/ILink/ReportWervenResponse")]
        System.Threading.Tasks.Task<string> ReportWervenAsync(long CustomerID, string Password, int Active, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportWorkers", ReplyAction="http://tempuri.org/ILink/ReportWorkersResponse")]
        string ReportWorkers(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportWorkers", ReplyAction="http://tempuri.org/ILink/ReportWorkersResponse")]
        System.Threading.Tasks.Task<string> ReportWorkersAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokAdd", ReplyAction="http://tempuri.org/ILink/TikklokAddResponse")]
        string TikklokAdd(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, string ReasonTooShort, System.TimeSpan ShouldStart, System.TimeSpan ShouldStop, bool C32Marked, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokAdd", ReplyAction="http://tempuri.org/ILink/TikklokAddResponse")]
        System.Threading.Tasks.Task<string> TikklokAddAsync(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, string ReasonTooShort, System.TimeSpan ShouldStart, System.TimeSpan ShouldStop, bool C32Marked, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokUpdate", ReplyAction="http://tempuri.org/ILink/TikklokUpdateResponse")]
        string TikklokUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, string ReasonTooShort, System.TimeSpan ShouldStart, System.TimeSpan ShouldStop, bool C32Marked, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokUpdate", ReplyAction="http://tempuri.org/ILink/TikklokUpdateResponse")]
        System.Threading.Tasks.Task<string> TikklokUpdateAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, string ReasonTooShort, System.TimeSpan ShouldStart, System.TimeSpan ShouldStop, bool C32Marked, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokDelete", ReplyAction="http://tempuri.org/ILink/TikklokDeleteResponse")]
        bool TikklokDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokDelete", ReplyAction="http://tempuri.org/ILink/TikklokDeleteResponse")]
        System.Threading.Tasks.Task<bool> TikklokDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesAdd", ReplyAction="http://tempuri.org/ILink/TransportTypesAddResponse")]
        string TransportTypesAdd(long CustomerID, string Password, string Referentie, string Naam, long CompensationID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesAdd", ReplyAction="http://tempuri.org/ILink/TransportTypesAddResponse")]
        System.Threading.Tasks.Task<string> TransportTypesAddAsync(long CustomerID, string Password, string Referentie, string Naam, long CompensationID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesUpdate", ReplyAction="http://tempuri.org/ILink/TransportTypesUpdateResponse")]
        string TransportTypesUpdate(long CustomerID, string Password, long ID, string Referentie, string Naam, long CompensationID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesUpdate", ReplyAction="http://tempuri.org/ILink/TransportTypesUpdateResponse")]
        System.Threading.Tasks.Task<string> TransportTypesUpdateAsync(long CustomerID, string Password, long ID, string Referentie, string Naam, long CompensationID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesDelete", ReplyAction="http://tempuri.org/ILink/TransportTypesDeleteResponse")]
        bool TransportTypesDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesDelete", ReplyAction="http://tempuri.org/ILink/TransportTypesDeleteResponse")]
        System.Threading.Tasks.Task<bool> TransportTypesDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesUndelete", ReplyAction="http://tempuri.org/ILink/TransportTypesUndeleteResponse")]
        bool TransportTypesUndelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesUndelete", ReplyAction="http://tempuri.org/ILink/TransportTypesUndeleteResponse")]
        System.Threading.Tasks.Task<bool> TransportTypesUndeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesGet", ReplyAction="http://tempuri.org/ILink/TransportTypesGetResponse")]
        string TransportTypesGet(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesGet", ReplyAction="http://tempuri.org/ILink/TransportTypesGetResponse")]
        System.Threading.Tasks.Task<string> TransportTypesGetAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsAddForWorker", ReplyAction="http://tempuri.org/ILink/TripsAddForWorkerResponse")]
        string TripsAddForWorker(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, double StartLatitude, double StartLongitude, string StartStreetLocation, System.DateTime StopTime, double StopLatitude, double StopLongitude, string StopStreetLocation, int DistanceTravelled, string StatusCode, long VoertuigID, bool BeforeWork, bool DuringWork, bool AfterWork, bool Forfait, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsAddForWorker", ReplyAction="http://tempuri.org/ILink/TripsAddForWorkerResponse")]
        System.Threading.Tasks.Task<string> TripsAddForWorkerAsync(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, double StartLatitude, double StartLongitude, string StartStreetLocation, System.DateTime StopTime, double StopLatitude, double StopLongitude, string StopStreetLocation, int DistanceTravelled, string StatusCode, long VoertuigID, bool BeforeWork, bool DuringWork, bool AfterWork, bool Forfait, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsUpdateForWorker", ReplyAction="http://tempuri.org/ILink/TripsUpdateForWorkerResponse")]
        string TripsUpdateForWorker(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, double StartLatitude, double StartLongitude, string StartStreetLocation, System.DateTime StopTime, double StopLatitude, double StopLongitude, string StopStreetLocation, int DistanceTravelled, string StatusCode, long VoertuigID, bool BeforeWork, bool DuringWork, bool AfterWork, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsUpdateForWorker", ReplyAction="http://tempuri.org/ILink/TripsUpdateForWorkerResponse")]
        System.Threading.Tasks.Task<string> TripsUpdateForWorkerAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, double StartLatitude, double StartLongitude, string StartStreetLocation, System.DateTime StopTime, double StopLatitude, double StopLongitude, string StopStreetLocation, int DistanceTravelled, string StatusCode, long VoertuigID, bool BeforeWork, bool DuringWork, bool AfterWork, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsDelete", ReplyAction="http://tempuri.org/ILink/TripsDeleteResponse")]
        bool TripsDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsDelete", ReplyAction="http://tempuri.org/ILink/TripsDeleteResponse")]
        System.Threading.Tasks.Task<bool> TripsDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogAdd", ReplyAction="http://tempuri.org/ILink/WerfLogAddResponse")]
        string WerfLogAdd(long CustomerID, string Password, long DeviceID, long WorkerID, long WerfID, System.DateTime StartTime, System.DateTime StopTime, double Latitude, double Longitude, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogAdd", ReplyAction="http://tempuri.org/ILink/WerfLogAddResponse")]
        System.Threading.Tasks.Task<string> WerfLogAddAsync(long CustomerID, string Password, long DeviceID, long WorkerID, long WerfID, System.DateTime StartTime, System.DateTime StopTime, double Latitude, double Longitude, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogUpdate", ReplyAction="http://tempuri.org/ILink/WerfLogUpdateResponse")]
        string WerfLogUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, long WerfID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogUpdate", ReplyAction="http://tempuri.org/ILink/WerfLogUpdateResponse")]
        System.Threading.Tasks.Task<string> WerfLogUpdateAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, long WerfID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogDelete", ReplyAction="http://tempuri.org/ILink/WerfLogDeleteResponse")]
        bool WerfLogDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogDelete", ReplyAction="http://tempuri.org/ILink/WerfLogDeleteResponse")]
        System.Threading.Tasks.Task<bool> WerfLogDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenAdd", ReplyAction="http://tempuri.org/ILink/WervenAddResponse")]
        string WervenAdd(long CustomerID, string Password, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, string RSZWorkplaceId, bool CheckInAtWork, double AfstandToegelaten, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenAdd", ReplyAction="http://tempuri.org/ILink/WervenAddResponse")]
        System.Threading.Tasks.Task<string> WervenAddAsync(long CustomerID, string Password, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, string RSZWorkplaceId, bool CheckInAtWork, double AfstandToegelaten, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenUpdate", ReplyAction="http://tempuri.org/ILink/WervenUpdateResponse")]
        bool WervenUpdate(long CustomerID, string Password, long ID, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, string RSZWorkplaceId, bool CheckInAtWork, double AfstandToegelaten, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenUpdate", ReplyAction="http://tempuri.org/ILink/WervenUpdateResponse")]
        System.Threading.Tasks.Task<bool> WervenUpdateAsync(long CustomerID, string Password, long ID, string Referentie, string Naam, string Adres, double Latitude, double Longitude, string Information, bool Active, System.TimeSpan WerfaanvangsUur, System.TimeSpan WerfEinduur, string RSZWorkplaceId, bool CheckInAtWork, double AfstandToegelaten, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenDelete", ReplyAction="http://tempuri.org/ILink/WervenDeleteResponse")]
        bool WervenDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenDelete", ReplyAction="http://tempuri.org/ILink/WervenDeleteResponse")]
        System.Threading.Tasks.Task<bool> WervenDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersAdd", ReplyAction="http://tempuri.org/ILink/WorkersAddResponse")]
        string WorkersAdd(long CustomerID, string Password, string Code, string Name, long Werkgever, long RijksregisterNr, System.DateTime GeboorteDatum, string Email, string HomeAddress, double GeoLocationHomeLatitude, double GeoLocationHomeLongitude, System.DateTime Indienst, System.DateTime Uitdienst, double Recupuren, System.DateTime RecupUrenDatum, string Commentaar, int WoonWerkAfstand, int WoonWerkTijd, int WerkWoonAfstand, int WerkWoonTijd, long VehicleID, string Language, string SocSecrCode, double MaaltijdVergoeding, System.Data.DataTable WorkRegime, bool AllowDefaultTrips, string DefaultStatusCode, string DefaultVoertuig, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersAdd", ReplyAction="http://tempuri.org/ILink/WorkersAddResponse")]
        System.Threading.Tasks.Task<string> WorkersAddAsync(long CustomerID, string Password, string Code, string Name, long Werkgever, long RijksregisterNr, System.DateTime GeboorteDatum, string Email, string HomeAddress, double GeoLocationHomeLatitude, double GeoLocationHomeLongitude, System.DateTime Indienst, System.DateTime Uitdienst, double Recupuren, System.DateTime RecupUrenDatum, string Commentaar, int WoonWerkAfstand, int WoonWerkTijd, int WerkWoonAfstand, int WerkWoonTijd, long VehicleID, string Language, string SocSecrCode, double MaaltijdVergoeding, System.Data.DataTable WorkRegime, bool AllowDefaultTrips, string DefaultStatusCode, string DefaultVoertuig, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersUpdate", ReplyAction="http://tempuri.org/ILink/WorkersUpdateResponse")]
        string WorkersUpdate(long CustomerID, string Password, long ID, string Code, string Name, long Werkgever, long RijksregisterNr, System.DateTime GeboorteDatum, string Email, string HomeAddress, double GeoLocationHomeLatitude, double GeoLocationHomeLongitude, System.DateTime Indienst, System.DateTime Uitdienst, double Recupuren, System.DateTime RecupUrenDatum, string Commentaar, int WoonWerkAfstand, int WoonWerkTijd, int WerkWoonAfstand, int WerkWoonTijd, long VehicleID, string Language, string SocSecrCode, double MaaltijdVergoeding, bool AllowDefaultTrips, string DefaultStatusCode, string DefaultVoertuig, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersUpdate", ReplyAction="http://tempuri.org/ILink/WorkersUpdateResponse")]
        System.Threading.Tasks.Task<string> WorkersUpdateAsync(long CustomerID, string Password, long ID, string Code, string Name, long Werkgever, long RijksregisterNr, System.DateTime GeboorteDatum, string Email, string HomeAddress, double GeoLocationHomeLatitude, double GeoLocationHomeLongitude, System.DateTime Indienst, System.DateTime Uitdienst, double Recupuren, System.DateTime RecupUrenDatum, string Commentaar, int WoonWerkAfstand, int WoonWerkTijd, int WerkWoonAfstand, int WerkWoonTijd, long VehicleID, string Language, string SocSecrCode, double MaaltijdVergoeding, bool AllowDefaultTrips, string DefaultStatusCode, string DefaultVoertuig, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersDelete", ReplyAction="http://tempuri.org/ILink/WorkersDeleteResponse")]
        bool WorkersDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersDelete", ReplyAction="http://tempuri.org/ILink/WorkersDeleteResponse")]
        System.Threading.Tasks.Task<bool> WorkersDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/BatteryLowDelete", ReplyAction="http://tempuri.org/ILink/BatteryLowDeleteResponse")]
        bool BatteryLowDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/BatteryLowDelete", ReplyAction="http://tempuri.org/ILink/BatteryLowDeleteResponse")]
        System.Threading.Tasks.Task<bool> BatteryLowDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/MessagesAdd", ReplyAction="http://tempuri.org/ILink/MessagesAddResponse")]
        bool MessagesAdd(long CustomerID, string Password, string From, string Message, System.Data.DataTable dtTo, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/MessagesAdd", ReplyAction="http://tempuri.org/ILink/MessagesAddResponse")]
        System.Threading.Tasks.Task<bool> MessagesAddAsync(long CustomerID, string Password, string From, string Message, System.Data.DataTable dtTo, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/MessagesGetAll", ReplyAction="http://tempuri.org/ILink/MessagesGetAllResponse")]
        string MessagesGetAll(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/MessagesGetAll", ReplyAction="http://tempuri.org/ILink/MessagesGetAllResponse")]
        System.Threading.Tasks.Task<string> MessagesGetAllAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/OverviewUpdate", ReplyAction="http://tempuri.org/ILink/OverviewUpdateResponse")]
        string OverviewUpdate(long CustomerID, string Password, int Type, long ID, System.DateTime StartTime, System.DateTime StopTime, int Distance, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/OverviewUpdate", ReplyAction="http://tempuri.org/ILink/OverviewUpdateResponse")]
        System.Threading.Tasks.Task<string> OverviewUpdateAsync(long CustomerID, string Password, int Type, long ID, System.DateTime StartTime, System.DateTime StopTime, int Distance, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenUpdateLocations", ReplyAction="http://tempuri.org/ILink/KantorenUpdateLocationsResponse")]
        bool KantorenUpdateLocations(long CustomerID, string Password, System.Data.DataTable dtIDWithLocations, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantorenUpdateLocations", ReplyAction="http://tempuri.org/ILink/KantorenUpdateLocationsResponse")]
        System.Threading.Tasks.Task<bool> KantorenUpdateLocationsAsync(long CustomerID, string Password, System.Data.DataTable dtIDWithLocations, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenUpdateLocations", ReplyAction="http://tempuri.org/ILink/WervenUpdateLocationsResponse")]
        bool WervenUpdateLocations(long CustomerID, string Password, System.Data.DataTable dtIDWithLocations, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenUpdateLocations", ReplyAction="http://tempuri.org/ILink/WervenUpdateLocationsResponse")]
        System.Threading.Tasks.Task<bool> WervenUpdateLocationsAsync(long CustomerID, string Password, System.Data.DataTable dtIDWithLocations, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenAddBulk", ReplyAction="http://tempuri.org/ILink/WervenAddBulkResponse")]
        string WervenAddBulk(long CustomerID, string Password, System.Data.DataTable dtWerven, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WervenAddBulk", ReplyAction="http://tempuri.org/ILink/WervenAddBulkResponse")]
        System.Threading.Tasks.Task<string> WervenAddBulkAsync(long CustomerID, string Password, System.Data.DataTable dtWerven, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportPositionsWorkerDate", ReplyAction="http://tempuri.org/ILink/ReportPositionsWorkerDateResponse")]
        string ReportPositionsWorkerDate(long CustomerID, string Password, long WorkerID, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportPositionsWorkerDate", ReplyAction="http://tempuri.org/ILink/ReportPositionsWorkerDateResponse")]
        System.Threading.Tasks.Task<string> ReportPositionsWorkerDateAsync(long CustomerID, string Password, long WorkerID, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSave", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSaveResponse")]
        string CustomerSettingsSave(long CustomerID, string Password, string WarnAddressReasonsToStop, string WarnAddressKantoorLog, string WarnAddressWerfLog, string WarnAddressTikklok, string WarnAddressTransport, string WarnAddressPauze, string WarnAddressHome, bool AgendaC32_Actief, bool MaandelijkseControleKMStand, bool ToonklantInformatie, bool ToonDagOverzicht, bool PauzeVerplicht, bool PauseAutoAdd, int MinimumPauze, bool PauzeBetaald, bool EndOfDayAlwaysHome, bool EndOfDayAlwaysOffice, bool EndOfDayAlwaysChoose, bool SiteNameSite, bool SiteNameCustomer, bool SiteNamePatient, bool OfficeNameOffice, bool OfficeNamePractice, bool OfficeNameWareHouse, bool UseOfficeHours, bool UseSiteHours, int OvertimeTresholdStart, int OvertimeTresholdStop, int PauseThresholdMin, int PauseThresholdMax, bool WorkFromHomeEnabled, int WorkFromHomeThreshold, bool EnablePretendToGoHome, bool EnablePretendToComeFromHome, bool MobiliteitBouwFirmaEnabled, long SocialSecretaryID, long EmployerID, long MaaltijdVergoedingLoonCode, long WoonWerkLoonCode, int OverTimeResolutionMinutes, bool DontStartDayAtOffice, bool CountDefaultPauseForSiteReport, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/CustomerSettingsSave", ReplyAction="http://tempuri.org/ILink/CustomerSettingsSaveResponse")]
        System.Threading.Tasks.Task<string> CustomerSettingsSaveAsync(long CustomerID, string Password, string WarnAddressReasonsToStop, string WarnAddressKantoorLog, string WarnAddressWerfLog, string WarnAddressTikklok, string WarnAddressTransport, string WarnAddressPauze, string WarnAddressHome, bool AgendaC32_Actief, bool MaandelijkseControleKMStand, bool ToonklantInformatie, bool ToonDagOverzicht, bool PauzeVerplicht, bool PauseAutoAdd, int MinimumPauze, bool PauzeBetaald, bool EndOfDayAlwaysHome, bool EndOfDayAlwaysOffice, bool EndOfDayAlwaysChoose, bool SiteNameSite, bool SiteNameCustomer, bool SiteNamePatient, bool OfficeNameOffice, bool OfficeNamePractice, bool OfficeNameWareHouse, bool UseOfficeHours, bool UseSiteHours, int OvertimeTresholdStart, int OvertimeTresholdStop, int PauseThresholdMin, int PauseThresholdMax, bool WorkFromHomeEnabled, int WorkFromHomeThreshold, bool EnablePretendToGoHome, bool EnablePretendToComeFromHome, bool MobiliteitBouwFirmaEnabled, long SocialSecretaryID, long EmployerID, long MaaltijdVergoedingLoonCode, long WoonWerkLoonCode, int OverTimeResolutionMinutes, bool DontStartDayAtOffice, bool CountDefaultPauseForSiteReport, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsGetForSync", ReplyAction="http://tempuri.org/ILink/TripsGetForSyncResponse")]
        string TripsGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsGetForSync", ReplyAction="http://tempuri.org/ILink/TripsGetForSyncResponse")]
        System.Threading.Tasks.Task<string> TripsGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogGetForSync", ReplyAction="http://tempuri.org/ILink/WerfLogGetForSyncResponse")]
        string WerfLogGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogGetForSync", ReplyAction="http://tempuri.org/ILink/WerfLogGetForSyncResponse")]
        System.Threading.Tasks.Task<string> WerfLogGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogGetForSync", ReplyAction="http://tempuri.org/ILink/KantoorLogGetForSyncResponse")]
        string KantoorLogGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogGetForSync", ReplyAction="http://tempuri.org/ILink/KantoorLogGetForSyncResponse")]
        System.Threading.Tasks.Task<string> KantoorLogGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokGetForSync", ReplyAction="http://tempuri.org/ILink/TikklokGetForSyncResponse")]
        string TikklokGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokGetForSync", ReplyAction="http://tempuri.org/ILink/TikklokGetForSyncResponse")]
        System.Threading.Tasks.Task<string> TikklokGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ThuisWerkGetForSync", ReplyAction="http://tempuri.org/ILink/ThuisWerkGetForSyncResponse")]
        string ThuisWerkGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ThuisWerkGetForSync", ReplyAction="http://tempuri.org/ILink/ThuisWerkGetForSyncResponse")]
        System.Threading.Tasks.Task<string> ThuisWerkGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PauzesGetForSync", ReplyAction="http://tempuri.org/ILink/PauzesGetForSyncResponse")]
        string PauzesGetForSync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PauzesGetForSync", ReplyAction="http://tempuri.org/ILink/PauzesGetForSyncResponse")]
        System.Threading.Tasks.Task<string> PauzesGetForSyncAsync(long CustomerID, string Password, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetDetails", ReplyAction="http://tempuri.org/ILink/WorkersGetDetailsResponse")]
        string WorkersGetDetails(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkersGetDetails", ReplyAction="http://tempuri.org/ILink/WorkersGetDetailsResponse")]
        System.Threading.Tasks.Task<string> WorkersGetDetailsAsync(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogGetDetails", ReplyAction="http://tempuri.org/ILink/WerfLogGetDetailsResponse")]
        string WerfLogGetDetails(long CustomerID, string Password, long WerfLogID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WerfLogGetDetails", ReplyAction="http://tempuri.org/ILink/WerfLogGetDetailsResponse")]
        System.Threading.Tasks.Task<string> WerfLogGetDetailsAsync(long CustomerID, string Password, long WerfLogID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ThuisWerkAdd", ReplyAction="http://tempuri.org/ILink/ThuisWerkAddResponse")]
        string ThuisWerkAdd(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ThuisWerkAdd", ReplyAction="http://tempuri.org/ILink/ThuisWerkAddResponse")]
        System.Threading.Tasks.Task<string> ThuisWerkAddAsync(long CustomerID, string Password, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ThuisWerkUpdate", ReplyAction="http://tempuri.org/ILink/ThuisWerkUpdateResponse")]
        string ThuisWerkUpdate(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ThuisWerkUpdate", ReplyAction="http://tempuri.org/ILink/ThuisWerkUpdateResponse")]
        System.Threading.Tasks.Task<string> ThuisWerkUpdateAsync(long CustomerID, string Password, long ID, long DeviceID, long WorkerID, System.DateTime StartTime, System.DateTime StopTime, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ThuisWerkDelete", ReplyAction="http://tempuri.org/ILink/ThuisWerkDeleteResponse")]
        bool ThuisWerkDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ThuisWerkDelete", ReplyAction="http://tempuri.org/ILink/ThuisWerkDeleteResponse")]
        System.Threading.Tasks.Task<bool> ThuisWerkDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportThuisWerkWorker", ReplyAction="http://tempuri.org/ILink/ReportThuisWerkWorkerResponse")]
        string ReportThuisWerkWorker(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportThuisWerkWorker", ReplyAction="http://tempuri.org/ILink/ReportThuisWerkWorkerResponse")]
        System.Threading.Tasks.Task<string> ReportThuisWerkWorkerAsync(long CustomerID, string Password, long WorkerID, System.DateTime ActiveMonth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportThuisWerkDate", ReplyAction="http://tempuri.org/ILink/ReportThuisWerkDateResponse")]
        string ReportThuisWerkDate(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportThuisWerkDate", ReplyAction="http://tempuri.org/ILink/ReportThuisWerkDateResponse")]
        System.Threading.Tasks.Task<string> ReportThuisWerkDateAsync(long CustomerID, string Password, System.DateTime Day, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsAddDistanceVerification", ReplyAction="http://tempuri.org/ILink/TripsAddDistanceVerificationResponse")]
        string TripsAddDistanceVerification(long CustomerID, string Password, System.Data.DataTable dtCorrections, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsAddDistanceVerification", ReplyAction="http://tempuri.org/ILink/TripsAddDistanceVerificationResponse")]
        System.Threading.Tasks.Task<string> TripsAddDistanceVerificationAsync(long CustomerID, string Password, System.Data.DataTable dtCorrections, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsGetPositions", ReplyAction="http://tempuri.org/ILink/TripsGetPositionsResponse")]
        string TripsGetPositions(long CustomerID, string Password, long TripID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsGetPositions", ReplyAction="http://tempuri.org/ILink/TripsGetPositionsResponse")]
        System.Threading.Tasks.Task<string> TripsGetPositionsAsync(long CustomerID, string Password, long TripID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogGetDetails", ReplyAction="http://tempuri.org/ILink/KantoorLogGetDetailsResponse")]
        string KantoorLogGetDetails(long CustomerID, string Password, long KantoorLogID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogGetDetails", ReplyAction="http://tempuri.org/ILink/KantoorLogGetDetailsResponse")]
        System.Threading.Tasks.Task<string> KantoorLogGetDetailsAsync(long CustomerID, string Password, long KantoorLogID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PauzesGetDetails", ReplyAction="http://tempuri.org/ILink/PauzesGetDetailsResponse")]
        string PauzesGetDetails(long CustomerID, string Password, long PauzesID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/PauzesGetDetails", ReplyAction="http://tempuri.org/ILink/PauzesGetDetailsResponse")]
        System.Threading.Tasks.Task<string> PauzesGetDetailsAsync(long CustomerID, string Password, long PauzesID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ThuisWerkGetDetails", ReplyAction="http://tempuri.org/ILink/ThuisWerkGetDetailsResponse")]
        string ThuisWerkGetDetails(long CustomerID, string Password, long ThuisWerkID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ThuisWerkGetDetails", ReplyAction="http://tempuri.org/ILink/ThuisWerkGetDetailsResponse")]
        System.Threading.Tasks.Task<string> ThuisWerkGetDetailsAsync(long CustomerID, string Password, long ThuisWerkID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokGetDetails", ReplyAction="http://tempuri.org/ILink/TikklokGetDetailsResponse")]
        string TikklokGetDetails(long CustomerID, string Password, long ThuisWerkID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TikklokGetDetails", ReplyAction="http://tempuri.org/ILink/TikklokGetDetailsResponse")]
        System.Threading.Tasks.Task<string> TikklokGetDetailsAsync(long CustomerID, string Password, long ThuisWerkID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployersGetDetails", ReplyAction="http://tempuri.org/ILink/EmployersGetDetailsResponse")]
        string EmployersGetDetails(long CustomerID, string Password, long EmployersID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployersGetDetails", ReplyAction="http://tempuri.org/ILink/EmployersGetDetailsResponse")]
        System.Threading.Tasks.Task<string> EmployersGetDetailsAsync(long CustomerID, string Password, long EmployersID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReasonsToStopGetDetails", ReplyAction="http://tempuri.org/ILink/ReasonsToStopGetDetailsResponse")]
        string ReasonsToStopGetDetails(long CustomerID, string Password, long ReasonsToStopID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReasonsToStopGetDetails", ReplyAction="http://tempuri.org/ILink/ReasonsToStopGetDetailsResponse")]
        System.Threading.Tasks.Task<string> ReasonsToStopGetDetailsAsync(long CustomerID, string Password, long ReasonsToStopID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesGetDetails", ReplyAction="http://tempuri.org/ILink/TransportTypesGetDetailsResponse")]
        string TransportTypesGetDetails(long CustomerID, string Password, long TransportTypesID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportTypesGetDetails", ReplyAction="http://tempuri.org/ILink/TransportTypesGetDetailsResponse")]
        System.Threading.Tasks.Task<string> TransportTypesGetDetailsAsync(long CustomerID, string Password, long TransportTypesID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/FuelTypesGetAll", ReplyAction="http://tempuri.org/ILink/FuelTypesGetAllResponse")]
        string FuelTypesGetAll(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/FuelTypesGetAll", ReplyAction="http://tempuri.org/ILink/FuelTypesGetAllResponse")]
        System.Threading.Tasks.Task<string> FuelTypesGetAllAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesAdd", ReplyAction="http://tempuri.org/ILink/VehiclesAddResponse")]
        string VehiclesAdd(long CustomerID, string Password, string Code, string LicensePlate, System.DateTime RegistrationDate, System.DateTime FirstRegistrationDate, int CO2, int MaxAllowedMass, int Euronorm, int FiscalHP, int FuelType, double Consumption, int PowerKW, bool IsLichteVracht, bool IsPersonenWagen, bool IsVrachtwagen, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesAdd", ReplyAction="http://tempuri.org/ILink/VehiclesAddResponse")]
        System.Threading.Tasks.Task<string> VehiclesAddAsync(long CustomerID, string Password, string Code, string LicensePlate, System.DateTime RegistrationDate, System.DateTime FirstRegistrationDate, int CO2, int MaxAllowedMass, int Euronorm, int FiscalHP, int FuelType, double Consumption, int PowerKW, bool IsLichteVracht, bool IsPersonenWagen, bool IsVrachtwagen, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesUpdate", ReplyAction="http://tempuri.org/ILink/VehiclesUpdateResponse")]
        string VehiclesUpdate(long CustomerID, string Password, long ID, string Code, string LicensePlate, System.DateTime RegistrationDate, System.DateTime FirstRegistrationDate, int CO2, int MaxAllowedMass, int Euronorm, int FiscalHP, int FuelType, double Consumption, int PowerKW, bool IsLichteVracht, bool IsPersonenWagen, bool IsVrachtwagen, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesUpdate", ReplyAction="http://tempuri.org/ILink/VehiclesUpdateResponse")]
        System.Threading.Tasks.Task<string> VehiclesUpdateAsync(long CustomerID, string Password, long ID, string Code, string LicensePlate, System.DateTime RegistrationDate, System.DateTime FirstRegistrationDate, int CO2, int MaxAllowedMass, int Euronorm, int FiscalHP, int FuelType, double Consumption, int PowerKW, bool IsLichteVracht, bool IsPersonenWagen, bool IsVrachtwagen, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesDelete", ReplyAction="http://tempuri.org/ILink/VehiclesDeleteResponse")]
        bool VehiclesDelete(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesDelete", ReplyAction="http://tempuri.org/ILink/VehiclesDeleteResponse")]
        System.Threading.Tasks.Task<bool> VehiclesDeleteAsync(long CustomerID, string Password, long ID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesGetDetails", ReplyAction="http://tempuri.org/ILink/VehiclesGetDetailsResponse")]
        string VehiclesGetDetails(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesGetDetails", ReplyAction="http://tempuri.org/ILink/VehiclesGetDetailsResponse")]
        System.Threading.Tasks.Task<string> VehiclesGetDetailsAsync(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportVehicles", ReplyAction="http://tempuri.org/ILink/ReportVehiclesResponse")]
        string ReportVehicles(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportVehicles", ReplyAction="http://tempuri.org/ILink/ReportVehiclesResponse")]
        System.Threading.Tasks.Task<string> ReportVehiclesAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesGetOdoMeters", ReplyAction="http://tempuri.org/ILink/VehiclesGetOdoMetersResponse")]
        string VehiclesGetOdoMeters(long CustomerID, string Password, long VehicleID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesGetOdoMeters", ReplyAction="http://tempuri.org/ILink/VehiclesGetOdoMetersResponse")]
        System.Threading.Tasks.Task<string> VehiclesGetOdoMetersAsync(long CustomerID, string Password, long VehicleID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogConvertToSiteLog", ReplyAction="http://tempuri.org/ILink/KantoorLogConvertToSiteLogResponse")]
        bool KantoorLogConvertToSiteLog(long CustomerID, string Password, System.Data.DataTable IDs, long WerfID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/KantoorLogConvertToSiteLog", ReplyAction="http://tempuri.org/ILink/KantoorLogConvertToSiteLogResponse")]
        System.Threading.Tasks.Task<bool> KantoorLogConvertToSiteLogAsync(long CustomerID, string Password, System.Data.DataTable IDs, long WerfID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTripsPeriod", ReplyAction="http://tempuri.org/ILink/ReportTripsPeriodResponse")]
        string ReportTripsPeriod(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/ReportTripsPeriod", ReplyAction="http://tempuri.org/ILink/ReportTripsPeriodResponse")]
        System.Threading.Tasks.Task<string> ReportTripsPeriodAsync(long CustomerID, string Password, long WorkerID, System.DateTime Start, System.DateTime End, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportCompensationGet", ReplyAction="http://tempuri.org/ILink/TransportCompensationGetResponse")]
        string TransportCompensationGet(long CustomerID, string Password, System.DateTime EffectiveDate, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportCompensationGet", ReplyAction="http://tempuri.org/ILink/TransportCompensationGetResponse")]
        System.Threading.Tasks.Task<string> TransportCompensationGetAsync(long CustomerID, string Password, System.DateTime EffectiveDate, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportCompensationGetDetails", ReplyAction="http://tempuri.org/ILink/TransportCompensationGetDetailsResponse")]
        string TransportCompensationGetDetails(long CustomerID, string Password, long CompensationID, System.DateTime EffectiveDate, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportCompensationGetDetails", ReplyAction="http://tempuri.org/ILink/TransportCompensationGetDetailsResponse")]
        System.Threading.Tasks.Task<string> TransportCompensationGetDetailsAsync(long CustomerID, string Password, long CompensationID, System.DateTime EffectiveDate, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportCompensationGetExamples", ReplyAction="http://tempuri.org/ILink/TransportCompensationGetExamplesResponse")]
        string TransportCompensationGetExamples(long CustomerID, string Password, long CompensationID, System.DateTime EffectiveDate, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportCompensationGetExamples", ReplyAction="http://tempuri.org/ILink/TransportCompensationGetExamplesResponse")]
        System.Threading.Tasks.Task<string> TransportCompensationGetExamplesAsync(long CustomerID, string Password, long CompensationID, System.DateTime EffectiveDate, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportMobilityContructionGet", ReplyAction="http://tempuri.org/ILink/TransportMobilityContructionGetResponse")]
        string TransportMobilityContructionGet(long CustomerID, string Password, System.DateTime EffectiveDate, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TransportMobilityContructionGet", ReplyAction="http://tempuri.org/ILink/TransportMobilityContructionGetResponse")]
        System.Threading.Tasks.Task<string> TransportMobilityContructionGetAsync(long CustomerID, string Password, System.DateTime EffectiveDate, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesGetUsage", ReplyAction="http://tempuri.org/ILink/VehiclesGetUsageResponse")]
        string VehiclesGetUsage(long CustomerID, string Password, long WorkerID, System.DateTime Date, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/VehiclesGetUsage", ReplyAction="http://tempuri.org/ILink/VehiclesGetUsageResponse")]
        System.Threading.Tasks.Task<string> VehiclesGetUsageAsync(long CustomerID, string Password, long WorkerID, System.DateTime Date, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsGetDetails", ReplyAction="http://tempuri.org/ILink/TripsGetDetailsResponse")]
        string TripsGetDetails(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/TripsGetDetails", ReplyAction="http://tempuri.org/ILink/TripsGetDetailsResponse")]
        System.Threading.Tasks.Task<string> TripsGetDetailsAsync(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerGetHomeAddress", ReplyAction="http://tempuri.org/ILink/WorkerGetHomeAddressResponse")]
        string WorkerGetHomeAddress(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerGetHomeAddress", ReplyAction="http://tempuri.org/ILink/WorkerGetHomeAddressResponse")]
        System.Threading.Tasks.Task<string> WorkerGetHomeAddressAsync(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployerGetAddress", ReplyAction="http://tempuri.org/ILink/EmployerGetAddressResponse")]
        string EmployerGetAddress(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/EmployerGetAddress", ReplyAction="http://tempuri.org/ILink/EmployerGetAddressResponse")]
        System.Threading.Tasks.Task<string> EmployerGetAddressAsync(long CustomerID, string Password, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/SiteGetAddress", ReplyAction="http://tempuri.org/ILink/SiteGetAddressResponse")]
        string SiteGetAddress(long CustomerID, string Password, long SiteID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/SiteGetAddress", ReplyAction="http://tempuri.org/ILink/SiteGetAddressResponse")]
        System.Threading.Tasks.Task<string> SiteGetAddressAsync(long CustomerID, string Password, long SiteID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/OfficeGetAddress", ReplyAction="http://tempuri.org/ILink/OfficeGetAddressResponse")]
        string OfficeGetAddress(long CustomerID, string Password, long SiteID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/OfficeGetAddress", ReplyAction="http://tempuri.org/ILink/OfficeGetAddressResponse")]
        System.Threading.Tasks.Task<string> OfficeGetAddressAsync(long CustomerID, string Password, long SiteID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/SocialSecretariesGet", ReplyAction="http://tempuri.org/ILink/SocialSecretariesGetResponse")]
        string SocialSecretariesGet(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/SocialSecretariesGet", ReplyAction="http://tempuri.org/ILink/SocialSecretariesGetResponse")]
        System.Threading.Tasks.Task<string> SocialSecretariesGetAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LoonCodesCustomButtonsGet", ReplyAction="http://tempuri.org/ILink/LoonCodesCustomButtonsGetResponse")]
        string LoonCodesCustomButtonsGet(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LoonCodesCustomButtonsGet", ReplyAction="http://tempuri.org/ILink/LoonCodesCustomButtonsGetResponse")]
        System.Threading.Tasks.Task<string> LoonCodesCustomButtonsGetAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LoonCodesCustomButtonsSet", ReplyAction="http://tempuri.org/ILink/LoonCodesCustomButtonsSetResponse")]
        string LoonCodesCustomButtonsSet(long CustomerID, string Password, int Button, long LoonCodeID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LoonCodesCustomButtonsSet", ReplyAction="http://tempuri.org/ILink/LoonCodesCustomButtonsSetResponse")]
        System.Threading.Tasks.Task<string> LoonCodesCustomButtonsSetAsync(long CustomerID, string Password, int Button, long LoonCodeID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodesMaandOverzicht", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodesMaandOverzichtResponse")]
        string WorkerLoonCodesMaandOverzicht(long CustomerID, string Password, System.DateTime Month, long EmployerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodesMaandOverzicht", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodesMaandOverzichtResponse")]
        System.Threading.Tasks.Task<string> WorkerLoonCodesMaandOverzichtAsync(long CustomerID, string Password, System.DateTime Month, long EmployerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodeReset", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodeResetResponse")]
        bool WorkerLoonCodeReset(long CustomerID, string Password, System.DateTime Datum, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodeReset", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodeResetResponse")]
        System.Threading.Tasks.Task<bool> WorkerLoonCodeResetAsync(long CustomerID, string Password, System.DateTime Datum, long WorkerID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodeSet", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodeSetResponse")]
        string WorkerLoonCodeSet(long CustomerID, string Password, System.DateTime Datum, long WorkerID, long LoonCodeID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodeSet", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodeSetResponse")]
        System.Threading.Tasks.Task<string> WorkerLoonCodeSetAsync(long CustomerID, string Password, System.DateTime Datum, long WorkerID, long LoonCodeID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LoonCodesGetColors", ReplyAction="http://tempuri.org/ILink/LoonCodesGetColorsResponse")]
        string LoonCodesGetColors(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LoonCodesGetColors", ReplyAction="http://tempuri.org/ILink/LoonCodesGetColorsResponse")]
        System.Threading.Tasks.Task<string> LoonCodesGetColorsAsync(long CustomerID, string Password, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LoonCodesSocSecrGet", ReplyAction="http://tempuri.org/ILink/LoonCodesSocSecrGetResponse")]
        string LoonCodesSocSecrGet(long CustomerID, string Password, long SocSecrID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/LoonCodesSocSecrGet", ReplyAction="http://tempuri.org/ILink/LoonCodesSocSecrGetResponse")]
        System.Threading.Tasks.Task<string> LoonCodesSocSecrGetAsync(long CustomerID, string Password, long SocSecrID, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodesUnlinked", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodesUnlinkedResponse")]
        string WorkerLoonCodesUnlinked(long CustomerID, string Password, System.DateTime Month, long EmployerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodesUnlinked", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodesUnlinkedResponse")]
        System.Threading.Tasks.Task<string> WorkerLoonCodesUnlinkedAsync(long CustomerID, string Password, System.DateTime Month, long EmployerID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodesExport", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodesExportResponse")]
        string WorkerLoonCodesExport(long CustomerID, string Password, System.DateTime Month, int Version);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILink/WorkerLoonCodesExport", ReplyAction="http://tempuri.org/ILink/WorkerLoonCodesExportResponse")]
        System.Threading.Tasks.Task<string> WorkerLoonCodesExportAsync(long CustomerID, string Password, System.DateTime Month, int Version);

    }
}
