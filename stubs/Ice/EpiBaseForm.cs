// Stand-in for the client host framework's form shell (Ice.Lib.Framework.EpiBaseForm): loads the
// transaction, binds the screen's controls, fills their lists, shows the report toolbar and
// disposes the transaction when the form closes.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Ice.Core;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private readonly EpiReportTransaction trans;
        private readonly ToolStrip toolbar = new ToolStrip { Name = "toolbar", Dock = DockStyle.Top, LayoutStyle = ToolStripLayoutStyle.Flow };

        public EpiBaseForm(EpiTransaction transaction)
        {
            trans = (EpiReportTransaction)transaction;
            AddTool("Print Preview", () => trans.RunDirect("Preview"));
            AddTool("Print", () => trans.RunDirect("Print"));
            AddTool("Submit", () => trans.OnButtonClick("ReportParam.Submit"));
            AddTool("Save Defaults", () => trans.adapterSaveDefaults());
            AddTool("Remove Defaults", () => trans.adapterRemoveDefaults(((Session)trans.Session).UserID));
            AddTool("Clear", () => { trans.adapterClearDataSets(); trans.GetNewParameters(); });
            AddTool("Save Task", () => trans.adapterSaveProcessTask());
            AddTool("Load Task", () => trans.adapterGetParamTaskDef());
            AddTool("Load Agent Task", () => trans.LoadAgentTask());
            AddTool("Archived Reports", () => EpiMessageBox.Show(trans.adapterGetRptArchiveList()));
            AddTool("Date Tokens", () => EpiMessageBox.Show(trans.adapterGetTokenList("Date")));
        }

        private void AddTool(string text, Action action)
        {
            ToolStripItem item = toolbar.Items.Add(text);
            item.Name = text.Replace(" ", "");
            item.Click += delegate
            {
                try
                {
                    action();
                }
                catch (Exception exception)
                {
                    ExceptionBox.Show(exception);
                }
                trans.NotifyParams();
            };
        }

        protected override void OnLoad(EventArgs e)
        {
            trans.TransactionLoad();
            Controls.Add(toolbar);
            toolbar.SendToBack();
            Bind(this);
            trans.NotifyParams();
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            trans.Dispose(true);
        }

        /// <summary>Binds each control whose EpiBinding is "View.Column" to that view, lists first.</summary>
        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                PropertyDescriptor binding = TypeDescriptor.GetProperties(control)["EpiBinding"];
                string[] parts = ((binding == null ? null : (string)binding.GetValue(control)) ?? "").Split('.');
                if (parts.Length == 2)
                {
                    UltraCombo combo = control as UltraCombo;
                    if (combo != null)
                    {
                        DataTable list = parts[1] == "ReportStyleNum" ? trans.StyleList
                            : parts[1] == "AgentSchedNum" ? List(typeof(long), "Now", "Daily", "Weekly", "Monthly")
                            : List(typeof(int), "None", "One Day", "One Week", "One Month", "One Year");
                        combo.ValueMember = list.Columns[0].ColumnName;
                        combo.DisplayMember = list.Columns[1].ColumnName;
                        combo.DataSource = list;
                    }
                    trans.views[parts[0]].Bind(control, parts[1]);
                }
                Bind(control);
            }
        }

        /// <summary>The host's agent schedules or archive periods, numbered from 0.</summary>
        private static DataTable List(Type type, params string[] names)
        {
            DataTable list = new DataTable();
            list.Columns.Add("Value", type);
            list.Columns.Add("Description");
            for (int i = 0; i < names.Length; i++)
            {
                list.Rows.Add(Convert.ChangeType(i, type), names[i]);
            }
            return list;
        }
    }
}
