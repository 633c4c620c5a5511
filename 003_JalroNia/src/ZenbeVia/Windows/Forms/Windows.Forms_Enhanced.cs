/*
 * Subclasses of the standard Windows Forms controls that add a caller-set ControlCode string and
 * fixed behaviour: preset images, captions and sizes, colour changes on focus, and handing key
 * presses to General.SetFocustoNextControl. The toolbar-style buttons rewrite a caption and Tag
 * each time their text changes. The ComboBox keeps typed text across a committed selection and
 * converts values it is given to its list's key type. It also records itself in
 * General.PreviousActiveControl on leave, which a ComboBox focuses again on a Left-arrow press at
 * caret position zero. Several controls force their own size from inside their resize handlers,
 * and the date controls parse their text into dates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    #region System Controls

    #region Buttons

    /// <summary>
    /// Shows the delete image from construction, but its caption and Tag are written only in the
    /// TextChanged handler. A button whose Text never changes after construction therefore keeps a
    /// null Tag.
    /// </summary>
    public sealed class DeleteButton : CommonButton
    {
        public DeleteButton()
        {
            this.TextChanged += new EventHandler(DeleteButton_TextChanged);
            this.Image = JalroNia.Properties.Resources.Delete_16x16;
        }

        private void DeleteButton_TextChanged(object sender, EventArgs e)
        {
            // When LangName equals the tested value, the caption becomes a fixed Arabic word. That
            // assignment raises TextChanged again, and the second pass writes the same caption, so
            // the handler settles. Tag is written on every text change, whatever the language.
            if (MultiLang.LangSettings.LangName == "123") this.Text = "حذف";
            this.Tag = "Delete";
        }
    }

    /// <summary>
    /// Follows the same TextChanged pattern as DeleteButton, with the cancel image and Tag
    /// "Cancel".
    /// </summary>
    public sealed class ClearButton : CommonButton
    {
        public ClearButton()
        {
            this.TextChanged += new EventHandler(ClearButton_TextChanged);
            this.Image = JalroNia.Properties.Resources.Cancel_16x16;
        }

        private void ClearButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "789") this.Text = "خروج";
            this.Tag = "Cancel";

        }
    }

    /// <summary>
    /// Shows the open image and sets Tag to "Cancel", the same Tag ClearButton writes.
    /// </summary>
    public sealed class CloseButton : CommonButton
    {
        public CloseButton()
        {
            this.TextChanged += new EventHandler(CloseButton_TextChanged);
            this.Image = JalroNia.Properties.Resources.Open_16x16;
            this.Click += new EventHandler(this.CloseButton_Click);
        }

        private void CloseButton_Paint(object sender, PaintEventArgs e)
        {
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
        }
        private void CloseButton_TextChanged(object sender, EventArgs e)
        {
            // Same caption-then-Tag order as the other buttons, so Tag is only set once some text
            // has been assigned.
            if (MultiLang.LangSettings.LangName == "123") this.Text = "خروج";
            this.Tag = "Cancel";
        }
    }

    /// <summary>
    /// Shows the settings image and sets Tag "Settings" after a text change, by the same
    /// TextChanged pattern as the buttons above.
    /// </summary>
    public sealed class SettingsButton : CommonButton
    {
        public SettingsButton()
        {
            this.TextChanged += new EventHandler(SettingsButton_TextChanged);
            this.Image = JalroNia.Properties.Resources.Settings_16x16;
        }

        private void SettingsButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName == "123") this.Text = "إعدادات";
            this.Tag = "Settings";
        }

        private void SaveButton_SizeChanged(object sender, EventArgs e)
        {
        }

    }

    /// <summary>
    /// Image-only square button that starts hidden and out of the tab order, so the host form must
    /// make it visible. A click opens a FormDesigner for the form that contains it.
    /// </summary>
    public sealed class DesignButton : Button
    {
        public DesignButton()
        {
            this.SizeChanged += new EventHandler(DesignButton_SizeChanged);
            this.Image = JalroNia.Properties.Resources.Settings_16x16;
            this.TextChanged += new EventHandler(DesignButton_TextChanged);
            this.Click += new EventHandler(DesignButton_Click);
            this.TabStop = false;
            this.Visible = false;
        }

        /// <summary>
        /// FindForm's result is cast to this namespace's Form type, so the button must sit on such
        /// a form; any other form fails the cast. ShowDialog blocks until the designer window
        /// closes.
        /// </summary>
        private void DesignButton_Click(object sender, EventArgs e)
        {
            string FormCode;
            Form objForm = (Form)this.FindForm();
            FormCode = objForm.FormCode;
            FormDesigner objFormDesigner = new FormDesigner(objForm);
            objFormDesigner.ShowDialog();
        }

        /// <summary>
        /// Any caption assigned is wiped so only the image shows; the TextChanged raised by the
        /// clearing finds the text already empty.
        /// </summary>
        private void DesignButton_TextChanged(object sender, EventArgs e)
        {
            this.Text = "";
        }

        /// <summary>
        /// Every resize is forced back to 28 by 28. Setting Height raises SizeChanged again, and
        /// the nested pass sets the same values, so the chain stops once both sides are 28.
        /// </summary>
        private void DesignButton_SizeChanged(object sender, EventArgs e)
        {
            this.Height = 28;
            this.Width = 28;
        }
    }

    /// <summary>
    /// Uses a vertical scroll bar as an up/down clicker: the position itself has no meaning, and
    /// only the direction of each move is reported through UpClick or DownClick.
    /// </summary>
    public class UpDownButton : System.Windows.Forms.VScrollBar
    {
        public delegate void UpClickHandler(object myObject, string ButtonName);
        public event UpClickHandler UpClick;
        public event UpClickHandler DownClick;
        /// <summary>
        /// Value seen at the previous ValueChanged; the only reference point for telling direction.
        /// </summary>
        int OldValue;

        public UpDownButton()
        {
            // A range of almost a billion steps each side of zero lets the arrows be clicked a
            // very long time before an end is reached. At an end the value cannot change, so no
            // event fires.
            this.Minimum = -999999999;
            this.Maximum = 999999999;
            // Both start at zero so the first move is compared with the real starting value.
            OldValue = this.Value = 0;
            this.ValueChanged += new EventHandler(UpD_ValueChanged);
            this.SizeChanged += new EventHandler(UpD_SizeChanged);
        }

        private void UpD_SizeChanged(object sender, EventArgs e)
        {
            // Heights up to 50 pixels are kept; anything taller is clipped to 50.
            if (this.Height > 50) this.Height = 50;

        }

        private void UpD_ValueChanged(object sender, EventArgs e)
        {
            // A vertical bar's value grows toward the bottom, so an increase is reported as
            // DownClick. Example: OldValue 0 and one down-arrow click at the default SmallChange
            // of 1 gives Value 1, so DownClick fires with the bar as sender. An unchanged value
            // fires neither event.
            if (OldValue < this.Value)
            {
                if (DownClick != null) DownClick(sender, "DownClick");
            }
            else if (OldValue > this.Value)
            {
                if (UpClick != null) UpClick(sender, "UpClick");
            }
            // Stored only after the event is raised. A handler that moves Value itself therefore
            // starts a nested ValueChanged that compares against the earlier value.
            OldValue = this.Value;
        }
    }

    /// <summary>
    /// Tiny non-tabbing button with no caption, fixed at 12 wide and 8 high.
    /// </summary>
    public sealed class GridDesignButton : Button
    {
        public GridDesignButton()
        {
            this.SizeChanged += new EventHandler(GridDesignButton_SizeChanged);
            this.TextChanged += new EventHandler(GridDesignButton_TextChanged);
            this.VisibleChanged += new EventHandler(GridDesignButton_VisibleChanged);
            this.Click += new EventHandler(GridDesignButton_Click);
            this.TabStop = false;
        }

        private void GridDesignButton_VisibleChanged(object sender, EventArgs e)
        {
            // The size is reapplied on every show or hide as well as on every resize, so layout
            // code cannot enlarge it.
            this.Height = 8;
            this.Width = 12;
        }

        private void GridDesignButton_Click(object sender, EventArgs e)
        {
        }

        private void GridDesignButton_TextChanged(object sender, EventArgs e)
        {
            this.Text = "";
        }

        private void GridDesignButton_SizeChanged(object sender, EventArgs e)
        {
            this.Height = 8;
            this.Width = 12;
        }
    }

    #endregion
    #region ComboBox

    /// <summary>
    /// Combo box that autocompletes from its own items, tints itself while focused, and hands keys
    /// to General's focus handling. It carries a text-restoring step for bound lists and a
    /// converting SelectedValue setter.
    /// </summary>
    public class ComboBox : System.Windows.Forms.ComboBox
    {
        #region Instance Members
        /// <summary>
        /// Free-form code set by callers; nothing in this code reads it, and the same holds for
        /// ControlCode on the other controls below.
        /// </summary>
        private string controlCode;
        private string controlValue;
        private bool allowNonListItem;
        /// <summary>
        /// Set true on Enter and never set false again here. It records that the box was focused,
        /// not that its value differed.
        /// </summary>
        private bool isValueChanged;

        /// <summary>
        /// Set by a KeyDown whose modifiers are exactly Control and cleared by a KeyUp with the
        /// same modifiers; exposed as HasControlKeyPressed.
        /// </summary>
        private bool isControlKeyPressed;
        /// <summary>
        /// Text captured when Enter is pressed, written back after a committed selection. Empty
        /// means there is nothing to restore.
        /// </summary>
        private string TempText;
        /// <summary>
        /// When false, key presses in an empty box are not handed to General.SetFocustoNextControl.
        /// </summary>
        private bool AllowEmptyValue;
        private bool autoFocusToNextControl;
        private bool autoFocusToPreviousControl;
        #endregion
        #region Properties
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public string ControlValue
        {
            get
            {
                return controlValue;
            }
            set
            {
                controlValue = value;
            }
        }
        public bool AllowNonListItem
        {
            get
            {
                return allowNonListItem;
            }
            set
            {
                allowNonListItem = value;
            }
        }
        public bool IsValueChanged
        {
            get
            {
                return isValueChanged;
            }
            set
            {
                isValueChanged = value;
            }
        }
        public bool HasControlKeyPressed
        {
            get
            {
                return isControlKeyPressed;
            }
            set
            {
                isControlKeyPressed = value;
            }
        }
        #endregion
        #region Instance Creation
        public ComboBox()
        {
            allowNonListItem = false;
            isValueChanged = false;
            isControlKeyPressed = false;
            TempText = "";
            AllowEmptyValue = true; // Default is TRUE
            autoFocusToNextControl = true;
            autoFocusToPreviousControl = true;
            // Suggestions and appended completions come only from the items already in the list,
            // not from any outside source.
            this.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.AllowDrop = true;
            this.DoubleBuffered = true;
            this.Enter += new EventHandler(ComboBox_Enter);
            this.Leave += new EventHandler(ComboBox_Leave);
            this.KeyDown += new KeyEventHandler(ComboBox_KeyDown);
            this.KeyUp += new KeyEventHandler(ComboBox_KeyUp);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(ComboBox_PreviewKeyDown);
            SelectionChangeCommitted += new EventHandler(ComboBox_SelectionChangeCommitted);
            this.MouseDown += new MouseEventHandler(ComboBox_MouseDown);
        }

        private void ComboBox_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Clearing the captured text makes a mouse pick keep the item it chose instead of
                // text left over from an earlier Enter press.
                TempText = "";
            }
            catch (Exception)
            {

            }
        }

        // Workaround defect of combo data binding text is erased when mouse selects value
        private void ComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Example: typing "Ab" and pressing Enter stores "Ab"; if that commits a
                // selection, the box text is set back to "Ab". Clearing afterward means each
                // captured text is restored at most once.
                if (TempText != "") this.Text = TempText;
                TempText = "";
            }
            catch (Exception)
            {

            }
        }

        private void ComboBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Taken in PreviewKeyDown, which runs before the key's own processing, so the
                // captured text is what the user typed before Enter acts on it.
                if (e.KeyCode == Keys.Return)
                {
                    TempText = this.Text;
                }

            }
            catch (Exception)
            {

            }
        }

        private void ComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control) HasControlKeyPressed = false;
        }

        private void ComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The cast holds because the constructor attaches this handler only to the instance
            // itself.
            ComboBox ControlHasBeenChanged = (ComboBox)sender;
            // Keys are handed on when empty values are allowed, or otherwise only when the box has
            // text. With AutoFoucsToNextControl false, nothing is handed on in either case.
            if (AllowEmptyValue && autoFocusToNextControl)
                General.SetFocustoNextControl(e.KeyCode);
            else if (ControlHasBeenChanged.Text != "" && autoFocusToNextControl)
                General.SetFocustoNextControl(e.KeyCode);
            // Modifiers must equal Control exactly, so a Ctrl+Shift press does not set the flag.
            if (e.Modifiers == Keys.Control) HasControlKeyPressed = true;
            // Left arrow with the caret at position 0 focuses General.PreviousActiveControl, which
            // ComboBox_Leave fills with the last ComboBox that lost focus.
            if (e.KeyCode == Keys.Left && this.SelectionStart == 0 && autoFocusToPreviousControl)
                General.PreviousActiveControl.Focus();

        }
        private void ComboBox_Leave(object sender, EventArgs e)
        {
            // Text matching no list item is refused when AllowNonListItem is false: focus is
            // requested back to the box, while empty text is accepted. The lines after still run,
            // so the colour and PreviousActiveControl are updated in both cases.
            if (this.SelectedIndex == -1 && allowNonListItem == false && this.Text.Length != 0) { this.Focus(); }
            this.BackColor = Color.White;
            General.PreviousActiveControl = this;
        }

        private void ComboBox_Enter(object sender, EventArgs e)
        {
            isValueChanged = true;
            // Pale blue marks the focused box; Leave sets it back to white.
            this.BackColor = Color.FromArgb(238, 244, 255);
        }

        public bool AllowEmptyString
        {
            get { return AllowEmptyValue; }
            set { AllowEmptyValue = value; }
        }
        public bool AutoFoucsToNextControl
        {
            get { return autoFocusToNextControl; }
            set { autoFocusToNextControl = value; }
        }
        public bool AutoFocusToPreviousControl
        {
            get { return autoFocusToPreviousControl; }
            set { autoFocusToPreviousControl = value; }
        }
        /// <summary>
        /// A value is converted to the type of the list's value column before its item is looked
        /// for, as the framework's binding does (an id given as text or int finds a bigint item).
        /// A value that does not convert is looked for as it is.
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                // Conversion runs only when a bound list (DataManager) exists and the value is not
                // null; the property type of the ValueMember column is the target. Because this
                // hides the base property with new, a set made through a
                // System.Windows.Forms.ComboBox reference skips the conversion.
                System.ComponentModel.PropertyDescriptor column = DataManager == null || value == null ? null : DataManager.GetItemProperties().Find(ValueMember, true);
                // Example: a list keyed by a long column given the string "42" is searched for
                // 42L. Text like "x" throws in ChangeType, which is swallowed, and "x" is passed
                // on unchanged.
                try { if (column != null) value = Convert.ChangeType(value, column.PropertyType); }
                catch (Exception) { }
                base.SelectedValue = value;
            }
        }
        #endregion
        #region Events
        private void ComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Walks the selection through every item of objcb, comparing SelectedValue and ID as
        /// strings. Each step changes the selection, so selection handlers run for each item
        /// visited. On a match that item stays selected and its text is returned. With no match the
        /// last item stays selected and "" is returned, as it is for any exception, such as a null
        /// ID. Example: values 5, 7, 9 and ID 7 stop at index 1.
        /// </summary>
        public string GetComboTexByID(ref ComboBox objcb, object ID)
        {
            try
            {
                objcb.Text = "";
                objcb.SelectedIndex = -1;
                for (int i = 0; i <= objcb.Items.Count - 1; i++)
                {
                    objcb.SelectedIndex = i;
                    if (objcb.SelectedValue.ToString() == ID.ToString())
                    {
                        return objcb.Text;
                    }
                }
            }
            catch (Exception)
            {

            }

            return "";
        }
        #endregion
    }

    #endregion
    #region CheckBox

    /// <summary>
    /// Check box that flags IsValueChanged on entry. Unless AutoFoucsToNextControl is false, it
    /// hands each typed character to General.SetFocustoNextControl.
    /// </summary>
    public sealed class CheckBox : System.Windows.Forms.CheckBox
    {
        #region Instance Declaration
        private string controlCode;
        private string controlValue;
        private bool isValueChanged;
        private bool autoFocusToNextControl;
        #endregion
        #region Properties
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }

        public string ControlValue
        {
            get
            {
                return controlValue;
            }
            set
            {
                controlValue = value;
            }
        }
        #endregion
        #region Instance Creation
        public CheckBox()
        {
            isValueChanged = false;
            autoFocusToNextControl = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CheckBox_KeyPress);
            this.Enter += new EventHandler(CheckBox_Enter);
        }

        private void CheckBox_Enter(object sender, EventArgs e)
        {
            // Set on focus, not on a change of Checked; after construction nothing here sets it
            // back to false.
            IsValueChanged = true;
        }

        public bool IsValueChanged
        {
            get
            {
                return isValueChanged;
            }
            set
            {
                isValueChanged = value;
            }
        }

        public bool AutoFoucsToNextControl
        {
            get { return autoFocusToNextControl; }
            set { autoFocusToNextControl = value; }
        }
        #endregion
        #region Events
        private void CheckBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the character (KeyChar), whereas ComboBox passes the key code.
            if (autoFocusToNextControl) General.SetFocustoNextControl(e.KeyChar);
        }

        #endregion
    }
    #endregion
    #region RadioButton
    /// <summary>
    /// Radio button with ControlCode and the same character hand-off as CheckBox, controlled by
    /// AutoFoucsToNextControl.
    /// </summary>
    public sealed class RadioButton : System.Windows.Forms.RadioButton
    {
        #region Instance Declaration
        private string controlCode;
        private string controlValue;
        private bool autoFocusToNextControl;
        #endregion
        #region Properties
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }

        public string ControlValue
        {
            get
            {
                return controlValue;
            }
            set
            {
                controlValue = value;
            }
        }
        #endregion
        #region Instance Creation
        public RadioButton()
        {
            autoFocusToNextControl = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(RadioButton_KeyPress);
        }

        public bool AutoFoucsToNextControl
        {
            get { return autoFocusToNextControl; }
            set { autoFocusToNextControl = value; }
        }
        #endregion
        #region Events
        private void RadioButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (autoFocusToNextControl) General.SetFocustoNextControl(e.KeyChar);
        }
        #endregion
    }
    #endregion
    #region TreeView
    public sealed class TreeView : System.Windows.Forms.TreeView
    {
        public TreeView()
        {

        }
    }
    #endregion
    #region Menu
    public sealed class MenuItem : System.Windows.Forms.MenuItem
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public MenuItem()
        {

        }
    }

    public sealed class MenuStrip : System.Windows.Forms.MenuStrip
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public MenuStrip()
        {

        }
    }
    #endregion
    #region ToolStrip
    public sealed class ToolStrip : System.Windows.Forms.ToolStrip
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public ToolStrip()
        {

        }
    }
    #endregion
    #region Label
    public class Label : System.Windows.Forms.Label
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public Label()
        {

        }
    }
    #endregion
    #region LinkLabel
    public class LinkLabel : System.Windows.Forms.LinkLabel
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public LinkLabel()
        {

        }

    }
    #endregion
    #region SummaryLabel
    /// <summary>
    /// Fixed 90 by 20 bordered total display: red bold right-aligned text on white, starting at
    /// "0.00".
    /// </summary>
    public sealed class SummaryLabel : Label
    {
        public SummaryLabel()
        {

            this.BackColor = Color.White;
            this.Font = new Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = Color.Red;
            this.Size = new System.Drawing.Size(90, 20);
            this.Text = "0.00";
            this.AutoSize = false;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SizeChanged += new EventHandler(SummaryLabel_SizeChanged);
            this.VisibleChanged += new EventHandler(SummaryLabel_VisibleChanged);
        }

        private void SummaryLabel_VisibleChanged(object sender, EventArgs e)
        {
            // Every show or hide puts the text back to "0.00", so a total written while hidden is
            // gone once it is shown; totals must be set after the label becomes visible.
            this.Text = "0.00";
            this.AutoSize = false;
            this.Size = new System.Drawing.Size(90, 20);
        }

        private void SummaryLabel_SizeChanged(object sender, EventArgs e)
        {
            // Any resize snaps back to 90 by 20, so the label cannot be stretched by layout.
            this.Size = new System.Drawing.Size(90, 20);
        }
    }

    #endregion
    #region Timer
    public sealed class Timer : System.Windows.Forms.Timer
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public Timer()
        {

        }
    }
    #endregion
    #region ToolBar
    public sealed class ToolBar : System.Windows.Forms.ToolBar
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public ToolBar()
        {

        }
    }
    #endregion
    #region StatusBar
    public sealed class StatusBar : System.Windows.Forms.StatusBar
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public StatusBar()
        {

        }
    }
    #endregion
    #region DateTimePicker
    /// <summary>
    /// Date picker with ControlCode, the same character hand-off as CheckBox, and a Text setter
    /// that parses dates.
    /// </summary>
    public sealed class DateTimePicker : System.Windows.Forms.DateTimePicker
    {
        private string controlCode;
        private bool autoFocusToNextControl;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public DateTimePicker()
        {
            autoFocusToNextControl = true;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(DateTimePicker_KeyPress);
        }
        public bool AutoFoucsToNextControl
        {
            get { return autoFocusToNextControl; }
            set { autoFocusToNextControl = value; }
        }
        /// <summary>
        /// Text is read as a date in the current culture, and empty text resets the date to now,
        /// as the framework's picker does.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            // DateTime.Parse throws FormatException on text it cannot read, and a date outside
            // MinDate to MaxDate makes the Value setter throw. The getter returns the picker's
            // formatted display, which need not match the string that was set.
            set { Value = string.IsNullOrEmpty(value) ? DateTime.Now : DateTime.Parse(value, System.Globalization.CultureInfo.CurrentCulture); }
        }
        #region Events
        private void DateTimePicker_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (autoFocusToNextControl) General.SetFocustoNextControl(e.KeyChar);
        }

        #endregion

    }
    #endregion
    #region GroupBox
    public sealed class GroupBox : System.Windows.Forms.GroupBox
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public GroupBox()
        {

        }
    }
    #endregion
    #region Panel
    public sealed class Panel : System.Windows.Forms.Panel
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public Panel()
        {
            // Only the exact culture name "ar-SA" gives right-to-left layout; any other
            // LanguageName lays out left to right. The choice is made once, at construction.
            if (MultiLang.LanguageName == "ar-SA")
            {
                this.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                this.RightToLeft = RightToLeft.No;
            }
        }

        private void Panel_RightToLeftChanged(object sender, EventArgs e)
        {
            try
            {

                foreach (System.Windows.Forms.Control item in this.Controls)
                {
                    try
                    {
                        if (item.RightToLeft == RightToLeft.Yes)
                        {
                            item.RightToLeft = RightToLeft.No;
                        }
                        else
                        {
                            item.RightToLeft = RightToLeft.Yes;
                        }
                        item.Location = new System.Drawing.Point((this.Size.Width - item.Size.Width) - item.Location.X, item.Location.Y);
                    }
                    catch { }
                }
            }
            catch (Exception)
            {
                
            }
        }
    }
    #endregion
    #region PictureBox
    public sealed class PictureBox : System.Windows.Forms.PictureBox
    {
        public PictureBox()
        {

        }
    }
    #endregion
    #region CheckedListBox
    public sealed class CheckedListBox : System.Windows.Forms.CheckedListBox
    {
        public CheckedListBox()
        {

        }
    }
    #endregion
    #region VScrollBar
    public sealed class VScrollBar : System.Windows.Forms.VScrollBar
    {
        public VScrollBar()
        {

        }
    }
    #endregion
    #region HScrollBar
    public sealed class HScrollBar : System.Windows.Forms.HScrollBar
    {
        public HScrollBar()
        {

        }
    }
    #endregion
    #region NumericUpDown
    public sealed class NumericUpDown : System.Windows.Forms.NumericUpDown
    {
        public NumericUpDown()
        {

        }
    }
    #endregion
    #region ProgressBar
    public sealed class ProgressBar : System.Windows.Forms.ProgressBar
    {
        public ProgressBar()
        {

        }
    }
    #endregion
    #region FontDialog
    public sealed class FontDialog : System.Windows.Forms.FontDialog
    {
        public FontDialog()
        {

        }
    }
    #endregion
    #region ColorDialog
    public sealed class ColorDialog : System.Windows.Forms.ColorDialog
    {
        public ColorDialog()
        {

        }
    }
    #endregion
    #region MaskedTextBox
    /// <summary>
    /// Base for masked inputs: cyan while focused, white after leaving. Every typed character is
    /// handed to General.SetFocustoNextControl, with no flag to turn that off.
    /// </summary>
    public class MaskedTextBox : System.Windows.Forms.MaskedTextBox
    {
        public MaskedTextBox()
        {
            this.Enter += new EventHandler(MaskedTextBox_Enter);
            this.Leave += new EventHandler(MaskedTextBox_Leave);
            this.KeyPress += new KeyPressEventHandler(MaskedTextBox_KeyPress);
        }

        private void MaskedTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        private void MaskedTextBox_Leave(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
        }

        private void MaskedTextBox_Enter(object sender, EventArgs e)
        {
            this.HideSelection = true;
            // Selects the two characters at index 3 and 4. With a mask "00/00/0000" that is the
            // middle two-digit field. With MaskedDateControl's "0000.00.00" it is the last year
            // digit and the first separator.
            this.SelectionStart = 3;
            this.SelectionLength = 2;
            this.BackColor = Color.Cyan;
        }

    }

    /// <summary>
    /// Date entry in a year.month.day mask. The base constructor subscribes its Leave handler
    /// first, and handlers run in subscription order, so the colour is reset before this class
    /// parses the text.
    /// </summary>
    public sealed class MaskedDateControl : MaskedTextBox
    {

        public MaskedDateControl()
        {

            this.Leave += new EventHandler(MaskedDateControl_Leave);
            this.Mask = "0000.00.00";
            this.TextChanged += new EventHandler(MaskedDateControl_TextChanged);

        }

        private void MaskedDateControl_TextChanged(object sender, EventArgs e)
        {
        }


        private void MaskedDateControl_Leave(object sender, EventArgs e)
        {
            try
            {
                DateTime dt = new DateTime();
                // Parsing uses the current culture; any text it rejects goes to the catch block.
                dt = DateTime.Parse(this.Text).Date;
                // On success, the text is rewritten as year, month and day in the layout of the
                // control's own mask; a mask set by the form ("00/00/0000") gets the date's string
                // for the current culture, which that mask cuts to the day, month and year.
                this.Text = this.Mask == "0000.00.00" ? dt.ToString("yyyy.MM.dd") : dt.ToString();
            }
            catch (Exception)
            {
                // Asking for focus back keeps the user on the field until its text parses as a
                // date.
                this.Focus();
            }
        }
    }
    #endregion
    #region ErrorProvider
    public sealed class ErrorProvider : System.Windows.Forms.ErrorProvider
    {
        public ErrorProvider()
        {

        }
    }
    #endregion
    #region WebBrowser
    public sealed class WebBrowser : System.Windows.Forms.WebBrowser
    {
        public WebBrowser()
        {

        }
    }
    #endregion
    #region MonthCalendar
    public sealed class MonthCalendar : System.Windows.Forms.MonthCalendar
    {
        public MonthCalendar()
        {

        }
    }
    #endregion
    #region DomainUpDown
    public sealed class DomainUpDown : System.Windows.Forms.DomainUpDown
    {
        public DomainUpDown()
        {

        }
    }
    #endregion
    #region Splitter
    public sealed class Splitter : System.Windows.Forms.Splitter
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public Splitter()
        {

        }
    }
    #endregion
    #region RichTextBox
    public sealed class RichTextBox : System.Windows.Forms.RichTextBox
    {
        private string controlCode;
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
        public RichTextBox()
        {

        }
    }
    #endregion
    // Titles and Separators

    #region Label
    public sealed class TitleLabel : System.Windows.Forms.Label
    {
        /// <summary>
        /// Large bold blue heading label that sizes itself to its text and carries a ControlCode.
        /// </summary>
        private string controlCode;

        public TitleLabel()
        {
            this.Font = new Font("MS Reference Sans Serif", 16, FontStyle.Bold);
            this.ForeColor = Color.Blue;
            this.AutoSize = true;
        }
        public string ControlCode
        {
            get
            {
                return controlCode;
            }
            set
            {
                controlCode = value;
            }
        }
    }
    #endregion

    /// <summary>
    /// Group box used as a thin horizontal rule: each resize forces the height to 11 and clears the
    /// caption, while the width stays free.
    /// </summary>
    public class LineSeprator : System.Windows.Forms.GroupBox
    {
        public LineSeprator()
        {
            this.SizeChanged += new EventHandler(LineSeprator_SizeChanged);
        }

        private void LineSeprator_SizeChanged(object sender, EventArgs e)
        {
            Height = 11;
            this.Text = "";
        }

    }

    #region TabControl
    public sealed class TabControl : System.Windows.Forms.TabControl
    {
        public TabControl()
        {

        }
    }
    #endregion
    #endregion
    #region Common Controls
    internal class CommonControls
    {
        public CommonControls()
        {

        }
    }
    #endregion

}
