// Stand-in for the dock parts of the third-party control library (Infragistics.Win.UltraWinDock):
// the dock manager only holds its settings, and the docking containers fill their parent.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum Location { Bottom }

    public enum DockedLocation { DockedBottom }

    public enum ChildPaneStyle { TabGroup }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public bool UseDefaultContextMenus { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public abstract class DockablePaneBase
    {
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location and id are dropped in this stub, while the library's pane keeps the docked
        /// location it was made for.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size Size { get; set; }
        public Size UnfilledSize { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        private Control control;

        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid floatingId, int floatingIndex) { }

        /// <summary>The pane's control fills the window it is docked in.</summary>
        public Control Control
        {
            get { return control; }
            set { control = value; control.Dock = DockStyle.Fill; }
        }

        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public Size Size { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public DockableWindow()
        {
            Dock = DockStyle.Fill;
        }

        public UltraDockManager Owner { get; set; }
    }
}
