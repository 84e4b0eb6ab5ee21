// Stand-in for the commercial control suite (Infragistics.Win, .UltraWinDock, .UltraWinTabs, .UltraWinGrid):
// only the types and members that the designer files set, on top of plain WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance { }
    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { None, Suggest }
    public enum UIElementBorderStyle { None, Etched }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { DropDown, DropDownList }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The key and parent band index are ignored here; in the suite they name the band and
        /// place it under its parent band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
    }
}

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft }
    public enum ChildPaneStyle { TabGroup }
    public enum Location { Top }

    public class DockablePaneBase
    {
        public Size Size { get; set; }
        public string Text { get; set; }
    }

    /// <summary>A pane shows its control filling the window that holds it.</summary>
    public class DockableControlPane : DockablePaneBase
    {
        Control control;

        /// <summary>
        /// All five arguments are ignored here; in the suite they identify the pane, its parent and
        /// its position, now and originally.
        /// </summary>
        public DockableControlPane(Guid id, Guid parentId, int index, Guid originalParentId, int originalIndex) { }

        public Control Control
        {
            get { return control; }
            set { control = value; control.Dock = DockStyle.Fill; }
        }

        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane
    {
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size Size { get; set; }
        public Size UnfilledSize { get; set; }
    }

    public class DockGroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class DockPaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public DockGroupSettings DefaultGroupSettings { get; } = new DockGroupSettings();
        public DockPaneSettings DefaultPaneSettings { get; } = new DockPaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public bool UseDefaultContextMenus { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>
    /// A window is hidden until a control is put in it; then it fills the docking area, whatever
    /// location the designer gives it.
    /// </summary>
    public class DockableWindow : Panel
    {
        public DockableWindow()
        {
            Visible = false;
        }

        public UltraDockManager Owner { get; set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            Dock = DockStyle.Fill;
            Visible = true;
        }
    }
}
