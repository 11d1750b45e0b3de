// Stand-in for the client host framework's data views (Ice.Lib.Framework): a view over a table
// with a current row, the controls bound to its columns, and row rules that set those controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class EpiDataView
    {
        public DataView dataView;
        private readonly Dictionary<Control, string> bound = new Dictionary<Control, string>();
        private readonly List<RowRule> rules = new List<RowRule>();
        private bool refreshing;

        public int Row { get; set; }

        public int Column { get; } = -1;

        public bool HasRow
        {
            get { return dataView != null && Row >= 0 && Row < dataView.Count; }
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        /// <summary>Shows the current row in the bound controls and applies the row rules.</summary>
        public void Notify(EpiNotifyArgs args)
        {
            refreshing = true;
            try
            {
                foreach (KeyValuePair<Control, string> b in bound)
                {
                    object value = HasRow ? dataView[Row][b.Value] : null;
                    BoundProperty(b.Key).SetValue(b.Key, value is DBNull ? null : value);
                }
            }
            finally
            {
                refreshing = false;
            }
            foreach (RowRule rule in rules)
            {
                rule.Apply(HasRow && rule.Holds(dataView[Row]));
            }
        }

        /// <summary>Binds the control's value to the column: changes reach the current row as they are made.</summary>
        internal void Bind(Control control, string column)
        {
            bound[control] = column;
            PropertyDescriptor property = BoundProperty(control);
            property.AddValueChanged(control, delegate
            {
                object value = property.GetValue(control) ?? DBNull.Value;
                if (!refreshing && HasRow && !value.Equals(dataView[Row][column]))
                {
                    dataView[Row].Row[column] = value;
                }
            });
        }

        internal void SetEnabled(string column, bool enabled)
        {
            foreach (KeyValuePair<Control, string> b in bound)
            {
                if (b.Value == column)
                {
                    b.Key.Enabled = enabled;
                }
            }
        }

        private static PropertyDescriptor BoundProperty(Control control)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(control);
            return properties["Value"] ?? properties["Checked"] ?? properties["Text"];
        }
    }

    public class EpiNotifyArgs : EventArgs
    {
        /// <summary>
        /// The sender, row and column are all ignored in this stub, whereas the host's notify
        /// arguments keep them for the view's listeners.
        /// </summary>
        public EpiNotifyArgs(object sender, int row, int column)
        {
        }
    }

    public enum RuleCondition { Equals, GreaterThan }

    public enum SettingStyle { ReadOnly }

    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal bool Holds(DataRowView row)
        {
            object current = row[column];
            if (current is DBNull)
            {
                return false;
            }
            int compared = Comparer.Default.Compare(current, Convert.ChangeType(value, current.GetType()));
            return condition == RuleCondition.Equals ? compared == 0 : compared > 0;
        }

        internal void Apply(bool holds)
        {
            foreach (RuleAction action in actions)
            {
                action.Apply(holds);
            }
        }
    }

    public class RuleAction
    {
        private readonly EpiTransaction transaction;
        private readonly string binding;

        private RuleAction(EpiTransaction transaction, string binding)
        {
            this.transaction = transaction;
            this.binding = binding;
        }

        /// <summary>While the rule holds, the controls bound to "View.Column" are read-only.</summary>
        public static RuleAction AddControlSettings(EpiTransaction transaction, string binding, SettingStyle style)
        {
            // The style argument is ignored in this stub and the controls are simply disabled
            // while the rule holds, unlike the host, where the given SettingStyle decides how the
            // controls are set.
            return new RuleAction(transaction, binding);
        }

        internal void Apply(bool holds)
        {
            string[] parts = binding.Split('.');
            transaction.views[parts[0]].SetEnabled(parts[1], !holds);
        }
    }
}
