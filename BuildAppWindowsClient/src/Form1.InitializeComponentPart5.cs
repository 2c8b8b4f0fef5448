/*
 * Finishes the form's designer setup by configuring the subscription controls and window
 * properties, then ending initialization and resuming layout of its containers.
 */
using Soldaza;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Build_App_Windows_Client
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The EndInit and ResumeLayout calls come last, so grids and containers lay out once with
        /// their final settings.
        /// </summary>
        void InitializeComponentPart5() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // cbSubOptionSubcontractors
            // 
            this.cbSubOptionSubcontractors.Size = new System.Drawing.Size(150, 17);
            this.cbSubOptionSubcontractors.TabIndex = 48;
            this.cbSubOptionSubcontractors.Text = "Work with Subcontractors";
            this.cbSubOptionSubcontractors.UseVisualStyleBackColor = true;
            this.cbSubOptionSubcontractors.Visible = false;
            this.cbSubOptionSubcontractors.CheckedChanged += new System.EventHandler(this.SubscriptionOptionsChanged);
            // 
            // cbSubOptionCommSocSecr
            // 
            this.cbSubOptionCommSocSecr.AutoSize = true;
            this.cbSubOptionCommSocSecr.Location = new System.Drawing.Point(6, 59);
            this.cbSubOptionCommSocSecr.Name = "cbSubOptionCommSocSecr";
            this.cbSubOptionCommSocSecr.Size = new System.Drawing.Size(203, 17);
            this.cbSubOptionCommSocSecr.TabIndex = 43;
            this.cbSubOptionCommSocSecr.Text = "Communication With Social Secretary";
            this.cbSubOptionCommSocSecr.UseVisualStyleBackColor = true;
            this.cbSubOptionCommSocSecr.CheckedChanged += new System.EventHandler(this.SubscriptionOptionsChanged);
            // 
            // cbSubOptionOvertime
            // 
            this.cbSubOptionOvertime.AutoSize = true;
            this.cbSubOptionOvertime.Location = new System.Drawing.Point(6, 151);
            this.cbSubOptionOvertime.Name = "cbSubOptionOvertime";
            this.cbSubOptionOvertime.Size = new System.Drawing.Size(111, 17);
            this.cbSubOptionOvertime.TabIndex = 47;
            this.cbSubOptionOvertime.Text = "Manage Overtime";
            this.cbSubOptionOvertime.UseVisualStyleBackColor = true;
            this.cbSubOptionOvertime.CheckedChanged += new System.EventHandler(this.SubscriptionOptionsChanged);
            // 
            // cbSubOptionMobility
            // 
            this.cbSubOptionMobility.AutoSize = true;
            this.cbSubOptionMobility.Location = new System.Drawing.Point(6, 82);
            this.cbSubOptionMobility.Name = "cbSubOptionMobility";
            this.cbSubOptionMobility.Size = new System.Drawing.Size(187, 17);
            this.cbSubOptionMobility.TabIndex = 44;
            this.cbSubOptionMobility.Text = "Calculation of Mobility / Transport";
            this.cbSubOptionMobility.UseVisualStyleBackColor = true;
            this.cbSubOptionMobility.CheckedChanged += new System.EventHandler(this.SubscriptionOptionsChanged);
            // 
            // cbSubOptionMessages
            // 
            this.cbSubOptionMessages.AutoSize = true;
            this.cbSubOptionMessages.Location = new System.Drawing.Point(6, 128);
            this.cbSubOptionMessages.Name = "cbSubOptionMessages";
            this.cbSubOptionMessages.Size = new System.Drawing.Size(120, 17);
            this.cbSubOptionMessages.TabIndex = 46;
            this.cbSubOptionMessages.Text = "Messages to device";
            this.cbSubOptionMessages.UseVisualStyleBackColor = true;
            this.cbSubOptionMessages.CheckedChanged += new System.EventHandler(this.SubscriptionOptionsChanged);
            // 
            // cbSubOptionC32Agenda
            // 
            this.cbSubOptionC32Agenda.AutoSize = true;
            this.cbSubOptionC32Agenda.Location = new System.Drawing.Point(6, 105);
            this.cbSubOptionC32Agenda.Name = "cbSubOptionC32Agenda";
            this.cbSubOptionC32Agenda.Size = new System.Drawing.Size(154, 17);
            this.cbSubOptionC32Agenda.TabIndex = 45;
            this.cbSubOptionC32Agenda.Text = "C3/2 Card Synchronisation";
            this.cbSubOptionC32Agenda.UseVisualStyleBackColor = true;
            this.cbSubOptionC32Agenda.CheckedChanged += new System.EventHandler(this.SubscriptionOptionsChanged);
            // 
            // btnSubscriptionCancel
            // 
            this.btnSubscriptionCancel.Location = new System.Drawing.Point(696, 57);
            this.btnSubscriptionCancel.Name = "btnSubscriptionCancel";
            this.btnSubscriptionCancel.Size = new System.Drawing.Size(74, 23);
            this.btnSubscriptionCancel.TabIndex = 80;
            this.btnSubscriptionCancel.Text = "Cancel";
            this.btnSubscriptionCancel.UseVisualStyleBackColor = true;
            this.btnSubscriptionCancel.Click += new System.EventHandler(this.btnSubscriptionCancel_Click);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(483, 35);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(141, 17);
            this.label93.TabIndex = 75;
            this.label93.Text = "Current Subscription:";
            // 
            // btnSubscriptionSave
            // 
            this.btnSubscriptionSave.Location = new System.Drawing.Point(696, 28);
            this.btnSubscriptionSave.Name = "btnSubscriptionSave";
            this.btnSubscriptionSave.Size = new System.Drawing.Size(74, 23);
            this.btnSubscriptionSave.TabIndex = 79;
            this.btnSubscriptionSave.Text = "Save";
            this.btnSubscriptionSave.UseVisualStyleBackColor = true;
            this.btnSubscriptionSave.Click += new System.EventHandler(this.btnSubscriptionSave_Click);
            // 
            // lblSubscriptionCurrentTotal
            // 
            this.lblSubscriptionCurrentTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionCurrentTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubscriptionCurrentTotal.Location = new System.Drawing.Point(521, 56);
            this.lblSubscriptionCurrentTotal.Name = "lblSubscriptionCurrentTotal";
            this.lblSubscriptionCurrentTotal.Size = new System.Drawing.Size(99, 23);
            this.lblSubscriptionCurrentTotal.TabIndex = 76;
            this.lblSubscriptionCurrentTotal.Text = "1999";
            this.lblSubscriptionCurrentTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSubscriptionSelectedTotal
            // 
            this.lblSubscriptionSelectedTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubscriptionSelectedTotal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSubscriptionSelectedTotal.Location = new System.Drawing.Point(525, 118);
            this.lblSubscriptionSelectedTotal.Name = "lblSubscriptionSelectedTotal";
            this.lblSubscriptionSelectedTotal.Size = new System.Drawing.Size(95, 23);
            this.lblSubscriptionSelectedTotal.TabIndex = 78;
            this.lblSubscriptionSelectedTotal.Text = "1999";
            this.lblSubscriptionSelectedTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.Location = new System.Drawing.Point(483, 97);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(172, 17);
            this.label95.TabIndex = 77;
            this.label95.Text = "Subscription as Selected::";
            // 
            // btnSubscriptionEdit
            // 
            this.btnSubscriptionEdit.Location = new System.Drawing.Point(3, 6);
            this.btnSubscriptionEdit.Name = "btnSubscriptionEdit";
            this.btnSubscriptionEdit.Size = new System.Drawing.Size(54, 23);
            this.btnSubscriptionEdit.TabIndex = 81;
            this.btnSubscriptionEdit.Text = "Edit";
            this.btnSubscriptionEdit.UseVisualStyleBackColor = true;
            this.btnSubscriptionEdit.Click += new System.EventHandler(this.btnSubscriptionEdit_Click);
            // 
            // lblFullScreen
            // 
            this.lblFullScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFullScreen.AutoSize = true;
            this.lblFullScreen.BackColor = System.Drawing.Color.Transparent;
            this.lblFullScreen.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFullScreen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFullScreen.Location = new System.Drawing.Point(684, -1);
            this.lblFullScreen.Name = "lblFullScreen";
            this.lblFullScreen.Padding = new System.Windows.Forms.Padding(10);
            this.lblFullScreen.Size = new System.Drawing.Size(137, 59);
            this.lblFullScreen.TabIndex = 28;
            this.lblFullScreen.Text = "label18";
            this.lblFullScreen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFullScreen.Visible = false;
            // 
            // lblCurrentCustomer
            // 
            this.lblCurrentCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentCustomer.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentCustomer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCurrentCustomer.Location = new System.Drawing.Point(827, -1);
            this.lblCurrentCustomer.Name = "lblCurrentCustomer";
            this.lblCurrentCustomer.Padding = new System.Windows.Forms.Padding(1);
            this.lblCurrentCustomer.Size = new System.Drawing.Size(467, 32);
            this.lblCurrentCustomer.TabIndex = 29;
            this.lblCurrentCustomer.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCurrentCustomer.DoubleClick += new System.EventHandler(this.lblCurrentCustomer_DoubleClick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1294, 650);
            this.Controls.Add(this.lblCurrentCustomer);
            this.Controls.Add(this.lblFullScreen);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1216, 603);
            this.Name = "Form1";
            this.Text = "Beltaro - Location Based Timetracking Simplified";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgCurrentStatus)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpCurrentStatus.ResumeLayout(false);
            this.tpCurrentStatus.PerformLayout();
            this.tcCurrentStatus.ResumeLayout(false);
            this.tpCurrentStatusWorkers.ResumeLayout(false);
            this.tpCurrentStatusVehicles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCurrentStatusVehicles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCurrentStatus)).EndInit();
            this.tpActivity.ResumeLayout(false);
            this.tpActivity.PerformLayout();
            this.tcActivity.ResumeLayout(false);
            this.tpOverview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOverview)).EndInit();
            this.tpLocationLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgLocationLog)).EndInit();
            this.tpPauzes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPauzes)).EndInit();
            this.tpTikklok.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTikklok)).EndInit();
            this.tpThuisWerk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgThuisWerk)).EndInit();
            this.tpTrips.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTrips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTrips)).EndInit();
            this.tpManage.ResumeLayout(false);
            this.tcData.ResumeLayout(false);
            this.tpEmployers.ResumeLayout(false);
            this.tpEmployers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEmployers)).EndInit();
            this.tpWorkers.ResumeLayout(false);
            this.tpWorkers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWorkers)).EndInit();
            this.tpVehicles.ResumeLayout(false);
            this.tpVehicles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVehiclesOdometer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVehicles)).EndInit();
            this.tpWerven.ResumeLayout(false);
            this.tpWerven.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWerven)).EndInit();
            this.tpKantoren.ResumeLayout(false);
            this.tpKantoren.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgKantoren)).EndInit();
            this.tpReasonsToStop.ResumeLayout(false);
            this.tpReasonsToStop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgReasonsToStop)).EndInit();
            this.tpTransportTypes.ResumeLayout(false);
            this.tpTransportTypes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTransportTypes)).EndInit();
            this.tpReports.ResumeLayout(false);
            this.tcReportExport.ResumeLayout(false);
            this.tpReportsPDF.ResumeLayout(false);
            this.tpReportsPDF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGeneratedTrips)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.tpWorkerLoonCodes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgWorkerLoonCodes)).EndInit();
            this.tpMessageHistory.ResumeLayout(false);
            this.tpMessageHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMessageHistory)).EndInit();
            this.tpSettings.ResumeLayout(false);
            this.tcSettings.ResumeLayout(false);
            this.tpGlobalSettings.ResumeLayout(false);
            this.gbSettings.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tpCustomizations.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tpLogins.ResumeLayout(false);
            this.tpLogins.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLogins)).EndInit();
            this.tpSubscription.ResumeLayout(false);
            this.gbSubscription.ResumeLayout(false);
            this.gbSubscription.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
