// Stand-in for the vendor's editors (DevExpress.XtraEditors, .Controls, .Repository) and its wait
// form and progress panel (DevExpress.XtraWaitForm) as 003 calls them: TextEdit is
// a TextBox, SimpleButton a Button, XtraMessageBox the WinForms MessageBox; repository items only
// hold their designer settings.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : TextBox
    {
        /// <summary>
        /// EditValue is always the box's text as a string: setting a number or date stores its
        /// text, and reading it back gives that string. The library's EditValue keeps the value's
        /// own type.
        /// </summary>
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
    }

    public class TextEdit : BaseEdit { }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        /// <summary>
        /// The look-and-feel argument is ignored, so the box always has the plain system look.
        /// </summary>
        public static DialogResult Show(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
    }

    public static class XtraMessageBoxFormStrings
    {
        public static string TextRetry = "Retry";
        public static string TextOk = "OK";
        public static string TextCancel = "Cancel";
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, OK, Close, Plus, Minus, DropDown }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    public class RepositoryItem : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton> { }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public bool AutoComplete { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemProgressBar : RepositoryItem { }

    public class RepositoryItemZoomTrackBar : RepositoryItem
    {
        public VertAlignment Alignment { get; set; }
        public bool AllowFocused { get; set; } = true;
        public int Maximum { get; set; } = 10;
        public int Minimum { get; set; }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small borderless form that shows a wait message.</summary>
    public class WaitForm : Form
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }

        public virtual void SetCaption(string caption) => Text = caption;
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    /// <summary>A wait panel: an animated progress bar under a caption and a description.</summary>
    public class ProgressPanel : Control
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 22, Text = "Please Wait", Font = new Font(FontFamily.GenericSansSerif, 11f) };
        private readonly Label description = new Label { Dock = DockStyle.Top, Height = 18, Text = "Loading ..." };
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Top, Height = 8, Style = ProgressBarStyle.Marquee };

        public ProgressPanel()
        {
            Controls.Add(bar);
            Controls.Add(description);
            Controls.Add(caption);
        }

        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        /// <summary>
        /// AutoHeight, BarAnimationElementThickness and ImageHorzOffset are only stored and change
        /// nothing on screen, unlike in the library.
        /// </summary>
        public bool AutoHeight { get; set; }
        public int BarAnimationElementThickness { get; set; }
        public int ImageHorzOffset { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
    }
}
