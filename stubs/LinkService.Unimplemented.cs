// Stands in for the program's own server: the ILink operations that no code of the program calls.
// Each one throws NotImplementedException. Should the program come to call one, move it out of
// this file into its area's LinkService.<Area>.cs and serve it there.
using System;
using System.Data;

namespace Stubs
{
    public partial class LinkService
    {
        /// <summary>
        /// These operations bypass Serve, so no login check runs and the exception is not turned
        /// into a refused answer. Instead it reaches the WCF host, which StartHost sets to include
        /// exception details in faults, so the client receives a fault rather than a reply.
        /// </summary>
        public double WorkersGetOvertimeAfterDate(long CustomerID, string Password, long WorkerID, DateTime Month, int Version) => throw new NotImplementedException();
        public string ReportOverviewPresentDayWorker(long CustomerID, string Password, long WorkerID, DateTime Datum, int Version) => throw new NotImplementedException();
        public string ReportOverviewActivityDayWorker(long CustomerID, string Password, long WorkerID, DateTime Datum, int Version) => throw new NotImplementedException();
        public string GenerateStatusImage(long CustomerID, string Password, DataTable dtIDs, int Width, int Height, int Version) => throw new NotImplementedException();
        public string GenerateSingleLocationImage(long CustomerID, string Password, double Latitude, double Longitude, string Description, int Width, int Height, int ZoomLevel, string MapType, int Version) => throw new NotImplementedException();
        public long WorkersGetIDForCode(long CustomerID, string Password, string WorkerCode) => throw new NotImplementedException();
        public bool WervenDeletePossible(long CustomerID, string Password, long ID, int Version) => throw new NotImplementedException();
        public bool WorkersDeletePossible(long CustomerID, string Password, long ID, int Version) => throw new NotImplementedException();
        public bool KantorenDeletePossible(long CustomerID, string Password, long ID, int Version) => throw new NotImplementedException();
        public bool CustomerSettingsSetLanguage(long CustomerID, string Password, string Taal, int Version) => throw new NotImplementedException();
        public bool CustomerSettingsSetWarnAddressKantoorLog(long CustomerID, string Password, string WarnAddressKantoorLog, int Version) => throw new NotImplementedException();
        public bool CustomerSettingsSetWarnAddressReasonsToStop(long CustomerID, string Password, string WarnAddressReasonsToStop, int Version) => throw new NotImplementedException();
        public bool CustomerSettingsSetWarnAddressTikklok(long CustomerID, string Password, string WarnAddressTikklok, int Version) => throw new NotImplementedException();
        public bool CustomerSettingsSetWarnAddressTransport(long CustomerID, string Password, string WarnAddressTransport, int Version) => throw new NotImplementedException();
        public bool CustomerSettingsSetWarnAddressWerfLog(long CustomerID, string Password, string WarnAddressWerfLog, int Version) => throw new NotImplementedException();
        public bool PositionsDelete(long CustomerID, string Password, long ID, int Version) => throw new NotImplementedException();
        public string ReportKantoorLogDate(long CustomerID, string Password, DateTime Day, int Version) => throw new NotImplementedException();
        public string ReportKantoorLogWorker(long CustomerID, string Password, long WorkerID, int Version) => throw new NotImplementedException();
        public string ReportOverviewDateForMonitoring(long CustomerID, string Password, long DeviceID, DateTime Day, int Version) => throw new NotImplementedException();
        public string ReportPositionsDeviceDate(long CustomerID, string Password, long DeviceID, DateTime Day, int Version) => throw new NotImplementedException();
        public string ReportWerfLogWorker(long CustomerID, string Password, long WorkerID, int Version) => throw new NotImplementedException();
        public string ReportWerfLogDate(long CustomerID, string Password, DateTime Day, int Version) => throw new NotImplementedException();
        public string OverviewUpdate(long CustomerID, string Password, int Type, long ID, DateTime StartTime, DateTime StopTime, int Distance, int Version) => throw new NotImplementedException();
        public string WervenAddBulk(long CustomerID, string Password, DataTable dtWerven, int Version) => throw new NotImplementedException();
        public string ReportPositionsWorkerDate(long CustomerID, string Password, long WorkerID, DateTime Day, int Version) => throw new NotImplementedException();
        public string TripsGetForSync(long CustomerID, string Password, DateTime Start, DateTime End, int Version) => throw new NotImplementedException();
        public string WerfLogGetForSync(long CustomerID, string Password, DateTime Start, DateTime End, int Version) => throw new NotImplementedException();
        public string KantoorLogGetForSync(long CustomerID, string Password, DateTime Start, DateTime End, int Version) => throw new NotImplementedException();
        public string TikklokGetForSync(long CustomerID, string Password, DateTime Start, DateTime End, int Version) => throw new NotImplementedException();
        public string ThuisWerkGetForSync(long CustomerID, string Password, DateTime Start, DateTime End, int Version) => throw new NotImplementedException();
        public string PauzesGetForSync(long CustomerID, string Password, DateTime Start, DateTime End, int Version) => throw new NotImplementedException();
        public string TripsGetPositions(long CustomerID, string Password, long TripID, int Version) => throw new NotImplementedException();
        public string TransportCompensationGetDetails(long CustomerID, string Password, long CompensationID, DateTime EffectiveDate, int Version) => throw new NotImplementedException();
        public string TransportCompensationGetExamples(long CustomerID, string Password, long CompensationID, DateTime EffectiveDate, int Version) => throw new NotImplementedException();
        public string TransportMobilityContructionGet(long CustomerID, string Password, DateTime EffectiveDate, int Version) => throw new NotImplementedException();
        public string WorkerGetHomeAddress(long CustomerID, string Password, long WorkerID, int Version) => throw new NotImplementedException();
        public string EmployerGetAddress(long CustomerID, string Password, long WorkerID, int Version) => throw new NotImplementedException();
    }
}
