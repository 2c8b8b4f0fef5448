using System;

namespace Build_App_Windows_Client
{
    /// <summary>
    /// Adds or edits an office entry. It has the fields of a site entry, so it is WerfLogEdit with
    /// the KantoorLog operations and an office in place of the site.
    /// </summary>
    public partial class KantoorLogEdit : WerfLogEdit
    {
        /// <summary>
        /// Set by the caller before showing the dialog. 0 opens it for a new entry, any other value
        /// loads that entry.
        /// </summary>
        public Int64 KantoorLogID
        {
            get { return WerfLogID; }
            set { WerfLogID = value; }
        }
        /// <summary>
        /// The office of the entry, shown in lblOffice. 0 means none chosen yet.
        /// </summary>
        public Int64 KantoorID
        {
            get { return WerfID; }
            set { WerfID = value; }
        }
        public System.Windows.Forms.Label lblOffice
        {
            get { return lblSite; }
        }

        public KantoorLogEdit(Form1 parent) : base(parent)
        {
            InitializeComponent();
        }

        protected override string LocationFindWhat { get { return "Office"; } }
        protected override string LocationName { get { return "office"; } }
        protected override string LocationIDColumn { get { return "KantoorID"; } }

        protected override string EntryGetDetails(LinkToServer.LinkClient LC, Int64 ID)
        {
            return LC.KantoorLogGetDetails(Ouder.CustomerID, Ouder.Password, ID, 1);
        }

        protected override string LocationGetAddress(LinkToServer.LinkClient LC, Int64 LocationID)
        {
            return LC.OfficeGetAddress(Ouder.CustomerID, Ouder.Password, LocationID, 1);
        }

        protected override string EntryAdd(LinkToServer.LinkClient LC, Int64 DeviceID, Int64 WorkerID, Int64 LocationID, DateTime StartTime, DateTime StopTime, Double Latitude, Double Longitude)
        {
            return LC.KantoorLogAdd(Ouder.CustomerID, Ouder.Password, DeviceID, WorkerID, LocationID, StartTime, StopTime, Latitude, Longitude, 1);
        }

        protected override string EntryUpdate(LinkToServer.LinkClient LC, Int64 ID, Int64 DeviceID, Int64 WorkerID, Int64 LocationID, DateTime StartTime, DateTime StopTime)
        {
            return LC.KantoorLogUpdate(Ouder.CustomerID, Ouder.Password, ID, DeviceID, WorkerID, LocationID, StartTime, StopTime, 1);
        }
    }
}
