// Replacement for the commercial toolbar library (Infragistics.Win.UltraWinToolbars), rendering its toolbars as Windows Forms ToolStrips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Imitates the toolbar library on Windows Forms: root tools hold shared caption, enabled and
    /// visible state that is pushed to every ToolStrip item made for their key, and each toolbar
    /// becomes a ToolStrip when the host form loads.
    /// </summary>
    public enum DropDownArrowStyle { Standard, Segmented }
    public enum StateButtonMenuDisplayStyle { DisplayToolImage }
    public enum DockedPosition { Left, Right, Top, Bottom }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolBase Tool { get; internal set; }
    }

    /// <summary>The tools of a toolbar or popup menu; the indexer by key finds the first tool with that key.</summary>
    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key] => Find(t => t.Key == key);
    }

    public class RootToolsCollection : ToolsCollection
    {
        public RootToolsCollection Tools => this;
    }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>The properties one key shares across every place its tool is shown.</summary>
    public class SharedProps
    {
        private readonly List<ToolStripItem> items = new List<ToolStripItem>();
        private string caption;
        private bool enabled = true, visible = true;

        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        public Shortcut Shortcut { get; set; }
        public string Caption { get => caption; set { caption = value; items.ForEach(i => i.Text = value); } }
        public bool Enabled { get => enabled; set { enabled = value; items.ForEach(i => i.Enabled = value); } }
        public bool Visible { get => visible; set { visible = value; items.ForEach(i => i.Visible = value); } }

        internal void Attach(ToolStripItem item)
        {
            items.Add(item);
            item.Text = caption;
            item.Enabled = enabled;
            item.Visible = visible;
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public SharedProps SharedPropsInternal => SharedProps;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is ignored, so these buttons form no group, unlike the library, where
        /// state buttons sharing an option set act together.
        /// </summary>
        public StateButtonTool(string key, string optionSet) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public string Text { get; set; }
    }

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition position;
        public UltraToolbarsManager ToolbarsManager { get; set; }
        public DockedPosition DockedPosition
        {
            get => position;
            set { position = value; Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString()); }
        }
    }

    /// <summary>
    /// Keeps the root tools (one per key) and the toolbars that show instances of them. When the
    /// host form loads, each toolbar becomes a ToolStrip in the Top dock area; a click on any
    /// instance raises ToolClick with the root tool.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }

        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public RootToolsCollection Tools { get; } = new RootToolsCollection();
        public event EventHandler<ToolClickEventArgs> ToolClick;

        public void BeginInit() { }

        public void EndInit()
        {
            // Toolbars appear only once a host Form raises Load. A container that is not a Form
            // gets no toolbars here, unlike the library.
            if (DockWithinContainer is Form form) form.Load += (s, e) => Render();
        }

        private void Render()
        {
            // Every toolbar goes into the Top dock area, laid out by row and then column. First
            // throws when the form has no Top area.
            var area = DockWithinContainer.Controls.OfType<UltraToolbarsDockArea>().First(a => a.DockedPosition == DockedPosition.Top);
            int y = 0;
            foreach (var row in Toolbars.GroupBy(t => t.DockedRow).OrderBy(g => g.Key))
            {
                int x = 0, height = 0;
                foreach (var toolbar in row.OrderBy(t => t.DockedColumn))
                {
                    var strip = new ToolStrip { Dock = DockStyle.None, GripStyle = ToolStripGripStyle.Hidden, Location = new Point(x, y), Text = toolbar.Text };
                    AddItems(strip.Items, toolbar.NonInheritedTools, false);
                    area.Controls.Add(strip);
                    x += strip.Width;
                    height = Math.Max(height, strip.Height);
                }
                y += height;
            }
            area.Height = y;
        }

        private void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool inMenu)
        {
            foreach (var tool in tools)
            {
                if (tool.InstanceProps.IsFirstInGroup) items.Add(new ToolStripSeparator());
                items.Add(MakeItem(Tools[tool.Key] ?? tool, inMenu));
            }
        }

        private ToolStripItem MakeItem(ToolBase root, bool inMenu)
        {
            ToolStripItem item;
            if (root is PopupMenuTool popup)
            {
                var dropDown = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton { ShowDropDownArrow = false };
                AddItems(dropDown.DropDownItems, popup.Tools, true);
                item = dropDown;
            }
            else if (root is ControlContainerTool container)
            {
                var control = DockWithinContainer.Controls.Find(container.ControlName, true)[0];
                control.Visible = true;
                control.MinimumSize = control.Size;
                item = new ToolStripControlHost(control);
            }
            else
            {
                item = inMenu ? new ToolStripMenuItem { ShortcutKeys = (Keys)root.SharedProps.Shortcut } : (ToolStripItem)new ToolStripButton();
                item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs { Tool = root });
            }
            item.Name = root.Key;
            root.SharedProps.Attach(item);
            if (root is PopupMenuTool menu)
            {
                // A popup menu is shown exactly when it holds a visible tool.
                item.Visible = menu.Tools.Any(t => (Tools[t.Key] ?? t).SharedProps.Visible);
            }
            return item;
        }
    }
}
