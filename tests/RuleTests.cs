/*
 * Checks the rules the screen keeps as values change. Recurring can only be set when a schedule is
 * chosen, and the schedule locks once a task exists. The adapter's BpmContext and its refusal of a
 * wrong sender are also checked, as are the lookup filters built from saved lists.
 */
using System;
using System.Collections.Generic;
using Erp.Adapters;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Xunit;

public class RuleTests
{
    [Fact]
    public void RecurringFollowsTheScheduleAndScheduleLocksOnceATaskExists()
    {
        using (Screen screen = new Screen())
        {
            EpiUltraCombo schedule = screen.Get<EpiUltraCombo>("cboSchedule");
            EpiCheckBox recurring = screen.Get<EpiCheckBox>("chkRecurring");
            // With no schedule chosen, recurring starts disabled.
            Assert.False(recurring.Enabled);
            schedule.Value = 1L;
            Assert.True(recurring.Enabled);
            Assert.True(schedule.Enabled);
            screen.Click("Submit");
            // Once Submit has created a task, the schedule can no longer be changed.
            Assert.False(schedule.Enabled);
        }
    }

    [Fact]
    public void ScheduleBackToNowClearsRecurringUntilTheFormCloses()
    {
        // No using block here, because the test must still reach the row after Dispose.
        Screen screen = new Screen();
        screen.Get<EpiUltraCombo>("cboSchedule").Value = 3L;
        screen.Get<EpiCheckBox>("chkRecurring").Checked = true;
        screen.Get<EpiUltraCombo>("cboSchedule").Value = 0L;
        Assert.Equal(false, screen.Row["RecurringTask"]);
        Assert.False(screen.Get<EpiCheckBox>("chkRecurring").Checked);
        screen.Get<EpiUltraCombo>("cboSchedule").Value = 3L;
        screen.Get<EpiCheckBox>("chkRecurring").Checked = true;
        // A null schedule clears recurring just as 0 does.
        screen.Get<EpiUltraCombo>("cboSchedule").Value = null;
        Assert.Equal(false, screen.Row["RecurringTask"]);

        screen.Row["AgentSchedNum"] = 3L;
        screen.Row["RecurringTask"] = true;
        // After the form closes, a schedule of 0 no longer clears RecurringTask, so the handler
        // stops acting at close.
        screen.Dispose();
        screen.Row["AgentSchedNum"] = 0L;
        Assert.Equal(true, screen.Row["RecurringTask"]);
    }

    [Fact]
    public void BpmContextPassesThroughAndAnInvalidSenderIsRefused()
    {
        using (Screen screen = new Screen())
        {
            AGVATPurchaseAdapter connected = (AGVATPurchaseAdapter)screen.Trans.AdapterList[0];
            // Only a connected adapter carries a BpmContext, and a freshly built one has none.
            Assert.NotNull(connected.BpmContext);
            Assert.Null(new AGVATPurchaseAdapter(screen.Trans).BpmContext);
            // Construction with a sender that is not a transaction succeeds, but BOConnect then
            // fails with the message "invalidSender".
            ApplicationException refused = Assert.Throws<ApplicationException>(() => new AGVATPurchaseAdapter(new object()).BOConnect());
            Assert.Equal("invalidSender", refused.Message);
        }
    }

    [Fact]
    public void SavedListsReachTheLookupsAndEmptyListsAskNothing()
    {
        using (Screen screen = new Screen("lookups"))
        {
            // Worked example of the tilde-separated lists. "12~x3~7" is expected to become
            // "CustNum in (12,3,7)", and "A~B'C" is expected to become "lookup(PartNum, 'A,B''C')
            // > 0", with the quote doubled.
            screen.Row["CustNumList"] = "12~x3~7";
            screen.Row["Parts"] = "A~B'C";
            screen.Click("SaveDefaults");
            SearchFunctions.Asked.Clear();
            screen.Click("Clear");
            Assert.Equal(new[]
            {
                new KeyValuePair<string, string>("CustomerAdapter", "CustNum in (12,3,7)"),
                new KeyValuePair<string, string>("PartAdapter", "lookup(PartNum, 'A,B''C') > 0")
            }, SearchFunctions.Asked);

            screen.Click("RemoveDefaults");
            SearchFunctions.Asked.Clear();
            screen.Click("Clear");
            // With the defaults removed, the lists are empty and Clear makes no lookup calls.
            Assert.Empty(SearchFunctions.Asked);
        }
    }
}
