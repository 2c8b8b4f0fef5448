/*
 * Continues the form's layout setup: it sizes and places the trips grid, the Manage Data tabs with
 * their filterable grids, and the Report/Export controls, and attaches each control's event
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net.Mail;
using PdfSharp.Pdf.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.Reflection;
using System.Security.Cryptography;
using Soldaza;
using PdfSharp.Pdf;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        #region InitializeComponent
        /// <summary>
        /// Every control used here must already be constructed before this runs, because it only
        /// sets properties on existing fields.
        /// </summary>
        private void InitializeComponentPart2()
        {
            dgTrips.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgTrips.BackgroundColor = Color.FromArgb(207, 202, 199); // not White because selected lines are also white and then you can't see them
            dgTrips.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgTrips.EditMode = DataGridViewEditMode.EditOnF2;
            dgTrips.Location = new Point(0, 32);
            dgTrips.Name = "dgTrips";
            dgTrips.ReadOnly = true;
            dgTrips.RowHeadersVisible = false;
            dgTrips.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgTrips.Size = new Size(466, 489);
            dgTrips.TabIndex = 41;
            dgTrips.CellDoubleClick += new DataGridViewCellEventHandler(this.dgTrips_CellDoubleClick);
            dgTrips.SelectionChanged += new EventHandler(this.dgTrips_SelectionChanged);
            dgTrips.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgReports_UserDeletingRow);
            //
            // cbWorkers
            //
            this.cbWorkers.FormattingEnabled = true;
            this.cbWorkers.Enabled = false;
            this.cbWorkers.Location = new System.Drawing.Point(6, 20);
            this.cbWorkers.Name = "cbWorkers";
            this.cbWorkers.Size = new System.Drawing.Size(205, 21);
            this.cbWorkers.TabIndex = 29;
            this.cbWorkers.DropDown += new System.EventHandler(this.cbWorkers_DropDown);
            this.cbWorkers.SelectedIndexChanged += new System.EventHandler(this.cbWorkers_SelectedIndexChanged);
            //
            // dtpOverview
            //
            this.dtpOverview.Location = new System.Drawing.Point(224, 21);
            this.dtpOverview.Name = "dtpOverview";
            this.dtpOverview.Size = new System.Drawing.Size(200, 21);
            this.dtpOverview.TabIndex = 31;
            this.dtpOverview.ValueChanged += new System.EventHandler(this.dtpOverview_ValueChanged);
            // 
            // tpManage
            // 
            this.tpManage.Controls.Add(this.tcData);
            this.tpManage.Location = new System.Drawing.Point(4, 22);
            this.tpManage.Name = "tpManage";
            this.tpManage.Size = new System.Drawing.Size(1261, 600);
            this.tpManage.TabIndex = 2;
            this.tpManage.Text = "Manage Data";
            this.tpManage.UseVisualStyleBackColor = true;
            // 
            // tcData
            // 
            this.tcData.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tcData.Controls.Add(this.tpEmployers);
            this.tcData.Controls.Add(this.tpWorkers);
            this.tcData.Controls.Add(this.tpVehicles);
            this.tcData.Controls.Add(this.tpWerven);
            this.tcData.Controls.Add(this.tpKantoren);
            this.tcData.Controls.Add(this.tpReasonsToStop);
            this.tcData.Controls.Add(this.tpTransportTypes);
            this.tcData.Location = new Point(0, 0);
            this.tcData.Name = "tcData";
            this.tcData.SelectedIndex = 0;
            this.tcData.Size = new Size(1261, 600);
            this.tcData.TabIndex = 0;
            this.tcData.SelectedIndexChanged += new System.EventHandler(this.tcData_SelectedIndexChanged);
            // 
            // tpEmployers
            // 
            this.tpEmployers.Controls.Add(this.lblEmployersRows);
            this.tpEmployers.Controls.Add(this.label5);
            this.tpEmployers.Controls.Add(this.tbEmployersFilter);
            this.tpEmployers.Controls.Add(this.btnEmployersAdd);
            this.tpEmployers.Controls.Add(this.dgEmployers);
            this.tpEmployers.Location = new System.Drawing.Point(4, 22);
            this.tpEmployers.Name = "tpEmployers";
            this.tpEmployers.Size = new System.Drawing.Size(1253, 574);
            this.tpEmployers.TabIndex = 3;
            this.tpEmployers.Text = "Employers";
            this.tpEmployers.UseVisualStyleBackColor = true;
            // 
            // lblEmployersRows
            // 
            this.lblEmployersRows.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblEmployersRows.Location = new System.Drawing.Point(1154, 3);
            this.lblEmployersRows.Name = "lblEmployersRows";
            this.lblEmployersRows.Size = new System.Drawing.Size(93, 26);
            this.lblEmployersRows.TabIndex = 56;
            this.lblEmployersRows.Text = "0 rows";
            this.lblEmployersRows.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(79, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 55;
            this.label5.Text = "Filter:";
            // 
            // tbEmployersFilter
            // 
            this.tbEmployersFilter.Location = new System.Drawing.Point(117, 6);
            this.tbEmployersFilter.Name = "tbEmployersFilter";
            this.tbEmployersFilter.Size = new System.Drawing.Size(100, 21);
            this.tbEmployersFilter.TabIndex = 54;
            this.tbEmployersFilter.TextChanged += new System.EventHandler(this.tbEmployersFilter_TextChanged);
            // 
            // btnEmployersAdd
            // 
            this.btnEmployersAdd.Location = new System.Drawing.Point(3, 3);
            this.btnEmployersAdd.Name = "btnEmployersAdd";
            this.btnEmployersAdd.Size = new System.Drawing.Size(70, 23);
            this.btnEmployersAdd.TabIndex = 53;
            this.btnEmployersAdd.Text = "Add New";
            this.btnEmployersAdd.UseVisualStyleBackColor = true;
            this.btnEmployersAdd.Click += new System.EventHandler(this.btnEmployersAdd_Click);
            // 
            // dgEmployers
            // 
            this.dgEmployers.AllowUserToAddRows = false;
            this.dgEmployers.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgEmployers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgEmployers.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgEmployers.BackgroundColor = Color.FromArgb(207, 202, 199);
            this.dgEmployers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEmployers.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgEmployers.Location = new System.Drawing.Point(0, 32);
            this.dgEmployers.Name = "dgEmployers";
            this.dgEmployers.RowHeadersVisible = false;
            this.dgEmployers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgEmployers.Size = new System.Drawing.Size(1253, 539);
            this.dgEmployers.TabIndex = 43;
            this.dgEmployers.CellDoubleClick += new DataGridViewCellEventHandler(this.dgEmployers_CellDoubleClick);
            this.dgEmployers.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgManage_UserDeletingRow);
            // 
            // tpWorkers
            // 
            this.tpWorkers.Controls.Add(this.btnWorkersBulkChange);
            this.tpWorkers.Controls.Add(this.lblWorkersRows);
            this.tpWorkers.Controls.Add(this.label3);
            this.tpWorkers.Controls.Add(this.tbWorkersFilter);
            this.tpWorkers.Controls.Add(this.btnWorkerNieuw);
            this.tpWorkers.Controls.Add(this.dgWorkers);
            this.tpWorkers.Location = new System.Drawing.Point(4, 22);
            this.tpWorkers.Name = "tpWorkers";
            this.tpWorkers.Padding = new Padding(3);
            this.tpWorkers.Size = new System.Drawing.Size(1253, 574);
            this.tpWorkers.TabIndex = 0;
            this.tpWorkers.Text = "Workers";
            this.tpWorkers.UseVisualStyleBackColor = true;
            // 
            // btnWorkersBulkChange
            // 
            this.btnWorkersBulkChange.Location = new System.Drawing.Point(79, 3);
            this.btnWorkersBulkChange.Name = "btnWorkersBulkChange";
            this.btnWorkersBulkChange.Size = new System.Drawing.Size(80, 23);
            this.btnWorkersBulkChange.TabIndex = 53;
            this.btnWorkersBulkChange.Text = "Bulk Change";
            this.btnWorkersBulkChange.UseVisualStyleBackColor = true;
            this.btnWorkersBulkChange.Click += new System.EventHandler(this.btnWorkersBulkChange_Click);
            // 
            // lblWorkersRows
            // 
            this.lblWorkersRows.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblWorkersRows.Location = new System.Drawing.Point(1154, 3);
            this.lblWorkersRows.Name = "lblWorkersRows";
            this.lblWorkersRows.Size = new System.Drawing.Size(93, 26);
            this.lblWorkersRows.TabIndex = 52;
            this.lblWorkersRows.Text = "0 rows";
            this.lblWorkersRows.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(167, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 51;
            this.label3.Text = "Filter:";
            // 
            // tbWorkersFilter
            // 
            this.tbWorkersFilter.Location = new System.Drawing.Point(205, 6);
            this.tbWorkersFilter.Name = "tbWorkersFilter";
            this.tbWorkersFilter.Size = new System.Drawing.Size(100, 21);
            this.tbWorkersFilter.TabIndex = 50;
            this.tbWorkersFilter.TextChanged += new System.EventHandler(this.tbWorkersFilter_TextChanged);
            // 
            // btnWorkerNieuw
            // 
            this.btnWorkerNieuw.Location = new System.Drawing.Point(3, 3);
            this.btnWorkerNieuw.Name = "btnWorkerNieuw";
            this.btnWorkerNieuw.Size = new System.Drawing.Size(70, 23);
            this.btnWorkerNieuw.TabIndex = 47;
            this.btnWorkerNieuw.Text = "Add New";
            this.btnWorkerNieuw.UseVisualStyleBackColor = true;
            this.btnWorkerNieuw.Click += new System.EventHandler(this.btnWorkerNieuw_Click);
            // 
            // dgWorkers
            // 
            this.dgWorkers.AllowUserToAddRows = false;
            this.dgWorkers.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgWorkers.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgWorkers.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgWorkers.BackgroundColor = Color.FromArgb(207, 202, 199);
            this.dgWorkers.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWorkers.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgWorkers.Location = new System.Drawing.Point(0, 32);
            this.dgWorkers.Name = "dgWorkers";
            this.dgWorkers.RowHeadersVisible = false;
            this.dgWorkers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgWorkers.Size = new System.Drawing.Size(1253, 536);
            this.dgWorkers.TabIndex = 42;
            this.dgWorkers.CellDoubleClick += new DataGridViewCellEventHandler(this.dgWorkers_CellDoubleClick);
            this.dgWorkers.CellEndEdit += new DataGridViewCellEventHandler(this.dgWorkers_CellEndEdit);
            this.dgWorkers.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgManage_UserDeletingRow);
            // 
            // tpVehicles
            // 
            this.tpVehicles.Controls.Add(this.btnVehicleQRLabel);
            this.tpVehicles.Controls.Add(this.dgVehiclesOdometer);
            this.tpVehicles.Controls.Add(this.lblVehiclesRows);
            this.tpVehicles.Controls.Add(this.label6);
            this.tpVehicles.Controls.Add(this.tbVehiclesFilter);
            this.tpVehicles.Controls.Add(this.btnVehiclesAdd);
            this.tpVehicles.Controls.Add(this.dgVehicles);
            this.tpVehicles.Location = new System.Drawing.Point(4, 22);
            this.tpVehicles.Name = "tpVehicles";
            this.tpVehicles.Size = new System.Drawing.Size(1253, 574);
            this.tpVehicles.TabIndex = 4;
            this.tpVehicles.Text = "Vehicles";
            this.tpVehicles.UseVisualStyleBackColor = true;
            // 
            // btnVehicleQRLabel
            // 
            this.btnVehicleQRLabel.Location = new System.Drawing.Point(79, 3);
            this.btnVehicleQRLabel.Name = "btnVehicleQRLabel";
            this.btnVehicleQRLabel.Size = new System.Drawing.Size(70, 23);
            this.btnVehicleQRLabel.TabIndex = 62;
            this.btnVehicleQRLabel.Text = "QR Label";
            this.btnVehicleQRLabel.UseVisualStyleBackColor = true;
            this.btnVehicleQRLabel.Click += new System.EventHandler(this.btnVehicleQRLabel_Click);
            // 
            // dgVehiclesOdometer
            // 
            this.dgVehiclesOdometer.AllowUserToAddRows = false;
            this.dgVehiclesOdometer.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Right)));
            this.dgVehiclesOdometer.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgVehiclesOdometer.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgVehiclesOdometer.BackgroundColor = Color.FromArgb(207, 202, 199);
            this.dgVehiclesOdometer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVehiclesOdometer.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgVehiclesOdometer.Location = new System.Drawing.Point(959, 32);
            this.dgVehiclesOdometer.Name = "dgVehiclesOdometer";
            this.dgVehiclesOdometer.RowHeadersVisible = false;
            this.dgVehiclesOdometer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgVehiclesOdometer.Size = new System.Drawing.Size(294, 536);
            this.dgVehiclesOdometer.TabIndex = 61;
            // 
            // lblVehiclesRows
            // 
            this.lblVehiclesRows.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblVehiclesRows.Location = new System.Drawing.Point(860, 3);
            this.lblVehiclesRows.Name = "lblVehiclesRows";
            this.lblVehiclesRows.Size = new System.Drawing.Size(93, 26);
            this.lblVehiclesRows.TabIndex = 60;
            this.lblVehiclesRows.Text = "0 rows";
            this.lblVehiclesRows.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(155, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 59;
            this.label6.Text = "Filter:";
            // 
            // tbVehiclesFilter
            // 
            this.tbVehiclesFilter.Location = new System.Drawing.Point(193, 6);
            this.tbVehiclesFilter.Name = "tbVehiclesFilter";
            this.tbVehiclesFilter.Size = new System.Drawing.Size(100, 21);
            this.tbVehiclesFilter.TabIndex = 58;
            this.tbVehiclesFilter.TextChanged += new System.EventHandler(this.tbVehiclesFilter_TextChanged);
            // 
            // btnVehiclesAdd
            // 
            this.btnVehiclesAdd.Location = new System.Drawing.Point(3, 3);
            this.btnVehiclesAdd.Name = "btnVehiclesAdd";
            this.btnVehiclesAdd.Size = new System.Drawing.Size(70, 23);
            this.btnVehiclesAdd.TabIndex = 57;
            this.btnVehiclesAdd.Text = "Add New";
            this.btnVehiclesAdd.UseVisualStyleBackColor = true;
            this.btnVehiclesAdd.Click += new System.EventHandler(this.btnVehiclesAdd_Click);
            // 
            // dgVehicles
            // 
            this.dgVehicles.AllowUserToAddRows = false;
            this.dgVehicles.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgVehicles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgVehicles.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgVehicles.BackgroundColor = Color.FromArgb(207, 202, 199);
            this.dgVehicles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVehicles.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgVehicles.Location = new System.Drawing.Point(0, 32);
            this.dgVehicles.Name = "dgVehicles";
            this.dgVehicles.RowHeadersVisible = false;
            this.dgVehicles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgVehicles.Size = new System.Drawing.Size(953, 536);
            this.dgVehicles.TabIndex = 43;
            this.dgVehicles.CellDoubleClick += new DataGridViewCellEventHandler(this.dgVehicles_CellDoubleClick);
            this.dgVehicles.SelectionChanged += new EventHandler(this.dgVehicles_SelectionChanged);
            this.dgVehicles.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgManage_UserDeletingRow);
            // 
            // tpWerven
            // 
            this.tpWerven.Controls.Add(this.btnSitesNerabyReset);
            this.tpWerven.Controls.Add(this.cbSitesActive);
            this.tpWerven.Controls.Add(this.btnSitesNearbySearch);
            this.tpWerven.Controls.Add(this.tbSitesNearinMeters);
            this.tpWerven.Controls.Add(this.label62);
            this.tpWerven.Controls.Add(this.tbSitesNearAddress);
            this.tpWerven.Controls.Add(this.btnWervenBulkchange);
            this.tpWerven.Controls.Add(this.lblWervenRows);
            this.tpWerven.Controls.Add(this.label1);
            this.tpWerven.Controls.Add(this.tbWervenFilter);
            this.tpWerven.Controls.Add(this.btnWervenNieuw);
            this.tpWerven.Controls.Add(this.btnsitesCoordinates);
            this.tpWerven.Controls.Add(this.btnSitesImport);
            this.tpWerven.Controls.Add(this.dgWerven);
            this.tpWerven.Controls.Add(this.label65);
            this.tpWerven.Controls.Add(this.label64);
            this.tpWerven.Location = new System.Drawing.Point(4, 22);
            this.tpWerven.Name = "tpWerven";
            this.tpWerven.Padding = new Padding(3);
            this.tpWerven.Size = new System.Drawing.Size(1253, 574);
            this.tpWerven.TabIndex = 1;
            this.tpWerven.Text = "Sites";
            this.tpWerven.UseVisualStyleBackColor = true;
            // 
            // btnSitesNerabyReset
            // 
            this.btnSitesNerabyReset.Location = new System.Drawing.Point(1026, 3);
            this.btnSitesNerabyReset.Name = "btnSitesNerabyReset";
            this.btnSitesNerabyReset.Size = new System.Drawing.Size(51, 23);
            this.btnSitesNerabyReset.TabIndex = 58;
            this.btnSitesNerabyReset.Text = "Reset";
            this.btnSitesNerabyReset.UseVisualStyleBackColor = true;
            this.btnSitesNerabyReset.Click += new System.EventHandler(this.btnSitesNerabyReset_Click);
            // 
            // cbSitesActive
            // 
            this.cbSitesActive.AutoSize = true;
            this.cbSitesActive.Checked = true;
            this.cbSitesActive.CheckState = CheckState.Checked;
            this.cbSitesActive.Location = new System.Drawing.Point(346, 7);
            this.cbSitesActive.Name = "cbSitesActive";
            this.cbSitesActive.Size = new System.Drawing.Size(81, 17);
            this.cbSitesActive.TabIndex = 57;
            this.cbSitesActive.Text = "Active Only";
            this.cbSitesActive.ThreeState = true;
            this.cbSitesActive.UseVisualStyleBackColor = true;
            this.cbSitesActive.CheckStateChanged += new System.EventHandler(this.cbSitesActive_CheckedChanged);
            // 
            // btnSitesNearbySearch
            // 
            this.btnSitesNearbySearch.Location = new System.Drawing.Point(969, 3);
            this.btnSitesNearbySearch.Name = "btnSitesNearbySearch";
            this.btnSitesNearbySearch.Size = new System.Drawing.Size(51, 23);
            this.btnSitesNearbySearch.TabIndex = 56;
            this.btnSitesNearbySearch.Text = "Search";
            this.btnSitesNearbySearch.UseVisualStyleBackColor = true;
            this.btnSitesNearbySearch.Click += new System.EventHandler(this.btnSitesNearbySearch_Click);
            // 
            // tbSitesNearinMeters
            // 
            this.tbSitesNearinMeters.Location = new System.Drawing.Point(911, 6);
            this.tbSitesNearinMeters.Name = "tbSitesNearinMeters";
            this.tbSitesNearinMeters.Size = new System.Drawing.Size(37, 21);
            this.tbSitesNearinMeters.TabIndex = 53;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(602, 11);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(76, 13);
            this.label62.TabIndex = 52;
            this.label62.Text = "Near Address:";
            // 
            // tbSitesNearAddress
            // 
            this.tbSitesNearAddress.Location = new System.Drawing.Point(682, 6);
            this.tbSitesNearAddress.Name = "tbSitesNearAddress";
            this.tbSitesNearAddress.Size = new System.Drawing.Size(205, 21);
            this.tbSitesNearAddress.TabIndex = 51;
            // 
            // btnWervenBulkchange
            // 
            this.btnWervenBulkchange.Location = new System.Drawing.Point(186, 3);
            this.btnWervenBulkchange.Name = "btnWervenBulkchange";
            this.btnWervenBulkchange.Size = new System.Drawing.Size(80, 23);
            this.btnWervenBulkchange.TabIndex = 50;
            this.btnWervenBulkchange.Text = "Bulk Change";
            this.btnWervenBulkchange.UseVisualStyleBackColor = true;
            this.btnWervenBulkchange.Click += new System.EventHandler(this.btnWervenBulkchange_Click);
            // 
            // lblWervenRows
            // 
            this.lblWervenRows.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblWervenRows.Location = new System.Drawing.Point(1154, 3);
            this.lblWervenRows.Name = "lblWervenRows";
            this.lblWervenRows.Size = new System.Drawing.Size(93, 26);
            this.lblWervenRows.TabIndex = 49;
            this.lblWervenRows.Text = "0 rows";
            this.lblWervenRows.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(432, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Filter:";
            // 
            // tbWervenFilter
            // 
            this.tbWervenFilter.Location = new System.Drawing.Point(470, 6);
            this.tbWervenFilter.Name = "tbWervenFilter";
            this.tbWervenFilter.Size = new System.Drawing.Size(100, 21);
            this.tbWervenFilter.TabIndex = 47;
            this.tbWervenFilter.TextChanged += new System.EventHandler(this.tbWervenFilter_TextChanged);
            // 
            // btnWervenNieuw
            // 
            this.btnWervenNieuw.Location = new System.Drawing.Point(272, 3);
            this.btnWervenNieuw.Name = "btnWervenNieuw";
            this.btnWervenNieuw.Size = new System.Drawing.Size(70, 23);
            this.btnWervenNieuw.TabIndex = 46;
            this.btnWervenNieuw.Text = "Add New";
            this.btnWervenNieuw.UseVisualStyleBackColor = true;
            this.btnWervenNieuw.Click += new System.EventHandler(this.btnWervenNieuw_Click);
            // 
            // btnsitesCoordinates
            // 
            this.btnsitesCoordinates.Location = new System.Drawing.Point(84, 3);
            this.btnsitesCoordinates.Name = "btnsitesCoordinates";
            this.btnsitesCoordinates.Size = new System.Drawing.Size(96, 23);
            this.btnsitesCoordinates.TabIndex = 45;
            this.btnsitesCoordinates.Text = "Fix Coordinates";
            this.btnsitesCoordinates.UseVisualStyleBackColor = true;
            this.btnsitesCoordinates.Click += new System.EventHandler(this.btnsitesCoordinates_Click);
            // 
            // btnSitesImport
            // 
            this.btnSitesImport.Location = new System.Drawing.Point(3, 3);
            this.btnSitesImport.Name = "btnSitesImport";
            this.btnSitesImport.Size = new System.Drawing.Size(75, 23);
            this.btnSitesImport.TabIndex = 44;
            this.btnSitesImport.Text = "Import";
            this.btnSitesImport.UseVisualStyleBackColor = true;
            // 
            // dgWerven
            // 
            this.dgWerven.AllowUserToAddRows = false;
            this.dgWerven.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgWerven.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgWerven.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgWerven.BackgroundColor = Color.FromArgb(207, 202, 199);
            this.dgWerven.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgWerven.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgWerven.Location = new System.Drawing.Point(0, 32);
            this.dgWerven.Name = "dgWerven";
            this.dgWerven.RowHeadersVisible = false;
            this.dgWerven.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgWerven.Size = new System.Drawing.Size(1253, 536);
            this.dgWerven.TabIndex = 43;
            this.dgWerven.CellDoubleClick += new DataGridViewCellEventHandler(this.dgWerven_CellDoubleClick);
            this.dgWerven.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgManage_UserDeletingRow);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(948, 11);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(15, 13);
            this.label65.TabIndex = 55;
            this.label65.Text = "m";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(891, 11);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(19, 13);
            this.label64.TabIndex = 54;
            this.label64.Text = "by";
            // 
            // tpKantoren
            // 
            this.tpKantoren.Controls.Add(this.lblKantorenRows);
            this.tpKantoren.Controls.Add(this.label4);
            this.tpKantoren.Controls.Add(this.tbKantorenFilter);
            this.tpKantoren.Controls.Add(this.btnOfficesNew);
            this.tpKantoren.Controls.Add(this.btnOfficeFixCoord);
            this.tpKantoren.Controls.Add(this.btnOfficesImport);
            this.tpKantoren.Controls.Add(this.dgKantoren);
            this.tpKantoren.Location = new System.Drawing.Point(4, 22);
            this.tpKantoren.Name = "tpKantoren";
            this.tpKantoren.Size = new System.Drawing.Size(1253, 574);
            this.tpKantoren.TabIndex = 2;
            this.tpKantoren.Text = "Offices";
            this.tpKantoren.UseVisualStyleBackColor = true;
            // 
            // lblKantorenRows
            // 
            this.lblKantorenRows.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblKantorenRows.Location = new System.Drawing.Point(1154, 3);
            this.lblKantorenRows.Name = "lblKantorenRows";
            this.lblKantorenRows.Size = new System.Drawing.Size(93, 26);
            this.lblKantorenRows.TabIndex = 52;
            this.lblKantorenRows.Text = "0 rows";
            this.lblKantorenRows.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(265, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 51;
            this.label4.Text = "Filter:";
            // 
            // tbKantorenFilter
            // 
            this.tbKantorenFilter.Location = new System.Drawing.Point(303, 6);
            this.tbKantorenFilter.Name = "tbKantorenFilter";
            this.tbKantorenFilter.Size = new System.Drawing.Size(100, 21);
            this.tbKantorenFilter.TabIndex = 50;
            this.tbKantorenFilter.TextChanged += new System.EventHandler(this.tbKantorenFilter_TextChanged);
            // 
            // btnOfficesNew
            // 
            this.btnOfficesNew.Location = new System.Drawing.Point(186, 3);
            this.btnOfficesNew.Name = "btnOfficesNew";
            this.btnOfficesNew.Size = new System.Drawing.Size(70, 23);
            this.btnOfficesNew.TabIndex = 49;
            this.btnOfficesNew.Text = "Add New";
            this.btnOfficesNew.UseVisualStyleBackColor = true;
            this.btnOfficesNew.Click += new System.EventHandler(this.btnOfficesNew_Click);
            // 
            // btnOfficeFixCoord
            // 
            this.btnOfficeFixCoord.Location = new System.Drawing.Point(84, 3);
            this.btnOfficeFixCoord.Name = "btnOfficeFixCoord";
            this.btnOfficeFixCoord.Size = new System.Drawing.Size(96, 23);
            this.btnOfficeFixCoord.TabIndex = 48;
            this.btnOfficeFixCoord.Text = "Fix Coordinates";
            this.btnOfficeFixCoord.UseVisualStyleBackColor = true;
            this.btnOfficeFixCoord.Click += new System.EventHandler(this.btnOfficeFixCoord_Click);
            // 
            // btnOfficesImport
            // 
            this.btnOfficesImport.Location = new System.Drawing.Point(3, 3);
            this.btnOfficesImport.Name = "btnOfficesImport";
            this.btnOfficesImport.Size = new System.Drawing.Size(75, 23);
            this.btnOfficesImport.TabIndex = 47;
            this.btnOfficesImport.Text = "Import";
            this.btnOfficesImport.UseVisualStyleBackColor = true;
            // 
            // dgKantoren
            // 
            this.dgKantoren.AllowUserToAddRows = false;
            this.dgKantoren.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgKantoren.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgKantoren.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgKantoren.BackgroundColor = Color.FromArgb(207, 202, 199);
            this.dgKantoren.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgKantoren.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgKantoren.Location = new System.Drawing.Point(0, 32);
            this.dgKantoren.Name = "dgKantoren";
            this.dgKantoren.RowHeadersVisible = false;
            this.dgKantoren.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgKantoren.Size = new System.Drawing.Size(1253, 536);
            this.dgKantoren.TabIndex = 43;
            this.dgKantoren.CellDoubleClick += new DataGridViewCellEventHandler(this.dgKantoren_CellDoubleClick);
            this.dgKantoren.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgManage_UserDeletingRow);
            // 
            // tpReasonsToStop
            // 
            this.tpReasonsToStop.Controls.Add(this.lblReasonsToStopRows);
            this.tpReasonsToStop.Controls.Add(this.label7);
            this.tpReasonsToStop.Controls.Add(this.tbReasonsToStopFilter);
            this.tpReasonsToStop.Controls.Add(this.btnReasonsToStopAdd);
            this.tpReasonsToStop.Controls.Add(this.dgReasonsToStop);
            this.tpReasonsToStop.Location = new System.Drawing.Point(4, 22);
            this.tpReasonsToStop.Name = "tpReasonsToStop";
            this.tpReasonsToStop.Size = new System.Drawing.Size(1253, 574);
            this.tpReasonsToStop.TabIndex = 5;
            this.tpReasonsToStop.Text = "Reasons To Stop";
            this.tpReasonsToStop.UseVisualStyleBackColor = true;
            // 
            // lblReasonsToStopRows
            // 
            this.lblReasonsToStopRows.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblReasonsToStopRows.Location = new System.Drawing.Point(1154, 3);
            this.lblReasonsToStopRows.Name = "lblReasonsToStopRows";
            this.lblReasonsToStopRows.Size = new System.Drawing.Size(93, 26);
            this.lblReasonsToStopRows.TabIndex = 60;
            this.lblReasonsToStopRows.Text = "0 rows";
            this.lblReasonsToStopRows.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(79, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 59;
            this.label7.Text = "Filter:";
            // 
            // tbReasonsToStopFilter
            // 
            this.tbReasonsToStopFilter.Location = new System.Drawing.Point(117, 6);
            this.tbReasonsToStopFilter.Name = "tbReasonsToStopFilter";
            this.tbReasonsToStopFilter.Size = new System.Drawing.Size(100, 21);
            this.tbReasonsToStopFilter.TabIndex = 58;
            this.tbReasonsToStopFilter.TextChanged += new System.EventHandler(this.tbReasonsToStopFilter_TextChanged);
            // 
            // btnReasonsToStopAdd
            // 
            this.btnReasonsToStopAdd.Location = new System.Drawing.Point(3, 3);
            this.btnReasonsToStopAdd.Name = "btnReasonsToStopAdd";
            this.btnReasonsToStopAdd.Size = new System.Drawing.Size(70, 23);
            this.btnReasonsToStopAdd.TabIndex = 57;
            this.btnReasonsToStopAdd.Text = "Add New";
            this.btnReasonsToStopAdd.UseVisualStyleBackColor = true;
            this.btnReasonsToStopAdd.Click += new System.EventHandler(this.btnReasonsToStopAdd_Click);
            // 
            // dgReasonsToStop
            // 
            this.dgReasonsToStop.AllowUserToAddRows = false;
            this.dgReasonsToStop.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgReasonsToStop.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgReasonsToStop.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgReasonsToStop.BackgroundColor = Color.FromArgb(207, 202, 199);
            this.dgReasonsToStop.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgReasonsToStop.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgReasonsToStop.Location = new System.Drawing.Point(0, 32);
            this.dgReasonsToStop.Name = "dgReasonsToStop";
            this.dgReasonsToStop.RowHeadersVisible = false;
            this.dgReasonsToStop.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgReasonsToStop.Size = new System.Drawing.Size(1253, 536);
            this.dgReasonsToStop.TabIndex = 43;
            this.dgReasonsToStop.CellDoubleClick += new DataGridViewCellEventHandler(this.dgReasonsToStop_CellDoubleClick);
            this.dgReasonsToStop.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgManage_UserDeletingRow);
            // 
            // tpTransportTypes
            // 
            this.tpTransportTypes.Controls.Add(this.lblTransportTypesRows);
            this.tpTransportTypes.Controls.Add(this.label8);
            this.tpTransportTypes.Controls.Add(this.tbTransportTypesFilter);
            this.tpTransportTypes.Controls.Add(this.btnTransportTypesAdd);
            this.tpTransportTypes.Controls.Add(this.dgTransportTypes);
            this.tpTransportTypes.Location = new System.Drawing.Point(4, 22);
            this.tpTransportTypes.Name = "tpTransportTypes";
            this.tpTransportTypes.Size = new System.Drawing.Size(1253, 574);
            this.tpTransportTypes.TabIndex = 6;
            this.tpTransportTypes.Text = "Transport Types";
            this.tpTransportTypes.UseVisualStyleBackColor = true;
            // 
            // lblTransportTypesRows
            // 
            this.lblTransportTypesRows.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblTransportTypesRows.Location = new System.Drawing.Point(1154, 3);
            this.lblTransportTypesRows.Name = "lblTransportTypesRows";
            this.lblTransportTypesRows.Size = new System.Drawing.Size(93, 26);
            this.lblTransportTypesRows.TabIndex = 60;
            this.lblTransportTypesRows.Text = "0 rows";
            this.lblTransportTypesRows.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(79, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 59;
            this.label8.Text = "Filter:";
            // 
            // tbTransportTypesFilter
            // 
            this.tbTransportTypesFilter.Location = new System.Drawing.Point(117, 6);
            this.tbTransportTypesFilter.Name = "tbTransportTypesFilter";
            this.tbTransportTypesFilter.Size = new System.Drawing.Size(100, 21);
            this.tbTransportTypesFilter.TabIndex = 58;
            this.tbTransportTypesFilter.TextChanged += new System.EventHandler(this.tbTransportTypesFilter_TextChanged);
            // 
            // btnTransportTypesAdd
            // 
            this.btnTransportTypesAdd.Location = new System.Drawing.Point(3, 3);
            this.btnTransportTypesAdd.Name = "btnTransportTypesAdd";
            this.btnTransportTypesAdd.Size = new System.Drawing.Size(70, 23);
            this.btnTransportTypesAdd.TabIndex = 57;
            this.btnTransportTypesAdd.Text = "Add New";
            this.btnTransportTypesAdd.UseVisualStyleBackColor = true;
            this.btnTransportTypesAdd.Click += new System.EventHandler(this.btnTransportTypesAdd_Click);
            // 
            // dgTransportTypes
            // 
            this.dgTransportTypes.AllowUserToAddRows = false;
            this.dgTransportTypes.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgTransportTypes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgTransportTypes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgTransportTypes.BackgroundColor = Color.FromArgb(207, 202, 199);
            this.dgTransportTypes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTransportTypes.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgTransportTypes.Location = new System.Drawing.Point(0, 32);
            this.dgTransportTypes.Name = "dgTransportTypes";
            this.dgTransportTypes.RowHeadersVisible = false;
            this.dgTransportTypes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgTransportTypes.Size = new System.Drawing.Size(1253, 536);
            this.dgTransportTypes.TabIndex = 43;
            this.dgTransportTypes.CellDoubleClick += new DataGridViewCellEventHandler(this.dgTransportTypes_CellDoubleClick);
            this.dgTransportTypes.UserDeletingRow += new DataGridViewRowCancelEventHandler(this.dgManage_UserDeletingRow);
            // 
            // tpReports
            // 
            this.tpReports.Controls.Add(this.tcReportExport);
            this.tpReports.Location = new System.Drawing.Point(4, 22);
            this.tpReports.Name = "tpReports";
            this.tpReports.Size = new System.Drawing.Size(1261, 600);
            this.tpReports.TabIndex = 4;
            this.tpReports.Text = "Report / Export";
            this.tpReports.UseVisualStyleBackColor = true;
            // 
            // tcReportExport
            // 
            this.tcReportExport.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tcReportExport.Controls.Add(this.tpReportsPDF);
            this.tcReportExport.Controls.Add(this.tpWorkerLoonCodes);
            this.tcReportExport.Controls.Add(this.tpMessageHistory);
            this.tcReportExport.Location = new System.Drawing.Point(0, 0);
            this.tcReportExport.Name = "tcReportExport";
            this.tcReportExport.SelectedIndex = 0;
            this.tcReportExport.Size = new System.Drawing.Size(1261, 600);
            this.tcReportExport.TabIndex = 58;
            this.tcReportExport.SelectedIndexChanged += new System.EventHandler(this.tcReportExport_SelectedIndexChanged);
            // 
            // tpReportsPDF
            // 
            this.tpReportsPDF.Controls.Add(this.cbGeenBedragen);
            this.tpReportsPDF.Controls.Add(this.btnSaveGeneratedTrips);
            this.tpReportsPDF.Controls.Add(this.label67);
            this.tpReportsPDF.Controls.Add(this.btnReportsMissingTrips);
            this.tpReportsPDF.Controls.Add(this.dgGeneratedTrips);
            this.tpReportsPDF.Controls.Add(this.label37);
            this.tpReportsPDF.Controls.Add(this.dtpReportsTripWorkWeekEnd);
            this.tpReportsPDF.Controls.Add(this.dtpReportsTripWorkWeekStart);
            this.tpReportsPDF.Controls.Add(this.dtpReportsTripWorkDay);
            this.tpReportsPDF.Controls.Add(this.rbReportsDaily);
            this.tpReportsPDF.Controls.Add(this.rbReportsWeekly);
            this.tpReportsPDF.Controls.Add(this.rbReportsMonthly);
            this.tpReportsPDF.Controls.Add(this.groupBox19);
            this.tpReportsPDF.Controls.Add(this.groupBox13);
            this.tpReportsPDF.Controls.Add(this.groupBox9);
            this.tpReportsPDF.Controls.Add(this.dtpReportsTripWorkMonthStart);
            this.tpReportsPDF.Location = new System.Drawing.Point(4, 22);
            this.tpReportsPDF.Name = "tpReportsPDF";
            this.tpReportsPDF.Padding = new Padding(3);
            this.tpReportsPDF.Size = new System.Drawing.Size(1253, 574);
            this.tpReportsPDF.TabIndex = 0;
            this.tpReportsPDF.Text = "Reports";
            this.tpReportsPDF.UseVisualStyleBackColor = true;
            // 
            // cbGeenBedragen
            // 
            this.cbGeenBedragen.AutoSize = true;
            this.cbGeenBedragen.Location = new System.Drawing.Point(7, 75);
            this.cbGeenBedragen.Name = "cbGeenBedragen";
            this.cbGeenBedragen.Size = new System.Drawing.Size(205, 17);
            this.cbGeenBedragen.TabIndex = 125;
            this.cbGeenBedragen.Text = "Don\'t Show Money Values on Reports";
            this.cbGeenBedragen.UseVisualStyleBackColor = true;
            // 
            // btnSaveGeneratedTrips
            // 
            this.btnSaveGeneratedTrips.Location = new System.Drawing.Point(731, 299);
            this.btnSaveGeneratedTrips.Name = "btnSaveGeneratedTrips";
            this.btnSaveGeneratedTrips.Size = new System.Drawing.Size(75, 28);
            this.btnSaveGeneratedTrips.TabIndex = 137;
            this.btnSaveGeneratedTrips.Text = "Save";
            this.btnSaveGeneratedTrips.UseVisualStyleBackColor = true;
            this.btnSaveGeneratedTrips.Click += new System.EventHandler(this.btnSaveGeneratedTrips_Click);
            // 
            // label67
            // 
            this.label67.Font = new Font("Microsoft Sans Serif", 7.5F);
            this.label67.Location = new System.Drawing.Point(147, 301);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(597, 29);
            this.label67.TabIndex = 136;
            this.label67.Text = "After generating, verify that the trips are valid and adjust the vehicles if necessary. Also fill in the worker reason for the trips that are between home and office";
            // 
            // btnReportsMissingTrips
            // 
            this.btnReportsMissingTrips.Location = new System.Drawing.Point(6, 299);
            this.btnReportsMissingTrips.Name = "btnReportsMissingTrips";
            this.btnReportsMissingTrips.Size = new System.Drawing.Size(135, 28);
            this.btnReportsMissingTrips.TabIndex = 61;
            this.btnReportsMissingTrips.Text = "Generate Missing Trips";
            this.btnReportsMissingTrips.UseVisualStyleBackColor = true;
            this.btnReportsMissingTrips.Click += new System.EventHandler(this.btnReportsMissingTrips_Click);
            // 
            // dgGeneratedTrips
            // 
            this.dgGeneratedTrips.AllowUserToAddRows = false;
            this.dgGeneratedTrips.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgGeneratedTrips.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgGeneratedTrips.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgGeneratedTrips.BackgroundColor = Color.FromArgb(207, 202, 199);
            this.dgGeneratedTrips.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGeneratedTrips.EditMode = DataGridViewEditMode.EditOnF2;
            this.dgGeneratedTrips.Location = new System.Drawing.Point(6, 333);
            this.dgGeneratedTrips.Name = "dgGeneratedTrips";
            this.dgGeneratedTrips.ReadOnly = true;
            this.dgGeneratedTrips.RowHeadersVisible = false;
            this.dgGeneratedTrips.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgGeneratedTrips.Size = new System.Drawing.Size(1241, 235);
            this.dgGeneratedTrips.TabIndex = 135;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Microsoft Sans Serif", 14F);
            this.label37.Location = new System.Drawing.Point(277, 40);
            this.label37.Margin = new Padding(0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(16, 24);
            this.label37.TabIndex = 134;
            this.label37.Text = "-";
            this.label37.Visible = false;
            // 
            // dtpReportsTripWorkWeekEnd
            // 
            this.dtpReportsTripWorkWeekEnd.CustomFormat = "dd/MM/yyyy";
            this.dtpReportsTripWorkWeekEnd.Font = new Font("Microsoft Sans Serif", 14F);
            this.dtpReportsTripWorkWeekEnd.Format = DateTimePickerFormat.Custom;
            this.dtpReportsTripWorkWeekEnd.Location = new System.Drawing.Point(296, 40);
            this.dtpReportsTripWorkWeekEnd.Name = "dtpReportsTripWorkWeekEnd";
            this.dtpReportsTripWorkWeekEnd.Size = new System.Drawing.Size(128, 29);
            this.dtpReportsTripWorkWeekEnd.TabIndex = 133;
            this.dtpReportsTripWorkWeekEnd.Visible = false;
            this.dtpReportsTripWorkWeekEnd.ValueChanged += new System.EventHandler(this.dtpReportsTripWorkWeekEnd_ValueChanged);
            // 
            // dtpReportsTripWorkWeekStart
            // 
            this.dtpReportsTripWorkWeekStart.CustomFormat = "dd/MM";
            this.dtpReportsTripWorkWeekStart.Font = new Font("Microsoft Sans Serif", 14F);
            this.dtpReportsTripWorkWeekStart.Format = DateTimePickerFormat.Custom;
            this.dtpReportsTripWorkWeekStart.Location = new System.Drawing.Point(191, 40);
            this.dtpReportsTripWorkWeekStart.Name = "dtpReportsTripWorkWeekStart";
            this.dtpReportsTripWorkWeekStart.Size = new System.Drawing.Size(83, 29);
            this.dtpReportsTripWorkWeekStart.TabIndex = 132;
            this.dtpReportsTripWorkWeekStart.Visible = false;
            this.dtpReportsTripWorkWeekStart.ValueChanged += new System.EventHandler(this.dtpReportsTripWorkWeekStart_ValueChanged);
            // 
            // dtpReportsTripWorkDay
            // 
            this.dtpReportsTripWorkDay.CustomFormat = "dd MMMM yyyy";
            this.dtpReportsTripWorkDay.Font = new Font("Microsoft Sans Serif", 14F);
            this.dtpReportsTripWorkDay.Format = DateTimePickerFormat.Custom;
            this.dtpReportsTripWorkDay.Location = new System.Drawing.Point(430, 40);
            this.dtpReportsTripWorkDay.Name = "dtpReportsTripWorkDay";
            this.dtpReportsTripWorkDay.Size = new System.Drawing.Size(200, 29);
            this.dtpReportsTripWorkDay.TabIndex = 131;
            this.dtpReportsTripWorkDay.Visible = false;
            // 
            // rbReportsDaily
            // 
            this.rbReportsDaily.Appearance = Appearance.Button;
            this.rbReportsDaily.BackColor = SystemColors.Control;
            this.rbReportsDaily.CheckAlign = ContentAlignment.MiddleCenter;
            this.rbReportsDaily.FlatAppearance.CheckedBackColor = Color.FromArgb(192, 255, 192);
            this.rbReportsDaily.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 192, 0);
            this.rbReportsDaily.FlatStyle = FlatStyle.Flat;
            this.rbReportsDaily.Font = new Font("Microsoft Sans Serif", 10);
            this.rbReportsDaily.Location = new System.Drawing.Point(430, 4);
            this.rbReportsDaily.Name = "rbReportsDaily";
            this.rbReportsDaily.Size = new System.Drawing.Size(200, 30);
            this.rbReportsDaily.TabIndex = 130;
            this.rbReportsDaily.Text = "Daily Reports";
            this.rbReportsDaily.TextAlign = ContentAlignment.MiddleCenter;
            this.rbReportsDaily.UseVisualStyleBackColor = false;
            this.rbReportsDaily.CheckedChanged += new System.EventHandler(this.ReportsPeriosSelectionChanged);
            // 
            // rbReportsWeekly
            // 
            this.rbReportsWeekly.Appearance = Appearance.Button;
            this.rbReportsWeekly.BackColor = SystemColors.Control;
            this.rbReportsWeekly.CheckAlign = ContentAlignment.MiddleCenter;
            this.rbReportsWeekly.FlatAppearance.CheckedBackColor = Color.FromArgb(192, 255, 192);
            this.rbReportsWeekly.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 192, 0);
            this.rbReportsWeekly.FlatStyle = FlatStyle.Flat;
            this.rbReportsWeekly.Font = new Font("Microsoft Sans Serif", 10);
            this.rbReportsWeekly.Location = new System.Drawing.Point(191, 4);
            this.rbReportsWeekly.Name = "rbReportsWeekly";
            this.rbReportsWeekly.Size = new System.Drawing.Size(233, 30);
            this.rbReportsWeekly.TabIndex = 129;
            this.rbReportsWeekly.Text = "Weekly Reports";
            this.rbReportsWeekly.TextAlign = ContentAlignment.MiddleCenter;
            this.rbReportsWeekly.UseVisualStyleBackColor = false;
            this.rbReportsWeekly.CheckedChanged += new System.EventHandler(this.ReportsPeriosSelectionChanged);
            // 
            // rbReportsMonthly
            // 
            this.rbReportsMonthly.Appearance = Appearance.Button;
            this.rbReportsMonthly.BackColor = SystemColors.Control;
            this.rbReportsMonthly.CheckAlign = ContentAlignment.MiddleCenter;
            this.rbReportsMonthly.Checked = true;
            this.rbReportsMonthly.FlatAppearance.CheckedBackColor = Color.FromArgb(192, 255, 192);
            this.rbReportsMonthly.FlatAppearance.MouseDownBackColor = Color.FromArgb(0, 192, 0);
            this.rbReportsMonthly.FlatStyle = FlatStyle.Flat;
            this.rbReportsMonthly.Font = new Font("Microsoft Sans Serif", 10);
            this.rbReportsMonthly.Location = new System.Drawing.Point(7, 4);
            this.rbReportsMonthly.Name = "rbReportsMonthly";
            this.rbReportsMonthly.Size = new System.Drawing.Size(178, 30);
            this.rbReportsMonthly.TabIndex = 128;
            this.rbReportsMonthly.TabStop = true;
            this.rbReportsMonthly.Text = "Monthly Reports";
            this.rbReportsMonthly.TextAlign = ContentAlignment.MiddleCenter;
            this.rbReportsMonthly.UseVisualStyleBackColor = false;
            this.rbReportsMonthly.CheckedChanged += new System.EventHandler(this.ReportsPeriosSelectionChanged);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.groupBox20);
            this.groupBox19.Controls.Add(this.groupBox21);
            this.groupBox19.Controls.Add(this.lblReportOffice);
            this.groupBox19.Controls.Add(this.btnReportsZoekOffice);
            this.groupBox19.Controls.Add(this.label56);
            this.groupBox19.Controls.Add(this.cbReportAllOffices);
            this.groupBox19.Location = new System.Drawing.Point(651, 98);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(316, 162);
            this.groupBox19.TabIndex = 127;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Reports Office";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.btnReportOfficeHoursMonthlyCSV);
            this.groupBox20.Enabled = false;
            this.groupBox20.Location = new System.Drawing.Point(163, 68);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(148, 55);
            this.groupBox20.TabIndex = 126;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Export to CSV";
            // 
            // btnReportOfficeHoursMonthlyCSV
            // 
            this.btnReportOfficeHoursMonthlyCSV.Location = new System.Drawing.Point(6, 19);
            this.btnReportOfficeHoursMonthlyCSV.Name = "btnReportOfficeHoursMonthlyCSV";
            this.btnReportOfficeHoursMonthlyCSV.Size = new System.Drawing.Size(135, 28);
            this.btnReportOfficeHoursMonthlyCSV.TabIndex = 60;
            this.btnReportOfficeHoursMonthlyCSV.Text = "Hours Worked";
            this.btnReportOfficeHoursMonthlyCSV.UseVisualStyleBackColor = true;
            this.btnReportOfficeHoursMonthlyCSV.Click += new System.EventHandler(this.btnReportOfficeHoursMonthlyCSV_Click);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.btnReportOfficeHoursMonthly);
            this.groupBox21.Location = new System.Drawing.Point(9, 68);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(148, 55);
            this.groupBox21.TabIndex = 125;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "PDF Report";
            // 
            // btnReportOfficeHoursMonthly
            // 
            this.btnReportOfficeHoursMonthly.Location = new System.Drawing.Point(6, 19);
            this.btnReportOfficeHoursMonthly.Name = "btnReportOfficeHoursMonthly";
            this.btnReportOfficeHoursMonthly.Size = new System.Drawing.Size(135, 28);
            this.btnReportOfficeHoursMonthly.TabIndex = 60;
            this.btnReportOfficeHoursMonthly.Text = "Hours Worked";
            this.btnReportOfficeHoursMonthly.UseVisualStyleBackColor = true;
            this.btnReportOfficeHoursMonthly.Click += new System.EventHandler(this.btnReportOfficeHoursMonthly_Click);
            // 
            // lblReportOffice
            // 
            this.lblReportOffice.BackColor = Color.Transparent;
            this.lblReportOffice.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.lblReportOffice.Location = new System.Drawing.Point(86, 19);
            this.lblReportOffice.Name = "lblReportOffice";
            this.lblReportOffice.Size = new System.Drawing.Size(224, 20);
            this.lblReportOffice.TabIndex = 124;
            // 
            // btnReportsZoekOffice
            // 
            this.btnReportsZoekOffice.Location = new System.Drawing.Point(57, 19);
            this.btnReportsZoekOffice.Name = "btnReportsZoekOffice";
            this.btnReportsZoekOffice.Size = new System.Drawing.Size(24, 20);
            this.btnReportsZoekOffice.TabIndex = 123;
            this.btnReportsZoekOffice.Text = "...";
            this.btnReportsZoekOffice.UseVisualStyleBackColor = true;
            this.btnReportsZoekOffice.Click += new System.EventHandler(this.btnReportsZoekOffice_Click);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 23);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(40, 13);
            this.label56.TabIndex = 122;
            this.label56.Text = "Office:";
            // 
            // cbReportAllOffices
            // 
            this.cbReportAllOffices.AutoSize = true;
            this.cbReportAllOffices.Location = new System.Drawing.Point(57, 45);
            this.cbReportAllOffices.Name = "cbReportAllOffices";
            this.cbReportAllOffices.Size = new System.Drawing.Size(74, 17);
            this.cbReportAllOffices.TabIndex = 61;
            this.cbReportAllOffices.Text = "All Offices";
            this.cbReportAllOffices.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.groupBox17);
            this.groupBox13.Controls.Add(this.groupBox16);
            this.groupBox13.Controls.Add(this.lblReportSite);
            this.groupBox13.Controls.Add(this.btnReportsZoekSite);
            this.groupBox13.Controls.Add(this.label41);
            this.groupBox13.Controls.Add(this.cbReportAllSites);
            this.groupBox13.Location = new System.Drawing.Point(329, 98);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(316, 162);
            this.groupBox13.TabIndex = 62;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Reports Site";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.btnReportSiteHoursMonthlyCSV);
            this.groupBox17.Enabled = false;
            this.groupBox17.Location = new System.Drawing.Point(163, 68);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(148, 55);
            this.groupBox17.TabIndex = 126;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Export to CSV";
            // 
            // btnReportSiteHoursMonthlyCSV
            // 
            this.btnReportSiteHoursMonthlyCSV.Location = new System.Drawing.Point(6, 19);
            this.btnReportSiteHoursMonthlyCSV.Name = "btnReportSiteHoursMonthlyCSV";
            this.btnReportSiteHoursMonthlyCSV.Size = new System.Drawing.Size(135, 28);
            this.btnReportSiteHoursMonthlyCSV.TabIndex = 60;
            this.btnReportSiteHoursMonthlyCSV.Text = "Hours Worked";
            this.btnReportSiteHoursMonthlyCSV.UseVisualStyleBackColor = true;
            this.btnReportSiteHoursMonthlyCSV.Click += new System.EventHandler(this.btnReportSiteHoursMonthlyCSV_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.btnReportSiteHoursMonthly);
            this.groupBox16.Location = new System.Drawing.Point(9, 68);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(148, 55);
            this.groupBox16.TabIndex = 125;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "PDF Report";
            // 
            // btnReportSiteHoursMonthly
            // 
            this.btnReportSiteHoursMonthly.Location = new System.Drawing.Point(6, 19);
            this.btnReportSiteHoursMonthly.Name = "btnReportSiteHoursMonthly";
            this.btnReportSiteHoursMonthly.Size = new System.Drawing.Size(135, 28);
            this.btnReportSiteHoursMonthly.TabIndex = 60;
            this.btnReportSiteHoursMonthly.Text = "Hours Worked";
            this.btnReportSiteHoursMonthly.UseVisualStyleBackColor = true;
            this.btnReportSiteHoursMonthly.Click += new System.EventHandler(this.btnReportSiteHoursMonthly_Click);
            // 
            // lblReportSite
            // 
            this.lblReportSite.BackColor = Color.Transparent;
            this.lblReportSite.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
            this.lblReportSite.Location = new System.Drawing.Point(86, 19);
            this.lblReportSite.Name = "lblReportSite";
            this.lblReportSite.Size = new System.Drawing.Size(224, 20);
            this.lblReportSite.TabIndex = 124;
            // 
            // btnReportsZoekSite
            // 
            this.btnReportsZoekSite.Location = new System.Drawing.Point(57, 19);
            this.btnReportsZoekSite.Name = "btnReportsZoekSite";
            this.btnReportsZoekSite.Size = new System.Drawing.Size(24, 20);
            this.btnReportsZoekSite.TabIndex = 123;
            this.btnReportsZoekSite.Text = "...";
            this.btnReportsZoekSite.UseVisualStyleBackColor = true;
            this.btnReportsZoekSite.Click += new System.EventHandler(this.btnReportsZoekSite_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(29, 13);
            this.label41.TabIndex = 122;
            this.label41.Text = "Site:";
            // 
            // cbReportAllSites
            // 
            this.cbReportAllSites.AutoSize = true;
            this.cbReportAllSites.Location = new System.Drawing.Point(57, 45);
            this.cbReportAllSites.Name = "cbReportAllSites";
            this.cbReportAllSites.Size = new System.Drawing.Size(63, 17);
            this.cbReportAllSites.TabIndex = 61;
            this.cbReportAllSites.Text = "All Sites";
            this.cbReportAllSites.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox15);
            this.groupBox9.Controls.Add(this.groupBox14);
            this.groupBox9.Controls.Add(this.lblReportsWorker);
            this.groupBox9.Controls.Add(this.btnReportsZoekWorker);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.cbReportAllWorkers);
            this.groupBox9.Location = new System.Drawing.Point(7, 98);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(316, 195);
            this.groupBox9.TabIndex = 57;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Reports Worker";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.btnTripsWorkerMonthCSV);
            this.groupBox15.Controls.Add(this.btnReportOvertimeMonthlyCSV);
            this.groupBox15.Enabled = false;
            this.groupBox15.Location = new System.Drawing.Point(160, 68);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(148, 88);
            this.groupBox15.TabIndex = 124;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Export to CSV";
            // 
            // btnTripsWorkerMonthCSV
            // 
            this.btnTripsWorkerMonthCSV.Location = new System.Drawing.Point(6, 19);
            this.btnTripsWorkerMonthCSV.Name = "btnTripsWorkerMonthCSV";
            this.btnTripsWorkerMonthCSV.Size = new System.Drawing.Size(135, 28);
            this.btnTripsWorkerMonthCSV.TabIndex = 59;
            this.btnTripsWorkerMonthCSV.Text = "Transport / Mobility";
            this.btnTripsWorkerMonthCSV.UseVisualStyleBackColor = true;
            this.btnTripsWorkerMonthCSV.Click += new System.EventHandler(this.btnTripsWorkerMonthCSV_Click);
            // 
            // btnReportOvertimeMonthlyCSV
            // 
            this.btnReportOvertimeMonthlyCSV.Location = new System.Drawing.Point(6, 53);
            this.btnReportOvertimeMonthlyCSV.Name = "btnReportOvertimeMonthlyCSV";
            this.btnReportOvertimeMonthlyCSV.Size = new System.Drawing.Size(135, 28);
            this.btnReportOvertimeMonthlyCSV.TabIndex = 60;
            this.btnReportOvertimeMonthlyCSV.Text = "Timesheet";
            this.btnReportOvertimeMonthlyCSV.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.btnReportOverviewWorker);
            this.groupBox14.Controls.Add(this.btnTripsWorkerMonth);
            this.groupBox14.Controls.Add(this.btnReportOvertimeMonthly);
            this.groupBox14.Location = new System.Drawing.Point(6, 68);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(148, 122);
            this.groupBox14.TabIndex = 123;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "PDF Report";
            // 
            // btnReportOverviewWorker
            // 
            this.btnReportOverviewWorker.Location = new System.Drawing.Point(6, 87);
            this.btnReportOverviewWorker.Name = "btnReportOverviewWorker";
            this.btnReportOverviewWorker.Size = new System.Drawing.Size(135, 28);
            this.btnReportOverviewWorker.TabIndex = 61;
            this.btnReportOverviewWorker.Text = "Overview";
            this.btnReportOverviewWorker.UseVisualStyleBackColor = true;
            this.btnReportOverviewWorker.Click += new System.EventHandler(this.btnReportOverviewWorker_Click);
            // 
            // btnTripsWorkerMonth
            // 
            this.btnTripsWorkerMonth.Location = new System.Drawing.Point(6, 19);
        }
        #endregion
    }
}
