/*
 * Builds a report-parameter panel whose inputs bind to ReportParam columns. A from/to date pair
 * sits in one group box. Report style, schedule, a recurring flag, archive code and a task note
 * sit in a second. Each input names its caption label through EpiLabel.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;
using Ice.Lib.Controls;

namespace Erp.UI.Rpt.AGVATPurchase
{
    /// <summary>
    /// Summary description for DetailPanel.
    /// </summary>
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiLabel lblFromDate;
        private Ice.Lib.Framework.EpiLabel lblReportStyle;
        public Ice.Lib.Framework.EpiUltraCombo cboStyle;
        private Ice.Lib.Framework.EpiLabel lblRecurring;
        public Ice.Lib.Framework.EpiUltraCombo cboSchedule;
        private Ice.Lib.Framework.EpiLabel lblShedule;
        private Ice.Lib.Framework.EpiCheckBox chkRecurring;
        private Ice.Lib.Framework.EpiLabel lblUserDesc;
        private Ice.Lib.Framework.EpiLabel lblArchive;
        public Ice.Lib.Framework.EpiUltraCombo cboArchive;
        public Ice.Lib.Framework.EpiTextBox txtUserDesc;
        private Ice.Lib.Framework.EpiGroupBox grpOptions;
        private Ice.Lib.Framework.EpiGroupBox grbSched;
        private Ice.Lib.Framework.EpiLabel lblToDate;
        /// <summary>
        /// Both date editors start with a null Value and use MonthAndYear auto-fill when only part
        /// of a date is typed.
        /// </summary>
        private Ice.Lib.Framework.EpiDateTimeEditor tdtToDate;
        private Ice.Lib.Framework.EpiDateTimeEditor tdtFromDate;
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        public DetailPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
		/// <summary>
		/// Controls are created and bracketed by BeginInit and SuspendLayout, then configured, then
		/// released with EndInit and ResumeLayout, so layout runs once rather than after each
		/// property set.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.grpOptions = new Ice.Lib.Framework.EpiGroupBox();
            this.tdtToDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.tdtFromDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblToDate = new Ice.Lib.Framework.EpiLabel();
            this.lblFromDate = new Ice.Lib.Framework.EpiLabel();
            this.grbSched = new Ice.Lib.Framework.EpiGroupBox();
            this.lblUserDesc = new Ice.Lib.Framework.EpiLabel();
            this.lblArchive = new Ice.Lib.Framework.EpiLabel();
            this.cboArchive = new Ice.Lib.Framework.EpiUltraCombo();
            this.txtUserDesc = new Ice.Lib.Framework.EpiTextBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.lblShedule = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblReportStyle = new Ice.Lib.Framework.EpiLabel();
            this.cboStyle = new Ice.Lib.Framework.EpiUltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).BeginInit();
            this.grpOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tdtToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdtFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).BeginInit();
            this.grbSched.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.tdtToDate);
            this.grpOptions.Controls.Add(this.tdtFromDate);
            this.grpOptions.Controls.Add(this.lblToDate);
            this.grpOptions.Controls.Add(this.lblFromDate);
            this.grpOptions.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.grpOptions.Location = new System.Drawing.Point(6, 6);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(522, 96);
            this.grpOptions.TabIndex = 0;
            resources.ApplyResources(this.grpOptions, "grpOptions");
            // 
            // tdtToDate
            // 
            appearance7.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.tdtToDate.Appearance = appearance7;
            this.tdtToDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.tdtToDate.DBColumn = "ToDate";
            this.tdtToDate.EpiBinding = "ReportParam.ToDate";
            this.tdtToDate.EpiGuid = "f3e20327-9c45-4660-a3dd-fc3d6fbc447a";
            this.tdtToDate.EpiLabel = "lblToDate";
            this.tdtToDate.Location = new System.Drawing.Point(203, 57);
            this.tdtToDate.Name = "tdtToDate";
            this.tdtToDate.TabIndex = 3;
            this.tdtToDate.Value = null;
            // 
            // tdtFromDate
            // 
            appearance1.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.tdtFromDate.Appearance = appearance1;
            this.tdtFromDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.tdtFromDate.DBColumn = "FromDate";
            this.tdtFromDate.EpiBinding = "ReportParam.FromDate";
            this.tdtFromDate.EpiGuid = "85567450-9747-45d1-a4ac-3aa7709a0d13";
            this.tdtFromDate.EpiLabel = "lblFromDate";
            this.tdtFromDate.Location = new System.Drawing.Point(203, 30);
            this.tdtFromDate.Name = "tdtFromDate";
            this.tdtFromDate.TabIndex = 1;
            this.tdtFromDate.Value = null;
            // 
            // lblToDate
            // 
            resources.ApplyResources(appearance2, "appearance3");
            this.lblToDate.Appearance = appearance2;
            this.lblToDate.EpiGuid = "0821069a-0172-4323-9f4e-5e9d7ecc075d";
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblToDate.Location = new System.Drawing.Point(6, 58);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(191, 20);
            this.lblToDate.TabIndex = 2;
            resources.ApplyResources(this.lblToDate, "lblToDate");
            // 
            // lblFromDate
            // 
            resources.ApplyResources(appearance3, "appearance4");
            this.lblFromDate.Appearance = appearance3;
            this.lblFromDate.EpiGuid = "77a8336d-e47b-48a1-a935-437374d036ad";
            this.lblFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFromDate.Location = new System.Drawing.Point(17, 31);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(180, 20);
            this.lblFromDate.TabIndex = 0;
            resources.ApplyResources(this.lblFromDate, "lblFromDate");
            // 
            // grbSched
            // 
            this.grbSched.Controls.Add(this.lblUserDesc);
            this.grbSched.Controls.Add(this.lblArchive);
            this.grbSched.Controls.Add(this.cboArchive);
            this.grbSched.Controls.Add(this.txtUserDesc);
            this.grbSched.Controls.Add(this.lblRecurring);
            this.grbSched.Controls.Add(this.lblShedule);
            this.grbSched.Controls.Add(this.cboSchedule);
            this.grbSched.Controls.Add(this.chkRecurring);
            this.grbSched.Controls.Add(this.lblReportStyle);
            this.grbSched.Controls.Add(this.cboStyle);
            this.grbSched.EpiGuid = "e8da209d-fcf0-4d8b-8735-8ecdf56c7cfe";
            this.grbSched.Location = new System.Drawing.Point(9, 108);
            this.grbSched.Name = "grbSched";
            this.grbSched.Size = new System.Drawing.Size(522, 144);
            this.grbSched.TabIndex = 1;
            // 
            // lblUserDesc
            // 
            resources.ApplyResources(appearance4, "appearance5");
            this.lblUserDesc.Appearance = appearance4;
            this.lblUserDesc.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblUserDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblUserDesc.Location = new System.Drawing.Point(14, 114);
            this.lblUserDesc.Name = "lblUserDesc";
            this.lblUserDesc.Size = new System.Drawing.Size(154, 20);
            this.lblUserDesc.TabIndex = 8;
            resources.ApplyResources(this.lblUserDesc, "lblUserDesc");
            // 
            // lblArchive
            // 
            resources.ApplyResources(appearance5, "appearance6");
            this.lblArchive.Appearance = appearance5;
            this.lblArchive.EpiGuid = "1b6312cb-3800-4341-95a6-0c9dd5586315";
            this.lblArchive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblArchive.Location = new System.Drawing.Point(14, 90);
            this.lblArchive.Name = "lblArchive";
            this.lblArchive.Size = new System.Drawing.Size(154, 20);
            this.lblArchive.TabIndex = 6;
            resources.ApplyResources(this.lblArchive, "lblArchive");
            // 
            // cboArchive
            // 
            this.cboArchive.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboArchive.DBColumn = "ArchiveCode";
            this.cboArchive.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboArchive.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboArchive.EpiBinding = "ReportParam.ArchiveCode";
            this.cboArchive.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
            this.cboArchive.EpiLabel = "lblArchive";
            this.cboArchive.Location = new System.Drawing.Point(174, 90);
            this.cboArchive.Name = "cboArchive";
            this.cboArchive.RetrieveOnActivate = false;
            this.cboArchive.Size = new System.Drawing.Size(208, 22);
            this.cboArchive.TabIndex = 7;
            // 
            // txtUserDesc
            // 
            resources.ApplyResources(appearance6, "appearance7");
            this.txtUserDesc.Appearance = appearance6;
            this.txtUserDesc.AutoSize = false;
            this.txtUserDesc.DBColumn = "TaskNote";
            this.txtUserDesc.EpiBinding = "ReportParam.TaskNote";
            this.txtUserDesc.EpiGuid = "2bf3e2ef-683f-4345-a688-74feb9223065";
            this.txtUserDesc.EpiLabel = "lblUserDesc";
            this.txtUserDesc.Location = new System.Drawing.Point(174, 114);
            this.txtUserDesc.Name = "txtUserDesc";
            this.txtUserDesc.Size = new System.Drawing.Size(300, 20);
            this.txtUserDesc.TabIndex = 9;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblRecurring.Appearance = appearance8;
            this.lblRecurring.EpiGuid = "983e44b1-30f9-4977-94e0-aba8991fb86e";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(408, 66);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(108, 16);
            this.lblRecurring.TabIndex = 5;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // lblShedule
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblShedule.Appearance = appearance9;
            this.lblShedule.EpiGuid = "12b81853-3295-4654-ae39-e1904a034b44";
            this.lblShedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShedule.Location = new System.Drawing.Point(14, 64);
            this.lblShedule.Name = "lblShedule";
            this.lblShedule.Size = new System.Drawing.Size(154, 20);
            this.lblShedule.TabIndex = 2;
            resources.ApplyResources(this.lblShedule, "lblShedule");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "a2447d43-9fd1-44ac-b8a5-784d7c478738";
            this.cboSchedule.EpiLabel = "lblShedule";
            this.cboSchedule.Location = new System.Drawing.Point(174, 66);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(208, 22);
            this.cboSchedule.TabIndex = 3;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(390, 66);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 4;
            // 
            // lblReportStyle
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblReportStyle.Appearance = appearance10;
            this.lblReportStyle.EpiGuid = "84d3965b-3e41-4ca1-aef0-c86f6e8b3d79";
            this.lblReportStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReportStyle.Location = new System.Drawing.Point(14, 42);
            this.lblReportStyle.Name = "lblReportStyle";
            this.lblReportStyle.Size = new System.Drawing.Size(154, 20);
            this.lblReportStyle.TabIndex = 0;
            resources.ApplyResources(this.lblReportStyle, "lblReportStyle");
            // 
            // cboStyle
            // 
            this.cboStyle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboStyle.DBColumn = "ReportStyleNum";
            this.cboStyle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboStyle.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboStyle.EpiBinding = "ReportParam.ReportStyleNum";
            this.cboStyle.EpiGuid = "135850df-39e3-4022-93a3-edeff913a646";
            this.cboStyle.EpiLabel = "lblReportStyle";
            this.cboStyle.Location = new System.Drawing.Point(174, 42);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.RetrieveOnActivate = false;
            this.cboStyle.Size = new System.Drawing.Size(208, 22);
            this.cboStyle.TabIndex = 1;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grbSched);
            this.Controls.Add(this.grpOptions);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(534, 258);
            this.Controls.SetChildIndex(this.grpOptions, 0);
            this.Controls.SetChildIndex(this.grbSched, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpOptions)).EndInit();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tdtToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tdtFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbSched)).EndInit();
            this.grbSched.ResumeLayout(false);
            this.grbSched.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
