/*
 * Creates the form's controls, suspends their layout, then sets properties and wires event
 * handlers before calling the follow-on setup methods.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Drawing;
using PdfSharp.Drawing;
using System.Diagnostics;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every control is constructed first, because the BeginInit and SuspendLayout calls that
        /// follow need the instances to exist.
        /// </summary>
        private void InitializeComponent()
        {
            dgCurrentStatus = new System.Windows.Forms.DataGridView();
            tabControl1 = new System.Windows.Forms.TabControl();
            tpCurrentStatus = new TabPage();
            tcCurrentStatus = new TabControl();
            tpCurrentStatusWorkers = new TabPage();
            tpCurrentStatusVehicles = new TabPage();
            dgCurrentStatusVehicles = new System.Windows.Forms.DataGridView();
            btnSetupDevice = new System.Windows.Forms.Button();
            btnSendMessage = new System.Windows.Forms.Button();
            btnGPSHide = new System.Windows.Forms.Button();
            pbCurrentStatus = new System.Windows.Forms.PictureBox();
            cbAllCustomers = new System.Windows.Forms.CheckBox();
            cbCurrentStatusRealHours = new System.Windows.Forms.CheckBox();
            rbCurrentStatusMoving = new System.Windows.Forms.RadioButton();
            rbCurrentStatusOnSite = new System.Windows.Forms.RadioButton();
            rbCurrentStatusToday = new System.Windows.Forms.RadioButton();
            rbCurrentStatusAll = new System.Windows.Forms.RadioButton();
            tpActivity = new System.Windows.Forms.TabPage();
            lblActiveMonth = new System.Windows.Forms.Label();
            dtpActiveMonth = new System.Windows.Forms.DateTimePicker();
            btnCleanDoubles = new System.Windows.Forms.Button();
            rbDate = new System.Windows.Forms.RadioButton();
            rbWorker = new System.Windows.Forms.RadioButton();
            tcActivity = new System.Windows.Forms.TabControl();
            tpOverview = new System.Windows.Forms.TabPage();
            dgOverview = new System.Windows.Forms.DataGridView();
            tpLocationLog = new System.Windows.Forms.TabPage();
            btnLocationsInsertTrip = new System.Windows.Forms.Button();
            btnWerfLogConvertToOffice = new System.Windows.Forms.Button();
            btnSiteLogAdd = new System.Windows.Forms.Button();
            btnKantoorLogConvertToSite = new System.Windows.Forms.Button();
            btnKantoorLog = new System.Windows.Forms.Button();
            dgLocationLog = new System.Windows.Forms.DataGridView();
            tpPauzes = new System.Windows.Forms.TabPage();
            btnPauzesAdd = new System.Windows.Forms.Button();
            dgPauzes = new System.Windows.Forms.DataGridView();
            tpTikklok = new System.Windows.Forms.TabPage();
            btnTikklokdAdd = new System.Windows.Forms.Button();
            dgTikklok = new System.Windows.Forms.DataGridView();
            tpThuisWerk = new System.Windows.Forms.TabPage();
            btnThuisWerkAdd = new System.Windows.Forms.Button();
            dgThuisWerk = new System.Windows.Forms.DataGridView();
            tpTrips = new System.Windows.Forms.TabPage();
            btnTripsInsertStop = new System.Windows.Forms.Button();
            btnTripsAdd = new System.Windows.Forms.Button();
            pbTrips = new System.Windows.Forms.PictureBox();
            btnTripsVerifyDistance = new System.Windows.Forms.Button();
            dgTrips = new System.Windows.Forms.DataGridView();
            cbWorkers = new System.Windows.Forms.ComboBox();
            dtpOverview = new System.Windows.Forms.DateTimePicker();
            tpManage = new System.Windows.Forms.TabPage();
            tcData = new System.Windows.Forms.TabControl();
            tpEmployers = new System.Windows.Forms.TabPage();
            lblEmployersRows = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            tbEmployersFilter = new System.Windows.Forms.TextBox();
            btnEmployersAdd = new System.Windows.Forms.Button();
            dgEmployers = new System.Windows.Forms.DataGridView();
            tpWorkers = new System.Windows.Forms.TabPage();
            btnWorkersBulkChange = new System.Windows.Forms.Button();
            lblWorkersRows = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            tbWorkersFilter = new System.Windows.Forms.TextBox();
            btnWorkerNieuw = new System.Windows.Forms.Button();
            dgWorkers = new System.Windows.Forms.DataGridView();
            tpVehicles = new System.Windows.Forms.TabPage();
            btnVehicleQRLabel = new System.Windows.Forms.Button();
            dgVehiclesOdometer = new System.Windows.Forms.DataGridView();
            lblVehiclesRows = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            tbVehiclesFilter = new System.Windows.Forms.TextBox();
            btnVehiclesAdd = new System.Windows.Forms.Button();
            dgVehicles = new System.Windows.Forms.DataGridView();
            tpWerven = new System.Windows.Forms.TabPage();
            btnSitesNerabyReset = new System.Windows.Forms.Button();
            cbSitesActive = new System.Windows.Forms.CheckBox();
            btnSitesNearbySearch = new System.Windows.Forms.Button();
            tbSitesNearinMeters = new System.Windows.Forms.TextBox();
            label62 = new System.Windows.Forms.Label();
            tbSitesNearAddress = new System.Windows.Forms.TextBox();
            btnWervenBulkchange = new System.Windows.Forms.Button();
            lblWervenRows = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            tbWervenFilter = new System.Windows.Forms.TextBox();
            btnWervenNieuw = new System.Windows.Forms.Button();
            btnsitesCoordinates = new System.Windows.Forms.Button();
            btnSitesImport = new System.Windows.Forms.Button();
            dgWerven = new System.Windows.Forms.DataGridView();
            label65 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            tpKantoren = new System.Windows.Forms.TabPage();
            lblKantorenRows = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            tbKantorenFilter = new System.Windows.Forms.TextBox();
            btnOfficesNew = new System.Windows.Forms.Button();
            btnOfficeFixCoord = new System.Windows.Forms.Button();
            btnOfficesImport = new System.Windows.Forms.Button();
            dgKantoren = new System.Windows.Forms.DataGridView();
            tpReasonsToStop = new System.Windows.Forms.TabPage();
            lblReasonsToStopRows = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            tbReasonsToStopFilter = new System.Windows.Forms.TextBox();
            btnReasonsToStopAdd = new System.Windows.Forms.Button();
            dgReasonsToStop = new System.Windows.Forms.DataGridView();
            tpTransportTypes = new System.Windows.Forms.TabPage();
            lblTransportTypesRows = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            tbTransportTypesFilter = new System.Windows.Forms.TextBox();
            btnTransportTypesAdd = new System.Windows.Forms.Button();
            dgTransportTypes = new System.Windows.Forms.DataGridView();
            tpReports = new System.Windows.Forms.TabPage();
            tcReportExport = new System.Windows.Forms.TabControl();
            tpReportsPDF = new System.Windows.Forms.TabPage();
            cbGeenBedragen = new System.Windows.Forms.CheckBox();
            btnSaveGeneratedTrips = new System.Windows.Forms.Button();
            label67 = new System.Windows.Forms.Label();
            btnReportsMissingTrips = new System.Windows.Forms.Button();
            dgGeneratedTrips = new System.Windows.Forms.DataGridView();
            label37 = new System.Windows.Forms.Label();
            dtpReportsTripWorkWeekEnd = new System.Windows.Forms.DateTimePicker();
            dtpReportsTripWorkWeekStart = new System.Windows.Forms.DateTimePicker();
            dtpReportsTripWorkDay = new System.Windows.Forms.DateTimePicker();
            rbReportsDaily = new System.Windows.Forms.RadioButton();
            rbReportsWeekly = new System.Windows.Forms.RadioButton();
            rbReportsMonthly = new System.Windows.Forms.RadioButton();
            groupBox19 = new System.Windows.Forms.GroupBox();
            groupBox20 = new System.Windows.Forms.GroupBox();
            btnReportOfficeHoursMonthlyCSV = new System.Windows.Forms.Button();
            groupBox21 = new System.Windows.Forms.GroupBox();
            btnReportOfficeHoursMonthly = new System.Windows.Forms.Button();
            lblReportOffice = new System.Windows.Forms.Label();
            btnReportsZoekOffice = new System.Windows.Forms.Button();
            label56 = new System.Windows.Forms.Label();
            cbReportAllOffices = new System.Windows.Forms.CheckBox();
            groupBox13 = new System.Windows.Forms.GroupBox();
            groupBox17 = new System.Windows.Forms.GroupBox();
            btnReportSiteHoursMonthlyCSV = new System.Windows.Forms.Button();
            groupBox16 = new System.Windows.Forms.GroupBox();
            btnReportSiteHoursMonthly = new System.Windows.Forms.Button();
            lblReportSite = new System.Windows.Forms.Label();
            btnReportsZoekSite = new System.Windows.Forms.Button();
            label41 = new System.Windows.Forms.Label();
            cbReportAllSites = new System.Windows.Forms.CheckBox();
            groupBox9 = new System.Windows.Forms.GroupBox();
            groupBox15 = new System.Windows.Forms.GroupBox();
            btnTripsWorkerMonthCSV = new System.Windows.Forms.Button();
            btnReportOvertimeMonthlyCSV = new System.Windows.Forms.Button();
            groupBox14 = new System.Windows.Forms.GroupBox();
            btnReportOverviewWorker = new System.Windows.Forms.Button();
            btnTripsWorkerMonth = new System.Windows.Forms.Button();
            btnReportOvertimeMonthly = new System.Windows.Forms.Button();
            lblReportsWorker = new System.Windows.Forms.Label();
            btnReportsZoekWorker = new System.Windows.Forms.Button();
            label18 = new System.Windows.Forms.Label();
            cbReportAllWorkers = new System.Windows.Forms.CheckBox();
            dtpReportsTripWorkMonthStart = new System.Windows.Forms.DateTimePicker();
            tpWorkerLoonCodes = new System.Windows.Forms.TabPage();
            cbLoonCodesEmployer = new System.Windows.Forms.ComboBox();
            btnWorkerLoonCodesExport = new System.Windows.Forms.Button();
            lblWLCWarning = new System.Windows.Forms.Label();
            btnWorkerLoonCodesClear = new System.Windows.Forms.Button();
            btnWorkerLoonCodesAndere = new System.Windows.Forms.Button();
            btnWorkerLoonCodes10 = new System.Windows.Forms.Button();
            btnWorkerLoonCodes09 = new System.Windows.Forms.Button();
            btnWorkerLoonCodes08 = new System.Windows.Forms.Button();
            btnWorkerLoonCodes07 = new System.Windows.Forms.Button();
            btnWorkerLoonCodes06 = new System.Windows.Forms.Button();
            btnWorkerLoonCodes05 = new System.Windows.Forms.Button();
            btnWorkerLoonCodes04 = new System.Windows.Forms.Button();
            btnWorkerLoonCodes03 = new System.Windows.Forms.Button();
            btnWorkerLoonCodes02 = new System.Windows.Forms.Button();
            btnWorkerLoonCodes01 = new System.Windows.Forms.Button();
            btnWorkerLoonCodesRefresh = new System.Windows.Forms.Button();
            dtpLoonCodesMaand = new System.Windows.Forms.DateTimePicker();
            dgWorkerLoonCodes = new System.Windows.Forms.DataGridView();
            tpMessageHistory = new System.Windows.Forms.TabPage();
            label52 = new System.Windows.Forms.Label();
            tbMessageHistoryFilter = new System.Windows.Forms.TextBox();
            lblMessageHistoryRows = new System.Windows.Forms.Label();
            dgMessageHistory = new System.Windows.Forms.DataGridView();
            tpSettings = new System.Windows.Forms.TabPage();
            tcSettings = new System.Windows.Forms.TabControl();
            tpGlobalSettings = new System.Windows.Forms.TabPage();
            gbSettings = new System.Windows.Forms.GroupBox();
            tabControl3 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            groupBox1 = new System.Windows.Forms.GroupBox();
            tbSettingsWarnAddressHome = new TextBox();
            label15 = new System.Windows.Forms.Label();
            tbSettingsWarnAddressPauze = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            tbSettingsWarnAddressTransport = new System.Windows.Forms.TextBox();
            tbSettingsWarnAddressTikklok = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            tbSettingsWarnAddressWerfLog = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            tbSettingsWarnAddressKantoorLog = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            tbSettingsWarnAddressReasonsToStop = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            groupBox12 = new System.Windows.Forms.GroupBox();
            lblEmployer = new System.Windows.Forms.Label();
            btnZoekEmployer = new System.Windows.Forms.Button();
            label40 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            cbSettingsAgendaC32_Actief = new System.Windows.Forms.CheckBox();
            groupBox10 = new System.Windows.Forms.GroupBox();
            lblSettingsMaaltijdVergoedingLoonCode = new System.Windows.Forms.Label();
            btnSettingsZoekMaaltijdVergoedingLoonCode = new System.Windows.Forms.Button();
            label42 = new System.Windows.Forms.Label();
            lblSettingsWoonWerkLoonCode = new System.Windows.Forms.Label();
            btnSettingsZoekWoonWerkLoonCode = new System.Windows.Forms.Button();
            label19 = new System.Windows.Forms.Label();
            cbSettingsSociaalSecretariaat = new System.Windows.Forms.ComboBox();
            label39 = new System.Windows.Forms.Label();
            cbSettingsMaandelijkseControleKMStand = new System.Windows.Forms.CheckBox();
            label38 = new System.Windows.Forms.Label();
            cbSettingsToonklantInformatie = new System.Windows.Forms.CheckBox();
            cbSettingsMobiliteitBouwFirmaEnabled = new System.Windows.Forms.CheckBox();
            label21 = new System.Windows.Forms.Label();
            cbSettingsToonDagOverzicht = new System.Windows.Forms.CheckBox();
            label22 = new System.Windows.Forms.Label();
            tabPage2 = new System.Windows.Forms.TabPage();
            groupBox22 = new System.Windows.Forms.GroupBox();
            cbSettingsCountDefaultPauseForSiteReport = new System.Windows.Forms.CheckBox();
            label61 = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            label25 = new System.Windows.Forms.Label();
            rbSettingsSiteNamePatient = new System.Windows.Forms.RadioButton();
            rbSettingsSiteNameCustomer = new System.Windows.Forms.RadioButton();
            rbSettingsSiteNameSite = new System.Windows.Forms.RadioButton();
            groupBox7 = new System.Windows.Forms.GroupBox();
            cbEnablePretendToComeFromHome = new System.Windows.Forms.CheckBox();
            label46 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            cbEnablePretendToGoHome = new System.Windows.Forms.CheckBox();
            groupBox8 = new System.Windows.Forms.GroupBox();
            label34 = new System.Windows.Forms.Label();
            tbWorkFromHomeThreshold = new System.Windows.Forms.TextBox();
            cbWorkFromHomeEnabled = new System.Windows.Forms.CheckBox();
            label33 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            groupBox5 = new System.Windows.Forms.GroupBox();
            label26 = new System.Windows.Forms.Label();
            rbSettingsOfficeNameWareHouse = new System.Windows.Forms.RadioButton();
            rbSettingsOfficeNamePractice = new System.Windows.Forms.RadioButton();
            rbSettingsOfficeNameOffice = new System.Windows.Forms.RadioButton();
            groupBox3 = new System.Windows.Forms.GroupBox();
            label24 = new System.Windows.Forms.Label();
            rbSettingsEndOfDayAlwaysChoose = new System.Windows.Forms.RadioButton();
            rbSettingsEndOfDayAlwaysOffice = new System.Windows.Forms.RadioButton();
            rbSettingsEndOfDayAlwaysHome = new System.Windows.Forms.RadioButton();
            groupBox6 = new System.Windows.Forms.GroupBox();
            label58 = new System.Windows.Forms.Label();
            tbSettingsMinimumPause = new System.Windows.Forms.TextBox();
            label59 = new System.Windows.Forms.Label();
            label54 = new System.Windows.Forms.Label();
            cbSettingsPauseAutoAdd = new System.Windows.Forms.CheckBox();
            cbSettingsDontStartDayAtOffice = new System.Windows.Forms.CheckBox();
            label49 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            tbSettingsOverTimeResolutionMinutes = new System.Windows.Forms.TextBox();
            label48 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            cbSettingsPauzeBetaald = new System.Windows.Forms.CheckBox();
            label36 = new System.Windows.Forms.Label();
            cbSettingsPauzeVerplicht = new System.Windows.Forms.CheckBox();
            label23 = new System.Windows.Forms.Label();
            tbSettingsPauseThresholdMax = new System.Windows.Forms.TextBox();
            label44 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            tbSettingsPauseThresholdMin = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            tbSettingsOvertimeTresholdStop = new System.Windows.Forms.TextBox();
            label32 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            tbSettingsOvertimeTresholdStart = new System.Windows.Forms.TextBox();
            label29 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            cbSettingsUseSiteHours = new System.Windows.Forms.CheckBox();
            label27 = new System.Windows.Forms.Label();
            cbSettingsUseOfficeHours = new System.Windows.Forms.CheckBox();
            btnSettingsCancel = new System.Windows.Forms.Button();
            btnSettingsSave = new System.Windows.Forms.Button();
            btnSettingsEdit = new System.Windows.Forms.Button();
            tpCustomizations = new System.Windows.Forms.TabPage();
            groupBox11 = new System.Windows.Forms.GroupBox();
            label50 = new System.Windows.Forms.Label();
            lblWLCCustomButton10 = new System.Windows.Forms.Label();
            lblWLCCustomButton05 = new System.Windows.Forms.Label();
            lblWLCCustomButton09 = new System.Windows.Forms.Label();
            lblWLCCustomButton04 = new System.Windows.Forms.Label();
            lblWLCCustomButton08 = new System.Windows.Forms.Label();
            lblWLCCustomButton03 = new System.Windows.Forms.Label();
            lblWLCCustomButton07 = new System.Windows.Forms.Label();
            lblWLCCustomButton02 = new System.Windows.Forms.Label();
            lblWLCCustomButton06 = new System.Windows.Forms.Label();
            lblWLCCustomButton01 = new System.Windows.Forms.Label();
            tpLogins = new System.Windows.Forms.TabPage();
            lblLoginsRows = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            tbLoginsFilter = new System.Windows.Forms.TextBox();
            btnLoginAdd = new System.Windows.Forms.Button();
            dgLogins = new System.Windows.Forms.DataGridView();
            tpSubscription = new System.Windows.Forms.TabPage();
            gbSubscription = new System.Windows.Forms.GroupBox();
            groupBox18 = new System.Windows.Forms.GroupBox();
            lblSubscriptionTotalPackage = new System.Windows.Forms.Label();
            label91 = new System.Windows.Forms.Label();
            lblSubscriptionPriceSubcontractors = new System.Windows.Forms.Label();
            lblSubscriptionPriceSubcontractor = new System.Windows.Forms.Label();
            lblSubscriptionPriceLogins = new System.Windows.Forms.Label();
            lblSubscriptionPriceLogin = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            lblSubscriptionPriceDevices = new System.Windows.Forms.Label();
            lblSubscriptionPriceDevice = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            lblSubscriptionDevices = new System.Windows.Forms.Label();
            lblSubscriptionSubcontractors = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            lblSubscriptionLogins = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            lblSubscriptionTotalOptions = new System.Windows.Forms.Label();
            label81 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            label79 = new System.Windows.Forms.Label();
            lblSubscriptionPriceSubcontractorsWork = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            lblSubscriptionSubcontractorsOption = new System.Windows.Forms.Label();
            lblSubscriptionPriceOvertime = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            lblSubscriptionOvertime = new System.Windows.Forms.Label();
            lblSubscriptionPriceMessages = new System.Windows.Forms.Label();
            label69 = new System.Windows.Forms.Label();
            lblSubscriptionMessages = new System.Windows.Forms.Label();
            lblSubscriptionPriceC32Agenda = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            lblSubscriptionC32Agenda = new System.Windows.Forms.Label();
            lblSubscriptionPriceMobility = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            lblSubscriptionMobility = new System.Windows.Forms.Label();
            lblSubscriptionPriceCommSocSecr = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            lblSubscriptionCommSocSecr = new System.Windows.Forms.Label();
            lblSubscriptionPriceCheckinatwork = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            lblSubscriptionCheckinatwork = new System.Windows.Forms.Label();
            cbSubOptionCheckinAtWork = new System.Windows.Forms.CheckBox();
            cbSubOptionSubcontractors = new System.Windows.Forms.CheckBox();
            cbSubOptionCommSocSecr = new System.Windows.Forms.CheckBox();
            cbSubOptionOvertime = new System.Windows.Forms.CheckBox();
            cbSubOptionMobility = new System.Windows.Forms.CheckBox();
            cbSubOptionMessages = new System.Windows.Forms.CheckBox();
            cbSubOptionC32Agenda = new System.Windows.Forms.CheckBox();
            btnSubscriptionCancel = new System.Windows.Forms.Button();
            label93 = new System.Windows.Forms.Label();
            btnSubscriptionSave = new System.Windows.Forms.Button();
            lblSubscriptionCurrentTotal = new System.Windows.Forms.Label();
            lblSubscriptionSelectedTotal = new System.Windows.Forms.Label();
            label95 = new System.Windows.Forms.Label();
            btnSubscriptionEdit = new System.Windows.Forms.Button();
            lblFullScreen = new System.Windows.Forms.Label();
            lblCurrentCustomer = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(dgCurrentStatus)).BeginInit();
            tabControl1.SuspendLayout();
            tpCurrentStatus.SuspendLayout();
            tcCurrentStatus.SuspendLayout();
            tpCurrentStatusWorkers.SuspendLayout();
            tpCurrentStatusVehicles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgCurrentStatusVehicles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbCurrentStatus)).BeginInit();
            tpActivity.SuspendLayout();
            tcActivity.SuspendLayout();
            tpOverview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgOverview)).BeginInit();
            tpLocationLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgLocationLog)).BeginInit();
            tpPauzes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgPauzes)).BeginInit();
            tpTikklok.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgTikklok)).BeginInit();
            tpThuisWerk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgThuisWerk)).BeginInit();
            tpTrips.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbTrips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgTrips)).BeginInit();
            tpManage.SuspendLayout();
            tcData.SuspendLayout();
            tpEmployers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgEmployers)).BeginInit();
            tpWorkers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgWorkers)).BeginInit();
            tpVehicles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgVehiclesOdometer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgVehicles)).BeginInit();
            tpWerven.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgWerven)).BeginInit();
            tpKantoren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgKantoren)).BeginInit();
            tpReasonsToStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgReasonsToStop)).BeginInit();
            tpTransportTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgTransportTypes)).BeginInit();
            tpReports.SuspendLayout();
            tcReportExport.SuspendLayout();
            tpReportsPDF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgGeneratedTrips)).BeginInit();
            groupBox19.SuspendLayout();
            groupBox20.SuspendLayout();
            groupBox21.SuspendLayout();
            groupBox13.SuspendLayout();
            groupBox17.SuspendLayout();
            groupBox16.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox15.SuspendLayout();
            groupBox14.SuspendLayout();
            tpWorkerLoonCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgWorkerLoonCodes)).BeginInit();
            tpMessageHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgMessageHistory)).BeginInit();
            tpSettings.SuspendLayout();
            tcSettings.SuspendLayout();
            tpGlobalSettings.SuspendLayout();
            gbSettings.SuspendLayout();
            tabControl3.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox12.SuspendLayout();
            groupBox10.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBox22.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox6.SuspendLayout();
            tpCustomizations.SuspendLayout();
            groupBox11.SuspendLayout();
            tpLogins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgLogins)).BeginInit();
            tpSubscription.SuspendLayout();
            gbSubscription.SuspendLayout();
            groupBox18.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // dgCurrentStatus
            // 
            dgCurrentStatus.AllowUserToAddRows = false;
            dgCurrentStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dgCurrentStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgCurrentStatus.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgCurrentStatus.BackgroundColor = System.Drawing.Color.FromArgb(207,202,199);
            dgCurrentStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgCurrentStatus.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            dgCurrentStatus.Location = new System.Drawing.Point(0, 0);
            dgCurrentStatus.Name = "dgCurrentStatus";
            dgCurrentStatus.RowHeadersVisible = false;
            dgCurrentStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgCurrentStatus.Size = new System.Drawing.Size(537, 516);
            dgCurrentStatus.TabIndex = 26;
            dgCurrentStatus.CellEndEdit += dgCurrentStatus_CellEndEdit;
            // 
            // tabControl1
            // 
            tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tabControl1.Controls.Add(tpCurrentStatus);
            tabControl1.Controls.Add(tpActivity);
            tabControl1.Controls.Add(tpManage);
            tabControl1.Controls.Add(tpReports);
            tabControl1.Controls.Add(tpSettings);
            tabControl1.Location = new System.Drawing.Point(13, 12);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1269, 626);
            tabControl1.TabIndex = 27;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // 
            // tpCurrentStatus
            // 
            tpCurrentStatus.Controls.Add(tcCurrentStatus);
            tpCurrentStatus.Controls.Add(btnSetupDevice);
            tpCurrentStatus.Controls.Add(btnSendMessage);
            tpCurrentStatus.Controls.Add(btnGPSHide);
            tpCurrentStatus.Controls.Add(pbCurrentStatus);
            tpCurrentStatus.Controls.Add(cbAllCustomers);
            tpCurrentStatus.Controls.Add(cbCurrentStatusRealHours);
            tpCurrentStatus.Controls.Add(rbCurrentStatusMoving);
            tpCurrentStatus.Controls.Add(rbCurrentStatusOnSite);
            tpCurrentStatus.Controls.Add(rbCurrentStatusToday);
            tpCurrentStatus.Controls.Add(rbCurrentStatusAll);
            tpCurrentStatus.Location = new System.Drawing.Point(4, 22);
            tpCurrentStatus.Name = "tpCurrentStatus";
            tpCurrentStatus.Padding = new System.Windows.Forms.Padding(3);
            tpCurrentStatus.Size = new System.Drawing.Size(1261, 600);
            tpCurrentStatus.TabIndex = 0;
            tpCurrentStatus.Text = "Current Status";
            tpCurrentStatus.UseVisualStyleBackColor = true;
            tpCurrentStatus.Resize += tpCurrentStatus_Resize;
            // 
            // tcCurrentStatus
            // 
            tcCurrentStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            tcCurrentStatus.Controls.Add(tpCurrentStatusWorkers);
            tcCurrentStatus.Controls.Add(tpCurrentStatusVehicles);
            tcCurrentStatus.Location = new System.Drawing.Point(3, 55);
            tcCurrentStatus.Name = "tcCurrentStatus";
            tcCurrentStatus.SelectedIndex = 0;
            tcCurrentStatus.Size = new System.Drawing.Size(545, 542);
            tcCurrentStatus.TabIndex = 56;
            tcCurrentStatus.SelectedIndexChanged += tcCurrentStatus_SelectedIndexChanged;
            // 
            // tpCurrentStatusWorkers
            // 
            tpCurrentStatusWorkers.Controls.Add(dgCurrentStatus);
            tpCurrentStatusWorkers.Location = new System.Drawing.Point(4, 22);
            tpCurrentStatusWorkers.Name = "tpCurrentStatusWorkers";
            tpCurrentStatusWorkers.Padding = new System.Windows.Forms.Padding(3);
            tpCurrentStatusWorkers.Size = new System.Drawing.Size(537, 516);
            tpCurrentStatusWorkers.TabIndex = 0;
            tpCurrentStatusWorkers.Text = "Workers";
            tpCurrentStatusWorkers.UseVisualStyleBackColor = true;
            // 
            // tpCurrentStatusVehicles
            // 
            tpCurrentStatusVehicles.Controls.Add(dgCurrentStatusVehicles);
            tpCurrentStatusVehicles.Location = new System.Drawing.Point(4, 22);
            tpCurrentStatusVehicles.Name = "tpCurrentStatusVehicles";
            tpCurrentStatusVehicles.Padding = new System.Windows.Forms.Padding(3);
            tpCurrentStatusVehicles.Size = new System.Drawing.Size(537, 516);
            tpCurrentStatusVehicles.TabIndex = 1;
            tpCurrentStatusVehicles.Text = "Vehicles";
            tpCurrentStatusVehicles.UseVisualStyleBackColor = true;
            // 
            // dgCurrentStatusVehicles
            // 
            dgCurrentStatusVehicles.AllowUserToAddRows = false;
            dgCurrentStatusVehicles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dgCurrentStatusVehicles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgCurrentStatusVehicles.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgCurrentStatusVehicles.BackgroundColor = System.Drawing.Color.FromArgb(207,202,199);
            dgCurrentStatusVehicles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgCurrentStatusVehicles.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            dgCurrentStatusVehicles.Location = new System.Drawing.Point(0, 0);
            dgCurrentStatusVehicles.Name = "dgCurrentStatusVehicles";
            dgCurrentStatusVehicles.RowHeadersVisible = false;
            dgCurrentStatusVehicles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgCurrentStatusVehicles.Size = new System.Drawing.Size(537, 516);
            dgCurrentStatusVehicles.TabIndex = 27;
            dgCurrentStatusVehicles.CellEndEdit += dgCurrentStatusVehicles_CellEndEdit;
            // 
            // btnSetupDevice
            // 
            btnSetupDevice.Location = new System.Drawing.Point(3, 3);
            btnSetupDevice.Name = "btnSetupDevice";
            btnSetupDevice.Size = new System.Drawing.Size(103, 23);
            btnSetupDevice.TabIndex = 55;
            btnSetupDevice.Text = "Link New Phone";
            btnSetupDevice.UseVisualStyleBackColor = true;
            btnSetupDevice.Click += btnSetupDevice_Click;
            // 
            // btnSendMessage
            // 
            btnSendMessage.Location = new System.Drawing.Point(112, 3);
            btnSendMessage.Name = "btnSendMessage";
            btnSendMessage.Size = new System.Drawing.Size(88, 23);
            btnSendMessage.TabIndex = 54;
            btnSendMessage.Text = "Send Message";
            btnSendMessage.UseVisualStyleBackColor = true;
            btnSendMessage.Click += btnSendMessage_Click;
            // 
            // btnGPSHide
            // 
            btnGPSHide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnGPSHide.Location = new System.Drawing.Point(1182, 3);
            btnGPSHide.Name = "btnGPSHide";
            btnGPSHide.Size = new System.Drawing.Size(75, 23);
            btnGPSHide.TabIndex = 45;
            btnGPSHide.Text = "Hide >>";
            btnGPSHide.UseVisualStyleBackColor = true;
            btnGPSHide.Click += btnGPSHide_Click;
            // 
            // pbCurrentStatus
            // 
            pbCurrentStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            pbCurrentStatus.Location = new System.Drawing.Point(554, 55);
            pbCurrentStatus.Name = "pbCurrentStatus";
            pbCurrentStatus.Size = new System.Drawing.Size(613, 545);
            pbCurrentStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbCurrentStatus.TabIndex = 44;
            pbCurrentStatus.TabStop = false;
            // 
            // cbAllCustomers
            // 
            cbAllCustomers.AutoSize = true;
            cbAllCustomers.Location = new System.Drawing.Point(539, 32);
            cbAllCustomers.Name = "cbAllCustomers";
            cbAllCustomers.Size = new System.Drawing.Size(120, 17);
            cbAllCustomers.TabIndex = 32;
            cbAllCustomers.Text = "Show All Customers";
            cbAllCustomers.UseVisualStyleBackColor = true;
            cbAllCustomers.Visible = false;
            cbAllCustomers.CheckedChanged += cbAllCustomers_CheckedChanged;
            // 
            // cbCurrentStatusRealHours
            // 
            cbCurrentStatusRealHours.AutoSize = true;
            cbCurrentStatusRealHours.Location = new System.Drawing.Point(397, 32);
            cbCurrentStatusRealHours.Name = "cbCurrentStatusRealHours";
            cbCurrentStatusRealHours.Size = new System.Drawing.Size(135, 17);
            cbCurrentStatusRealHours.TabIndex = 31;
            cbCurrentStatusRealHours.Text = "Show Real Arrival Time";
            cbCurrentStatusRealHours.UseVisualStyleBackColor = true;
            cbCurrentStatusRealHours.CheckedChanged += cbCurrentStatusRealHours_CheckedChanged;
            // 
            // rbCurrentStatusMoving
            // 
            rbCurrentStatusMoving.AutoSize = true;
            rbCurrentStatusMoving.Location = new System.Drawing.Point(301, 32);
            rbCurrentStatusMoving.Name = "rbCurrentStatusMoving";
            rbCurrentStatusMoving.Size = new System.Drawing.Size(88, 17);
            rbCurrentStatusMoving.TabIndex = 30;
            rbCurrentStatusMoving.Tag = "MOVING";
            rbCurrentStatusMoving.Text = "Show Moving";
            rbCurrentStatusMoving.UseVisualStyleBackColor = true;
            rbCurrentStatusMoving.CheckedChanged += rbCurrentStatusMoving_CheckedChanged;
            // 
            // rbCurrentStatusOnSite
            // 
            rbCurrentStatusOnSite.AutoSize = true;
            rbCurrentStatusOnSite.Location = new System.Drawing.Point(205, 32);
            rbCurrentStatusOnSite.Name = "rbCurrentStatusOnSite";
            rbCurrentStatusOnSite.Size = new System.Drawing.Size(89, 17);
            rbCurrentStatusOnSite.TabIndex = 29;
            rbCurrentStatusOnSite.Tag = "ONSITE";
            rbCurrentStatusOnSite.Text = "Show On Site";
            rbCurrentStatusOnSite.UseVisualStyleBackColor = true;
            rbCurrentStatusOnSite.CheckedChanged += rbCurrentStatusOnSite_CheckedChanged;
            // 
            // rbCurrentStatusToday
            // 
            rbCurrentStatusToday.AutoSize = true;
            rbCurrentStatusToday.Checked = true;
            rbCurrentStatusToday.Location = new System.Drawing.Point(75, 32);
            rbCurrentStatusToday.Name = "rbCurrentStatusToday";
            rbCurrentStatusToday.Size = new System.Drawing.Size(125, 17);
            rbCurrentStatusToday.TabIndex = 28;
            rbCurrentStatusToday.TabStop = true;
            rbCurrentStatusToday.Tag = "TODAY";
            rbCurrentStatusToday.Text = "Show Active (Today)";
            rbCurrentStatusToday.UseVisualStyleBackColor = true;
            rbCurrentStatusToday.CheckedChanged += rbCurrentStatusToday_CheckedChanged;
            // 
            // rbCurrentStatusAll
            // 
            rbCurrentStatusAll.AutoSize = true;
            rbCurrentStatusAll.Location = new System.Drawing.Point(3, 32);
            rbCurrentStatusAll.Name = "rbCurrentStatusAll";
            rbCurrentStatusAll.Size = new System.Drawing.Size(65, 17);
            rbCurrentStatusAll.TabIndex = 27;
            rbCurrentStatusAll.Tag = "ALL";
            rbCurrentStatusAll.Text = "Show All";
            rbCurrentStatusAll.UseVisualStyleBackColor = true;
            rbCurrentStatusAll.CheckedChanged += rbCurrentStatusAll_CheckedChanged;
            // 
            // tpActivity
            // 
            tpActivity.Controls.Add(lblActiveMonth);
            tpActivity.Controls.Add(dtpActiveMonth);
            tpActivity.Controls.Add(btnCleanDoubles);
            tpActivity.Controls.Add(rbDate);
            tpActivity.Controls.Add(rbWorker);
            tpActivity.Controls.Add(tcActivity);
            tpActivity.Controls.Add(cbWorkers);
            tpActivity.Controls.Add(dtpOverview);
            tpActivity.Location = new System.Drawing.Point(4, 22);
            tpActivity.Name = "tpActivity";
            tpActivity.Padding = new System.Windows.Forms.Padding(3);
            tpActivity.Size = new System.Drawing.Size(1261, 600);
            tpActivity.TabIndex = 1;
            tpActivity.Text = "Activity";
            tpActivity.UseVisualStyleBackColor = true;
            // 
            // lblActiveMonth
            // 
            lblActiveMonth.AutoSize = true;
            lblActiveMonth.Location = new System.Drawing.Point(444, 4);
            lblActiveMonth.Name = "lblActiveMonth";
            lblActiveMonth.Size = new System.Drawing.Size(74, 13);
            lblActiveMonth.TabIndex = 57;
            lblActiveMonth.Text = "Active Month:";
            lblActiveMonth.Visible = false;
            // 
            // dtpActiveMonth
            // 
            dtpActiveMonth.CustomFormat = "MMMM yyyy";
            dtpActiveMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dtpActiveMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpActiveMonth.Location = new System.Drawing.Point(447, 18);
            dtpActiveMonth.Name = "dtpActiveMonth";
            dtpActiveMonth.Size = new System.Drawing.Size(178, 29);
            dtpActiveMonth.TabIndex = 56;
            dtpActiveMonth.Visible = false;
            dtpActiveMonth.ValueChanged += dtpActiveMonth_ValueChanged;
            // 
            // btnCleanDoubles
            // 
            btnCleanDoubles.Location = new System.Drawing.Point(631, 6);
            btnCleanDoubles.Name = "btnCleanDoubles";
            btnCleanDoubles.Size = new System.Drawing.Size(88, 41);
            btnCleanDoubles.TabIndex = 55;
            btnCleanDoubles.Text = "Clean Doubles (If any)";
            btnCleanDoubles.UseVisualStyleBackColor = true;
            btnCleanDoubles.Click += btnCleanDoubles_Click;
            // 
            // rbDate
            // 
            rbDate.AutoSize = true;
            rbDate.Checked = true;
            rbDate.Location = new System.Drawing.Point(224, 2);
            rbDate.Name = "rbDate";
            rbDate.Size = new System.Drawing.Size(48, 17);
            rbDate.TabIndex = 33;
            rbDate.TabStop = true;
            rbDate.Text = "Date";
            rbDate.UseVisualStyleBackColor = true;
            rbDate.CheckedChanged += rbDate_CheckedChanged;
            // 
            // rbWorker
            // 
            rbWorker.AutoSize = true;
            rbWorker.Location = new System.Drawing.Point(6, 2);
            rbWorker.Name = "rbWorker";
            rbWorker.Size = new System.Drawing.Size(60, 17);
            rbWorker.TabIndex = 32;
            rbWorker.Text = "Worker";
            rbWorker.UseVisualStyleBackColor = true;
            // 
            // tcActivity
            // 
            tcActivity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            tcActivity.Controls.Add(tpOverview);
            tcActivity.Controls.Add(tpLocationLog);
            tcActivity.Controls.Add(tpPauzes);
            tcActivity.Controls.Add(tpTikklok);
            tcActivity.Controls.Add(tpThuisWerk);
            tcActivity.Controls.Add(tpTrips);
            tcActivity.Location = new System.Drawing.Point(0, 48);
            tcActivity.Name = "tcActivity";
            tcActivity.SelectedIndex = 0;
            tcActivity.Size = new System.Drawing.Size(1261, 552);
            tcActivity.TabIndex = 0;
            tcActivity.SelectedIndexChanged += tcActivity_SelectedIndexChanged;
            // 
            // tpOverview
            // 
            tpOverview.Controls.Add(dgOverview);
            tpOverview.Location = new System.Drawing.Point(4, 22);
            tpOverview.Name = "tpOverview";
            tpOverview.Size = new System.Drawing.Size(1253, 526);
            tpOverview.TabIndex = 2;
            tpOverview.Text = "Overview";
            tpOverview.UseVisualStyleBackColor = true;
            // 
            // dgOverview
            // 
            dgOverview.AllowUserToAddRows = false;
            dgOverview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dgOverview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgOverview.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgOverview.BackgroundColor = System.Drawing.Color.FromArgb(207,202,199);
            dgOverview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgOverview.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            dgOverview.Location = new System.Drawing.Point(0, 0);
            dgOverview.Name = "dgOverview";
            dgOverview.RowHeadersVisible = false;
            dgOverview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgOverview.Size = new System.Drawing.Size(1253, 521);
            dgOverview.TabIndex = 27;
            dgOverview.CellDoubleClick += dgOverview_CellDoubleClick;
            dgOverview.UserDeletingRow += dgReports_UserDeletingRow;
            // 
            // tpLocationLog
            // 
            tpLocationLog.Controls.Add(btnLocationsInsertTrip);
            tpLocationLog.Controls.Add(btnWerfLogConvertToOffice);
            tpLocationLog.Controls.Add(btnSiteLogAdd);
            tpLocationLog.Controls.Add(btnKantoorLogConvertToSite);
            tpLocationLog.Controls.Add(btnKantoorLog);
            tpLocationLog.Controls.Add(dgLocationLog);
            tpLocationLog.Location = new System.Drawing.Point(4, 22);
            tpLocationLog.Name = "tpLocationLog";
            tpLocationLog.Padding = new System.Windows.Forms.Padding(3);
            tpLocationLog.Size = new System.Drawing.Size(1253, 526);
            tpLocationLog.TabIndex = 0;
            tpLocationLog.Text = "Location Log";
            tpLocationLog.UseVisualStyleBackColor = true;
            // 
            // btnLocationsInsertTrip
            // 
            btnLocationsInsertTrip.Location = new System.Drawing.Point(560, 3);
            btnLocationsInsertTrip.Name = "btnLocationsInsertTrip";
            btnLocationsInsertTrip.Size = new System.Drawing.Size(194, 23);
            btnLocationsInsertTrip.TabIndex = 48;
            btnLocationsInsertTrip.Text = "Insert Trip Between Selected Entries";
            btnLocationsInsertTrip.UseVisualStyleBackColor = true;
            btnLocationsInsertTrip.Visible = false;
            btnLocationsInsertTrip.Click += btnLocationsInsertTrip_Click;
            // 
            // btnWerfLogConvertToOffice
            // 
            btnWerfLogConvertToOffice.Location = new System.Drawing.Point(255, 3);
            btnWerfLogConvertToOffice.Name = "btnWerfLogConvertToOffice";
            btnWerfLogConvertToOffice.Size = new System.Drawing.Size(153, 23);
            btnWerfLogConvertToOffice.TabIndex = 47;
            btnWerfLogConvertToOffice.Text = "Convert to Office Log Entry";
            btnWerfLogConvertToOffice.UseVisualStyleBackColor = true;
            btnWerfLogConvertToOffice.Click += btnWerfLogConvertToOffice_Click;
            // 
            // btnSiteLogAdd
            // 
            btnSiteLogAdd.Location = new System.Drawing.Point(135, 3);
            btnSiteLogAdd.Name = "btnSiteLogAdd";
            btnSiteLogAdd.Size = new System.Drawing.Size(114, 23);
            btnSiteLogAdd.TabIndex = 46;
            btnSiteLogAdd.Text = "Add New Site Entry";
            btnSiteLogAdd.UseVisualStyleBackColor = true;
            btnSiteLogAdd.Click += btnSiteLogAdd_Click;
            // 
            // btnKantoorLogConvertToSite
            // 
            btnKantoorLogConvertToSite.Location = new System.Drawing.Point(414, 3);
            btnKantoorLogConvertToSite.Name = "btnKantoorLogConvertToSite";
            btnKantoorLogConvertToSite.Size = new System.Drawing.Size(140, 23);
            btnKantoorLogConvertToSite.TabIndex = 44;
            btnKantoorLogConvertToSite.Text = "Convert to Site Log Entry";
            btnKantoorLogConvertToSite.UseVisualStyleBackColor = true;
            btnKantoorLogConvertToSite.Click += btnKantoorLogConvertToSite_Click;
            // 
            // btnKantoorLog
            // 
            btnKantoorLog.Location = new System.Drawing.Point(3, 3);
            btnKantoorLog.Name = "btnKantoorLog";
            btnKantoorLog.Size = new System.Drawing.Size(126, 23);
            btnKantoorLog.TabIndex = 43;
            btnKantoorLog.Text = "Add New Office Entry";
            btnKantoorLog.UseVisualStyleBackColor = true;
            btnKantoorLog.Click += btnKantoorLog_Click;
            // 
            // dgLocationLog
            // 
            dgLocationLog.AllowUserToAddRows = false;
            dgLocationLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dgLocationLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgLocationLog.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgLocationLog.BackgroundColor = System.Drawing.Color.FromArgb(207,202,199);
            dgLocationLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgLocationLog.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            dgLocationLog.Location = new System.Drawing.Point(0, 32);
            dgLocationLog.Name = "dgLocationLog";
            dgLocationLog.ReadOnly = true;
            dgLocationLog.RowHeadersVisible = false;
            dgLocationLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgLocationLog.Size = new System.Drawing.Size(1253, 489);
            dgLocationLog.TabIndex = 40;
            dgLocationLog.CellDoubleClick += dgKantoorLog_CellDoubleClick;
            dgLocationLog.SelectionChanged += dgKantoorLog_SelectionChanged;
            dgLocationLog.UserDeletingRow += dgReports_UserDeletingRow;
            // 
            // tpPauzes
            // 
            tpPauzes.Controls.Add(btnPauzesAdd);
            tpPauzes.Controls.Add(dgPauzes);
            tpPauzes.Location = new System.Drawing.Point(4, 22);
            tpPauzes.Name = "tpPauzes";
            tpPauzes.Size = new System.Drawing.Size(1253, 526);
            tpPauzes.TabIndex = 3;
            tpPauzes.Text = "Pauses";
            tpPauzes.UseVisualStyleBackColor = true;
            // 
            // btnPauzesAdd
            // 
            btnPauzesAdd.Location = new System.Drawing.Point(3, 3);
            btnPauzesAdd.Name = "btnPauzesAdd";
            btnPauzesAdd.Size = new System.Drawing.Size(70, 23);
            btnPauzesAdd.TabIndex = 43;
            btnPauzesAdd.Text = "Add New";
            btnPauzesAdd.UseVisualStyleBackColor = true;
            btnPauzesAdd.Click += btnPauzesAdd_Click;
            // 
            // dgPauzes
            // 
            dgPauzes.AllowUserToAddRows = false;
            dgPauzes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dgPauzes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgPauzes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgPauzes.BackgroundColor = System.Drawing.Color.FromArgb(207,202,199);
            dgPauzes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgPauzes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            dgPauzes.Location = new System.Drawing.Point(0, 32);
            dgPauzes.Name = "dgPauzes";
            dgPauzes.ReadOnly = true;
            dgPauzes.RowHeadersVisible = false;
            dgPauzes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgPauzes.Size = new System.Drawing.Size(1253, 489);
            dgPauzes.TabIndex = 41;
            dgPauzes.CellDoubleClick += dgPauzes_CellDoubleClick;
            dgPauzes.UserDeletingRow += dgReports_UserDeletingRow;
            // 
            // tpTikklok
            // 
            tpTikklok.Controls.Add(btnTikklokdAdd);
            tpTikklok.Controls.Add(dgTikklok);
            tpTikklok.Location = new System.Drawing.Point(4, 22);
            tpTikklok.Name = "tpTikklok";
            tpTikklok.Size = new System.Drawing.Size(1253, 526);
            tpTikklok.TabIndex = 5;
            tpTikklok.Text = "Time Registrations";
            tpTikklok.UseVisualStyleBackColor = true;
            // 
            // btnTikklokdAdd
            // 
            btnTikklokdAdd.Location = new System.Drawing.Point(3, 3);
            btnTikklokdAdd.Name = "btnTikklokdAdd";
            btnTikklokdAdd.Size = new System.Drawing.Size(70, 23);
            btnTikklokdAdd.TabIndex = 43;
            btnTikklokdAdd.Text = "Add New";
            btnTikklokdAdd.UseVisualStyleBackColor = true;
            btnTikklokdAdd.Click += btnTikklokdAdd_Click;
            // 
            // dgTikklok
            // 
            dgTikklok.AllowUserToAddRows = false;
            dgTikklok.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dgTikklok.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgTikklok.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgTikklok.BackgroundColor = System.Drawing.Color.FromArgb(207,202,199);
            dgTikklok.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgTikklok.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            dgTikklok.Location = new System.Drawing.Point(0, 32);
            dgTikklok.Name = "dgTikklok";
            dgTikklok.ReadOnly = true;
            dgTikklok.RowHeadersVisible = false;
            dgTikklok.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgTikklok.Size = new System.Drawing.Size(1253, 489);
            dgTikklok.TabIndex = 41;
            dgTikklok.CellDoubleClick += dgTikklok_CellDoubleClick;
            dgTikklok.UserDeletingRow += dgReports_UserDeletingRow;
            // 
            // tpThuisWerk
            // 
            tpThuisWerk.Controls.Add(btnThuisWerkAdd);
            tpThuisWerk.Controls.Add(dgThuisWerk);
            tpThuisWerk.Location = new System.Drawing.Point(4, 22);
            tpThuisWerk.Name = "tpThuisWerk";
            tpThuisWerk.Size = new System.Drawing.Size(1253, 526);
            tpThuisWerk.TabIndex = 7;
            tpThuisWerk.Text = "Work From Home";
            tpThuisWerk.UseVisualStyleBackColor = true;
            // 
            // btnThuisWerkAdd
            // 
            btnThuisWerkAdd.Location = new System.Drawing.Point(3, 3);
            btnThuisWerkAdd.Name = "btnThuisWerkAdd";
            btnThuisWerkAdd.Size = new System.Drawing.Size(70, 23);
            btnThuisWerkAdd.TabIndex = 44;
            btnThuisWerkAdd.Text = "Add New";
            btnThuisWerkAdd.UseVisualStyleBackColor = true;
            btnThuisWerkAdd.Click += btnThuisWerkAdd_Click;
            // 
            // dgThuisWerk
            // 
            dgThuisWerk.AllowUserToAddRows = false;
            dgThuisWerk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dgThuisWerk.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dgThuisWerk.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dgThuisWerk.BackgroundColor = System.Drawing.Color.FromArgb(207,202,199);
            dgThuisWerk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgThuisWerk.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            dgThuisWerk.Location = new System.Drawing.Point(0, 32);
            dgThuisWerk.Name = "dgThuisWerk";
            dgThuisWerk.ReadOnly = true;
            dgThuisWerk.RowHeadersVisible = false;
            dgThuisWerk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgThuisWerk.Size = new System.Drawing.Size(1253, 489);
            dgThuisWerk.TabIndex = 42;
            dgThuisWerk.CellDoubleClick += dgThuisWerk_CellDoubleClick;
            dgThuisWerk.UserDeletingRow += dgReports_UserDeletingRow;
            // 
            // tpTrips
            // 
            tpTrips.Controls.Add(btnTripsInsertStop);
            tpTrips.Controls.Add(btnTripsAdd);
            tpTrips.Controls.Add(pbTrips);
            tpTrips.Controls.Add(btnTripsVerifyDistance);
            tpTrips.Controls.Add(dgTrips);
            tpTrips.Location = new System.Drawing.Point(4, 22);
            tpTrips.Name = "tpTrips";
            tpTrips.Size = new System.Drawing.Size(1253, 526);
            tpTrips.TabIndex = 6;
            tpTrips.Text = "Trips";
            tpTrips.UseVisualStyleBackColor = true;
            tpTrips.Resize += tpTrips_Resize;
            // 
            // btnTripsInsertStop
            // 
            btnTripsInsertStop.Location = new System.Drawing.Point(209, 3);
            btnTripsInsertStop.Name = "btnTripsInsertStop";
            btnTripsInsertStop.Size = new System.Drawing.Size(194, 23);
            btnTripsInsertStop.TabIndex = 45;
            btnTripsInsertStop.Text = "Insert Stop Between Selected Trips";
            btnTripsInsertStop.UseVisualStyleBackColor = true;
            btnTripsInsertStop.Visible = false;
            btnTripsInsertStop.Click += btnTripsInsertStop_Click;
            // 
            // btnTripsAdd
            // 
            btnTripsAdd.Location = new System.Drawing.Point(3, 3);
            btnTripsAdd.Name = "btnTripsAdd";
            btnTripsAdd.Size = new System.Drawing.Size(70, 23);
            btnTripsAdd.TabIndex = 44;
            btnTripsAdd.Text = "Add New";
            btnTripsAdd.UseVisualStyleBackColor = true;
            btnTripsAdd.Click += btnTripsAdd_Click;
            // 
            // pbTrips
            // 
            pbTrips.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            pbTrips.Location = new System.Drawing.Point(473, 0);
            pbTrips.Name = "pbTrips";
            pbTrips.Size = new System.Drawing.Size(780, 521);
            pbTrips.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbTrips.TabIndex = 43;
            pbTrips.TabStop = false;
            pbTrips.SizeChanged += pbTrips_SizeChanged;
            // 
            // btnTripsVerifyDistance
            // 
            btnTripsVerifyDistance.Location = new System.Drawing.Point(79, 3);
            btnTripsVerifyDistance.Name = "btnTripsVerifyDistance";
            btnTripsVerifyDistance.Size = new System.Drawing.Size(124, 23);
            btnTripsVerifyDistance.TabIndex = 42;
            btnTripsVerifyDistance.Text = "Verify Distance";
            btnTripsVerifyDistance.UseVisualStyleBackColor = true;
            btnTripsVerifyDistance.Click += btnTripsVerifyDistance_Click;
            // 
            // dgTrips
            // 
            dgTrips.AllowUserToAddRows = false;
            dgTrips.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            dgTrips.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
