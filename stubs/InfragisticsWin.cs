// Replacement for the commercial control library's appearance, docking, status bar and grid parts (Infragistics.Win), built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// Imitates the library's appearance, docking, status bar and combo row types on Windows Forms,
    /// with most members only storing what they are given.
    /// </summary>
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Rounded1 }
    public enum AutoCompleteMode { Default, Suggest }

    public class Appearance
    {
        /// <summary>An image, or the index of one in the owner's image list.</summary>
        public object Image { get; set; }
        public Color ForeColorDisabled { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Standard }
}

namespace Infragistics.Win.UltraWinDock
{
    using Infragistics.Win.UltraWinTabs;

    public enum DockedLocation { DockedLeft, DockedRight, DockedTop }
    public enum ChildPaneStyle { TabGroup }
    public enum Location { Bottom }
    public enum DockAreaLayoutStyle { FillContainer }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public PaneSettings Settings { get; } = new PaneSettings();
        public Size Size { get; set; }
        internal DockAreaPane Parent { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// All five arguments are ignored, so the pane keeps no ids or floating and docked
        /// positions.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public string Key { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        public string Text { get; set; }
        /// <summary>True when this pane is the tab its group shows; a group shows its first pane.</summary>
        public bool IsSelectedTab => Parent == null || Parent.Panes.FirstOrDefault() == this;
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { Panes = new PaneCollection(this); }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public PaneCollection Panes { get; }
        public Size UnfilledSize { get; set; }
        public Guid DockedBefore { get; set; }

        public class PaneCollection : List<DockablePaneBase>
        {
            private readonly DockAreaPane owner;
            internal PaneCollection(DockAreaPane owner) { this.owner = owner; }
            public new void AddRange(IEnumerable<DockablePaneBase> panes)
            {
                foreach (var pane in panes) { pane.Parent = owner; Add(pane); }
            }
        }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container) { container?.Add(this); }
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public void BeginInit() { }
        /// <summary>
        /// Empty in this stub: no docked layout is built from DockAreas. The only effect on layout
        /// is that each DockControl makes a control added to it fill the panel.
        /// </summary>
        public void EndInit() { }

        public DockableControlPane PaneFromControl(Control control) =>
            DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().FirstOrDefault(p => p.Control == control);
    }

    /// <summary>A docking control of the manager: a panel that starts empty and fills its parent once it holds a control.</summary>
    public class DockControl : Panel
    {
        public DockControl() { Size = Size.Empty; }
        public UltraDockManager Owner { get; set; }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Dock = DockStyle.Fill;
        }
    }

    public class WindowDockingArea : DockControl { }
    public class DockableWindow : DockControl { }
    public class UnpinnedTabArea : DockControl { }
    public class AutoHideControl : DockControl { }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
        public string Key { get; set; }
        public PanelSizingMode SizingMode { get => Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; set => Label.Spring = value == PanelSizingMode.Spring; }
        public PanelStyle Style { get; set; }
        public string Text { get => Label.Text; set => Label.Text = value; }
    }

    /// <summary>A status strip at the bottom of its form; Date and Time panels show the current date and time.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly Timer clock = new Timer { Interval = 1000, Enabled = true };

        public UltraStatusBar()
        {
            Panels = new PanelCollection(this);
            clock.Tick += (s, e) => ShowClock();
        }

        public PanelCollection Panels { get; }
        public void BeginInit() { }
        public void EndInit() => ShowClock();

        private void ShowClock()
        {
            foreach (var panel in Panels)
            {
                if (panel.Style == PanelStyle.Date) panel.Text = DateTime.Now.ToShortDateString();
                if (panel.Style == PanelStyle.Time) panel.Text = DateTime.Now.ToShortTimeString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) clock.Dispose();
            base.Dispose(disposing);
        }

        public class PanelCollection : List<UltraStatusPanel>
        {
            private readonly UltraStatusBar bar;
            internal PanelCollection(UltraStatusBar bar) { this.bar = bar; }
            public UltraStatusPanel this[string key] => Find(p => p.Key == key);
            public new void AddRange(IEnumerable<UltraStatusPanel> panels)
            {
                foreach (var panel in panels) { Add(panel); bar.Items.Add(panel.Label); }
            }
        }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { DropDown, DropDownList }

    public class BandOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { }
        public bool ColHeadersVisible { get; set; }
        public BandOverride Override { get; } = new BandOverride();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridCell
    {
        public object Value { get; internal set; }
    }

    /// <summary>A combo's selected list row; Cells[column].Value reads that column.</summary>
    public class UltraGridRow
    {
        private readonly System.Data.DataRowView row;
        internal UltraGridRow(System.Data.DataRowView row) { this.row = row; }
        public Dictionary<string, UltraGridCell> Cells =>
            row.Row.Table.Columns.Cast<System.Data.DataColumn>().ToDictionary(c => c.ColumnName, c => new UltraGridCell { Value = row[c.ColumnName] });
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }
    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }
}
