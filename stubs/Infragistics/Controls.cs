// Stand-in for the third-party WinForms control library (Infragistics.Win): plain WinForms
// controls and property holders with only the members that the report screen's files use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance
    {
        public Color ForeColorDisabled { get; set; }
    }

    public enum AutoCompleteMode { Suggest }

    public enum UIElementBorderStyle { Etched }

    public enum DefaultableBoolean { Default, True, False }

    namespace UltraWinMaskedEdit
    {
        public enum AutoFillDate { None, MonthAndYear }
    }

    namespace UltraWinTabs
    {
        public enum TabStyle { Standard }
    }

    namespace Misc
    {
        public class UltraLabel : Label
        {
            /// <summary>
            /// Appearance stays null until it is assigned in this stub, unlike the library's
            /// controls, which create an appearance object when it is first read.
            /// </summary>
            public Appearance Appearance { get; set; }
        }

        public class UltraGroupBox : GroupBox, ISupportInitialize
        {
            void ISupportInitialize.BeginInit() { }
            void ISupportInitialize.EndInit() { }
        }
    }

    namespace UltraWinEditors
    {
        public class UltraTextEditor : TextBox, ISupportInitialize
        {
            public Appearance Appearance { get; set; }
            void ISupportInitialize.BeginInit() { }
            void ISupportInitialize.EndInit() { }
        }

        public class UltraCheckEditor : CheckBox, ISupportInitialize
        {
            public Color BackColorInternal { get; set; }
            void ISupportInitialize.BeginInit() { }
            void ISupportInitialize.EndInit() { }
        }

        /// <summary>
        /// A text box that reads a date from its text: Value is the date typed, or null when the
        /// text is empty; text that is not (yet) a date leaves Value as it was.
        /// </summary>
        public class UltraDateTimeEditor : TextBox, ISupportInitialize
        {
            private object value;

            public event EventHandler ValueChanged;

            public Appearance Appearance { get; set; }

            public UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }

            public object Value
            {
                get { return value; }
                set { Text = value == null ? "" : ((DateTime)value).ToString("d", CultureInfo.CurrentCulture); }
            }

            protected override void OnTextChanged(EventArgs e)
            {
                base.OnTextChanged(e);
                DateTime date;
                if (Text.Length == 0)
                {
                    value = null;
                }
                else if (DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                {
                    value = date;
                }
                else
                {
                    return;
                }
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }

            void ISupportInitialize.BeginInit() { }
            void ISupportInitialize.EndInit() { }
        }
    }

    namespace UltraWinGrid
    {
        public enum UltraComboStyle { DropDown, DropDownList }

        public class UltraGridBand
        {
            public UltraGridBand(string key, int index) { }
        }

        public class UltraGridLayout
        {
            public UIElementBorderStyle BorderStyle { get; set; }
        }

        /// <summary>
        /// A drop-down list over a data source; Value is the selected row's value member, or null.
        /// </summary>
        public class UltraCombo : ComboBox, ISupportInitialize
        {
            public event EventHandler ValueChanged;

            public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

            /// <summary>
            /// The mode is only stored in this stub and the list offers no suggestions, while the
            /// library's combo suggests matches as the user types in Suggest mode.
            /// </summary>
            public new AutoCompleteMode AutoCompleteMode { get; set; }

            public new UltraComboStyle DropDownStyle
            {
                get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
                set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
            }

            public object Value
            {
                get { return SelectedValue; }
                set
                {
                    if (value == null) { SelectedIndex = -1; }
                    else { SelectedValue = value; }
                }
            }

            protected override void OnSelectedValueChanged(EventArgs e)
            {
                base.OnSelectedValueChanged(e);
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }

            void ISupportInitialize.BeginInit() { }
            void ISupportInitialize.EndInit() { }
        }
    }
}
