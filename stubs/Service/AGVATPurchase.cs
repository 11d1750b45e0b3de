// Stand-in for the report service that the adapter calls over the network: its data set, contract
// and proxy. The proxy does the service's work itself, in memory, for the life of the process.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Erp.Contracts;
using Erp.Rpt;
using Ice.Bpm.Context;
using Ice.Core;

namespace Erp.Rpt
{
    public class AGVATPurchaseParamDataTable : DataTable
    {
        public AGVATPurchaseParamDataTable() : base("AGVATPurchaseParam")
        {
            Columns.Add("FromDate", typeof(DateTime));
            Columns.Add("ToDate", typeof(DateTime));
            Columns.Add("ReportStyleNum", typeof(int));
            Columns.Add("ArchiveCode", typeof(int));
            Columns.Add("TaskNote", typeof(string));
            Columns.Add("AgentSchedNum", typeof(long));
            Columns.Add("AgentTaskNum", typeof(int));
            Columns.Add("RecurringTask", typeof(bool));
            Columns.Add("CustNumList", typeof(string));
            Columns.Add("Parts", typeof(string));
            Columns.Add("AutoAction", typeof(string));
        }

        public int Count
        {
            get { return Rows.Count; }
        }
    }

    public class AGVATPurchaseDataSet : DataSet
    {
        public AGVATPurchaseDataSet()
        {
            Tables.Add(new AGVATPurchaseParamDataTable());
            DataTable styles = Tables.Add("ReportStyle");
            styles.Columns.Add("ReportStyleNum", typeof(int));
            styles.Columns.Add("StyleDescription", typeof(string));
        }

        public AGVATPurchaseParamDataTable AGVATPurchaseParam
        {
            get { return (AGVATPurchaseParamDataTable)Tables["AGVATPurchaseParam"]; }
        }

        public DataTable ReportStyle
        {
            get { return Tables["ReportStyle"]; }
        }
    }
}

namespace Erp.Contracts
{
    public interface AGVATPurchaseSvcContract
    {
        AGVATPurchaseDataSet GetNewParameters();
        AGVATPurchaseDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum);
        string GetTokenList(string tokenDataType);
        void RunDirect(AGVATPurchaseDataSet ds);
        void SubmitToAgent(AGVATPurchaseDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programName);
        void SaveDefaults(AGVATPurchaseDataSet ds);
        void GetDefaults(AGVATPurchaseDataSet ds);
        void RemoveDefaults(string paramSetID);
        string GetRptArchiveList();
        void SaveProcessTask(string programName, AGVATPurchaseDataSet ds);
        void GetParamTaskDef(AGVATPurchaseDataSet ds);
    }
}

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract>
    {
        protected ImplBase(Session session)
        {
            Session = session;
        }

        public static string UriPath
        {
            get { return "Erp/Rpt/" + typeof(TContract).Name.Replace("SvcContract", "") + ".svc"; }
        }

        protected Session Session { get; }

        /// <summary>The BPM context that travels with the calls.</summary>
        public ContextDataSet BpmContext { get; set; }
    }
}

namespace Erp.Proxy.Rpt
{
    using Epicor.ServiceModel.Channels;

    /// <summary>A task kept for the agent, or a saved process task definition.</summary>
    public class AgentTask
    {
        public string AgentID;
        public long AgentSchedNum;
        public bool RecurringTask;
        public string ProgramName;
        public object[] Parameters;
    }

    public class AGVATPurchaseImpl : ImplBase<AGVATPurchaseSvcContract>, AGVATPurchaseSvcContract
    {
        private static readonly Dictionary<string, object[]> defaults = new Dictionary<string, object[]>();
        private static readonly List<string> runs = new List<string>();
        /// <summary>Agent tasks and process task definitions by task number.</summary>
        public static readonly Dictionary<int, AgentTask> Tasks = new Dictionary<int, AgentTask>();

        public AGVATPurchaseImpl(Session session) : base(session)
        {
        }

