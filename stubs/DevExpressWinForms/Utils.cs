// Stand-in for the vendor's utility namespaces (DevExpress.Utils, .Utils.Menu, .LookAndFeel, .Skins,
// .Data, .Data.PivotGrid, .Export) as 003 calls them: format and boolean options, layout options,
// popup menus, look-and-feel and skin switches (plain settings with no effect).
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum VertAlignment { Default, Top, Center, Bottom }
    // How freely outside addresses may be read; a plain setting (the stand-in reads none).
    public enum UrlAccessSecurityLevel { Unrestricted }
    public static class UrlAccessSecurityLevelSetting
    {
        public static UrlAccessSecurityLevel SecurityLevel { get; set; }
    }
    public enum HorzAlignment { Default, Near, Center, Far }

    /// <summary>A display format: FormatString is applied to values when FormatType is not None.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            if (FormatString.Contains("{0")) return string.Format(FormatString, value);
            return value is IFormattable f ? f.ToString(FormatString, null) : Convert.ToString(value);
        }

        /// <summary>The format as a .NET format string for a DataGridView cell style.</summary>
        internal string CellStyleFormat
        {
            get
            {
                if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return "";
                var s = FormatString;
                if (s.StartsWith("{0:") && s.EndsWith("}")) s = s.Substring(3, s.Length - 4);
                return s;
            }
        }
    }

    public class OptionsLayoutBase
    {
        public static readonly OptionsLayoutBase FullLayout = new OptionsLayoutBase();
    }

    /// <summary>Designer-only appearance settings; kept, never drawn.</summary>
    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class DXMouseEventArgs : System.Windows.Forms.MouseEventArgs
    {
        public DXMouseEventArgs(System.Windows.Forms.MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) { }
        public bool Handled { get; set; }
    }

    /// <summary>Holds an image list's serialized designer data; not used.</summary>
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(System.ComponentModel.IContainer container) { }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption, EventHandler click = null) { Caption = caption; if (click != null) Click += click; }
        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public event EventHandler Click;
        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class DXMenuItemCollection : List<DXMenuItem> { }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }

    /// <summary>A popup menu shown as a ContextMenuStrip.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public void ShowPopup(System.Windows.Forms.Control control, Point pos)
        {
            var strip = new System.Windows.Forms.ContextMenuStrip();
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                var i = item;
                // A DXSubMenuItem becomes a plain entry here because its own Items are never
                // added, so nested menus do not open as they do in the library.
                var mi = new System.Windows.Forms.ToolStripMenuItem(i.Caption) { Enabled = i.Enabled };
                mi.Click += (s, e) => i.PerformClick();
                strip.Items.Add(mi);
            }
            if (strip.Items.Count > 0) strip.Show(control, pos);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null);
        public UserLookAndFeel(object owner) { }
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public void SetSkinStyle(string skinName) => SkinName = skinName;
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
        public static void EnableMdiFormSkins() { }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, Custom }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }

    public static class ExportSettings
    {
        public static ExportType DefaultExportType { get; set; }
    }
}
