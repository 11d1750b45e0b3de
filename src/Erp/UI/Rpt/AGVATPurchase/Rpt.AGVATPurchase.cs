/*
 * Drives the parameter form for a VAT purchase report. TransactionLoad creates an adapter, binds
 * its parameter table to ReportParmsView, connects it and hooks that table's ColumnChanged event.
 * The base EpiReportTransaction reaches the adapter through the adapter-prefixed overrides. Every
 * path that hands the row to the adapter (run, agent submit, process task) first commits pending
 * edits through preSubmit. Paths that reload parameters (defaults, task definitions, agent
 * parameters) then call loadParams, which runs the customer and part lookups from the stored
 * CustNumList and Parts strings.
 */
namespace Erp.UI.Rpt.AGVATPurchase
{
    using Epicor.ServiceModel;
    using Epicor.ServiceModel.Channels;
    using Erp.Adapters;
    using Erp.UI;
    using Ice.Lib;
    using Ice.Lib.Customization;
    using Ice.Lib.Framework;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.Searches;
    using Ice.Lib.Templates;
    using Ice.UI.FormFunctions;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinDock;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinStatusBar;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.Data;
    using System.Resources;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    
    public class Transaction : EpiReportTransaction
    {
        /// <summary>
        /// Created in TransactionLoad. Every adapter override and Dispose dereference it, so
        /// TransactionLoad has to run before any of them.
        /// </summary>
        private AGVATPurchaseAdapter adapter;
        /// <summary>
        /// Created empty here. In this class it is read only by LookupCustomer's HasRow check;
        /// partListView plays the same part in LookupPart.
        /// </summary>
        private EpiDataView customerListView = new EpiDataView();
        private EpiDataView partListView = new EpiDataView();

        public Transaction(object Sender) : base(Sender)
        {
        }

        public override void TransactionLoad()
        {
            // The adapter has to exist before the base pre-load step and before its
            // ReportAGVATPurchaseParam table can be bound to the view below.
            this.adapter = new AGVATPurchaseAdapter(this);
            base.PreTransactionLoad(this);
            base.loadEpiDataView(base.ReportParmsView, "ReportParam", this.adapter.ReportData.AGVATPurchaseParam, false);
            this.adapter.BOConnect();
            // Adding the adapter to AdapterList makes it one of the adapters the base transaction
            // tracks.
            base.AdapterList.Add(this.adapter);
            base.SetupCallContext();
            // Dispose removes this same handler, so the subscription lasts for the life of the
            // transaction.
            this.adapter.ReportData.AGVATPurchaseParam.ColumnChanged += new DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
            // The adapter's ReportStyle table becomes the style list that the base form offers.
            base.StyleList = this.adapter.ReportData.ReportStyle;
            base.GetNewParameters();
            // The row rules are added after the parameter view is bound and filled, because they
            // attach to ReportParmsView.
            this.setupRowRules();
        }

        private void setupRowRules()
        {
            // With no schedule (AgentSchedNum equal to 0), the RecurringTask control is read-only,
            // since a task cannot recur without a schedule.
            RowRule rowRule1 = new RowRule("AgentSchedNum", RuleCondition.Equals, 0);
            rowRule1.AddAction(RuleAction.AddControlSettings(this,
                "ReportParam.RecurringTask", SettingStyle.ReadOnly));
            base.ReportParmsView.AddRowRule(rowRule1);

            // Once a task number exists (AgentTaskNum greater than 0), the schedule control is
            // locked.
            RowRule rowRule2 = new RowRule("AgentTaskNum", RuleCondition.GreaterThan, 0);
            rowRule2.AddAction(RuleAction.AddControlSettings(this,
                "ReportParam.AgentSchedNum", SettingStyle.ReadOnly));
            base.ReportParmsView.AddRowRule(rowRule2);
        }

        protected override void OnButtonClick(string EpiBinding)
        {
            // Only the Submit button is handled here; other bindings fall through with no action.
            if (EpiBinding == "ReportParam.Submit")
            {
                RunDirect("Submit");
            }
        }

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return this.adapter.GetTokenList(tokenDataType);
        }

