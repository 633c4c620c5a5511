using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    #region TextBox

    /// <summary>
    /// A text box with the same data-entry behaviour as the combo box: Enter moves focus on
    /// (unless empty text is refused), Left at the start goes back to the control left last, the
    /// box is highlighted while it has focus, and entering it marks the value as changed.
    /// </summary>
    public class TextBox : System.Windows.Forms.TextBox
    {
        #region Instance Members
        private string controlCode;
        private string controlValue;
        private bool isValueChanged;
        private bool AllowEmptyValue;
        private bool autoFocusToNextControl;
        private bool autoFocusToPreviousControl;
        private Color colorBeforeEnter;
        #endregion
        #region Properties
        public string ControlCode
        {
            get { return controlCode; }
            set { controlCode = value; }
        }
        public string ControlValue
        {
            get { return controlValue; }
            set { controlValue = value; }
        }
        public bool IsValueChanged
        {
            get { return isValueChanged; }
            set { isValueChanged = value; }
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
        #endregion
        #region Instance Creation
        public TextBox()
        {
            isValueChanged = false;
            AllowEmptyValue = true; // Default is TRUE
            autoFocusToNextControl = true;
            autoFocusToPreviousControl = true;
            this.Enter += new EventHandler(TextBox_Enter);
            this.Leave += new EventHandler(TextBox_Leave);
            this.KeyDown += new KeyEventHandler(TextBox_KeyDown);
        }
        #endregion
        #region Events
        private void TextBox_Enter(object sender, EventArgs e)
        {
            isValueChanged = true;
            colorBeforeEnter = this.BackColor;
            if (!this.ReadOnly) this.BackColor = Color.FromArgb(238, 244, 255);
        }

        private void TextBox_Leave(object sender, EventArgs e)
        {
            // The colour the box had before it was entered comes back, so boxes that a form
            // colours itself keep their colour.
            if (!colorBeforeEnter.IsEmpty) this.BackColor = colorBeforeEnter;
            General.PreviousActiveControl = this;
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (AllowEmptyValue && autoFocusToNextControl)
                General.SetFocustoNextControl(e.KeyCode);
            else if (this.Text != "" && autoFocusToNextControl)
                General.SetFocustoNextControl(e.KeyCode);
            if (e.KeyCode == Keys.Left && this.SelectionStart == 0 && this.SelectionLength == 0 && autoFocusToPreviousControl
                && General.PreviousActiveControl != null && General.PreviousActiveControl != this)
                General.PreviousActiveControl.Focus();
        }
        #endregion
    }

    #endregion
    #region NumericTextBox

    /// <summary>
    /// A right-aligned text box for amounts and quantities: it takes digits, one decimal point and
    /// a leading minus sign, and typed keys only (pasted text is not checked).
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public NumericTextBox()
        {
            this.TextAlign = HorizontalAlignment.Right;
            this.KeyPress += new KeyPressEventHandler(NumericTextBox_KeyPress);
        }

        private void NumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !IsNumericKey(this, e.KeyChar);
        }

        /// <summary>
        /// True when the key may go into the box as a number: control keys, digits, a decimal
        /// point when there is none outside the selection, and a minus sign at the start.
        /// </summary>
        internal static bool IsNumericKey(System.Windows.Forms.TextBox box, char key)
        {
            if (char.IsControl(key) || char.IsDigit(key)) return true;
            string rest = box.Text.Remove(box.SelectionStart, box.SelectionLength);
            if (key == '.') return !rest.Contains(".");
            if (key == '-') return box.SelectionStart == 0 && !rest.Contains("-");
            return false;
        }
    }

    #endregion
    #region TouchTextBox

    /// <summary>
    /// A text box filled from an on-screen keypad. The box entered last is General.ActiveTouchTextBox,
    /// which the keypad buttons write to through Append; on entry its text is selected, so the
    /// first key replaces it.
    /// </summary>
    public class TouchTextBox : TextBox
    {
        private bool isNumericTextBox;
        private bool isTextSelected;

        public bool IsNumericTextBox
        {
            get { return isNumericTextBox; }
            set { isNumericTextBox = value; }
        }
        /// <summary>
        /// Set while the whole text is selected: the keypad clears the box before its next key.
        /// </summary>
        public bool IsTextSelected
        {
            get { return isTextSelected; }
            set { isTextSelected = value; }
        }

        public TouchTextBox()
        {
            this.Enter += new EventHandler(TouchTextBox_Enter);
            this.KeyPress += new KeyPressEventHandler(TouchTextBox_KeyPress);
        }

        private void TouchTextBox_Enter(object sender, EventArgs e)
        {
            General.ActiveTouchTextBox = this;
            this.SelectAll();
            isTextSelected = true;
        }

        private void TouchTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            isTextSelected = false;
            if (isNumericTextBox) e.Handled = !NumericTextBox.IsNumericKey(this, e.KeyChar);
        }

        /// <summary>
        /// Adds a keypad key at the end of the text; "\b" removes the last character. A numeric box
        /// takes only what it would take from the keyboard, and a read-only box takes nothing.
        /// </summary>
        public void Append(string Key)
        {
            isTextSelected = false;
            if (this.ReadOnly || Key == null) return;
            if (Key == "\b")
            {
                if (this.Text.Length > 0) this.Text = this.Text.Substring(0, this.Text.Length - 1);
            }
            else
            {
                foreach (char c in Key)
                {
                    this.Select(this.TextLength, 0);
                    if (isNumericTextBox && !NumericTextBox.IsNumericKey(this, c)) continue;
                    if (this.MaxLength > 0 && this.TextLength >= this.MaxLength) break;
                    this.AppendText(c.ToString());
                }
            }
            this.Select(this.TextLength, 0);
        }
    }

    #endregion
}
