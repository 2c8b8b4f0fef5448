/*
 * Lays out the settings, customization, logins and subscription tabs, wiring controls to the
 * form's handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Net.NetworkInformation;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The ten custom-button labels share one DoubleClick handler and differ only by their Tag
        /// strings "1" to "10".
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.groupBox6.Controls.Add(this.tbSettingsPauseThresholdMin);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.tbSettingsOvertimeTresholdStop);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.tbSettingsOvertimeTresholdStart);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.cbSettingsUseSiteHours);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.cbSettingsUseOfficeHours);
            this.groupBox6.Location = new System.Drawing.Point(659, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(426, 437);
            this.groupBox6.TabIndex = 27;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Office/Site hours and Overtime";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(372, 398);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(31, 13);
            this.label58.TabIndex = 55;
            this.label58.Text = "mins.";
            // 
            // tbSettingsMinimumPause
            // 
            this.tbSettingsMinimumPause.Location = new System.Drawing.Point(316, 395);
            this.tbSettingsMinimumPause.Name = "tbSettingsMinimumPause";
            this.tbSettingsMinimumPause.Size = new System.Drawing.Size(52, 21);
            this.tbSettingsMinimumPause.TabIndex = 54;
            this.tbSettingsMinimumPause.Text = "0";
            this.tbSettingsMinimumPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label59
            // 
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(210, 361);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(210, 32);
            this.label59.TabIndex = 53;
            this.label59.Text = "What is the pause to add if the worker forgot to take a break (minimum pause)";
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(6, 293);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(194, 41);
            this.label54.TabIndex = 52;
            this.label54.Text = "Additionally: should the system add the minimum pause by defult and not ask the w" +
    "orker to choose.";
            // 
            // cbSettingsPauseAutoAdd
            // 
            this.cbSettingsPauseAutoAdd.AutoSize = true;
            this.cbSettingsPauseAutoAdd.Location = new System.Drawing.Point(9, 337);
            this.cbSettingsPauseAutoAdd.Name = "cbSettingsPauseAutoAdd";
            this.cbSettingsPauseAutoAdd.Size = new System.Drawing.Size(146, 17);
            this.cbSettingsPauseAutoAdd.TabIndex = 51;
            this.cbSettingsPauseAutoAdd.Text = "Auto Add Minimum Pause";
            this.cbSettingsPauseAutoAdd.UseVisualStyleBackColor = true;
            // 
            // cbSettingsDontStartDayAtOffice
            // 
            this.cbSettingsDontStartDayAtOffice.AutoSize = true;
            this.cbSettingsDontStartDayAtOffice.Location = new System.Drawing.Point(9, 396);
            this.cbSettingsDontStartDayAtOffice.Name = "cbSettingsDontStartDayAtOffice";
            this.cbSettingsDontStartDayAtOffice.Size = new System.Drawing.Size(188, 17);
            this.cbSettingsDontStartDayAtOffice.TabIndex = 50;
            this.cbSettingsDontStartDayAtOffice.Text = "Don\'t Start Day at Office Location";
            this.cbSettingsDontStartDayAtOffice.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(6, 361);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(194, 32);
            this.label49.TabIndex = 49;
            this.label49.Text = "Don\'t start the working day in an office, only start at the first site he arrives" +
    " at.";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(372, 339);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(31, 13);
            this.label47.TabIndex = 48;
            this.label47.Text = "mins.";
            // 
            // tbSettingsOverTimeResolutionMinutes
            // 
            this.tbSettingsOverTimeResolutionMinutes.Location = new System.Drawing.Point(316, 336);
            this.tbSettingsOverTimeResolutionMinutes.Name = "tbSettingsOverTimeResolutionMinutes";
            this.tbSettingsOverTimeResolutionMinutes.Size = new System.Drawing.Size(52, 21);
            this.tbSettingsOverTimeResolutionMinutes.TabIndex = 47;
            this.tbSettingsOverTimeResolutionMinutes.Text = "0";
            this.tbSettingsOverTimeResolutionMinutes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label48
            // 
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(210, 290);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(210, 59);
            this.label48.TabIndex = 46;
            this.label48.Text = "What is the resolution for overtime. Overtime will be granted for each completed " +
    "number of minutes specified here.";
            // 
            // label45
            // 
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(6, 148);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(198, 43);
            this.label45.TabIndex = 45;
            this.label45.Text = "Is the pause a worker takes paid (The pause will be deducted from the working hou" +
    "rs instead of added)";
            // 
            // cbSettingsPauzeBetaald
            // 
            this.cbSettingsPauzeBetaald.AutoSize = true;
            this.cbSettingsPauzeBetaald.Location = new System.Drawing.Point(9, 194);
            this.cbSettingsPauzeBetaald.Name = "cbSettingsPauzeBetaald";
            this.cbSettingsPauzeBetaald.Size = new System.Drawing.Size(78, 17);
            this.cbSettingsPauzeBetaald.TabIndex = 44;
            this.cbSettingsPauzeBetaald.Text = "Pause Paid";
            this.cbSettingsPauzeBetaald.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(372, 270);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(31, 13);
            this.label36.TabIndex = 43;
            this.label36.Text = "mins.";
            // 
            // cbSettingsPauzeVerplicht
            // 
            this.cbSettingsPauzeVerplicht.AutoSize = true;
            this.cbSettingsPauzeVerplicht.Location = new System.Drawing.Point(9, 273);
            this.cbSettingsPauzeVerplicht.Name = "cbSettingsPauzeVerplicht";
            this.cbSettingsPauzeVerplicht.Size = new System.Drawing.Size(98, 17);
            this.cbSettingsPauzeVerplicht.TabIndex = 23;
            this.cbSettingsPauzeVerplicht.Text = "Pause required";
            this.cbSettingsPauzeVerplicht.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(6, 216);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(194, 60);
            this.label23.TabIndex = 22;
            this.label23.Text = "If the worker didn\'t take a break during the time he was punched in should the sy" +
    "stem ask him why (he has the option to answer \"I forgot\" or \"No break\".)";
            // 
            // tbSettingsPauseThresholdMax
            // 
            this.tbSettingsPauseThresholdMax.Location = new System.Drawing.Point(316, 267);
            this.tbSettingsPauseThresholdMax.Name = "tbSettingsPauseThresholdMax";
            this.tbSettingsPauseThresholdMax.Size = new System.Drawing.Size(52, 21);
            this.tbSettingsPauseThresholdMax.TabIndex = 42;
            this.tbSettingsPauseThresholdMax.Text = "0";
            this.tbSettingsPauseThresholdMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(210, 221);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(210, 59);
            this.label44.TabIndex = 41;
            this.label44.Text = "If the worker takes a longer break what should be considered for deducting overt" +
    "ime? (0 means \'always qualify\')";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(372, 196);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 13);
            this.label16.TabIndex = 40;
            this.label16.Text = "mins.";
            // 
            // tbSettingsPauseThresholdMin
            // 
            this.tbSettingsPauseThresholdMin.Location = new System.Drawing.Point(316, 193);
            this.tbSettingsPauseThresholdMin.Name = "tbSettingsPauseThresholdMin";
            this.tbSettingsPauseThresholdMin.Size = new System.Drawing.Size(52, 21);
            this.tbSettingsPauseThresholdMin.TabIndex = 39;
            this.tbSettingsPauseThresholdMin.Text = "0";
            this.tbSettingsPauseThresholdMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(210, 159);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(210, 59);
            this.label17.TabIndex = 38;
            this.label17.Text = "If the worker takes a shorter break what should be considered overtime? (0 means" +
    " \'always qualify\')";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(372, 135);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(31, 13);
            this.label31.TabIndex = 37;
            this.label31.Text = "mins.";
            // 
            // tbSettingsOvertimeTresholdStop
            // 
            this.tbSettingsOvertimeTresholdStop.Location = new System.Drawing.Point(316, 132);
            this.tbSettingsOvertimeTresholdStop.Name = "tbSettingsOvertimeTresholdStop";
            this.tbSettingsOvertimeTresholdStop.Size = new System.Drawing.Size(52, 21);
            this.tbSettingsOvertimeTresholdStop.TabIndex = 36;
            this.tbSettingsOvertimeTresholdStop.Text = "0";
            this.tbSettingsOvertimeTresholdStop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(210, 86);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(210, 59);
            this.label32.TabIndex = 35;
            this.label32.Text = "If the worker leaves the last Site/Office later then the end time for that locat" +
    "ion what should be considered overtime? (0 means \'always qualify\')";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(372, 65);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(31, 13);
            this.label30.TabIndex = 34;
            this.label30.Text = "mins.";
            // 
            // tbSettingsOvertimeTresholdStart
            // 
            this.tbSettingsOvertimeTresholdStart.Location = new System.Drawing.Point(316, 62);
            this.tbSettingsOvertimeTresholdStart.Name = "tbSettingsOvertimeTresholdStart";
            this.tbSettingsOvertimeTresholdStart.Size = new System.Drawing.Size(52, 21);
            this.tbSettingsOvertimeTresholdStart.TabIndex = 33;
            this.tbSettingsOvertimeTresholdStart.Text = "0";
            this.tbSettingsOvertimeTresholdStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(210, 16);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(210, 43);
            this.label29.TabIndex = 32;
            this.label29.Text = "If the worker arrives too early on the first Site or Office what should be consi" +
    "dered overtime? (0 means \'always qualify\')";
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(6, 82);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(198, 43);
            this.label28.TabIndex = 31;
            this.label28.Text = "If the worker arrives at an Site should he get punched in at the real time he arr" +
    "ived or at the time the Site starts?";
            // 
            // cbSettingsUseSiteHours
            // 
            this.cbSettingsUseSiteHours.AutoSize = true;
            this.cbSettingsUseSiteHours.Location = new System.Drawing.Point(9, 128);
            this.cbSettingsUseSiteHours.Name = "cbSettingsUseSiteHours";
            this.cbSettingsUseSiteHours.Size = new System.Drawing.Size(186, 17);
            this.cbSettingsUseSiteHours.TabIndex = 30;
            this.cbSettingsUseSiteHours.Text = "Use Site Hours (not the real time)";
            this.cbSettingsUseSiteHours.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(6, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(198, 43);
            this.label27.TabIndex = 29;
            this.label27.Text = "If the worker arrives at an Office should he get punched in at the real time or a" +
    "t the time the office opens?";
            // 
            // cbSettingsUseOfficeHours
            // 
            this.cbSettingsUseOfficeHours.AutoSize = true;
            this.cbSettingsUseOfficeHours.Location = new System.Drawing.Point(9, 62);
            this.cbSettingsUseOfficeHours.Name = "cbSettingsUseOfficeHours";
            this.cbSettingsUseOfficeHours.Size = new System.Drawing.Size(197, 17);
            this.cbSettingsUseOfficeHours.TabIndex = 28;
            this.cbSettingsUseOfficeHours.Text = "Use Office Hours (not the real time)";
            this.cbSettingsUseOfficeHours.UseVisualStyleBackColor = true;
            // 
            // btnSettingsCancel
            // 
            this.btnSettingsCancel.Location = new System.Drawing.Point(1165, 48);
            this.btnSettingsCancel.Name = "btnSettingsCancel";
            this.btnSettingsCancel.Size = new System.Drawing.Size(74, 23);
            this.btnSettingsCancel.TabIndex = 28;
            this.btnSettingsCancel.Text = "Cancel";
            this.btnSettingsCancel.UseVisualStyleBackColor = true;
            this.btnSettingsCancel.Click += new System.EventHandler(this.btnSettingsCancel_Click);
            // 
            // btnSettingsSave
            // 
            this.btnSettingsSave.Location = new System.Drawing.Point(1165, 19);
            this.btnSettingsSave.Name = "btnSettingsSave";
            this.btnSettingsSave.Size = new System.Drawing.Size(74, 23);
            this.btnSettingsSave.TabIndex = 2;
            this.btnSettingsSave.Text = "Save";
            this.btnSettingsSave.UseVisualStyleBackColor = true;
            this.btnSettingsSave.Click += new System.EventHandler(this.btnSettingsSave_Click);
            // 
            // btnSettingsEdit
            // 
            this.btnSettingsEdit.Location = new System.Drawing.Point(3, 6);
            this.btnSettingsEdit.Name = "btnSettingsEdit";
            this.btnSettingsEdit.Size = new System.Drawing.Size(54, 23);
            this.btnSettingsEdit.TabIndex = 0;
            this.btnSettingsEdit.Text = "Edit";
            this.btnSettingsEdit.UseVisualStyleBackColor = true;
            this.btnSettingsEdit.Click += new System.EventHandler(this.btnSettingsEdit_Click);
            // 
            // tpCustomizations
            // 
            this.tpCustomizations.Controls.Add(this.groupBox11);
            this.tpCustomizations.Location = new System.Drawing.Point(4, 22);
            this.tpCustomizations.Name = "tpCustomizations";
            this.tpCustomizations.Padding = new System.Windows.Forms.Padding(3);
            this.tpCustomizations.Size = new System.Drawing.Size(1253, 574);
            this.tpCustomizations.TabIndex = 1;
            this.tpCustomizations.Text = "Customizations";
            this.tpCustomizations.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label50);
            this.groupBox11.Controls.Add(this.lblWLCCustomButton10);
            this.groupBox11.Controls.Add(this.lblWLCCustomButton05);
            this.groupBox11.Controls.Add(this.lblWLCCustomButton09);
            this.groupBox11.Controls.Add(this.lblWLCCustomButton04);
            this.groupBox11.Controls.Add(this.lblWLCCustomButton08);
            this.groupBox11.Controls.Add(this.lblWLCCustomButton03);
            this.groupBox11.Controls.Add(this.lblWLCCustomButton07);
            this.groupBox11.Controls.Add(this.lblWLCCustomButton02);
            this.groupBox11.Controls.Add(this.lblWLCCustomButton06);
            this.groupBox11.Controls.Add(this.lblWLCCustomButton01);
            this.groupBox11.Location = new System.Drawing.Point(7, 7);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(763, 117);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Custom Buttons Month Overview";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(528, 99);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(228, 13);
            this.label50.TabIndex = 10;
            this.label50.Text = "Double click a button to change the asignment";
            // 
            // lblWLCCustomButton10
            // 
            this.lblWLCCustomButton10.BackColor = System.Drawing.SystemColors.Control;
            this.lblWLCCustomButton10.Location = new System.Drawing.Point(611, 61);
            this.lblWLCCustomButton10.Margin = new System.Windows.Forms.Padding(3);
            this.lblWLCCustomButton10.Name = "lblWLCCustomButton10";
            this.lblWLCCustomButton10.Size = new System.Drawing.Size(145, 35);
            this.lblWLCCustomButton10.TabIndex = 9;
            this.lblWLCCustomButton10.Tag = "10";
            this.lblWLCCustomButton10.Text = "label49";
            this.lblWLCCustomButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWLCCustomButton10.DoubleClick += new System.EventHandler(this.WLCCustomButtonDoubleClick);
            // 
            // lblWLCCustomButton05
            // 
            this.lblWLCCustomButton05.BackColor = System.Drawing.SystemColors.Control;
            this.lblWLCCustomButton05.Location = new System.Drawing.Point(611, 20);
            this.lblWLCCustomButton05.Margin = new System.Windows.Forms.Padding(3);
            this.lblWLCCustomButton05.Name = "lblWLCCustomButton05";
            this.lblWLCCustomButton05.Size = new System.Drawing.Size(145, 35);
            this.lblWLCCustomButton05.TabIndex = 8;
            this.lblWLCCustomButton05.Tag = "5";
            this.lblWLCCustomButton05.Text = "label48";
            this.lblWLCCustomButton05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWLCCustomButton05.DoubleClick += new System.EventHandler(this.WLCCustomButtonDoubleClick);
            // 
            // lblWLCCustomButton09
            // 
            this.lblWLCCustomButton09.BackColor = System.Drawing.SystemColors.Control;
            this.lblWLCCustomButton09.Location = new System.Drawing.Point(460, 61);
            this.lblWLCCustomButton09.Margin = new System.Windows.Forms.Padding(3);
            this.lblWLCCustomButton09.Name = "lblWLCCustomButton09";
            this.lblWLCCustomButton09.Size = new System.Drawing.Size(145, 35);
            this.lblWLCCustomButton09.TabIndex = 7;
            this.lblWLCCustomButton09.Tag = "9";
            this.lblWLCCustomButton09.Text = "label47";
            this.lblWLCCustomButton09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWLCCustomButton09.DoubleClick += new System.EventHandler(this.WLCCustomButtonDoubleClick);
            // 
            // lblWLCCustomButton04
            // 
            this.lblWLCCustomButton04.BackColor = System.Drawing.SystemColors.Control;
            this.lblWLCCustomButton04.Location = new System.Drawing.Point(460, 20);
            this.lblWLCCustomButton04.Margin = new System.Windows.Forms.Padding(3);
            this.lblWLCCustomButton04.Name = "lblWLCCustomButton04";
            this.lblWLCCustomButton04.Size = new System.Drawing.Size(145, 35);
            this.lblWLCCustomButton04.TabIndex = 6;
            this.lblWLCCustomButton04.Tag = "4";
            this.lblWLCCustomButton04.Text = "label46";
            this.lblWLCCustomButton04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWLCCustomButton04.DoubleClick += new System.EventHandler(this.WLCCustomButtonDoubleClick);
            // 
            // lblWLCCustomButton08
            // 
            this.lblWLCCustomButton08.BackColor = System.Drawing.SystemColors.Control;
            this.lblWLCCustomButton08.Location = new System.Drawing.Point(309, 61);
            this.lblWLCCustomButton08.Margin = new System.Windows.Forms.Padding(3);
            this.lblWLCCustomButton08.Name = "lblWLCCustomButton08";
            this.lblWLCCustomButton08.Size = new System.Drawing.Size(145, 35);
            this.lblWLCCustomButton08.TabIndex = 5;
            this.lblWLCCustomButton08.Tag = "8";
            this.lblWLCCustomButton08.Text = "label45";
            this.lblWLCCustomButton08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWLCCustomButton08.DoubleClick += new System.EventHandler(this.WLCCustomButtonDoubleClick);
            // 
            // lblWLCCustomButton03
            // 
            this.lblWLCCustomButton03.BackColor = System.Drawing.SystemColors.Control;
            this.lblWLCCustomButton03.Location = new System.Drawing.Point(309, 20);
            this.lblWLCCustomButton03.Margin = new System.Windows.Forms.Padding(3);
            this.lblWLCCustomButton03.Name = "lblWLCCustomButton03";
            this.lblWLCCustomButton03.Size = new System.Drawing.Size(145, 35);
            this.lblWLCCustomButton03.TabIndex = 4;
            this.lblWLCCustomButton03.Tag = "3";
            this.lblWLCCustomButton03.Text = "label44";
            this.lblWLCCustomButton03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWLCCustomButton03.DoubleClick += new System.EventHandler(this.WLCCustomButtonDoubleClick);
            // 
            // lblWLCCustomButton07
            // 
            this.lblWLCCustomButton07.BackColor = System.Drawing.SystemColors.Control;
            this.lblWLCCustomButton07.Location = new System.Drawing.Point(158, 61);
            this.lblWLCCustomButton07.Margin = new System.Windows.Forms.Padding(3);
            this.lblWLCCustomButton07.Name = "lblWLCCustomButton07";
            this.lblWLCCustomButton07.Size = new System.Drawing.Size(145, 35);
            this.lblWLCCustomButton07.TabIndex = 3;
            this.lblWLCCustomButton07.Tag = "7";
            this.lblWLCCustomButton07.Text = "label43";
            this.lblWLCCustomButton07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWLCCustomButton07.DoubleClick += new System.EventHandler(this.WLCCustomButtonDoubleClick);
            // 
            // lblWLCCustomButton02
            // 
            this.lblWLCCustomButton02.BackColor = System.Drawing.SystemColors.Control;
            this.lblWLCCustomButton02.Location = new System.Drawing.Point(158, 20);
            this.lblWLCCustomButton02.Margin = new System.Windows.Forms.Padding(3);
            this.lblWLCCustomButton02.Name = "lblWLCCustomButton02";
            this.lblWLCCustomButton02.Size = new System.Drawing.Size(145, 35);
            this.lblWLCCustomButton02.TabIndex = 2;
            this.lblWLCCustomButton02.Tag = "2";
            this.lblWLCCustomButton02.Text = "label42";
            this.lblWLCCustomButton02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWLCCustomButton02.DoubleClick += new System.EventHandler(this.WLCCustomButtonDoubleClick);
            // 
            // lblWLCCustomButton06
            // 
            this.lblWLCCustomButton06.BackColor = System.Drawing.SystemColors.Control;
            this.lblWLCCustomButton06.Location = new System.Drawing.Point(7, 61);
            this.lblWLCCustomButton06.Margin = new System.Windows.Forms.Padding(3);
            this.lblWLCCustomButton06.Name = "lblWLCCustomButton06";
            this.lblWLCCustomButton06.Size = new System.Drawing.Size(145, 35);
            this.lblWLCCustomButton06.TabIndex = 1;
            this.lblWLCCustomButton06.Tag = "6";
            this.lblWLCCustomButton06.Text = "label41";
            this.lblWLCCustomButton06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWLCCustomButton06.DoubleClick += new System.EventHandler(this.WLCCustomButtonDoubleClick);
            // 
            // lblWLCCustomButton01
            // 
            this.lblWLCCustomButton01.BackColor = System.Drawing.SystemColors.Control;
            this.lblWLCCustomButton01.Location = new System.Drawing.Point(7, 20);
            this.lblWLCCustomButton01.Margin = new System.Windows.Forms.Padding(3);
            this.lblWLCCustomButton01.Name = "lblWLCCustomButton01";
            this.lblWLCCustomButton01.Size = new System.Drawing.Size(145, 35);
            this.lblWLCCustomButton01.TabIndex = 0;
            this.lblWLCCustomButton01.Tag = "1";
            this.lblWLCCustomButton01.Text = "label40";
            this.lblWLCCustomButton01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWLCCustomButton01.DoubleClick += new System.EventHandler(this.WLCCustomButtonDoubleClick);
            // 
            // tpLogins
            // 
            this.tpLogins.Controls.Add(this.lblLoginsRows);
            this.tpLogins.Controls.Add(this.label43);
            this.tpLogins.Controls.Add(this.tbLoginsFilter);
            this.tpLogins.Controls.Add(this.btnLoginAdd);
            this.tpLogins.Controls.Add(this.dgLogins);
            this.tpLogins.Location = new System.Drawing.Point(4, 22);
            this.tpLogins.Name = "tpLogins";
            this.tpLogins.Size = new System.Drawing.Size(1253, 574);
            this.tpLogins.TabIndex = 2;
            this.tpLogins.Text = "Logins";
            this.tpLogins.UseVisualStyleBackColor = true;
            // 
            // lblLoginsRows
            // 
            this.lblLoginsRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoginsRows.Location = new System.Drawing.Point(1154, 3);
            this.lblLoginsRows.Name = "lblLoginsRows";
            this.lblLoginsRows.Size = new System.Drawing.Size(93, 26);
            this.lblLoginsRows.TabIndex = 57;
            this.lblLoginsRows.Text = "0 rows";
            this.lblLoginsRows.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(79, 9);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(35, 13);
            this.label43.TabIndex = 56;
            this.label43.Text = "Filter:";
            // 
            // tbLoginsFilter
            // 
            this.tbLoginsFilter.Location = new System.Drawing.Point(117, 6);
            this.tbLoginsFilter.Name = "tbLoginsFilter";
            this.tbLoginsFilter.Size = new System.Drawing.Size(100, 21);
            this.tbLoginsFilter.TabIndex = 55;
            this.tbLoginsFilter.TextChanged += new System.EventHandler(this.tbLoginsFilter_TextChanged);
            // 
            // btnLoginAdd
            // 
            this.btnLoginAdd.Location = new System.Drawing.Point(3, 3);
            this.btnLoginAdd.Name = "btnLoginAdd";
            this.btnLoginAdd.Size = new System.Drawing.Size(70, 23);
            this.btnLoginAdd.TabIndex = 54;
            this.btnLoginAdd.Text = "Add New";
            this.btnLoginAdd.UseVisualStyleBackColor = true;
            this.btnLoginAdd.Click += new System.EventHandler(this.btnLoginAdd_Click);
            // 
            // dgLogins
            // 
            this.dgLogins.AllowUserToAddRows = false;
            this.dgLogins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLogins.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgLogins.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgLogins.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(202)))), ((int)(((byte)(199)))));
            this.dgLogins.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLogins.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dgLogins.Location = new System.Drawing.Point(0, 32);
            this.dgLogins.Name = "dgLogins";
            this.dgLogins.RowHeadersVisible = false;
            this.dgLogins.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLogins.Size = new System.Drawing.Size(1253, 536);
            this.dgLogins.TabIndex = 53;
            this.dgLogins.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgLogins_CellDoubleClick);
            this.dgLogins.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgLogins_UserDeletingRow);
            // 
            // tpSubscription
            // 
            this.tpSubscription.Controls.Add(this.gbSubscription);
            this.tpSubscription.Controls.Add(this.btnSubscriptionEdit);
            this.tpSubscription.Location = new System.Drawing.Point(4, 22);
            this.tpSubscription.Name = "tpSubscription";
            this.tpSubscription.Size = new System.Drawing.Size(1253, 574);
            this.tpSubscription.TabIndex = 3;
            this.tpSubscription.Text = "Subscription";
            this.tpSubscription.UseVisualStyleBackColor = true;
            // 
            // gbSubscription
            // 
            this.gbSubscription.Controls.Add(this.groupBox18);
            this.gbSubscription.Controls.Add(this.groupBox2);
            this.gbSubscription.Controls.Add(this.btnSubscriptionCancel);
            this.gbSubscription.Controls.Add(this.label93);
            this.gbSubscription.Controls.Add(this.btnSubscriptionSave);
            this.gbSubscription.Controls.Add(this.lblSubscriptionCurrentTotal);
            this.gbSubscription.Controls.Add(this.lblSubscriptionSelectedTotal);
            this.gbSubscription.Controls.Add(this.label95);
            this.gbSubscription.Enabled = false;
            this.gbSubscription.Location = new System.Drawing.Point(0, 35);
            this.gbSubscription.Name = "gbSubscription";
            this.gbSubscription.Size = new System.Drawing.Size(782, 400);
            this.gbSubscription.TabIndex = 82;
            this.gbSubscription.TabStop = false;
            this.gbSubscription.Text = "Package";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.lblSubscriptionTotalPackage);
            this.groupBox18.Controls.Add(this.label91);
            this.groupBox18.Controls.Add(this.lblSubscriptionPriceSubcontractors);
            this.groupBox18.Controls.Add(this.lblSubscriptionPriceSubcontractor);
            this.groupBox18.Controls.Add(this.lblSubscriptionPriceLogins);
            this.groupBox18.Controls.Add(this.lblSubscriptionPriceLogin);
            this.groupBox18.Controls.Add(this.label82);
            this.groupBox18.Controls.Add(this.label83);
            this.groupBox18.Controls.Add(this.lblSubscriptionPriceDevices);
            this.groupBox18.Controls.Add(this.lblSubscriptionPriceDevice);
            this.groupBox18.Controls.Add(this.label51);
            this.groupBox18.Controls.Add(this.lblSubscriptionDevices);
            this.groupBox18.Controls.Add(this.lblSubscriptionSubcontractors);
            this.groupBox18.Controls.Add(this.label53);
            this.groupBox18.Controls.Add(this.label55);
            this.groupBox18.Controls.Add(this.lblSubscriptionLogins);
            this.groupBox18.Location = new System.Drawing.Point(6, 19);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(441, 132);
            this.groupBox18.TabIndex = 50;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Package Parameters";
            // 
            // lblSubscriptionTotalPackage
            // 
            this.lblSubscriptionTotalPackage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionTotalPackage.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubscriptionTotalPackage.Location = new System.Drawing.Point(352, 106);
            this.lblSubscriptionTotalPackage.Name = "lblSubscriptionTotalPackage";
            this.lblSubscriptionTotalPackage.Size = new System.Drawing.Size(64, 23);
            this.lblSubscriptionTotalPackage.TabIndex = 82;
            this.lblSubscriptionTotalPackage.Text = "1999";
            this.lblSubscriptionTotalPackage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.Location = new System.Drawing.Point(270, 111);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(68, 13);
            this.label91.TabIndex = 81;
            this.label91.Text = "Total Usage:";
            // 
            // lblSubscriptionPriceSubcontractors
            // 
            this.lblSubscriptionPriceSubcontractors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionPriceSubcontractors.Location = new System.Drawing.Point(355, 83);
            this.lblSubscriptionPriceSubcontractors.Name = "lblSubscriptionPriceSubcontractors";
            this.lblSubscriptionPriceSubcontractors.Size = new System.Drawing.Size(61, 16);
            this.lblSubscriptionPriceSubcontractors.TabIndex = 80;
            this.lblSubscriptionPriceSubcontractors.Text = "0.5";
            this.lblSubscriptionPriceSubcontractors.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSubscriptionPriceSubcontractors.Visible = false;
            // 
            // lblSubscriptionPriceSubcontractor
            // 
            this.lblSubscriptionPriceSubcontractor.Location = new System.Drawing.Point(294, 83);
            this.lblSubscriptionPriceSubcontractor.Name = "lblSubscriptionPriceSubcontractor";
            this.lblSubscriptionPriceSubcontractor.Size = new System.Drawing.Size(35, 16);
            this.lblSubscriptionPriceSubcontractor.TabIndex = 79;
            this.lblSubscriptionPriceSubcontractor.Text = "0.50";
            this.lblSubscriptionPriceSubcontractor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSubscriptionPriceSubcontractor.Visible = false;
            // 
            // lblSubscriptionPriceLogins
            // 
            this.lblSubscriptionPriceLogins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionPriceLogins.Location = new System.Drawing.Point(355, 60);
            this.lblSubscriptionPriceLogins.Name = "lblSubscriptionPriceLogins";
            this.lblSubscriptionPriceLogins.Size = new System.Drawing.Size(61, 16);
            this.lblSubscriptionPriceLogins.TabIndex = 78;
            this.lblSubscriptionPriceLogins.Text = "0.5";
            this.lblSubscriptionPriceLogins.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubscriptionPriceLogin
            // 
            this.lblSubscriptionPriceLogin.Location = new System.Drawing.Point(294, 60);
            this.lblSubscriptionPriceLogin.Name = "lblSubscriptionPriceLogin";
            this.lblSubscriptionPriceLogin.Size = new System.Drawing.Size(35, 16);
            this.lblSubscriptionPriceLogin.TabIndex = 77;
            this.lblSubscriptionPriceLogin.Text = "0.50";
            this.lblSubscriptionPriceLogin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label82
            // 
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(370, 16);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(46, 16);
            this.label82.TabIndex = 76;
            this.label82.Text = "Total";
            this.label82.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(294, 16);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(35, 16);
            this.label83.TabIndex = 75;
            this.label83.Text = "U.P.";
            this.label83.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubscriptionPriceDevices
            // 
            this.lblSubscriptionPriceDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionPriceDevices.Location = new System.Drawing.Point(355, 37);
            this.lblSubscriptionPriceDevices.Name = "lblSubscriptionPriceDevices";
            this.lblSubscriptionPriceDevices.Size = new System.Drawing.Size(61, 16);
            this.lblSubscriptionPriceDevices.TabIndex = 74;
            this.lblSubscriptionPriceDevices.Text = "0.5";
            this.lblSubscriptionPriceDevices.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubscriptionPriceDevice
            // 
            this.lblSubscriptionPriceDevice.Location = new System.Drawing.Point(294, 37);
            this.lblSubscriptionPriceDevice.Name = "lblSubscriptionPriceDevice";
            this.lblSubscriptionPriceDevice.Size = new System.Drawing.Size(35, 16);
            this.lblSubscriptionPriceDevice.TabIndex = 73;
            this.lblSubscriptionPriceDevice.Text = "0.50";
            this.lblSubscriptionPriceDevice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(5, 37);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(128, 13);
            this.label51.TabIndex = 35;
            this.label51.Text = "Number of active devices";
            // 
            // lblSubscriptionDevices
            // 
            this.lblSubscriptionDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionDevices.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubscriptionDevices.Location = new System.Drawing.Point(202, 32);
            this.lblSubscriptionDevices.Name = "lblSubscriptionDevices";
            this.lblSubscriptionDevices.Size = new System.Drawing.Size(64, 23);
            this.lblSubscriptionDevices.TabIndex = 37;
            this.lblSubscriptionDevices.Text = "1999";
            this.lblSubscriptionDevices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubscriptionSubcontractors
            // 
            this.lblSubscriptionSubcontractors.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionSubcontractors.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubscriptionSubcontractors.Location = new System.Drawing.Point(224, 78);
            this.lblSubscriptionSubcontractors.Name = "lblSubscriptionSubcontractors";
            this.lblSubscriptionSubcontractors.Size = new System.Drawing.Size(42, 23);
            this.lblSubscriptionSubcontractors.TabIndex = 41;
            this.lblSubscriptionSubcontractors.Text = "125";
            this.lblSubscriptionSubcontractors.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubscriptionSubcontractors.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(5, 60);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(112, 13);
            this.label53.TabIndex = 38;
            this.label53.Text = "Number of extra logins";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(5, 83);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(161, 13);
            this.label55.TabIndex = 40;
            this.label55.Text = "Number of active subcontractors";
            this.label55.Visible = false;
            // 
            // lblSubscriptionLogins
            // 
            this.lblSubscriptionLogins.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionLogins.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubscriptionLogins.Location = new System.Drawing.Point(202, 55);
            this.lblSubscriptionLogins.Name = "lblSubscriptionLogins";
            this.lblSubscriptionLogins.Size = new System.Drawing.Size(64, 23);
            this.lblSubscriptionLogins.TabIndex = 39;
            this.lblSubscriptionLogins.Text = "12";
            this.lblSubscriptionLogins.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblSubscriptionTotalOptions);
            this.groupBox2.Controls.Add(this.label81);
            this.groupBox2.Controls.Add(this.label77);
            this.groupBox2.Controls.Add(this.label78);
            this.groupBox2.Controls.Add(this.label79);
            this.groupBox2.Controls.Add(this.lblSubscriptionPriceSubcontractorsWork);
            this.groupBox2.Controls.Add(this.label75);
            this.groupBox2.Controls.Add(this.lblSubscriptionSubcontractorsOption);
            this.groupBox2.Controls.Add(this.lblSubscriptionPriceOvertime);
            this.groupBox2.Controls.Add(this.label72);
            this.groupBox2.Controls.Add(this.lblSubscriptionOvertime);
            this.groupBox2.Controls.Add(this.lblSubscriptionPriceMessages);
            this.groupBox2.Controls.Add(this.label69);
            this.groupBox2.Controls.Add(this.lblSubscriptionMessages);
            this.groupBox2.Controls.Add(this.lblSubscriptionPriceC32Agenda);
            this.groupBox2.Controls.Add(this.label66);
            this.groupBox2.Controls.Add(this.lblSubscriptionC32Agenda);
            this.groupBox2.Controls.Add(this.lblSubscriptionPriceMobility);
            this.groupBox2.Controls.Add(this.label63);
            this.groupBox2.Controls.Add(this.lblSubscriptionMobility);
            this.groupBox2.Controls.Add(this.lblSubscriptionPriceCommSocSecr);
            this.groupBox2.Controls.Add(this.label60);
            this.groupBox2.Controls.Add(this.lblSubscriptionCommSocSecr);
            this.groupBox2.Controls.Add(this.lblSubscriptionPriceCheckinatwork);
            this.groupBox2.Controls.Add(this.label57);
            this.groupBox2.Controls.Add(this.lblSubscriptionCheckinatwork);
            this.groupBox2.Controls.Add(this.cbSubOptionCheckinAtWork);
            this.groupBox2.Controls.Add(this.cbSubOptionSubcontractors);
            this.groupBox2.Controls.Add(this.cbSubOptionCommSocSecr);
            this.groupBox2.Controls.Add(this.cbSubOptionOvertime);
            this.groupBox2.Controls.Add(this.cbSubOptionMobility);
            this.groupBox2.Controls.Add(this.cbSubOptionMessages);
            this.groupBox2.Controls.Add(this.cbSubOptionC32Agenda);
            this.groupBox2.Location = new System.Drawing.Point(6, 157);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(441, 234);
            this.groupBox2.TabIndex = 49;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Options";
            // 
            // lblSubscriptionTotalOptions
            // 
            this.lblSubscriptionTotalOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionTotalOptions.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubscriptionTotalOptions.Location = new System.Drawing.Point(352, 200);
            this.lblSubscriptionTotalOptions.Name = "lblSubscriptionTotalOptions";
            this.lblSubscriptionTotalOptions.Size = new System.Drawing.Size(64, 23);
            this.lblSubscriptionTotalOptions.TabIndex = 74;
            this.lblSubscriptionTotalOptions.Text = "1999";
            this.lblSubscriptionTotalOptions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(265, 205);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(73, 13);
            this.label81.TabIndex = 73;
            this.label81.Text = "Total Options:";
            // 
            // label77
            // 
            this.label77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.Location = new System.Drawing.Point(370, 16);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(46, 16);
            this.label77.TabIndex = 72;
            this.label77.Text = "Total";
            this.label77.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(275, 16);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(51, 13);
            this.label78.TabIndex = 71;
            this.label78.Text = "Based on";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(234, 16);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(35, 16);
            this.label79.TabIndex = 70;
            this.label79.Text = "U.P.";
            this.label79.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubscriptionPriceSubcontractorsWork
            // 
            this.lblSubscriptionPriceSubcontractorsWork.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionPriceSubcontractorsWork.Location = new System.Drawing.Point(358, 175);
            this.lblSubscriptionPriceSubcontractorsWork.Name = "lblSubscriptionPriceSubcontractorsWork";
            this.lblSubscriptionPriceSubcontractorsWork.Size = new System.Drawing.Size(58, 16);
            this.lblSubscriptionPriceSubcontractorsWork.TabIndex = 69;
            this.lblSubscriptionPriceSubcontractorsWork.Text = "0.5";
            this.lblSubscriptionPriceSubcontractorsWork.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSubscriptionPriceSubcontractorsWork.Visible = false;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(275, 175);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(74, 13);
            this.label75.TabIndex = 68;
            this.label75.Text = "subcontractor";
            this.label75.Visible = false;
            // 
            // lblSubscriptionSubcontractorsOption
            // 
            this.lblSubscriptionSubcontractorsOption.Location = new System.Drawing.Point(234, 175);
            this.lblSubscriptionSubcontractorsOption.Name = "lblSubscriptionSubcontractorsOption";
            this.lblSubscriptionSubcontractorsOption.Size = new System.Drawing.Size(35, 16);
            this.lblSubscriptionSubcontractorsOption.TabIndex = 67;
            this.lblSubscriptionSubcontractorsOption.Text = "5.00";
            this.lblSubscriptionSubcontractorsOption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSubscriptionSubcontractorsOption.Visible = false;
            // 
            // lblSubscriptionPriceOvertime
            // 
            this.lblSubscriptionPriceOvertime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionPriceOvertime.Location = new System.Drawing.Point(358, 152);
            this.lblSubscriptionPriceOvertime.Name = "lblSubscriptionPriceOvertime";
            this.lblSubscriptionPriceOvertime.Size = new System.Drawing.Size(58, 16);
            this.lblSubscriptionPriceOvertime.TabIndex = 66;
            this.lblSubscriptionPriceOvertime.Text = "0.5";
            this.lblSubscriptionPriceOvertime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(275, 152);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(38, 13);
            this.label72.TabIndex = 65;
            this.label72.Text = "device";
            // 
            // lblSubscriptionOvertime
            // 
            this.lblSubscriptionOvertime.Location = new System.Drawing.Point(234, 152);
            this.lblSubscriptionOvertime.Name = "lblSubscriptionOvertime";
            this.lblSubscriptionOvertime.Size = new System.Drawing.Size(35, 16);
            this.lblSubscriptionOvertime.TabIndex = 64;
            this.lblSubscriptionOvertime.Text = "1.20";
            this.lblSubscriptionOvertime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubscriptionPriceMessages
            // 
            this.lblSubscriptionPriceMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionPriceMessages.Location = new System.Drawing.Point(358, 129);
            this.lblSubscriptionPriceMessages.Name = "lblSubscriptionPriceMessages";
            this.lblSubscriptionPriceMessages.Size = new System.Drawing.Size(58, 16);
            this.lblSubscriptionPriceMessages.TabIndex = 63;
            this.lblSubscriptionPriceMessages.Text = "0.5";
            this.lblSubscriptionPriceMessages.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(275, 129);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(38, 13);
            this.label69.TabIndex = 62;
            this.label69.Text = "device";
            // 
            // lblSubscriptionMessages
            // 
            this.lblSubscriptionMessages.Location = new System.Drawing.Point(234, 129);
            this.lblSubscriptionMessages.Name = "lblSubscriptionMessages";
            this.lblSubscriptionMessages.Size = new System.Drawing.Size(35, 16);
            this.lblSubscriptionMessages.TabIndex = 61;
            this.lblSubscriptionMessages.Text = "0.30";
            this.lblSubscriptionMessages.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubscriptionPriceC32Agenda
            // 
            this.lblSubscriptionPriceC32Agenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionPriceC32Agenda.Location = new System.Drawing.Point(358, 106);
            this.lblSubscriptionPriceC32Agenda.Name = "lblSubscriptionPriceC32Agenda";
            this.lblSubscriptionPriceC32Agenda.Size = new System.Drawing.Size(58, 16);
            this.lblSubscriptionPriceC32Agenda.TabIndex = 60;
            this.lblSubscriptionPriceC32Agenda.Text = "0.5";
            this.lblSubscriptionPriceC32Agenda.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(275, 106);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(38, 13);
            this.label66.TabIndex = 59;
            this.label66.Text = "device";
            // 
            // lblSubscriptionC32Agenda
            // 
            this.lblSubscriptionC32Agenda.Location = new System.Drawing.Point(234, 106);
            this.lblSubscriptionC32Agenda.Name = "lblSubscriptionC32Agenda";
            this.lblSubscriptionC32Agenda.Size = new System.Drawing.Size(35, 16);
            this.lblSubscriptionC32Agenda.TabIndex = 58;
            this.lblSubscriptionC32Agenda.Text = "0.50";
            this.lblSubscriptionC32Agenda.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubscriptionPriceMobility
            // 
            this.lblSubscriptionPriceMobility.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionPriceMobility.Location = new System.Drawing.Point(358, 83);
            this.lblSubscriptionPriceMobility.Name = "lblSubscriptionPriceMobility";
            this.lblSubscriptionPriceMobility.Size = new System.Drawing.Size(58, 16);
            this.lblSubscriptionPriceMobility.TabIndex = 57;
            this.lblSubscriptionPriceMobility.Text = "0.5";
            this.lblSubscriptionPriceMobility.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(275, 83);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(38, 13);
            this.label63.TabIndex = 56;
            this.label63.Text = "device";
            // 
            // lblSubscriptionMobility
            // 
            this.lblSubscriptionMobility.Location = new System.Drawing.Point(234, 83);
            this.lblSubscriptionMobility.Name = "lblSubscriptionMobility";
            this.lblSubscriptionMobility.Size = new System.Drawing.Size(35, 16);
            this.lblSubscriptionMobility.TabIndex = 55;
            this.lblSubscriptionMobility.Text = "1.50";
            this.lblSubscriptionMobility.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubscriptionPriceCommSocSecr
            // 
            this.lblSubscriptionPriceCommSocSecr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionPriceCommSocSecr.Location = new System.Drawing.Point(358, 60);
            this.lblSubscriptionPriceCommSocSecr.Name = "lblSubscriptionPriceCommSocSecr";
            this.lblSubscriptionPriceCommSocSecr.Size = new System.Drawing.Size(58, 16);
            this.lblSubscriptionPriceCommSocSecr.TabIndex = 54;
            this.lblSubscriptionPriceCommSocSecr.Text = "0.5";
            this.lblSubscriptionPriceCommSocSecr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(275, 60);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(38, 13);
            this.label60.TabIndex = 53;
            this.label60.Text = "device";
            // 
            // lblSubscriptionCommSocSecr
            // 
            this.lblSubscriptionCommSocSecr.Location = new System.Drawing.Point(237, 60);
            this.lblSubscriptionCommSocSecr.Name = "lblSubscriptionCommSocSecr";
            this.lblSubscriptionCommSocSecr.Size = new System.Drawing.Size(32, 16);
            this.lblSubscriptionCommSocSecr.TabIndex = 52;
            this.lblSubscriptionCommSocSecr.Text = "3.00";
            this.lblSubscriptionCommSocSecr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubscriptionPriceCheckinatwork
            // 
            this.lblSubscriptionPriceCheckinatwork.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionPriceCheckinatwork.Location = new System.Drawing.Point(358, 37);
            this.lblSubscriptionPriceCheckinatwork.Name = "lblSubscriptionPriceCheckinatwork";
            this.lblSubscriptionPriceCheckinatwork.Size = new System.Drawing.Size(58, 16);
            this.lblSubscriptionPriceCheckinatwork.TabIndex = 51;
            this.lblSubscriptionPriceCheckinatwork.Text = "0.5";
            this.lblSubscriptionPriceCheckinatwork.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(275, 37);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(38, 13);
            this.label57.TabIndex = 50;
            this.label57.Text = "device";
            // 
            // lblSubscriptionCheckinatwork
            // 
            this.lblSubscriptionCheckinatwork.Location = new System.Drawing.Point(234, 37);
            this.lblSubscriptionCheckinatwork.Name = "lblSubscriptionCheckinatwork";
            this.lblSubscriptionCheckinatwork.Size = new System.Drawing.Size(35, 16);
            this.lblSubscriptionCheckinatwork.TabIndex = 49;
            this.lblSubscriptionCheckinatwork.Text = "0.50";
            this.lblSubscriptionCheckinatwork.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbSubOptionCheckinAtWork
            // 
            this.cbSubOptionCheckinAtWork.AutoSize = true;
            this.cbSubOptionCheckinAtWork.Location = new System.Drawing.Point(6, 36);
            this.cbSubOptionCheckinAtWork.Name = "cbSubOptionCheckinAtWork";
            this.cbSubOptionCheckinAtWork.Size = new System.Drawing.Size(156, 17);
            this.cbSubOptionCheckinAtWork.TabIndex = 42;
            this.cbSubOptionCheckinAtWork.Text = "Checkin@Work on the spot";
            this.cbSubOptionCheckinAtWork.UseVisualStyleBackColor = true;
            this.cbSubOptionCheckinAtWork.CheckedChanged += new System.EventHandler(this.SubscriptionOptionsChanged);
            // 
            // cbSubOptionSubcontractors
            // 
            this.cbSubOptionSubcontractors.AutoSize = true;
            this.cbSubOptionSubcontractors.Location = new System.Drawing.Point(6, 174);
            this.cbSubOptionSubcontractors.Name = "cbSubOptionSubcontractors";
        }
    }
}
