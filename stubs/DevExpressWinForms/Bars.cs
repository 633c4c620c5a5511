// Stand-in for the vendor's toolbars (DevExpress.XtraBars, .Ribbon) as 003 calls them: bar items hold
// their designer settings; a bar manager lays each bar's linked items out as a ToolStrip in the bar
// dock control of the bar's side, and a click raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarCanDockStyle { All, Top, Bottom, Left, Right, Floating, Standalone }
    public enum BarDockStyle { None, Top, Bottom, Left, Right, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public string Hint { get; set; } = "";
        public int Id { get; set; }
        public bool Enabled { get; set; } = true;
        public int GroupIndex { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        public object Tag { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>The text the tool strip shows for this item.</summary>
        internal virtual string DisplayText => Caption;
        internal virtual void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarButtonItem : BarItem
    {
        public bool ActAsDropDown { get; set; }
    }

    public class BarStaticItem : BarItem { }

    public class BarToolbarsListItem : BarItem { }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarOptions
    {
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public DevExpress.Utils.DefaultBoolean TransparentEditorsMode { get; set; }
        public DevExpress.Utils.ImageCollectionStreamer ImageStream { get; set; }

        public void BeginInit() { }

        /// <summary>Puts a ToolStrip for each bar into the dock control on the bar's side.</summary>
        public virtual void EndInit()
        {
            foreach (var bar in Bars)
            {
                var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                var host = DockControls.FirstOrDefault(d => d.Dock == dock);
                if (host == null) continue;
                var strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
                foreach (var link in bar.LinksPersistInfo)
                {
                    var item = link.Item;
                    if (item == null || item.Visibility == BarItemVisibility.Never) continue;
                    if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                    var button = new ToolStripButton(item.DisplayText) { ToolTipText = item.Hint, Enabled = item.Enabled };
                    button.Click += (s, e) => item.PerformClick();
                    if (item.Alignment == BarItemLinkAlignment.Right) button.Alignment = ToolStripItemAlignment.Right;
                    strip.Items.Add(button);
                }
                host.Controls.Add(strip);
                host.Height += strip.PreferredSize.Height;
            }
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public bool ShowRightPane { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonControl : Control { }
    public class RibbonStatusBar : Control { }
}
