using Ice.UI;
using Ice.UI.FormFunctions;
using Ice.Lib.Framework;

using Erp;

namespace Ice.Lib.App
{
    public class Launch : EpiBaseLaunch
    {
        /// <summary>
        /// The transaction is built before the form because the form constructor takes it as its
        /// reference.
        /// </summary>
        protected override void InitializeLaunch()
        {
            //------ Create the transaction object
            lTrans = new Erp.UI.Rpt.AGVATPurchase.Transaction(this);
            
            //------ Create the form supplying the Transaction as a reference
            lForm = new Erp.UI.Rpt.AGVATPurchase.AGVATPurchaseReportForm(lTrans);
        }
    }
}
