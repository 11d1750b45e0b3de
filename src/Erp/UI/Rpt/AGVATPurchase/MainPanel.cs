/*
 * Hosts one DetailPanel as the only pane, keyed "selection", of a bottom-docked tab group owned by
 * the base dock manager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Ice.Lib.Framework;
using Ice.Lib.Controls;

namespace Erp.UI.Rpt.AGVATPurchase
{
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public DetailPanel detailPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private System.ComponentModel.Container components = null;

        public MainPanel()
        {
            InitializeComponent();
            this.EpiSelectedSheet = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// detailPanel1 is both the dock pane's Control and a child of dockableWindow3, and it gets
        /// the base dock manager as its TabDockManager.
        /// </summary>
        void InitializeComponent()
        {
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("04e07e0e-cdb5-4642-a56f-33b79c3377bb"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            this.detailPanel1 = new DetailPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Standard;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.Key = "selection";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(32, 112, 64, 72);
            dockableControlPane1.Size = new System.Drawing.Size(480, 328);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(480, 352);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(480, 352);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.UseDefaultContextMenus = true;
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.EpiGuid = "a315b3ef-3ceb-4901-9911-72b75a9c1636";
            this.detailPanel1.Location = new System.Drawing.Point(0, 0);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(480, 352);
            this.detailPanel1.TabDockManager = this.baseDockManager;
            this.detailPanel1.TabIndex = 15;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(480, 352);
            this.windowDockingArea1.TabIndex = 49;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.detailPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(480, 352);
            this.dockableWindow3.TabIndex = 50;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(480, 352);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