        protected override bool adapterRunDirect()
        {
            // Pending edits are committed first so the adapter sends the values the user last
            // typed.
            this.preSubmit();
            return this.adapter.RunDirect();
        }

        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.preSubmit();
            this.adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            // The reload reads the current row, so it runs only when the view holds at least one
            // row. The same guard applies after loading defaults and task definitions.
            if (base.ReportParmsView.dataView.Count > 0)
            {
                this.loadParams();
            }
        }

        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // A failed unsubscribe only shows a message with the form name. base.Dispose
                    // still runs afterward.
                    this.adapter.ReportData.AGVATPurchaseParam.ColumnChanged -= new DataColumnChangeEventHandler(this.ReportParms_ColumnChanged);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + base.Name);
                }
            }

            base.Dispose(disposing);
        }

        protected override void adapterClearDataSets()
        {
            try
            {
                // A failure is shown to the user and is not rethrown, so the base caller carries
                // on.
                this.adapter.clearData();
            }
            catch (Exception exception)
            {
                ExceptionBox.Show(exception);
            }
        }

        protected override string adapterGetRptArchiveList()
        {
            return this.adapter.GetRptArchiveList();
        }

        protected override bool adapterGetDefaults()
        {
            // The adapter's result is passed back unchanged after the optional reload.
            bool nonArchive = this.adapter.GetDefaults();
            if( base.ReportParmsView.dataView.Count > 0 )
            {
            this.loadParams();
            }
            return nonArchive;
        }
        
        protected override bool adapterSaveDefaults()
        {
            return this.adapter.SaveDefaults();
        }

        protected override bool adapterRemoveDefaults( string paramSetID )
        {
            return this.adapter.RemoveDefaults( paramSetID );
        }

        private void preSubmit()
        {
            // Ends editing on the current row so values still in bound controls reach the data
            // table before the adapter reads it.
            TranEndEdit(base.ReportParmsView.dataView[base.ReportParmsView.Row]);
            
        }

        /// <summary>
        /// Works in three modes. With showSearch set, it opens the search. With a single ID, it
        /// filters on CustID. With a load string, it filters on a list of customer numbers. It
        /// returns the cancel flag set by listLookup, and returns true at once when nothing is
        /// given.
        /// </summary>
        private bool LookupCustomer(bool showSearch, string tableID, string loadString)
        {
            bool cancel = false;
            bool multiSelect = false;
            string whereClause = "";
            try
            {
                if( (! showSearch) && (tableID.Length == 0) && (loadString.Length == 0) )
                {
                    return true;
                }

                // A non-empty tableID takes precedence over loadString.
                if( ! showSearch )
                {
                    if( tableID.Length > 0 )
                    {
                    // Single quotes are doubled so an ID such as O'Neil stays inside the quoted
                    // literal.
                    whereClause = "CustID = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
                    // The stored list uses "~" as a separator. For example, "12~34~5" becomes
                    // "12,34,5", giving "CustNum in (12,34,5)". Any character other than a digit
                    // or comma is then removed, so "12~A7" becomes "12,7".
                    loadString = loadString.Replace("~", ",");
                    loadString = Regex.Replace(loadString, "[^0-9,]", "");
                    whereClause = "CustNum in (" + loadString + ")";
                    multiSelect = true;
                    }
                }

                // listLookup sets cancel by reference. Everything after this call branches on that
                // value.
                SearchFunctions.listLookup(this, "CustomerAdapter",
                                           ref cancel, showSearch,
                                           whereClause,
                                           true);
                if( cancel )
                {
                    // Both operands are plain booleans, so the non-short-circuit | gives the same
                    // result as ||.
                    if( showSearch | multiSelect )
                    {
                    TranBeginEdit();
                    // Notifying the current row and column makes the bound controls redisplay
                    // after the edit is reopened.
                    base.ReportParmsView.Notify(new EpiNotifyArgs(this, base.ReportParmsView.Row,
                                                                   base.ReportParmsView.Column));
                }
                    else if( customerListView.HasRow )
                    {
                    TranBeginEdit();
                    }

              }
            }
            catch( Exception x )
            {
                ExceptionBox.Show(x);
            }
            return cancel;
        }

        /// <summary>
        /// Mirrors LookupCustomer for parts. The list form passes the raw part numbers to a
        /// lookup() expression rather than an in-list.
        /// </summary>
        private bool LookupPart(bool showSearch, string tableID, string loadString)
        {
            bool cancel = false;
            bool multiSelect = false;
            string whereClause = "";
            try
            {
                if( (! showSearch) && (tableID.Length == 0) && (loadString.Length == 0) )
                {
                    return true;
                }

                if( ! showSearch )
                {
                    if( tableID.Length > 0 )
                    {
                    whereClause = "PartNum = '" + tableID.Replace("'", "''") + " '";
                    }
                    else
                    {
                    loadString = loadString.Replace("~", ",");
                    // For example, "P1~P'2" becomes "P1,P'2" and then lookup(PartNum, 'P1,P''2') >
                    // 0, with the quote doubled to keep the literal intact.
                    whereClause = "lookup(PartNum, '" + loadString.Replace("'", "''") + "') > 0";
                    multiSelect = true;
                    }
                }

                SearchFunctions.listLookup(this, "PartAdapter",
                                           ref cancel, showSearch,
                                           whereClause,
                                           true);
                if( cancel )
                {
                    if( showSearch | multiSelect )
                    {
                    TranBeginEdit();
                    base.ReportParmsView.Notify(new EpiNotifyArgs(this, base.ReportParmsView.Row,
                                                                   base.ReportParmsView.Column));
                }
                    else if( partListView.HasRow )
                    {
                    TranBeginEdit();
                    }

              }
            }
            catch( Exception x )
            {
                ExceptionBox.Show(x);
            }
            return cancel;
        }

        protected override bool adapterGetNewParameters()
        {
            // Filters are cleared before the adapter produces a fresh parameter set.
            this.clearFilters();
            return this.adapter.GetNewParameters();
        }

        private void ReportParms_ColumnChanged(object sender, DataColumnChangeEventArgs ea)
        {
            // Ending the edit first commits the row, so the changes made in this handler apply to
            // a committed row.
            ea.Row.EndEdit();
            switch (ea.Column.ColumnName)
            {
                case "AgentSchedNum":
                    // Setting the schedule back to 0, or clearing it, also clears RecurringTask,
                    // matching the row rule that locks that field. Convert.ToInt64 throws if the
                    // proposed value is not numeric, so a cleared (DBNull) value is tested first.
                    if (ea.ProposedValue is DBNull || Convert.ToInt64(ea.ProposedValue) == 0)
                    {
                        ea.Row["RecurringTask"] = false;
                    }
                    // The notify runs whether or not RecurringTask was reset, so the row rules
                    // re-evaluate against the new schedule value.
                    base.ReportParmsView.Notify(new EpiNotifyArgs(this,
                                                                      base.ReportParmsView.Row,
                                                                      base.ReportParmsView.Column));
                    break;

                case "IssuedComplete":
                    break;
            }
        }

        private void clearFilters()
        {
            
        }

        /// <summary>
        /// Reads the current row of ReportParmsView directly, so it throws when the view is empty;
        /// every caller in this class first checks that dataView.Count is greater than 0.
        /// </summary>
        public void loadParams()
        {
            this.clearFilters();
            // ToString turns a DBNull column into an empty string. With empty input, each lookup
            // returns at its early exit.
            this.LookupCustomer(false, "", base.ReportParmsView.dataView[base.ReportParmsView.Row]["CustNumList"].ToString());
            this.LookupPart(false, "", base.ReportParmsView.dataView[base.ReportParmsView.Row]["Parts"].ToString());
        }

        protected override void adapterGetParamTaskDef()
        {
            // The adapter loads the task definition into the parameter table; the stored filter
            // lists are then applied through loadParams.
            this.adapter.GetParamTaskDef();
            if (base.ReportParmsView.dataView.Count > 0)
            {
                this.loadParams();
            }
        }

        protected override void adapterSaveProcessTask()
        {
            // Pending edits are committed before the task is saved, as on the other submit paths.
            this.preSubmit();
            this.adapter.SaveProcessTask();
        }

    }
}
