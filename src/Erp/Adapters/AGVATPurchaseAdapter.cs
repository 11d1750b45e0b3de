using System;
using System.Data;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Ice.Lib.ClassAttribute;
using Ice.Core;
using Ice.Proxy.App;
using Ice.Proxy.BO;
using Ice.BO;
using Ice.Bpm;

namespace Erp.Adapters
{
    /// <summary>
    /// This class is used in the UI.  It connects to the _BO for 
    /// performing data retrieval and basic validation.
    /// </summary>
    public class AGVATPurchaseAdapter : IReportAdapter
    {

        //Proxies
        private Erp.Proxy.Rpt.AGVATPurchaseImpl reportBO;
        // End Proxies

        //Report DataSets
		private Erp.Rpt.AGVATPurchaseDataSet reportData;
        // End DataSets

        //System reference
        private object sender;
        /// <summary>
        /// False until BOConnect succeeds; there is no path that sets it back.
        /// </summary>
        private bool isConnected;



        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="Sender">The report UI that is creating the adapter.</param>
        public AGVATPurchaseAdapter(object Sender)
        {
            reportData = new Erp.Rpt.AGVATPurchaseDataSet();

            sender = Sender;
            isConnected = false;

            // Applies the attributes for the AGVATPurchase class in the Erp.Rpt namespace to the
            // new dataset, using the launching session.
            ClassAttributeHandler.GetAttributes(reportData, "AGVATPurchase", "Erp.Rpt", 
                FormFunctions.getILaunchSession(sender));
        }

      #region Report Dataset Handling
        /// <summary>
        /// Returns the main DataSet of the report.
        /// </summary>
        public Erp.Rpt.AGVATPurchaseDataSet ReportData
        {
            get { return reportData; }
        }

        /// <summary>
        /// Returns the object that invoked the report
        /// </summary>
        public object Sender
        {
            get { return sender; }
        }

        /// <summary>
        /// Clear the DataSet.
        /// </summary>
        public void clearData()
        {
            reportData.Clear();
        }
      #endregion

        #region BO Invocation

        /// <summary>
        /// Connects to the appropriate BO.<br />
        /// </summary>
        /// <returns>True if successful, False otherwise.</returns>
        public Boolean BOConnect()
        {
            // Connecting is idempotent: once a proxy exists it is reused and no new service
            // channel is created.
            if (isConnected) { return true; }
            bool result = true;

            try
            {
                // The sender must implement ILaunch and carry a live session; anything else,
                // including null, is rejected with an exception rather than a false result.
                if ((sender != null) && 
                    (sender.GetType().GetInterface("ILaunch") != null) &&
                    (((ILaunch)sender).Session != null))
                {
                    Session theSes = (Session)((ILaunch)sender).Session;

                    reportBO = WCFServiceSupport.CreateImpl<Erp.Proxy.Rpt.AGVATPurchaseImpl>(theSes, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.AGVATPurchaseSvcContract>.UriPath);
                }
                else
                {
                    throw new System.ApplicationException(EpiString.GetString("invalidSender"));
                }
                // Set only after the proxy is created, so a failed attempt leaves the adapter
                // unconnected and a later call retries.
                isConnected = true;
            }
            catch
            {
                // The result flag is never returned on failure because the exception is rethrown;
                // callers see either true or an exception. The other BO wrappers follow the same
                // rule.
                result = false;
                throw;
            }
            return result;
        }

        /// <summary>
        /// Invokes GetNewParameters method of the BO.
        /// </summary>
        /// <returns>True if successful, False otherwise.</returns>
        public Boolean GetNewParameters()
        {

            Erp.Rpt.AGVATPurchaseDataSet tmpDS;
            bool result = true;

            try
            {
                // Clearing first means rows from an earlier load never survive alongside the new
                // defaults.
                reportData.Clear();
                // Requires BOConnect to have succeeded; reportBO is null until then.
                tmpDS = this.reportBO.GetNewParameters();
                // Merge with MissingSchemaAction.Ignore keeps the local schema, so columns the
                // server adds that this dataset lacks are dropped rather than added.
                reportData.Merge(tmpDS,false, System.Data.MissingSchemaAction.Ignore);

            }
            catch 
            {
                result = false;
                throw;
            }
            return result;
        }

