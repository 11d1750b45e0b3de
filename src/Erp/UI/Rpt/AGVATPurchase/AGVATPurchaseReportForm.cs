/*
 * Lays out the report screen as a single main panel docked to fill the form, after the base form
 * has taken the transaction.
 */
using Ice.Lib.Framework;

namespace Erp.UI.Rpt.AGVATPurchase
{
    public class AGVATPurchaseReportForm : Ice.Lib.Framework.EpiBaseForm
    {
        private MainPanel mainPanel1;

        public AGVATPurchaseReportForm(EpiTransaction trans) : base(trans)
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AGVATPurchaseReportForm));
            this.mainPanel1 = new MainPanel();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel1.Location = new System.Drawing.Point(0, 0);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.TabIndex = 0;
            // 
            // AGVATPurchaseReportForm
            // 
            this.ClientSize = new System.Drawing.Size(560, 340);
            this.Controls.Add(this.mainPanel1);
            this.Name = "AGVATPurchaseReportForm";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }
        #endregion
    }
}
