// Stand-in for the control suite (Infragistics.Win...): the types and members that the panels' designers use.
// The dock manager's one real job: on EndInit it puts each pane's Control into the panel that owns it, docked to fill.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { False }
    public enum UIElementBorderStyle { None, Rounded1 }
    public enum AutoCompleteMode { Append, Suggest }

    public class FontData
    {
    }

    public class Appearance
    {
        public FontData FontData { get; } = new FontData();
        public string ForceApplyResources { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Flat }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { DropDownList }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The key and parent index are ignored, so a band here has no key, unlike the suite's
        /// band, which takes its key from this constructor.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
        }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedTop, Floating }
    public enum ChildPaneStyle { TabGroup }
    public enum Location { Bottom }
    public enum DockAreaLayoutStyle { FillContainer }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid floatingParentId, int floatingParentIndex)
        {
        }
        public string Key { get; set; }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
        }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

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
        private readonly Control hostControl;

        public UltraDockManager(Control hostControl)
        {
            this.hostControl = hostControl;
        }
        public List<DockableControlPane> ControlPanes { get; } = new List<DockableControlPane>();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool UseDefaultContextMenus { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// No docking areas, captions or tabs are built here: each pane's control just fills the
        /// host, whereas the suite's dock manager places panes in the docking areas and windows
        /// that the designer describes.
        /// </summary>
        public void EndInit()
        {
            foreach (DockableControlPane pane in ControlPanes)
            {
                if (pane.Control != null)
                {
                    pane.Control.Dock = DockStyle.Fill;
                    hostControl.Controls.Add(pane.Control);
                    // Docked last, so it fills what the docking areas leave.
                    pane.Control.BringToFront();
                }
            }
        }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }
}
