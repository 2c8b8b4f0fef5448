using System;

namespace Build_App_Windows_Client
{
    /// <summary>
    /// Adds or edits a work-from-home entry. It has the fields of a pause, so it is PauzesEdit
    /// with the ThuisWerk operations.
    /// </summary>
    public partial class ThuisWerkEdit : PauzesEdit
    {
        /// <summary>
        /// Set by the caller before showing the dialog. 0 opens it for a new entry, any other value
        /// loads that entry.
        /// </summary>
        public Int64 ThuisWerkID
        {
            get { return PauzesID; }
            set { PauzesID = value; }
        }

        public ThuisWerkEdit(Form1 parent) : base(parent)
        {
            InitializeComponent();
        }

        protected override string EntryName { get { return "work from home entry"; } }

        protected override string EntryGetDetails(LinkToServer.LinkClient LC, Int64 ID)
        {
            return LC.ThuisWerkGetDetails(Ouder.CustomerID, Ouder.Password, ID, 1);
        }

        protected override string EntryAdd(LinkToServer.LinkClient LC, Int64 DeviceID, Int64 WorkerID, DateTime StartTime, DateTime StopTime)
        {
            return LC.ThuisWerkAdd(Ouder.CustomerID, Ouder.Password, DeviceID, WorkerID, StartTime, StopTime, 1);
        }

        protected override string EntryUpdate(LinkToServer.LinkClient LC, Int64 ID, Int64 DeviceID, Int64 WorkerID, DateTime StartTime, DateTime StopTime)
        {
            return LC.ThuisWerkUpdate(Ouder.CustomerID, Ouder.Password, ID, DeviceID, WorkerID, StartTime, StopTime, 1);
        }
    }
}