        /// <summary>A data set with the report's styles and, when given, one parameter row.</summary>
        private static AGVATPurchaseDataSet NewDataSet(object[] parameters)
        {
            AGVATPurchaseDataSet ds = new AGVATPurchaseDataSet();
            ds.ReportStyle.Rows.Add(1, "Purchase VAT book");
            ds.ReportStyle.Rows.Add(2, "Purchase VAT book by supplier");
            if (parameters != null)
            {
                ds.AGVATPurchaseParam.Rows.Add(parameters);
            }
            return ds;
        }

        public AGVATPurchaseDataSet GetNewParameters()
        {
            AGVATPurchaseDataSet ds = NewDataSet(new object[0]);
            DataRow row = ds.AGVATPurchaseParam.Rows[0];
            row["ReportStyleNum"] = ds.ReportStyle.Rows[0]["ReportStyleNum"];
            row["ArchiveCode"] = 0;
            row["AgentSchedNum"] = 0L;
            row["AgentTaskNum"] = 0;
            row["RecurringTask"] = false;
            return ds;
        }

        public void SaveDefaults(AGVATPurchaseDataSet ds)
        {
            defaults[Session.UserID] = ds.AGVATPurchaseParam.Rows[0].ItemArray;
        }

        public void GetDefaults(AGVATPurchaseDataSet ds)
        {
            object[] saved;
            if (defaults.TryGetValue(Session.UserID, out saved) && ds.AGVATPurchaseParam.Count > 0)
            {
                ds.AGVATPurchaseParam.Rows[0].ItemArray = saved;
            }
        }

        public void RemoveDefaults(string paramSetID)
        {
            defaults.Remove(paramSetID);
        }

        /// <summary>
        /// This only records the run for GetRptArchiveList and produces no report. The service
        /// itself generates the report.
        /// </summary>
        public void RunDirect(AGVATPurchaseDataSet ds)
        {
            DataRow row = ds.AGVATPurchaseParam.Rows[0];
            runs.Add(string.Format("{0:g} {1} {2:d} - {3:d} style {4}", DateTime.Now, row["AutoAction"],
                row["FromDate"], row["ToDate"], row["ReportStyleNum"]));
        }

        public string GetRptArchiveList()
        {
            return string.Join(Environment.NewLine, runs);
        }

        public void SubmitToAgent(AGVATPurchaseDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programName)
        {
            Keep(ds, agentID, agentSchedNum, agentTaskNum, programName);
        }

        public void SaveProcessTask(string programName, AGVATPurchaseDataSet ds)
        {
            DataRow row = ds.AGVATPurchaseParam.Rows[0];
            Keep(ds, null, Convert.ToInt64(row["AgentSchedNum"]), Convert.ToInt32(row["AgentTaskNum"]), programName);
        }

        /// <summary>Keeps the parameters as a task, numbering a new one and writing its number back.</summary>
        private static void Keep(AGVATPurchaseDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string programName)
        {
            DataRow row = ds.AGVATPurchaseParam.Rows[0];
            if (agentTaskNum == 0)
            {
                agentTaskNum = Tasks.Count == 0 ? 1 : Tasks.Keys.Max() + 1;
                row["AgentTaskNum"] = agentTaskNum;
            }
            Tasks[agentTaskNum] = new AgentTask
            {
                AgentID = agentID,
                AgentSchedNum = agentSchedNum,
                RecurringTask = (bool)row["RecurringTask"],
                ProgramName = programName,
                Parameters = row.ItemArray
            };
        }

        public AGVATPurchaseDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            AgentTask task;
            if (Tasks.TryGetValue(agentTaskNum, out task) && task.AgentID == agentID)
            {
                return NewDataSet(task.Parameters);
            }
            return new AGVATPurchaseDataSet();
        }

        public void GetParamTaskDef(AGVATPurchaseDataSet ds)
        {
            DataRow row = ds.AGVATPurchaseParam.Rows[0];
            AgentTask task;
            if (Tasks.TryGetValue(Convert.ToInt32(row["AgentTaskNum"]), out task) && task.AgentID == null)
            {
                row.ItemArray = task.Parameters;
            }
        }

        public string GetTokenList(string tokenDataType)
        {
            return tokenDataType == "Date" ? "Today~Yesterday~Tomorrow~FirstDayOfMonth~LastDayOfMonth~FirstDayOfYear~LastDayOfYear" : "";
        }
    }
}
