/*
 * Holds the state of a WinForms window as one part of the partial Form1 class: references to tab
 * pages, grids, buttons, settings inputs and labels, DataTables named after the grids, and flags,
 * ids, selections and lookup dictionaries. Tables, lists and dictionaries are created empty by
 * field initializers, so none is null at construction, while control fields have no initializer.
 * Construction runs every field initializer first and then the constructor body, whose only step
 * is InitializeComponent. A few members are public: CustomerID, Password, SocSecrID,
 * dtLinkedLogins, LinkedLoginColors, the cbSubOption check boxes, lblCurrentCustomer and
 * AccountType.
 */
using Soldaza;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Starts false, like every bool flag in the class except InCurrentStatus.
        /// </summary>
        private bool Stopping = false;
        /// <summary>
        /// Empty until a nearby search fills it.
        /// </summary>
        private double[] PuntenSitesNearby = new double[0];
        private bool BlockSettingsChecks = false;
        /// <summary>
        /// Built by its field initializer, which C# runs before the constructor body, so this
        /// instance already exists when InitializeComponent is called, and each Form1 gets its own.
        /// </summary>
        private AlgemeneFuncties GeneralFunctions = new AlgemeneFuncties();
        /// <summary>
        /// Control fields such as this one have no initializer, so each holds null until some code
        /// assigns it, and reading a property of one before that throws NullReferenceException.
        /// </summary>
        private DataGridView dgCurrentStatus;
        /// <summary>
        /// Created with no columns and no rows, so the table is not null at construction even
        /// before anything loads it, and Rows.Count reads 0 until rows are added.
        /// </summary>
        private DataTable dtCurrentStatus = new DataTable();
        /// <summary>
        /// A separate DataTable instance from dtCurrentStatus, with its own
        /// CheckSumCurrentStatusVehicles and CurrentStatusVehiclesSelection fields, so filling or
        /// clearing one table leaves the other untouched.
        /// </summary>
        private DataTable dtCurrentStatusVehicles = new DataTable();
        private TabControl tabControl1;
        private TabPage tpCurrentStatus;
        private TabPage tpActivity;
        private TabControl tcActivity;
        private TabPage tpLocationLog;
        private TabPage tpManage;
        private TabPage tpSettings;
        private TabControl tcData;
        private TabPage tpWorkers;
        private TabPage tpWerven;
        private TabPage tpKantoren;
        private TabPage tpEmployers;
        private TabPage tpVehicles;
        private TabPage tpReasonsToStop;
        private TabPage tpTransportTypes;
        private TabPage tpOverview;
        private DateTimePicker dtpOverview;
        private ComboBox cbWorkers;
        private DataGridView dgOverview;
        private TabPage tpPauzes;
        private TabPage tpTikklok;
        private TabPage tpTrips;
        private DataGridView dgLocationLog;
        private DataGridView dgPauzes;
        private DataGridView dgTikklok;
        private DataGridView dgTrips;
        private DataGridView dgWorkers;
        private DataGridView dgWerven;
        private DataGridView dgKantoren;
        private DataGridView dgEmployers;
        private DataGridView dgVehicles;
        private DataGridView dgReasonsToStop;
        private DataGridView dgTransportTypes;
        private Button btnsitesCoordinates;
        private Button btnSitesImport;
        private Button btnWervenNieuw;
        private Button btnOfficesNew;
        private Button btnOfficeFixCoord;
        private Button btnOfficesImport;
        private RadioButton rbCurrentStatusMoving;
        private RadioButton rbCurrentStatusOnSite;
        private RadioButton rbCurrentStatusToday;
        private RadioButton rbCurrentStatusAll;
        private CheckBox cbCurrentStatusRealHours;
        private CheckBox cbAllCustomers;
        private GroupBox gbSettings;
        private Button btnSettingsCancel;
        private Button btnSettingsSave;
        private GroupBox groupBox6;
        private Label label31;
        private TextBox tbSettingsOvertimeTresholdStop;
        private Label label32;
        private Label label30;
        private TextBox tbSettingsOvertimeTresholdStart;
        private Label label29;
        private Label label28;
        private CheckBox cbSettingsUseSiteHours;
        private Label label27;
        private CheckBox cbSettingsUseOfficeHours;
        private GroupBox groupBox5;
        private Label label26;
        private RadioButton rbSettingsOfficeNameWareHouse;
        private RadioButton rbSettingsOfficeNamePractice;
        private RadioButton rbSettingsOfficeNameOffice;
        private GroupBox groupBox3;
        private Label label24;
        private RadioButton rbSettingsEndOfDayAlwaysChoose;
        private RadioButton rbSettingsEndOfDayAlwaysOffice;
        private RadioButton rbSettingsEndOfDayAlwaysHome;
        private Label label23;
        private CheckBox cbSettingsPauzeVerplicht;
        private Label label22;
        private CheckBox cbSettingsToonDagOverzicht;
        private Label label21;
        private CheckBox cbSettingsToonklantInformatie;
        private Label label20;
        private CheckBox cbSettingsMaandelijkseControleKMStand;
        private CheckBox cbSettingsAgendaC32_Actief;
        private GroupBox groupBox1;
        private TextBox tbSettingsWarnAddressHome;
        private Label label15;
        private TextBox tbSettingsWarnAddressPauze;
        private Label label14;
        private TextBox tbSettingsWarnAddressTransport;
        private TextBox tbSettingsWarnAddressTikklok;
        private Label label12;
        private Label label13;
        private TextBox tbSettingsWarnAddressWerfLog;
        private Label label11;
        private TextBox tbSettingsWarnAddressKantoorLog;
        private Label label9;
        private TextBox tbSettingsWarnAddressReasonsToStop;
        private Label label10;
        private Button btnSettingsEdit;
        private Button btnWorkerNieuw;
        private TabPage tpThuisWerk;
        private DataGridView dgThuisWerk;
        private Button btnTripsVerifyDistance;
        private PictureBox pbTrips;
        private PictureBox pbCurrentStatus;
        private RadioButton rbDate;
        private RadioButton rbWorker;
        private Button btnKantoorLog;
        private Button btnPauzesAdd;
        private Button btnThuisWerkAdd;
        private Button btnTikklokdAdd;
        /// <summary>
        /// The only bool flag here that starts true; Stopping, BlockSettingsChecks,
        /// ContinueDeleting, RefreshScreenNow, BlockReportTriggers and BlockReportWeekChange all
        /// start false.
        /// </summary>
        private bool InCurrentStatus = true;
        private bool ContinueDeleting = false;
        private bool RefreshScreenNow = false;
        /// <summary>
        /// Both checksums are doubles starting at 0; a double holds whole numbers exactly only up
        /// to 9,007,199,254,740,992, so sums beyond that lose precision in their last digits.
        /// </summary>
        private double CheckSumCurrentStatus = 0;
        private double CheckSumCurrentStatusVehicles = 0;
        /// <summary>
        /// A long id starting at 0, like ActiveWorker and the settings and report ids further down;
        /// each holds 0 until assigned.
        /// </summary>
        public long CustomerID = 0;
        public string Password = "";
        private long ActiveWorker = 0;
        private string CurrentReportView = "";
        private Label label1;
        private TextBox tbWervenFilter;
        private Label lblWervenRows;
        private Label lblWorkersRows;
        private Label label3;
        private TextBox tbWorkersFilter;
        private Label lblKantorenRows;
        private Label label4;
        private TextBox tbKantorenFilter;
        private Label lblEmployersRows;
        private Label label5;
        private TextBox tbEmployersFilter;
        private Button btnEmployersAdd;
        private Label lblVehiclesRows;
        private Label label6;
        private TextBox tbVehiclesFilter;
        private Button btnVehiclesAdd;
        private Label lblReasonsToStopRows;
        private Label label7;
        private TextBox tbReasonsToStopFilter;
        private Button btnReasonsToStopAdd;
        private Label lblTransportTypesRows;
        private Label label8;
        private TextBox tbTransportTypesFilter;
        private Button btnTransportTypesAdd;
        /// <summary>
        /// Each table from here on is its own empty DataTable created at construction, so
        /// dtVehiclesOdometer and dtWorkerLoonCodesUnlinked are distinct objects from dtVehicles
        /// and dtWorkerLoonCodes, and clearing one does not affect another.
        /// </summary>
        private DataTable dtOverview = new DataTable();
        private DataTable dtLocationLog = new DataTable();
        private DataTable dtPauzes = new DataTable();
        private DataTable dtTikklok = new DataTable();
        private DataTable dtThuisWerk = new DataTable();
        private DataTable dtTrips = new DataTable();
        private DataTable dtWorkers = new DataTable();
        private DataTable dtWerven = new DataTable();
        private DataTable dtKantoren = new DataTable();
        private DataTable dtEmployers = new DataTable();
        private DataTable dtVehicles = new DataTable();
        private DataTable dtVehiclesOdometer = new DataTable();
        private DataTable dtReasonsToStop = new DataTable();
        private DataTable dtTransportTypes = new DataTable();
        private DataTable dtWorkerLoonCodes = new DataTable();
        private DataTable dtWorkerLoonCodesUnlinked = new DataTable();
        private DataTable dtLogins = new DataTable();
        private DataTable dtMessageHistory = new DataTable();
        /// <summary>
        /// The only public DataTable field, so code holding a reference to the form can read, fill
        /// or replace it directly.
        /// </summary>
        public DataTable dtLinkedLogins = new DataTable();


        private DataGridView dgVehiclesOdometer;
        private GroupBox groupBox8;
        private Label label34;
        private TextBox tbWorkFromHomeThreshold;
        private CheckBox cbWorkFromHomeEnabled;
        private Label label33;
        private Label label35;
        private GroupBox groupBox7;
        private Label label2;
        private CheckBox cbEnablePretendToGoHome;
        private Button btnKantoorLogConvertToSite;
        private Button btnGPSHide;
        /// <summary>
        /// Twelve colors at indices 0 through 11: index 0 is SystemColors.Control, the system's
        /// standard control face color, so an entry using it looks like an ordinary control, while
        /// index 3 gives Orange and index 11 RoyalBlue. Reading index 12 or higher throws
        /// ArgumentOutOfRangeException, and because the list is public, other code can add or
        /// remove entries and so shift which color sits at each index.
        /// </summary>
        public List<Color> LinkedLoginColors = new List<Color>()
        {
            SystemColors.Control,
            Color.LightSeaGreen,
            Color.PaleGreen,
            Color.Orange,
            Color.YellowGreen,
            Color.BlueViolet,
            Color.SandyBrown,
            Color.Moccasin,
            Color.LightSteelBlue,
            Color.Pink,
            Color.Magenta,
            Color.RoyalBlue
        };
        private Button btnSendMessage;
        private Button btnVehicleQRLabel;
        /// <summary>
        /// Starts as an empty List rather than null, so Count is 0 and Contains returns false for
        /// every id; a List keeps duplicates, so adding the same id twice stores it twice.
        /// </summary>
        private List<long> CurrentStatusSelection = new List<long>();
        /// <summary>
        /// A separate list from CurrentStatusSelection, so ids added to one do not appear in the
        /// other.
        /// </summary>
        private List<long> CurrentStatusVehiclesSelection = new List<long>();
        private TabPage tpReports;
        private GroupBox groupBox9;
        private Button btnTripsWorkerMonth;
        private DateTimePicker dtpReportsTripWorkMonthStart;
        private Button btnTripsAdd;
        private TabControl tcReportExport;
        private TabPage tpReportsPDF;
        private TabPage tpWorkerLoonCodes;
        private Button btnWorkerLoonCodesClear;
        private Button btnWorkerLoonCodesAndere;
        private Button btnWorkerLoonCodes10;
        private Button btnWorkerLoonCodes09;
        private Button btnWorkerLoonCodes08;
        private Button btnWorkerLoonCodes07;
        private Button btnWorkerLoonCodes06;
        private Button btnWorkerLoonCodes05;
        private Button btnWorkerLoonCodes04;
        private Button btnWorkerLoonCodes03;
        private Button btnWorkerLoonCodes02;
        private Button btnWorkerLoonCodes01;
        private Button btnWorkerLoonCodesRefresh;
        private DateTimePicker dtpLoonCodesMaand;
        private DataGridView dgWorkerLoonCodes;
        private bool BlockReportTriggers = false;
        /// <summary>
        /// Evaluated once, when the form instance is created, so it holds that moment's local date
        /// and time of day rather than midnight or a month boundary; a form created mid-afternoon
        /// holds that afternoon's time, not 00:00.
        /// </summary>
        private DateTime ReportsTripWorkMonthEnd = DateTime.Now;
        /// <summary>
        /// Both dictionaries start empty and are keyed by a long id; reading a missing key through
        /// the indexer throws KeyNotFoundException while TryGetValue returns false, and assigning
        /// through the indexer overwrites an existing key whereas Add throws ArgumentException.
        /// </summary>
        private Dictionary<long, Color> DictLoonCodeColors = new Dictionary<long, Color>();
        private Dictionary<long, string> DictLoonCodeBeschrijvingen = new Dictionary<long, string>();
        private GroupBox groupBox10;
        private ComboBox cbSettingsSociaalSecretariaat;
        private Label label39;
        private Label label38;
        private CheckBox cbSettingsMobiliteitBouwFirmaEnabled;
        private TabControl tcSettings;
        private TabPage tpGlobalSettings;
        private TabPage tpCustomizations;
        private GroupBox groupBox11;
        private Label label50;
        private Label lblWLCCustomButton10;
        private Label lblWLCCustomButton05;
        private Label lblWLCCustomButton09;
        private Label lblWLCCustomButton04;
        private Label lblWLCCustomButton08;
        private Label lblWLCCustomButton03;
        private Label lblWLCCustomButton07;
        private Label lblWLCCustomButton02;
        private Label lblWLCCustomButton06;
        private Label lblWLCCustomButton01;
        private Label lblWLCWarning;
        private Button btnWorkerLoonCodesExport;
        private GroupBox groupBox12;
        private Label label40;
        private Label lblEmployer;
        private Button btnZoekEmployer;
        private TabControl tabControl3;
        private TabPage tabPage1;
        private Label lblSettingsMaaltijdVergoedingLoonCode;
        private Button btnSettingsZoekMaaltijdVergoedingLoonCode;
        private Label label42;
        private Label lblSettingsWoonWerkLoonCode;
        private Button btnSettingsZoekWoonWerkLoonCode;
        private Label label19;
        private TabPage tabPage2;
        private GroupBox groupBox4;
        private Label label25;
        private RadioButton rbSettingsSiteNamePatient;
        private RadioButton rbSettingsSiteNameCustomer;
        private RadioButton rbSettingsSiteNameSite;
        private Label lblFullScreen;
        private Button btnReportOvertimeMonthly;
        private CheckBox cbReportAllWorkers;
        private GroupBox groupBox13;
        private CheckBox cbReportAllSites;
        private Button btnReportSiteHoursMonthly;
        private Label lblReportSite;
        private Button btnReportsZoekSite;
        private Label label41;
        private Label lblReportsWorker;
        private Button btnReportsZoekWorker;
        private Label label18;
        private GroupBox groupBox17;
        private Button btnReportSiteHoursMonthlyCSV;
        private GroupBox groupBox16;
        private GroupBox groupBox15;
        private Button btnTripsWorkerMonthCSV;
        private Button btnReportOvertimeMonthlyCSV;
        private GroupBox groupBox14;
        private TabPage tpLogins;
        private Label lblLoginsRows;
        private Label label43;
        private TextBox tbLoginsFilter;
        private Button btnLoginAdd;
        private DataGridView dgLogins;
        private CheckBox cbEnablePretendToComeFromHome;
        private Label label46;
        private Label label47;
        private TextBox tbSettingsOverTimeResolutionMinutes;
        private Label label48;
        private Label label45;
        private CheckBox cbSettingsPauzeBetaald;
        private Label label36;
        private TextBox tbSettingsPauseThresholdMax;
        private Label label44;
        private Label label16;
        private TextBox tbSettingsPauseThresholdMin;
        private Label label17;
        private Button btnWervenBulkchange;
        private Button btnWorkersBulkChange;
        private TabPage tpSubscription;
        private GroupBox gbSubscription;
        private GroupBox groupBox18;
        private Label lblSubscriptionTotalPackage;
        private Label label91;
        private Label lblSubscriptionPriceSubcontractors;
        private Label lblSubscriptionPriceSubcontractor;
        private Label lblSubscriptionPriceLogins;
        private Label lblSubscriptionPriceLogin;
        private Label label82;
        private Label label83;
        private Label lblSubscriptionPriceDevices;
        private Label lblSubscriptionPriceDevice;
        private Label label51;
        private Label lblSubscriptionDevices;
        private Label lblSubscriptionSubcontractors;
        private Label label53;
        private Label label55;
        private Label lblSubscriptionLogins;
        private GroupBox groupBox2;
        private Label lblSubscriptionTotalOptions;
        private Label label81;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label lblSubscriptionPriceSubcontractorsWork;
        private Label label75;
        private Label lblSubscriptionSubcontractorsOption;
        private Label lblSubscriptionPriceOvertime;
        private Label label72;
        private Label lblSubscriptionOvertime;
        private Label lblSubscriptionPriceMessages;
        private Label label69;
        private Label lblSubscriptionMessages;
        private Label lblSubscriptionPriceC32Agenda;
        private Label label66;
        private Label lblSubscriptionC32Agenda;
        private Label lblSubscriptionPriceMobility;
        private Label label63;
        private Label lblSubscriptionMobility;
        private Label lblSubscriptionPriceCommSocSecr;
        private Label label60;
        private Label lblSubscriptionCommSocSecr;
        private Label lblSubscriptionPriceCheckinatwork;
        private Label label57;
        private Label lblSubscriptionCheckinatwork;
        private Button btnSubscriptionCancel;
        private Label label93;
        private Button btnSubscriptionSave;
        private Label lblSubscriptionCurrentTotal;
        private Label lblSubscriptionSelectedTotal;
        private Label label95;
        private Button btnSubscriptionEdit;
        private CheckBox cbSettingsDontStartDayAtOffice;
        private Label label49;
        private TabPage tpMessageHistory;
        private DataGridView dgMessageHistory;
        private Label lblMessageHistoryRows;
        private Label label52;
        private TextBox tbMessageHistoryFilter;
        /// <summary>
        /// A public long starting at 0, unlike the neighbouring SettingsEmployersID through
        /// ReportsKantoorID, which are private and reachable only inside the Form1 class.
        /// </summary>
        public long SocSecrID = 0;
        /// <summary>
        /// Each of these ids starts at 0; as longs they reach 9,223,372,036,854,775,807, so ids
        /// above int's limit of 2,147,483,647 still fit.
        /// </summary>
        private long SettingsEmployersID = 0;
        private long SettingsMaaltijdVergoedingID = 0;
        private long SettingsWoonWerkCode = 0;
        private long ReportsWorkerID = 0;
        private long ReportsWerfID = 0;
        private long ReportsKantoorID = 0;
        /// <summary>
        /// These seven check boxes are public fields, unlike the other check boxes, so other
        /// classes can reach them through a form reference; like every control field here they are
        /// null until assigned.
        /// </summary>
        public CheckBox cbSubOptionCheckinAtWork;
        public CheckBox cbSubOptionSubcontractors;
        public CheckBox cbSubOptionCommSocSecr;
        public CheckBox cbSubOptionOvertime;
        public CheckBox cbSubOptionMobility;
        public CheckBox cbSubOptionMessages;
        public CheckBox cbSubOptionC32Agenda;
        private Button btnSetupDevice;
        private GroupBox groupBox19;
        private GroupBox groupBox20;
        private GroupBox groupBox21;
        private Button btnReportOfficeHoursMonthly;
        private Label lblReportOffice;
        private Button btnReportsZoekOffice;
        private Label label56;
        private Button btnReportOfficeHoursMonthlyCSV;
        private CheckBox cbReportAllOffices;
        private CheckBox cbSettingsPauseAutoAdd;
        private Label label58;
        private TextBox tbSettingsMinimumPause;
        private Label label59;
        private Label label54;
        private GroupBox groupBox22;
        private CheckBox cbSettingsCountDefaultPauseForSiteReport;
        private Label label61;
        private Button btnSitesNearbySearch;
        private TextBox tbSitesNearinMeters;
        private Label label62;
        private TextBox tbSitesNearAddress;
        private Label label65;
        private Label label64;
        private CheckBox cbSitesActive;
        private Button btnSitesNerabyReset;
        private RadioButton rbReportsMonthly;
        private DateTimePicker dtpReportsTripWorkDay;
        private RadioButton rbReportsDaily;
        private RadioButton rbReportsWeekly;
        private Label label37;
        private DateTimePicker dtpReportsTripWorkWeekEnd;
        private DateTimePicker dtpReportsTripWorkWeekStart;
        private TabControl tcCurrentStatus;
        private TabPage tpCurrentStatusWorkers;
        private TabPage tpCurrentStatusVehicles;
        private DataGridView dgCurrentStatusVehicles;
        private Label label67;
        private Button btnReportsMissingTrips;
        private DataGridView dgGeneratedTrips;
        private Button btnSaveGeneratedTrips;
        private Button btnTripsInsertStop;
        private Button btnReportOverviewWorker;
        /// <summary>
        /// The only public label; every other Label field is private.
        /// </summary>
        public Label lblCurrentCustomer;
        private CheckBox cbGeenBedragen;
        private ComboBox cbLoonCodesEmployer;
        private bool BlockReportWeekChange = false;
        /// <summary>
        /// Starts as "Workers"; C# string equality with == is ordinal and case-sensitive, so
        /// "workers" would not equal this value.
        /// </summary>
        private string CurrentStatus = "Workers";
        private long CurrentEmployerForSocSecr = 0;
        /// <summary>
        /// The default comparer for string keys is ordinal and case-sensitive, so "AB" and "ab" are
        /// two different keys, and a null key throws ArgumentNullException on Add or lookup.
        /// </summary>
        private Dictionary<string, long> CodesSocSec = new Dictionary<string, long>();
        private string ExportFileLocation = "";
        private Button btnCleanDoubles;
        private Button btnLocationsInsertTrip;
        private Button btnWerfLogConvertToOffice;
        private Button btnSiteLogAdd;
        private Label lblActiveMonth;
        private DateTimePicker dtpActiveMonth;
        /// <summary>
        /// Set to null explicitly and stays null unless some code assigns a container, so a call
        /// through it before that throws NullReferenceException.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Starts at the None member of SecurityClearance; being public, it can be set by the code
        /// that creates the form, and the constructor body does not assign it.
        /// </summary>
        public SecurityClearance AccountType = SecurityClearance.None;

        /// <summary>
        /// Field initializers run before this body, so every DataTable, list, dictionary and
        /// GeneralFunctions already exists when InitializeComponent runs; the body does nothing
        /// else, so each other field starts at its initializer or its type's default.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
    }
}
