/*
 * Sets layout, text and event handlers on the report, month overview, message history and settings
 * controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Net.Mail;
using System.Media;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// All ten numbered buttons start disabled and share the CustomLoonCodeButtonPRessed Click
        /// handler.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle cellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();

            this.btnTripsWorkerMonth.Name = "btnTripsWorkerMonth";
            this.btnTripsWorkerMonth.Size = new System.Drawing.Size(135, 28);
            this.btnTripsWorkerMonth.TabIndex = 59;
            this.btnTripsWorkerMonth.Text = "Transport / Mobility";
            this.btnTripsWorkerMonth.UseVisualStyleBackColor = true;
            this.btnTripsWorkerMonth.Click += new System.EventHandler(this.btnTripsWorkerMonth_Click);
            // 
            // btnReportOvertimeMonthly
            // 
            this.btnReportOvertimeMonthly.Location = new System.Drawing.Point(6, 53);
            this.btnReportOvertimeMonthly.Name = "btnReportOvertimeMonthly";
            this.btnReportOvertimeMonthly.Size = new System.Drawing.Size(135, 28);
            this.btnReportOvertimeMonthly.TabIndex = 60;
            this.btnReportOvertimeMonthly.Text = "Timesheet";
            this.btnReportOvertimeMonthly.UseVisualStyleBackColor = true;
            this.btnReportOvertimeMonthly.Click += new System.EventHandler(this.btnReportOvertimeMonthly_Click);
            // 
            // lblReportsWorker
            // 
            this.lblReportsWorker.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportsWorker.Location = new System.Drawing.Point(87, 19);
            this.lblReportsWorker.Name = "lblReportsWorker";
            this.lblReportsWorker.Size = new System.Drawing.Size(223, 20);
            this.lblReportsWorker.TabIndex = 122;
            // 
            // btnReportsZoekWorker
            // 
            this.btnReportsZoekWorker.Location = new System.Drawing.Point(57, 19);
            this.btnReportsZoekWorker.Name = "btnReportsZoekWorker";
            this.btnReportsZoekWorker.Size = new System.Drawing.Size(24, 20);
            this.btnReportsZoekWorker.TabIndex = 121;
            this.btnReportsZoekWorker.Text = "...";
            this.btnReportsZoekWorker.UseVisualStyleBackColor = true;
            this.btnReportsZoekWorker.Click += new System.EventHandler(this.btnReportsZoekWorker_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 13);
            this.label18.TabIndex = 120;
            this.label18.Text = "Worker:";
            // 
            // cbReportAllWorkers
            // 
            this.cbReportAllWorkers.AutoSize = true;
            this.cbReportAllWorkers.Location = new System.Drawing.Point(57, 45);
            this.cbReportAllWorkers.Name = "cbReportAllWorkers";
            this.cbReportAllWorkers.Size = new System.Drawing.Size(80, 17);
            this.cbReportAllWorkers.TabIndex = 61;
            this.cbReportAllWorkers.Text = "All Workers";
            this.cbReportAllWorkers.UseVisualStyleBackColor = true;
            this.cbReportAllWorkers.CheckedChanged += new System.EventHandler(this.cbReportAllWorkers_CheckedChanged);
            // 
            // dtpReportsTripWorkMonthStart
            // 
            this.dtpReportsTripWorkMonthStart.CustomFormat = "MMMM yyyy";
            this.dtpReportsTripWorkMonthStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpReportsTripWorkMonthStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReportsTripWorkMonthStart.Location = new System.Drawing.Point(7, 40);
            this.dtpReportsTripWorkMonthStart.Name = "dtpReportsTripWorkMonthStart";
            this.dtpReportsTripWorkMonthStart.Size = new System.Drawing.Size(178, 29);
            this.dtpReportsTripWorkMonthStart.TabIndex = 32;
            this.dtpReportsTripWorkMonthStart.ValueChanged += new System.EventHandler(this.dtpReportsTripWorkMonthStart_ValueChanged);
            // 
            // tpWorkerLoonCodes
            // 
            this.tpWorkerLoonCodes.Controls.Add(this.cbLoonCodesEmployer);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodesExport);
            this.tpWorkerLoonCodes.Controls.Add(this.lblWLCWarning);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodesClear);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodesAndere);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodes10);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodes09);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodes08);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodes07);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodes06);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodes05);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodes04);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodes03);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodes02);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodes01);
            this.tpWorkerLoonCodes.Controls.Add(this.btnWorkerLoonCodesRefresh);
            this.tpWorkerLoonCodes.Controls.Add(this.dtpLoonCodesMaand);
            this.tpWorkerLoonCodes.Controls.Add(this.dgWorkerLoonCodes);
            this.tpWorkerLoonCodes.Location = new System.Drawing.Point(4, 22);
            this.tpWorkerLoonCodes.Name = "tpWorkerLoonCodes";
            this.tpWorkerLoonCodes.Padding = new System.Windows.Forms.Padding(3);
            this.tpWorkerLoonCodes.Size = new System.Drawing.Size(1253, 574);
            this.tpWorkerLoonCodes.TabIndex = 1;
            this.tpWorkerLoonCodes.Text = "Month Overview";
            this.tpWorkerLoonCodes.UseVisualStyleBackColor = true;
            // 
            // cbLoonCodesEmployer
            // 
            this.cbLoonCodesEmployer.FormattingEnabled = true;
            this.cbLoonCodesEmployer.Location = new System.Drawing.Point(4, 4);
            this.cbLoonCodesEmployer.Name = "cbLoonCodesEmployer";
            this.cbLoonCodesEmployer.Size = new System.Drawing.Size(137, 21);
            this.cbLoonCodesEmployer.TabIndex = 63;
            this.cbLoonCodesEmployer.DropDown += new System.EventHandler(this.cbLoonCodesEmployer_DropDown);
            this.cbLoonCodesEmployer.SelectedIndexChanged += new System.EventHandler(this.cbLoonCodesEmployer_SelectedIndexChanged);

            // 
            // btnWorkerLoonCodesExport
            // 
            this.btnWorkerLoonCodesExport.Location = new System.Drawing.Point(1073, 5);
            this.btnWorkerLoonCodesExport.Name = "btnWorkerLoonCodesExport";
            this.btnWorkerLoonCodesExport.Size = new System.Drawing.Size(145, 48);
            this.btnWorkerLoonCodesExport.TabIndex = 62;
            this.btnWorkerLoonCodesExport.Text = "Export";
            this.btnWorkerLoonCodesExport.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodesExport.Click += new System.EventHandler(this.btnWorkerLoonCodesExport_Click);
            // 
            // lblWLCWarning
            // 
            this.lblWLCWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWLCWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWLCWarning.Location = new System.Drawing.Point(1053, 56);
            this.lblWLCWarning.Name = "lblWLCWarning";
            this.lblWLCWarning.Size = new System.Drawing.Size(165, 26);
            this.lblWLCWarning.TabIndex = 61;
            // 
            // btnWorkerLoonCodesClear
            // 
            this.btnWorkerLoonCodesClear.Location = new System.Drawing.Point(902, 6);
            this.btnWorkerLoonCodesClear.Name = "btnWorkerLoonCodesClear";
            this.btnWorkerLoonCodesClear.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodesClear.TabIndex = 60;
            this.btnWorkerLoonCodesClear.Text = "Clear";
            this.btnWorkerLoonCodesClear.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodesClear.Click += new System.EventHandler(this.btnWorkerLoonCodesClear_Click);
            // 
            // btnWorkerLoonCodesAndere
            // 
            this.btnWorkerLoonCodesAndere.Location = new System.Drawing.Point(902, 47);
            this.btnWorkerLoonCodesAndere.Name = "btnWorkerLoonCodesAndere";
            this.btnWorkerLoonCodesAndere.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodesAndere.TabIndex = 59;
            this.btnWorkerLoonCodesAndere.Text = "Other From List...";
            this.btnWorkerLoonCodesAndere.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodesAndere.Click += new System.EventHandler(this.btnWorkerLoonCodesAndere_Click);
            // 
            // btnWorkerLoonCodes10
            // 
            this.btnWorkerLoonCodes10.Enabled = false;
            this.btnWorkerLoonCodes10.Location = new System.Drawing.Point(751, 47);
            this.btnWorkerLoonCodes10.Name = "btnWorkerLoonCodes10";
            this.btnWorkerLoonCodes10.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodes10.TabIndex = 58;
            this.btnWorkerLoonCodes10.Text = "Custom Button 10";
            this.btnWorkerLoonCodes10.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodes10.Click += new System.EventHandler(this.CustomLoonCodeButtonPRessed);
            // 
            // btnWorkerLoonCodes09
            // 
            this.btnWorkerLoonCodes09.Enabled = false;
            this.btnWorkerLoonCodes09.Location = new System.Drawing.Point(600, 47);
            this.btnWorkerLoonCodes09.Name = "btnWorkerLoonCodes09";
            this.btnWorkerLoonCodes09.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodes09.TabIndex = 57;
            this.btnWorkerLoonCodes09.Text = "Custom Button 9";
            this.btnWorkerLoonCodes09.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodes09.Click += new System.EventHandler(this.CustomLoonCodeButtonPRessed);
            // 
            // btnWorkerLoonCodes08
            // 
            this.btnWorkerLoonCodes08.Enabled = false;
            this.btnWorkerLoonCodes08.Location = new System.Drawing.Point(449, 47);
            this.btnWorkerLoonCodes08.Name = "btnWorkerLoonCodes08";
            this.btnWorkerLoonCodes08.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodes08.TabIndex = 56;
            this.btnWorkerLoonCodes08.Text = "Custom Button 8";
            this.btnWorkerLoonCodes08.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodes08.Click += new System.EventHandler(this.CustomLoonCodeButtonPRessed);
            // 
            // btnWorkerLoonCodes07
            // 
            this.btnWorkerLoonCodes07.Enabled = false;
            this.btnWorkerLoonCodes07.Location = new System.Drawing.Point(298, 47);
            this.btnWorkerLoonCodes07.Name = "btnWorkerLoonCodes07";
            this.btnWorkerLoonCodes07.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodes07.TabIndex = 55;
            this.btnWorkerLoonCodes07.Text = "Custom Button 7";
            this.btnWorkerLoonCodes07.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodes07.Click += new System.EventHandler(this.CustomLoonCodeButtonPRessed);
            // 
            // btnWorkerLoonCodes06
            // 
            this.btnWorkerLoonCodes06.Enabled = false;
            this.btnWorkerLoonCodes06.Location = new System.Drawing.Point(147, 47);
            this.btnWorkerLoonCodes06.Name = "btnWorkerLoonCodes06";
            this.btnWorkerLoonCodes06.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodes06.TabIndex = 54;
            this.btnWorkerLoonCodes06.Text = "Custom Button 6";
            this.btnWorkerLoonCodes06.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodes06.Click += new System.EventHandler(this.CustomLoonCodeButtonPRessed);
            // 
            // btnWorkerLoonCodes05
            // 
            this.btnWorkerLoonCodes05.Enabled = false;
            this.btnWorkerLoonCodes05.Location = new System.Drawing.Point(751, 6);
            this.btnWorkerLoonCodes05.Name = "btnWorkerLoonCodes05";
            this.btnWorkerLoonCodes05.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodes05.TabIndex = 53;
            this.btnWorkerLoonCodes05.Text = "Custom Button 5";
            this.btnWorkerLoonCodes05.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodes05.Click += new System.EventHandler(this.CustomLoonCodeButtonPRessed);
            // 
            // btnWorkerLoonCodes04
            // 
            this.btnWorkerLoonCodes04.Enabled = false;
            this.btnWorkerLoonCodes04.Location = new System.Drawing.Point(600, 6);
            this.btnWorkerLoonCodes04.Name = "btnWorkerLoonCodes04";
            this.btnWorkerLoonCodes04.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodes04.TabIndex = 52;
            this.btnWorkerLoonCodes04.Text = "Custom Button 4";
            this.btnWorkerLoonCodes04.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodes04.Click += new System.EventHandler(this.CustomLoonCodeButtonPRessed);
            // 
            // btnWorkerLoonCodes03
            // 
            this.btnWorkerLoonCodes03.Enabled = false;
            this.btnWorkerLoonCodes03.Location = new System.Drawing.Point(449, 6);
            this.btnWorkerLoonCodes03.Name = "btnWorkerLoonCodes03";
            this.btnWorkerLoonCodes03.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodes03.TabIndex = 51;
            this.btnWorkerLoonCodes03.Text = "Custom Button 3";
            this.btnWorkerLoonCodes03.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodes03.Click += new System.EventHandler(this.CustomLoonCodeButtonPRessed);
            // 
            // btnWorkerLoonCodes02
            // 
            this.btnWorkerLoonCodes02.Enabled = false;
            this.btnWorkerLoonCodes02.Location = new System.Drawing.Point(298, 6);
            this.btnWorkerLoonCodes02.Name = "btnWorkerLoonCodes02";
            this.btnWorkerLoonCodes02.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodes02.TabIndex = 50;
            this.btnWorkerLoonCodes02.Text = "Custom Button 2";
            this.btnWorkerLoonCodes02.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodes02.Click += new System.EventHandler(this.CustomLoonCodeButtonPRessed);
            // 
            // btnWorkerLoonCodes01
            // 
            this.btnWorkerLoonCodes01.Enabled = false;
            this.btnWorkerLoonCodes01.Location = new System.Drawing.Point(147, 6);
            this.btnWorkerLoonCodes01.Name = "btnWorkerLoonCodes01";
            this.btnWorkerLoonCodes01.Size = new System.Drawing.Size(145, 35);
            this.btnWorkerLoonCodes01.TabIndex = 49;
            this.btnWorkerLoonCodes01.Text = "Custom Button 1";
            this.btnWorkerLoonCodes01.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodes01.Click += new System.EventHandler(this.CustomLoonCodeButtonPRessed);
            // 
            // btnWorkerLoonCodesRefresh
            // 
            this.btnWorkerLoonCodesRefresh.Location = new System.Drawing.Point(3, 58);
            this.btnWorkerLoonCodesRefresh.Name = "btnWorkerLoonCodesRefresh";
            this.btnWorkerLoonCodesRefresh.Size = new System.Drawing.Size(138, 24);
            this.btnWorkerLoonCodesRefresh.TabIndex = 48;
            this.btnWorkerLoonCodesRefresh.Text = "Refresh";
            this.btnWorkerLoonCodesRefresh.UseVisualStyleBackColor = true;
            this.btnWorkerLoonCodesRefresh.Click += new System.EventHandler(this.btnWorkerLoonCodesRefresh_Click);
            // 
            // dtpLoonCodesMaand
            // 
            this.dtpLoonCodesMaand.CustomFormat = "MMMM yyyy";
            this.dtpLoonCodesMaand.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLoonCodesMaand.Location = new System.Drawing.Point(3, 31);
            this.dtpLoonCodesMaand.Name = "dtpLoonCodesMaand";
            this.dtpLoonCodesMaand.Size = new System.Drawing.Size(138, 21);
            this.dtpLoonCodesMaand.TabIndex = 47;
            this.dtpLoonCodesMaand.ValueChanged += new System.EventHandler(this.dtpLoonCodesMaand_ValueChanged);
            // 
            // dgWorkerLoonCodes
            // 
            this.dgWorkerLoonCodes.AllowUserToAddRows = false;
            this.dgWorkerLoonCodes.AllowUserToDeleteRows = false;
            this.dgWorkerLoonCodes.AllowUserToResizeColumns = false;
            this.dgWorkerLoonCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgWorkerLoonCodes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgWorkerLoonCodes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgWorkerLoonCodes.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgWorkerLoonCodes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle7.BackColor = System.Drawing.SystemColors.Window;
            cellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle7.SelectionBackColor = System.Drawing.Color.SkyBlue;
            cellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgWorkerLoonCodes.DefaultCellStyle = cellStyle7;
            this.dgWorkerLoonCodes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgWorkerLoonCodes.Location = new System.Drawing.Point(0, 85);
            this.dgWorkerLoonCodes.Name = "dgWorkerLoonCodes";
            this.dgWorkerLoonCodes.ReadOnly = true;
            this.dgWorkerLoonCodes.RowHeadersVisible = false;
            this.dgWorkerLoonCodes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgWorkerLoonCodes.Size = new System.Drawing.Size(1253, 484);
            this.dgWorkerLoonCodes.TabIndex = 43;
            this.dgWorkerLoonCodes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgWorkerLoonCodes_CellDoubleClick);
            this.dgWorkerLoonCodes.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.dgWorkerLoonCodes_CellToolTipTextNeeded);
            this.dgWorkerLoonCodes.Sorted += new System.EventHandler(this.dgWorkerLoonCodes_Sorted);
            // 
            // tpMessageHistory
            // 
            this.tpMessageHistory.Controls.Add(this.label52);
            this.tpMessageHistory.Controls.Add(this.tbMessageHistoryFilter);
            this.tpMessageHistory.Controls.Add(this.lblMessageHistoryRows);
            this.tpMessageHistory.Controls.Add(this.dgMessageHistory);
            this.tpMessageHistory.Location = new System.Drawing.Point(4, 22);
            this.tpMessageHistory.Margin = new System.Windows.Forms.Padding(2);
            this.tpMessageHistory.Name = "tpMessageHistory";
            this.tpMessageHistory.Size = new System.Drawing.Size(1253, 574);
            this.tpMessageHistory.TabIndex = 2;
            this.tpMessageHistory.Text = "Message History";
            this.tpMessageHistory.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 11);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(35, 13);
            this.label52.TabIndex = 59;
            this.label52.Text = "Filter:";
            // 
            // tbMessageHistoryFilter
            // 
            this.tbMessageHistoryFilter.Location = new System.Drawing.Point(45, 8);
            this.tbMessageHistoryFilter.Name = "tbMessageHistoryFilter";
            this.tbMessageHistoryFilter.Size = new System.Drawing.Size(100, 21);
            this.tbMessageHistoryFilter.TabIndex = 58;
            this.tbMessageHistoryFilter.TextChanged += new System.EventHandler(this.tbMessageHistoryFilter_TextChanged);
            // 
            // lblMessageHistoryRows
            // 
            this.lblMessageHistoryRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMessageHistoryRows.Location = new System.Drawing.Point(1160, 3);
            this.lblMessageHistoryRows.Name = "lblMessageHistoryRows";
            this.lblMessageHistoryRows.Size = new System.Drawing.Size(93, 26);
            this.lblMessageHistoryRows.TabIndex = 57;
            this.lblMessageHistoryRows.Text = "0 rows";
            this.lblMessageHistoryRows.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgMessageHistory
            // 
            this.dgMessageHistory.AllowUserToAddRows = false;
            this.dgMessageHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMessageHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgMessageHistory.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgMessageHistory.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(202)))), ((int)(((byte)(199)))));
            this.dgMessageHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMessageHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgMessageHistory.Location = new System.Drawing.Point(1, 32);
            this.dgMessageHistory.Name = "dgMessageHistory";
            this.dgMessageHistory.RowHeadersVisible = false;
            this.dgMessageHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMessageHistory.Size = new System.Drawing.Size(1253, 532);
            this.dgMessageHistory.TabIndex = 28;
            // 
            // tpSettings
            // 
            this.tpSettings.Controls.Add(this.tcSettings);
            this.tpSettings.Location = new System.Drawing.Point(4, 22);
            this.tpSettings.Name = "tpSettings";
            this.tpSettings.Size = new System.Drawing.Size(1261, 600);
            this.tpSettings.TabIndex = 3;
            this.tpSettings.Text = "Settings";
            this.tpSettings.UseVisualStyleBackColor = true;
            // 
            // tcSettings
            // 
            this.tcSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcSettings.Controls.Add(this.tpGlobalSettings);
            this.tcSettings.Controls.Add(this.tpCustomizations);
            this.tcSettings.Controls.Add(this.tpLogins);
            this.tcSettings.Controls.Add(this.tpSubscription);
            this.tcSettings.Location = new System.Drawing.Point(0, 0);
            this.tcSettings.Name = "tcSettings";
            this.tcSettings.SelectedIndex = 0;
            this.tcSettings.Size = new System.Drawing.Size(1261, 600);
            this.tcSettings.TabIndex = 2;
            this.tcSettings.SelectedIndexChanged += new System.EventHandler(this.tcSettings_SelectedIndexChanged);
            // 
            // tpGlobalSettings
            // 
            this.tpGlobalSettings.Controls.Add(this.gbSettings);
            this.tpGlobalSettings.Controls.Add(this.btnSettingsEdit);
            this.tpGlobalSettings.Location = new System.Drawing.Point(4, 22);
            this.tpGlobalSettings.Name = "tpGlobalSettings";
            this.tpGlobalSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tpGlobalSettings.Size = new System.Drawing.Size(1253, 574);
            this.tpGlobalSettings.TabIndex = 0;
            this.tpGlobalSettings.Text = "Global Settings";
            this.tpGlobalSettings.UseVisualStyleBackColor = true;
            // 
            // gbSettings
            // 
            this.gbSettings.Controls.Add(this.tabControl3);
            this.gbSettings.Controls.Add(this.btnSettingsCancel);
            this.gbSettings.Controls.Add(this.btnSettingsSave);
            this.gbSettings.Enabled = false;
            this.gbSettings.Location = new System.Drawing.Point(0, 33);
            this.gbSettings.Name = "gbSettings";
            this.gbSettings.Size = new System.Drawing.Size(1245, 541);
            this.gbSettings.TabIndex = 1;
            this.gbSettings.TabStop = false;
            this.gbSettings.Text = "Global Settings";
            // 
            // tabControl3
            // 
            this.tabControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl3.Controls.Add(this.tabPage1);
            this.tabControl3.Controls.Add(this.tabPage2);
            this.tabControl3.Location = new System.Drawing.Point(3, 15);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1156, 523);
            this.tabControl3.TabIndex = 33;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox12);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.cbSettingsAgendaC32_Actief);
            this.tabPage1.Controls.Add(this.groupBox10);
            this.tabPage1.Controls.Add(this.cbSettingsMaandelijkseControleKMStand);
            this.tabPage1.Controls.Add(this.label38);
            this.tabPage1.Controls.Add(this.cbSettingsToonklantInformatie);
            this.tabPage1.Controls.Add(this.cbSettingsMobiliteitBouwFirmaEnabled);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.cbSettingsToonDagOverzicht);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1148, 497);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Page 1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbSettingsWarnAddressHome);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.tbSettingsWarnAddressPauze);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.tbSettingsWarnAddressTransport);
            this.groupBox1.Controls.Add(this.tbSettingsWarnAddressTikklok);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.tbSettingsWarnAddressWerfLog);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.tbSettingsWarnAddressKantoorLog);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbSettingsWarnAddressReasonsToStop);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(504, 309);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Communication Settings";
            // 
            // tbSettingsWarnAddressHome
            // 
            this.tbSettingsWarnAddressHome.Location = new System.Drawing.Point(256, 207);
            this.tbSettingsWarnAddressHome.Name = "tbSettingsWarnAddressHome";
            this.tbSettingsWarnAddressHome.Size = new System.Drawing.Size(238, 21);
            this.tbSettingsWarnAddressHome.TabIndex = 14;
            this.tbSettingsWarnAddressHome.TextChanged += new System.EventHandler(this.tbMetEmail_TextChanged);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(253, 159);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(241, 45);
            this.label15.TabIndex = 13;
            this.label15.Text = "The e-mail address to be used when a worker arrives Home. Leave empty if you don\'" +
    "t want to get messages of this kind.";
            // 
            // tbSettingsWarnAddressPauze
            // 
            this.tbSettingsWarnAddressPauze.Location = new System.Drawing.Point(256, 136);
            this.tbSettingsWarnAddressPauze.Name = "tbSettingsWarnAddressPauze";
            this.tbSettingsWarnAddressPauze.Size = new System.Drawing.Size(238, 21);
            this.tbSettingsWarnAddressPauze.TabIndex = 12;
            this.tbSettingsWarnAddressPauze.TextChanged += new System.EventHandler(this.tbMetEmail_TextChanged);
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(253, 88);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(241, 45);
            this.label14.TabIndex = 11;
            this.label14.Text = "The e-mail address to be used when a worker takes a break. Leave empty if you don" +
    "\'t want to get messages of this kind.";
            // 
            // tbSettingsWarnAddressTransport
            // 
            this.tbSettingsWarnAddressTransport.Location = new System.Drawing.Point(256, 65);
            this.tbSettingsWarnAddressTransport.Name = "tbSettingsWarnAddressTransport";
            this.tbSettingsWarnAddressTransport.Size = new System.Drawing.Size(238, 21);
            this.tbSettingsWarnAddressTransport.TabIndex = 10;
            this.tbSettingsWarnAddressTransport.TextChanged += new System.EventHandler(this.tbMetEmail_TextChanged);
            // 
            // tbSettingsWarnAddressTikklok
            // 
            this.tbSettingsWarnAddressTikklok.Location = new System.Drawing.Point(9, 278);
            this.tbSettingsWarnAddressTikklok.Name = "tbSettingsWarnAddressTikklok";
            this.tbSettingsWarnAddressTikklok.Size = new System.Drawing.Size(238, 21);
            this.tbSettingsWarnAddressTikklok.TabIndex = 8;
            this.tbSettingsWarnAddressTikklok.TextChanged += new System.EventHandler(this.tbMetEmail_TextChanged);
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(6, 230);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(241, 45);
            this.label12.TabIndex = 7;
            this.label12.Text = "The e-mail address to be used when a worker punches in or out. Leave empty if you " +
    "don\'t want to get messages of this kind.";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(253, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(241, 45);
            this.label13.TabIndex = 9;
            this.label13.Text = "The e-mail address to be used when a worker starts or ends a form of transport. L" +
    "eave empty if you don\'t want to get messages of this kind.";
            // 
            // tbSettingsWarnAddressWerfLog
            // 
            this.tbSettingsWarnAddressWerfLog.Location = new System.Drawing.Point(9, 207);
            this.tbSettingsWarnAddressWerfLog.Name = "tbSettingsWarnAddressWerfLog";
            this.tbSettingsWarnAddressWerfLog.Size = new System.Drawing.Size(238, 21);
            this.tbSettingsWarnAddressWerfLog.TabIndex = 6;
            this.tbSettingsWarnAddressWerfLog.TextChanged += new System.EventHandler(this.tbMetEmail_TextChanged);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(6, 159);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(241, 45);
            this.label11.TabIndex = 5;
            this.label11.Text = "The e-mail address to be used when a worker arrives at a Site location. Leave emp" +
    "ty if you don\'t want to get messages of this kind.";
            // 
            // tbSettingsWarnAddressKantoorLog
            // 
            this.tbSettingsWarnAddressKantoorLog.Location = new System.Drawing.Point(9, 136);
            this.tbSettingsWarnAddressKantoorLog.Name = "tbSettingsWarnAddressKantoorLog";
            this.tbSettingsWarnAddressKantoorLog.Size = new System.Drawing.Size(238, 21);
            this.tbSettingsWarnAddressKantoorLog.TabIndex = 4;
            this.tbSettingsWarnAddressKantoorLog.TextChanged += new System.EventHandler(this.tbMetEmail_TextChanged);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(241, 45);
            this.label9.TabIndex = 3;
            this.label9.Text = "The e-mail address to be used when a worker arrives at an Office location. Leave " +
    "empty if you don\'t want to get messages of this kind.";
            // 
            // tbSettingsWarnAddressReasonsToStop
            // 
            this.tbSettingsWarnAddressReasonsToStop.Location = new System.Drawing.Point(9, 65);
            this.tbSettingsWarnAddressReasonsToStop.Name = "tbSettingsWarnAddressReasonsToStop";
            this.tbSettingsWarnAddressReasonsToStop.Size = new System.Drawing.Size(238, 21);
            this.tbSettingsWarnAddressReasonsToStop.TabIndex = 2;
            this.tbSettingsWarnAddressReasonsToStop.TextChanged += new System.EventHandler(this.tbMetEmail_TextChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(241, 45);
            this.label10.TabIndex = 1;
            this.label10.Text = "The e-mail address to be used when a ReasonToStop is used by a worker that has bee" +
    "n marked as SendWarning. ";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.lblEmployer);
            this.groupBox12.Controls.Add(this.btnZoekEmployer);
            this.groupBox12.Controls.Add(this.label40);
            this.groupBox12.Location = new System.Drawing.Point(407, 318);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(276, 67);
            this.groupBox12.TabIndex = 31;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Employers Link";
            // 
            // lblEmployer
            // 
            this.lblEmployer.BackColor = System.Drawing.SystemColors.Control;
            this.lblEmployer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployer.Location = new System.Drawing.Point(39, 34);
            this.lblEmployer.Name = "lblEmployer";
            this.lblEmployer.Size = new System.Drawing.Size(231, 20);
            this.lblEmployer.TabIndex = 117;
            // 
            // btnZoekEmployer
            // 
            this.btnZoekEmployer.Location = new System.Drawing.Point(9, 34);
            this.btnZoekEmployer.Name = "btnZoekEmployer";
            this.btnZoekEmployer.Size = new System.Drawing.Size(24, 20);
            this.btnZoekEmployer.TabIndex = 116;
            this.btnZoekEmployer.Text = "...";
            this.btnZoekEmployer.UseVisualStyleBackColor = true;
            this.btnZoekEmployer.Click += new System.EventHandler(this.btnZoekEmployer_Click);
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(6, 16);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(178, 23);
            this.label40.TabIndex = 25;
            this.label40.Text = "Which of the employers are you?";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(513, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(321, 45);
            this.label20.TabIndex = 15;
            this.label20.Text = "If the worker has a company vehicle assigned does he need to enter the number of " +
    "kilometers on the Vehicles at the beginning of each month?";
            // 
            // cbSettingsAgendaC32_Actief
            // 
            this.cbSettingsAgendaC32_Actief.AutoSize = true;
            this.cbSettingsAgendaC32_Actief.Location = new System.Drawing.Point(513, 251);
            this.cbSettingsAgendaC32_Actief.Name = "cbSettingsAgendaC32_Actief";
            this.cbSettingsAgendaC32_Actief.Size = new System.Drawing.Size(202, 17);
            this.cbSettingsAgendaC32_Actief.TabIndex = 0;
            this.cbSettingsAgendaC32_Actief.Text = "Use C3/2 Card (only in Construction)";
            this.cbSettingsAgendaC32_Actief.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.lblSettingsMaaltijdVergoedingLoonCode);
            this.groupBox10.Controls.Add(this.btnSettingsZoekMaaltijdVergoedingLoonCode);
            this.groupBox10.Controls.Add(this.label42);
            this.groupBox10.Controls.Add(this.lblSettingsWoonWerkLoonCode);
            this.groupBox10.Controls.Add(this.btnSettingsZoekWoonWerkLoonCode);
            this.groupBox10.Controls.Add(this.label19);
            this.groupBox10.Controls.Add(this.cbSettingsSociaalSecretariaat);
            this.groupBox10.Controls.Add(this.label39);
            this.groupBox10.Location = new System.Drawing.Point(3, 318);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(398, 160);
            this.groupBox10.TabIndex = 30;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Social Secretary";
            // 
            // lblSettingsMaaltijdVergoedingLoonCode
            // 
            this.lblSettingsMaaltijdVergoedingLoonCode.BackColor = System.Drawing.SystemColors.Control;
            this.lblSettingsMaaltijdVergoedingLoonCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettingsMaaltijdVergoedingLoonCode.Location = new System.Drawing.Point(39, 131);
            this.lblSettingsMaaltijdVergoedingLoonCode.Name = "lblSettingsMaaltijdVergoedingLoonCode";
            this.lblSettingsMaaltijdVergoedingLoonCode.Size = new System.Drawing.Size(353, 20);
            this.lblSettingsMaaltijdVergoedingLoonCode.TabIndex = 123;
            // 
            // btnSettingsZoekMaaltijdVergoedingLoonCode
            // 
            this.btnSettingsZoekMaaltijdVergoedingLoonCode.Location = new System.Drawing.Point(9, 131);
            this.btnSettingsZoekMaaltijdVergoedingLoonCode.Name = "btnSettingsZoekMaaltijdVergoedingLoonCode";
            this.btnSettingsZoekMaaltijdVergoedingLoonCode.Size = new System.Drawing.Size(24, 20);
            this.btnSettingsZoekMaaltijdVergoedingLoonCode.TabIndex = 122;
            this.btnSettingsZoekMaaltijdVergoedingLoonCode.Text = "...";
            this.btnSettingsZoekMaaltijdVergoedingLoonCode.UseVisualStyleBackColor = true;
            this.btnSettingsZoekMaaltijdVergoedingLoonCode.Click += new System.EventHandler(this.btnSettingsZoekMaaltijdVergoedingLoonCode_Click);
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(6, 113);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(178, 18);
            this.label42.TabIndex = 121;
            this.label42.Text = "Which code to use for Meal Compensation";
            // 
            // lblSettingsWoonWerkLoonCode
            // 
            this.lblSettingsWoonWerkLoonCode.BackColor = System.Drawing.SystemColors.Control;
            this.lblSettingsWoonWerkLoonCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSettingsWoonWerkLoonCode.Location = new System.Drawing.Point(39, 90);
            this.lblSettingsWoonWerkLoonCode.Name = "lblSettingsWoonWerkLoonCode";
            this.lblSettingsWoonWerkLoonCode.Size = new System.Drawing.Size(353, 20);
            this.lblSettingsWoonWerkLoonCode.TabIndex = 120;
            // 
            // btnSettingsZoekWoonWerkLoonCode
            // 
            this.btnSettingsZoekWoonWerkLoonCode.Location = new System.Drawing.Point(9, 90);
            this.btnSettingsZoekWoonWerkLoonCode.Name = "btnSettingsZoekWoonWerkLoonCode";
            this.btnSettingsZoekWoonWerkLoonCode.Size = new System.Drawing.Size(24, 20);
            this.btnSettingsZoekWoonWerkLoonCode.TabIndex = 119;
            this.btnSettingsZoekWoonWerkLoonCode.Text = "...";
            this.btnSettingsZoekWoonWerkLoonCode.UseVisualStyleBackColor = true;
            this.btnSettingsZoekWoonWerkLoonCode.Click += new System.EventHandler(this.btnSettingsZoekWoonWerkLoonCode_Click);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(6, 72);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(178, 18);
            this.label19.TabIndex = 118;
            this.label19.Text = "Which code to use for Home-Work?";
            // 
            // cbSettingsSociaalSecretariaat
            // 
            this.cbSettingsSociaalSecretariaat.FormattingEnabled = true;
            this.cbSettingsSociaalSecretariaat.Location = new System.Drawing.Point(9, 46);
            this.cbSettingsSociaalSecretariaat.Name = "cbSettingsSociaalSecretariaat";
            this.cbSettingsSociaalSecretariaat.Size = new System.Drawing.Size(175, 21);
            this.cbSettingsSociaalSecretariaat.TabIndex = 26;
            this.cbSettingsSociaalSecretariaat.DropDown += new System.EventHandler(this.cbSettingsSociaalSecretariaat_DropDown);
            this.cbSettingsSociaalSecretariaat.SelectedIndexChanged += new System.EventHandler(this.cbSettingsSociaalSecretariaat_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(6, 16);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(178, 27);
            this.label39.TabIndex = 25;
            this.label39.Text = "Choose which Social Secretary you will be using:";
            // 
            // cbSettingsMaandelijkseControleKMStand
            // 
            this.cbSettingsMaandelijkseControleKMStand.AutoSize = true;
            this.cbSettingsMaandelijkseControleKMStand.Location = new System.Drawing.Point(513, 52);
            this.cbSettingsMaandelijkseControleKMStand.Name = "cbSettingsMaandelijkseControleKMStand";
            this.cbSettingsMaandelijkseControleKMStand.Size = new System.Drawing.Size(222, 17);
            this.cbSettingsMaandelijkseControleKMStand.TabIndex = 17;
            this.cbSettingsMaandelijkseControleKMStand.Text = "Monthly updates of the Vehicles required";
            this.cbSettingsMaandelijkseControleKMStand.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(513, 193);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(321, 33);
            this.label38.TabIndex = 32;
            this.label38.Text = "For Workers in construction should the mobility be calculated and shown on the re" +
    "ports?";
            // 
            // cbSettingsToonklantInformatie
            // 
            this.cbSettingsToonklantInformatie.AutoSize = true;
            this.cbSettingsToonklantInformatie.Location = new System.Drawing.Point(513, 104);
            this.cbSettingsToonklantInformatie.Name = "cbSettingsToonklantInformatie";
            this.cbSettingsToonklantInformatie.Size = new System.Drawing.Size(189, 17);
            this.cbSettingsToonklantInformatie.TabIndex = 19;
            this.cbSettingsToonklantInformatie.Text = "Show site information upon arrival";
            this.cbSettingsToonklantInformatie.UseVisualStyleBackColor = true;
            // 
            // cbSettingsMobiliteitBouwFirmaEnabled
            // 
            this.cbSettingsMobiliteitBouwFirmaEnabled.AutoSize = true;
            this.cbSettingsMobiliteitBouwFirmaEnabled.Location = new System.Drawing.Point(513, 228);
            this.cbSettingsMobiliteitBouwFirmaEnabled.Name = "cbSettingsMobiliteitBouwFirmaEnabled";
            this.cbSettingsMobiliteitBouwFirmaEnabled.Size = new System.Drawing.Size(221, 17);
            this.cbSettingsMobiliteitBouwFirmaEnabled.TabIndex = 31;
            this.cbSettingsMobiliteitBouwFirmaEnabled.Text = "Enable Mobility for Construction Workers";
            this.cbSettingsMobiliteitBouwFirmaEnabled.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(513, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(321, 29);
            this.label21.TabIndex = 18;
            this.label21.Text = "Show information about the site the worker arrived at when he arrives and if avai" +
    "lable?";
            // 
            // cbSettingsToonDagOverzicht
            // 
            this.cbSettingsToonDagOverzicht.AutoSize = true;
            this.cbSettingsToonDagOverzicht.Location = new System.Drawing.Point(513, 173);
            this.cbSettingsToonDagOverzicht.Name = "cbSettingsToonDagOverzicht";
            this.cbSettingsToonDagOverzicht.Size = new System.Drawing.Size(120, 17);
            this.cbSettingsToonDagOverzicht.TabIndex = 21;
            this.cbSettingsToonDagOverzicht.Text = "Show day overview";
            this.cbSettingsToonDagOverzicht.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(513, 126);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(321, 41);
            this.label22.TabIndex = 20;
            this.label22.Text = "Show information about the working day if the worker punches out? (this includes " +
    "locations he was at, trips he took, the break he took and the start end of his d" +
    "ay including the hours worked)";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox22);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1148, 497);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Page 2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.cbSettingsCountDefaultPauseForSiteReport);
            this.groupBox22.Controls.Add(this.label61);
            this.groupBox22.Location = new System.Drawing.Point(405, 170);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(248, 92);
            this.groupBox22.TabIndex = 31;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Report Settings";
            // 
            // cbSettingsCountDefaultPauseForSiteReport
            // 
            this.cbSettingsCountDefaultPauseForSiteReport.AutoSize = true;
            this.cbSettingsCountDefaultPauseForSiteReport.Location = new System.Drawing.Point(9, 67);
            this.cbSettingsCountDefaultPauseForSiteReport.Name = "cbSettingsCountDefaultPauseForSiteReport";
            this.cbSettingsCountDefaultPauseForSiteReport.Size = new System.Drawing.Size(204, 17);
            this.cbSettingsCountDefaultPauseForSiteReport.TabIndex = 51;
            this.cbSettingsCountDefaultPauseForSiteReport.Text = "Count Default Pause for Site Reports";
            this.cbSettingsCountDefaultPauseForSiteReport.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(6, 19);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(234, 45);
            this.label61.TabIndex = 25;
            this.label61.Text = "When generating the report for sites should the real pause be used or the default" +
    " pause (minimum pause setting)";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.rbSettingsSiteNamePatient);
            this.groupBox4.Controls.Add(this.rbSettingsSiteNameCustomer);
            this.groupBox4.Controls.Add(this.rbSettingsSiteNameSite);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 152);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Name used for Sites";
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(6, 97);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(188, 58);
            this.label25.TabIndex = 23;
            this.label25.Text = "The actual language used on the phone depends on the settings in the phone itself" +
    ".";
            // 
            // rbSettingsSiteNamePatient
            // 
            this.rbSettingsSiteNamePatient.AutoSize = true;
            this.rbSettingsSiteNamePatient.Location = new System.Drawing.Point(6, 69);
            this.rbSettingsSiteNamePatient.Name = "rbSettingsSiteNamePatient";
            this.rbSettingsSiteNamePatient.Size = new System.Drawing.Size(169, 17);
            this.rbSettingsSiteNamePatient.TabIndex = 3;
            this.rbSettingsSiteNamePatient.Text = "Patient / Patient / Patient / ...";
            this.rbSettingsSiteNamePatient.UseVisualStyleBackColor = true;
            // 
            // rbSettingsSiteNameCustomer
            // 
            this.rbSettingsSiteNameCustomer.AutoSize = true;
            this.rbSettingsSiteNameCustomer.Location = new System.Drawing.Point(6, 46);
            this.rbSettingsSiteNameCustomer.Name = "rbSettingsSiteNameCustomer";
            this.rbSettingsSiteNameCustomer.Size = new System.Drawing.Size(164, 17);
            this.rbSettingsSiteNameCustomer.TabIndex = 2;
            this.rbSettingsSiteNameCustomer.Text = "Customer / Klant / Client / ...";
            this.rbSettingsSiteNameCustomer.UseVisualStyleBackColor = true;
            // 
            // rbSettingsSiteNameSite
            // 
            this.rbSettingsSiteNameSite.AutoSize = true;
            this.rbSettingsSiteNameSite.Checked = true;
            this.rbSettingsSiteNameSite.Location = new System.Drawing.Point(6, 23);
            this.rbSettingsSiteNameSite.Name = "rbSettingsSiteNameSite";
            this.rbSettingsSiteNameSite.Size = new System.Drawing.Size(150, 17);
            this.rbSettingsSiteNameSite.TabIndex = 1;
            this.rbSettingsSiteNameSite.TabStop = true;
            this.rbSettingsSiteNameSite.Text = "Site / Werf / Chantier / ...";
            this.rbSettingsSiteNameSite.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbEnablePretendToComeFromHome);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.label2);
            this.groupBox7.Controls.Add(this.cbEnablePretendToGoHome);
            this.groupBox7.Location = new System.Drawing.Point(209, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(190, 195);
            this.groupBox7.TabIndex = 29;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Transport Settings";
            // 
            // cbEnablePretendToComeFromHome
            // 
            this.cbEnablePretendToComeFromHome.AutoSize = true;
            this.cbEnablePretendToComeFromHome.Location = new System.Drawing.Point(6, 175);
            this.cbEnablePretendToComeFromHome.Name = "cbEnablePretendToComeFromHome";
            this.cbEnablePretendToComeFromHome.Size = new System.Drawing.Size(145, 17);
            this.cbEnablePretendToComeFromHome.TabIndex = 27;
            this.cbEnablePretendToComeFromHome.Text = "Enable Came From Home";
            this.cbEnablePretendToComeFromHome.UseVisualStyleBackColor = true;
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(6, 118);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(178, 56);
            this.label46.TabIndex = 26;
            this.label46.Text = "If the worker arrives at the first location and he did not use the App to measure" +
    " the trip should he be asked if he came from home.";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(178, 82);
            this.label2.TabIndex = 25;
            this.label2.Text = "If the worker is not going home directly but is making a private detour this butt" +
    "on will let the system calculate the direct route home from where he is without " +
    "him having to drive home.";
            // 
            // cbEnablePretendToGoHome
            // 
            this.cbEnablePretendToGoHome.AutoSize = true;
            this.cbEnablePretendToGoHome.Location = new System.Drawing.Point(6, 98);
            this.cbEnablePretendToGoHome.Name = "cbEnablePretendToGoHome";
            this.cbEnablePretendToGoHome.Size = new System.Drawing.Size(157, 17);
            this.cbEnablePretendToGoHome.TabIndex = 24;
            this.cbEnablePretendToGoHome.Text = "Enable Go Home From Here";
            this.cbEnablePretendToGoHome.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label34);
            this.groupBox8.Controls.Add(this.tbWorkFromHomeThreshold);
            this.groupBox8.Controls.Add(this.cbWorkFromHomeEnabled);
            this.groupBox8.Controls.Add(this.label33);
            this.groupBox8.Controls.Add(this.label35);
            this.groupBox8.Location = new System.Drawing.Point(209, 207);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(190, 166);
            this.groupBox8.TabIndex = 30;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Work From Home";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(153, 139);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(31, 13);
            this.label34.TabIndex = 36;
            this.label34.Text = "mins.";
            // 
            // tbWorkFromHomeThreshold
            // 
            this.tbWorkFromHomeThreshold.Location = new System.Drawing.Point(97, 136);
            this.tbWorkFromHomeThreshold.Name = "tbWorkFromHomeThreshold";
            this.tbWorkFromHomeThreshold.Size = new System.Drawing.Size(52, 21);
            this.tbWorkFromHomeThreshold.TabIndex = 35;
            this.tbWorkFromHomeThreshold.Text = "0";
            this.tbWorkFromHomeThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbWorkFromHomeEnabled
            // 
            this.cbWorkFromHomeEnabled.AutoSize = true;
            this.cbWorkFromHomeEnabled.Location = new System.Drawing.Point(6, 73);
            this.cbWorkFromHomeEnabled.Name = "cbWorkFromHomeEnabled";
            this.cbWorkFromHomeEnabled.Size = new System.Drawing.Size(143, 17);
            this.cbWorkFromHomeEnabled.TabIndex = 27;
            this.cbWorkFromHomeEnabled.Text = "Enable Work From Home";
            this.cbWorkFromHomeEnabled.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(6, 16);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(178, 58);
            this.label33.TabIndex = 26;
            this.label33.Text = "Gives the possibility to punch in and out without being at a location. This is us" +
    "efull if you have workers that are on call in the evening.";
            // 
            // label35
            // 
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(6, 92);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(178, 58);
            this.label35.TabIndex = 37;
            this.label35.Text = "If you want the worker to work a minimum amount of time before it is considered a" +
    "s a punch in fill it out here.";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.rbSettingsOfficeNameWareHouse);
            this.groupBox5.Controls.Add(this.rbSettingsOfficeNamePractice);
            this.groupBox5.Controls.Add(this.rbSettingsOfficeNameOffice);
            this.groupBox5.Location = new System.Drawing.Point(3, 161);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(200, 152);
            this.groupBox5.TabIndex = 26;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Name used for Offices";
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(6, 97);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(188, 44);
            this.label26.TabIndex = 23;
            this.label26.Text = "The actual language used on the phone depends on the settings in the phone itself" +
    ".";
            // 
            // rbSettingsOfficeNameWareHouse
            // 
            this.rbSettingsOfficeNameWareHouse.AutoSize = true;
            this.rbSettingsOfficeNameWareHouse.Location = new System.Drawing.Point(6, 69);
            this.rbSettingsOfficeNameWareHouse.Name = "rbSettingsOfficeNameWareHouse";
            this.rbSettingsOfficeNameWareHouse.Size = new System.Drawing.Size(203, 17);
            this.rbSettingsOfficeNameWareHouse.TabIndex = 3;
            this.rbSettingsOfficeNameWareHouse.Text = "Warehouse / Magazijn / Magasin / ...";
            this.rbSettingsOfficeNameWareHouse.UseVisualStyleBackColor = true;
            // 
            // rbSettingsOfficeNamePractice
            // 
            this.rbSettingsOfficeNamePractice.AutoSize = true;
            this.rbSettingsOfficeNamePractice.Location = new System.Drawing.Point(6, 46);
            this.rbSettingsOfficeNamePractice.Name = "rbSettingsOfficeNamePractice";
            this.rbSettingsOfficeNamePractice.Size = new System.Drawing.Size(177, 17);
            this.rbSettingsOfficeNamePractice.TabIndex = 2;
            this.rbSettingsOfficeNamePractice.Text = "Practice / Praktijk / Cabinet / ...";
            this.rbSettingsOfficeNamePractice.UseVisualStyleBackColor = true;
            // 
            // rbSettingsOfficeNameOffice
            // 
            this.rbSettingsOfficeNameOffice.AutoSize = true;
            this.rbSettingsOfficeNameOffice.Checked = true;
            this.rbSettingsOfficeNameOffice.Location = new System.Drawing.Point(6, 23);
            this.rbSettingsOfficeNameOffice.Name = "rbSettingsOfficeNameOffice";
            this.rbSettingsOfficeNameOffice.Size = new System.Drawing.Size(168, 17);
            this.rbSettingsOfficeNameOffice.TabIndex = 1;
            this.rbSettingsOfficeNameOffice.TabStop = true;
            this.rbSettingsOfficeNameOffice.Text = "Office / Kantoor / Bureau / ...";
            this.rbSettingsOfficeNameOffice.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.rbSettingsEndOfDayAlwaysChoose);
            this.groupBox3.Controls.Add(this.rbSettingsEndOfDayAlwaysOffice);
            this.groupBox3.Controls.Add(this.rbSettingsEndOfDayAlwaysHome);
            this.groupBox3.Location = new System.Drawing.Point(405, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(248, 158);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "End of Day options";
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(6, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(234, 64);
            this.label24.TabIndex = 25;
            this.label24.Text = "When the worker leaves the last site (he has chosen end of day) should he be punc" +
    "hed out immediately, punched out after he passed the office or should he have th" +
    "e choice what he is going to do?";
            // 
            // rbSettingsEndOfDayAlwaysChoose
            // 
            this.rbSettingsEndOfDayAlwaysChoose.AutoSize = true;
            this.rbSettingsEndOfDayAlwaysChoose.Checked = true;
            this.rbSettingsEndOfDayAlwaysChoose.Location = new System.Drawing.Point(9, 132);
            this.rbSettingsEndOfDayAlwaysChoose.Name = "rbSettingsEndOfDayAlwaysChoose";
            this.rbSettingsEndOfDayAlwaysChoose.Size = new System.Drawing.Size(129, 17);
            this.rbSettingsEndOfDayAlwaysChoose.TabIndex = 2;
            this.rbSettingsEndOfDayAlwaysChoose.TabStop = true;
            this.rbSettingsEndOfDayAlwaysChoose.Text = "Always choose option";
            this.rbSettingsEndOfDayAlwaysChoose.UseVisualStyleBackColor = true;
            // 
            // rbSettingsEndOfDayAlwaysOffice
            // 
            this.rbSettingsEndOfDayAlwaysOffice.AutoSize = true;
            this.rbSettingsEndOfDayAlwaysOffice.Location = new System.Drawing.Point(9, 109);
            this.rbSettingsEndOfDayAlwaysOffice.Name = "rbSettingsEndOfDayAlwaysOffice";
            this.rbSettingsEndOfDayAlwaysOffice.Size = new System.Drawing.Size(225, 17);
            this.rbSettingsEndOfDayAlwaysOffice.TabIndex = 1;
            this.rbSettingsEndOfDayAlwaysOffice.Text = "Always punch out after passing the office";
            this.rbSettingsEndOfDayAlwaysOffice.UseVisualStyleBackColor = true;
            // 
            // rbSettingsEndOfDayAlwaysHome
            // 
            this.rbSettingsEndOfDayAlwaysHome.AutoSize = true;
            this.rbSettingsEndOfDayAlwaysHome.Location = new System.Drawing.Point(9, 86);
            this.rbSettingsEndOfDayAlwaysHome.Name = "rbSettingsEndOfDayAlwaysHome";
            this.rbSettingsEndOfDayAlwaysHome.Size = new System.Drawing.Size(235, 17);
            this.rbSettingsEndOfDayAlwaysHome.TabIndex = 0;
            this.rbSettingsEndOfDayAlwaysHome.Text = "Always punch out when leaving the last site";
            this.rbSettingsEndOfDayAlwaysHome.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label58);
            this.groupBox6.Controls.Add(this.tbSettingsMinimumPause);
            this.groupBox6.Controls.Add(this.label59);
            this.groupBox6.Controls.Add(this.label54);
            this.groupBox6.Controls.Add(this.cbSettingsPauseAutoAdd);
            this.groupBox6.Controls.Add(this.cbSettingsDontStartDayAtOffice);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.label47);
            this.groupBox6.Controls.Add(this.tbSettingsOverTimeResolutionMinutes);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.cbSettingsPauzeBetaald);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.cbSettingsPauzeVerplicht);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.tbSettingsPauseThresholdMax);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.label16);
        }
    }
}
