// Stand-in for the client host framework's panels and controls (Ice.Lib.Framework): the control
// library's controls with the host's binding properties.
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();
        public string EpiSelectedSheet { get; set; }
    }

    public class EpiLabel : UltraLabel
    {
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : UltraGroupBox
    {
        public string EpiGuid { get; set; }
    }

    public class EpiTextBox : UltraTextEditor
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
    }

    public class EpiCheckBox : UltraCheckEditor
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
    }

    public class EpiDateTimeEditor : UltraDateTimeEditor
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
    }

    public class EpiUltraCombo : UltraCombo
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public string DBColumn { get; set; }
        public bool RetrieveOnActivate { get; set; }
    }
}

