/*
 * Opens the report form through a launch with a session for a chosen user. Tests then reach named
 * controls, the current parameter row and toolbar items through it, and closing the form is the
 * only cleanup. Parallel runs are turned off because tests read static results such as
 * EpiMessageBox.LastText.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Erp.UI.Rpt.AGVATPurchase;
using Ice.Core;
using Ice.Lib.App;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The report screen opened through its launch, as the host opens it.</summary>
sealed class Screen : IDisposable
{
    private class TestLaunch : Launch
    {
        /// <summary>
        /// Exposes the launch's transaction so the tests can use it.
        /// </summary>
        public Transaction Transaction { get { return (Transaction)lTrans; } }
    }

    public readonly Form Form;
    public readonly Transaction Trans;

    public Screen(string user = "manager")
    {
        TestLaunch launch = new TestLaunch { Session = new Session(user, "MAIN") };
        Form = launch.Open();
        // Read after Open, once the launch has built its transaction.
        Trans = launch.Transaction;
    }

    public T Get<T>(string name) where T : Control
    {
        // Searches nested controls too. A missing name throws rather than returning null.
        return (T)Form.Controls.Find(name, true)[0];
    }

    public DataRowView Row
    {
        // The row at the view's current position.
        get { return Trans.ReportParmsView.dataView[Trans.ReportParmsView.Row]; }
    }

    public void Click(string item)
    {
        ((ToolStrip)Form.Controls["toolbar"]).Items[item].PerformClick();
    }

    public void Dispose()
    {
        // Only the form closes, and Trans and Row stay reachable afterward.
        Form.Close();
    }
}
