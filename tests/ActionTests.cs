/*
 * Drives the report screen end to end through Screen, pressing toolbar items by name and checking
 * three results: the last message text, the task table kept in AGVATPurchaseImpl.Tasks, and the
 * current parameter row. Each test opens its own Screen and disposes it afterward, so no form
 * outlives its test.
 */
using System;
using Erp.Adapters;
using Erp.Proxy.Rpt;
using Ice.Lib.Framework;
using Xunit;

public class ActionTests
{
    [Fact]
    public void PrintRunsNowWithTheDatesStyleAndAction()
    {
        using (Screen screen = new Screen())
        {
            DateTime from = new DateTime(2027, 2, 1), to = new DateTime(2027, 2, 28);
            // Both dates are written with the same "d" short-date pattern that the expected
            // message uses, so the check does not depend on the machine's culture.
            screen.Get<EpiDateTimeEditor>("tdtFromDate").Text = from.ToString("d");
            screen.Get<EpiDateTimeEditor>("tdtToDate").Text = to.ToString("d");
            screen.Get<EpiUltraCombo>("cboStyle").Value = 2;
            screen.Click("Print");
            // The message is only read after ArchivedReports, so the assertion checks what that
            // step left in EpiMessageBox.LastText.
            screen.Click("ArchivedReports");
            Assert.EndsWith(string.Format("Print {0:d} - {1:d} style 2", from, to), EpiMessageBox.LastText);
        }
    }

    [Fact]
    public void SubmitOnAScheduleKeepsARecurringTaskAndWritesItsNumberBack()
    {
        using (Screen screen = new Screen())
        {
            // A long is used because the task's AgentSchedNum is compared with 2L below.
            screen.Get<EpiUltraCombo>("cboSchedule").Value = 2L;
            screen.Get<EpiCheckBox>("chkRecurring").Checked = true;
            screen.Click("Submit");
            // Submit is expected to write the new task's number into the row's AgentTaskNum, and
            // that number is used as the key into the shared task table.
            AgentTask task = AGVATPurchaseImpl.Tasks[(int)screen.Row["AgentTaskNum"]];
            Assert.Equal("Erp.UIRpt.AGVATPurchase", task.ProgramName);
            Assert.Equal(2L, task.AgentSchedNum);
            Assert.True(task.RecurringTask);
        }
    }

    [Fact]
    public void DefaultsComeBackAfterClearUntilRemoved()
    {
        // Runs under its own user name instead of "manager", which keeps its saved defaults apart
        // from the other tests.
        using (Screen screen = new Screen("defaults"))
        {
            screen.Get<EpiTextBox>("txtUserDesc").Text = "mine";
            screen.Click("SaveDefaults");
            // Clear brings back the saved text, and after RemoveDefaults the same Clear leaves the
            // field empty.
            screen.Click("Clear");
            Assert.Equal("mine", screen.Get<EpiTextBox>("txtUserDesc").Text);
            screen.Click("RemoveDefaults");
            screen.Click("Clear");
            Assert.Equal("", screen.Get<EpiTextBox>("txtUserDesc").Text);
        }
    }

    [Fact]
    public void SavedTaskLoadsBack()
    {
        using (Screen screen = new Screen())
        {
            screen.Get<EpiTextBox>("txtUserDesc").Text = "task";
            screen.Click("SaveTask");
            // Saving must hand out a task number above zero.
            Assert.True((int)screen.Row["AgentTaskNum"] > 0);
            screen.Get<EpiTextBox>("txtUserDesc").Text = "edited";
            screen.Click("LoadTask");
            // After LoadTask, TaskNote holds the saved "task" and not "edited", which shows the
            // text box feeds that column.
            Assert.Equal("task", screen.Row["TaskNote"]);
        }
    }

    [Fact]
    public void LoadAgentTaskRestoresASubmittedTaskAndKeepsTheScreenForAnUnknownOne()
    {
        using (Screen screen = new Screen())
        {
            screen.Get<EpiUltraCombo>("cboSchedule").Value = 1L;
            screen.Get<EpiTextBox>("txtUserDesc").Text = "agent";
            screen.Click("Submit");
            screen.Get<EpiTextBox>("txtUserDesc").Text = "edited";
            screen.Click("LoadAgentTask");
            Assert.Equal("agent", screen.Get<EpiTextBox>("txtUserDesc").Text);
            // A second adapter on the same transaction reads the parameters straight from the
            // agent, using agent ID, schedule 1 and the submitted task number, to check what
            // Submit stored.
            AGVATPurchaseAdapter fresh = new AGVATPurchaseAdapter(screen.Trans);
            fresh.BOConnect();
            fresh.GetParamsFromAgent(EpiReportTransaction.AgentID, 1L, (int)screen.Row["AgentTaskNum"]);
            Assert.Equal("agent", fresh.ReportData.AGVATPurchaseParam.Rows[0]["TaskNote"]);

            // Task 9999 was never submitted, so the load is expected to leave the row as it was.
            screen.Row["AgentTaskNum"] = 9999;
            screen.Click("LoadAgentTask");
            Assert.Equal("agent", screen.Row["TaskNote"]);
            // Schedule 0 sends Print down the immediate path again.
            screen.Row["AgentSchedNum"] = 0L;
            screen.Click("Print");
            screen.Click("ArchivedReports");
            Assert.Contains("Print", EpiMessageBox.LastText);
        }
    }

    [Fact]
    public void TokensForDateButNoneForAnUnknownType()
    {
        using (Screen screen = new Screen())
        {
            screen.Click("DateTokens");
            Assert.Contains("Today", EpiMessageBox.LastText);
            // The first adapter in the transaction's list is the report adapter.
            AGVATPurchaseAdapter adapter = (AGVATPurchaseAdapter)screen.Trans.AdapterList[0];
            Assert.Equal("", adapter.GetTokenList("Unknown"));
        }
    }
}