        /// <summary>
        /// Invokes GetParamsFromAgent method of the BO.
        /// </summary>
        /// <param name="agentID">The ID of the agent that will process this report.</param>
        /// <param name="agentSchedNum">The binary id number for the agent schedule.</param>
        /// <param name="agentTaskNum">The task number for the agent.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public Boolean GetParamsFromAgent(string agentID, Int64 agentSchedNum, int agentTaskNum)
        {
            Erp.Rpt.AGVATPurchaseDataSet tmpDS;
            bool result = true;

            try
            {
                tmpDS = this.reportBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // Agent parameters replace the current data only when the fetch brought a
                // parameter row; an empty answer leaves the loaded parameters as they are.
                if (tmpDS.AGVATPurchaseParam.Count > 0)
                {
                    reportData.Clear();
                    reportData.Merge(tmpDS, false, System.Data.MissingSchemaAction.Ignore);
                }
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        /// <summary>
        /// Invokes GetTokenList method of the BO.
        /// </summary>
        /// <returns>The token list returned by the BO.</returns>
        public string GetTokenList(string tokenDataType)
        {
            string result = "";
            try
            {
                result = this.reportBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return result;
        }

        /// <summary>
        /// Invokes RunDirect method of the BO.
        /// </summary>
        /// <returns>True if successful, False otherwise.</returns>
        public Boolean RunDirect()
        {
            bool result = true;
            try
            {
                this.reportBO.RunDirect(reportData);
            }
            catch
            { 
                result = false;
                throw;
            }

            return result;
        }
        /// <summary>
        /// Invokes SubmitToAgent method of the BO.
        /// </summary>
        /// <param name="agentID">The ID of the agent that will process this report.</param>
        /// <param name="agentSchedNum">The binary id number for the agent schedule.</param>
        /// <param name="agentTaskNum">The task number for the agent.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public Boolean SubmitToAgent(string agentID, Int64 agentSchedNum, int agentTaskNum)
        {
            bool result = true;
            try
            {
                // The UI program name is passed so the agent can associate the queued task with
                // this report screen.
                this.reportBO.SubmitToAgent(reportData, agentID, agentSchedNum, agentTaskNum, "Erp.UIRpt.AGVATPurchase");

            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        /// <summary>
        /// Invokes SaveDefaults method of the BO.
        /// </summary>
        /// <returns>True if successful, False otherwise.</returns>
        public Boolean SaveDefaults()
        {
            bool result = true;
            try
            {
                this.reportBO.SaveDefaults(reportData);
            }
            catch 
            { 
                result = false;
                throw;
            }
            return result;
        }
        /// <summary>
        /// Invokes GetDefaults method of the BO.
        /// </summary>
        /// <returns>True if successful, False otherwise.</returns> 
        public Boolean GetDefaults()
        {
            bool result = true;
            try
            {
                // The BO fills reportData in place; nothing is merged or cleared here, so existing
                // rows stay unless the server replaces them.
                this.reportBO.GetDefaults( reportData );    
            }
            catch 
            { 
                result = false;
                throw;
            }
            return result;
        }
        /// <summary>
        /// Invokes RemoveDefaults method of the BO.
        /// </summary>
        /// <param name="paramSetID">The parameters set id from AG to remove.</param>
        /// <returns>True if successful, False otherwise.</returns>
        public Boolean RemoveDefaults(string paramSetID)
        {
            bool result = true;
            try
            {
                this.reportBO.RemoveDefaults(paramSetID);

            }
            catch 
            { 
                result = false;
                throw;
            }
            return result;
        }

        /// <summary>
        /// Gets a list of the report's archives that were created in the reportserver.
        /// </summary>
        public string GetRptArchiveList()
        {
            string result = "";
            try
            {
                result = this.reportBO.GetRptArchiveList();
            }
            catch
            {
                // Resetting the result has no effect on callers since the exception is rethrown.
                result = "";
                throw;
            }
            return result;
        }


        /// <summary>
        /// Invokes SaveProcessTask method of the BO.
        /// </summary>
        /// <returns>True if successful, False otherwise.</returns>
        public Boolean SaveProcessTask()
        {
            bool result = true;
            try
            {
                // Uses the same program name as SubmitToAgent, so saved tasks and submitted tasks
                // refer to one screen.
                this.reportBO.SaveProcessTask("Erp.UIRpt.AGVATPurchase", reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }

        /// <summary>
        /// Invokes GetParamTaskDef method of the BO.
        /// </summary>
        /// <returns>True if successful, False otherwise.</returns>
        public Boolean GetParamTaskDef()
        {
            bool result = true;
            try
            {
                this.reportBO.GetParamTaskDef(reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        #endregion

      #region for support Bpm
        /// <summary>
        /// expose for the report processor to transfers out the bpmcontext
        /// </summary>
        public Ice.Bpm.Context.ContextDataSet BpmContext
        {
            get
            {
                // Before BOConnect there is no proxy, so reads give null and assignments are
                // silently dropped.
                if (reportBO != null)
                {
                    return reportBO.BpmContext;
                }
                return null;
            }
            set
            {
                if (reportBO != null)
                {
                    reportBO.BpmContext = value;
                }
            }
        }

		  /// <summary>
        /// Returns the report data as a plain DataSet
        /// </summary>
        public System.Data.DataSet ReportDataSet
        {
            get
            {
                // Returns the same instance as ReportData, not a copy; changes through either view
                // affect both.
                return reportData;
            }
        }

      #endregion for support Bpm

    }


}
