// Stand-in for the client host framework's transactions (Ice.Lib.Framework): the views a screen
// registers and the report parameter work that the host does around the screen's adapter hooks.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Bpm.Context;

namespace Ice.Lib.Framework
{
    public abstract class EpiTransaction : ILaunch
    {
        private readonly object sender;
        internal readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        protected EpiTransaction(object Sender)
        {
            sender = Sender;
        }

        /// <summary>The session of the launch that made this transaction.</summary>
        public object Session
        {
            get { ILaunch launch = sender as ILaunch; return launch == null ? null : launch.Session; }
        }

        public string Name
        {
            get { return GetType().FullName; }
        }

        public abstract void TransactionLoad();

        /// <summary>The host prepares its own services here; this stand-in has none.</summary>
        protected void PreTransactionLoad(object transaction)
        {
        }

        protected void loadEpiDataView(EpiDataView view, string name, DataTable table, bool isGlobal)
        {
            view.dataView = new DataView(table);
            views[name] = view;
        }

        public virtual void Dispose(bool disposing)
        {
        }
    }

    public abstract class EpiReportTransaction : EpiTransaction
    {
        /// <summary>The host's task agent that runs scheduled reports.</summary>
        public const string AgentID = "SystemTaskAgent";

        protected EpiReportTransaction(object Sender) : base(Sender)
        {
        }

        public EpiDataView ReportParmsView { get; } = new EpiDataView();

        public List<object> AdapterList { get; } = new List<object>();

        protected internal DataTable StyleList { get; set; }

        internal DataRowView CurrentRow
        {
            get { return ReportParmsView.dataView[ReportParmsView.Row]; }
        }

        protected void SetupCallContext()
        {
            foreach (IReportAdapter adapter in AdapterList.OfType<IReportAdapter>())
            {
                adapter.BpmContext = new ContextDataSet();
            }
        }

        protected internal void GetNewParameters()
        {
            adapterGetNewParameters();
            adapterGetDefaults();
            ReportParmsView.Row = 0;
            NotifyParams();
        }

        internal void NotifyParams()
        {
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
        }

        /// <summary>Runs the report now on schedule 0, else hands it to the agent.</summary>
        protected internal void RunDirect(string action)
        {
            CurrentRow["AutoAction"] = action;
            long schedule = Convert.ToInt64(CurrentRow["AgentSchedNum"]);
            if (schedule == 0)
            {
                adapterRunDirect();
            }
            else
            {
                adapterSubmitToAgent(AgentID, schedule, Convert.ToInt32(CurrentRow["AgentTaskNum"]));
            }
        }

        internal void LoadAgentTask()
        {
            adapterGetParamsFromAgent(AgentID, Convert.ToInt64(CurrentRow["AgentSchedNum"]), Convert.ToInt32(CurrentRow["AgentTaskNum"]));
        }

        protected void TranBeginEdit()
        {
            CurrentRow.BeginEdit();
        }

        protected void TranEndEdit(DataRowView row)
        {
            row.EndEdit();
        }

        protected internal abstract void OnButtonClick(string EpiBinding);
        protected internal abstract string adapterGetTokenList(string tokenDataType);
        protected internal abstract bool adapterRunDirect();
        protected internal abstract void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected internal abstract void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        protected internal abstract void adapterClearDataSets();
        protected internal abstract string adapterGetRptArchiveList();
        protected internal abstract bool adapterGetDefaults();
        protected internal abstract bool adapterSaveDefaults();
        protected internal abstract bool adapterRemoveDefaults(string paramSetID);
        protected internal abstract bool adapterGetNewParameters();
        protected internal abstract void adapterGetParamTaskDef();
        protected internal abstract void adapterSaveProcessTask();
    }
}
