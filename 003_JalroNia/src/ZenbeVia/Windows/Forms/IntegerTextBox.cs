/*
 * Filters key presses so that only Enter, Backspace and characters accepted by Char.IsNumber get
 * through. Char.IsNumber also accepts non-ASCII digits and numeric symbols such as fractions. An
 * empty text is replaced with "0" when the box loses focus or its visibility changes.
 * IsNumericInteger is public and works on its sender, so it can also be attached to another
 * TextBox's KeyPress event.
 */
using System;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Text box that accepts only digits, Enter and Backspace, and shows "0" instead of an empty
    /// value. It has the data-entry members of TextBox.
    /// </summary>
    public sealed class IntegerTextBox : TextBox
    {
        public IntegerTextBox()
        {
            this.KeyDown += new KeyEventHandler(TextBox_KeyDown);
            this.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
            this.Leave += new EventHandler(IntegerTextBox_Leave);
            this.VisibleChanged += new EventHandler(IntegerTextBox_VisibleChanged);
        }

        void IntegerTextBox_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide, so a box left empty reads "0" even while hidden.
            if (this.Text == "")
            {
                this.Text = "0";
            }
            if (this.Visible)
                TextAlign = HorizontalAlignment.Right;
        }

        void IntegerTextBox_Leave(object sender, EventArgs e)
        {
            if (this.Text == "")
            {
                this.Text = "0";
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            IsNumericInteger(sender,e);
        }

        public void IsNumericInteger(object textBox, KeyPressEventArgs e)
        {
            TextBox ctrl = (TextBox)textBox;
            try
            {
                // Keys.Enter and Keys.Back convert to the characters 13 and 8, which is what
                // KeyChar holds for those keys. Setting Handled to true drops the key.
                if ((Char.IsNumber(e.KeyChar)
                                 || (e.KeyChar == Convert.ToChar(Keys.Enter))
                                 || (e.KeyChar == Convert.ToChar(Keys.Back))))
                    e.Handled = false;

                else
                    e.Handled = true;
            }
            catch (Exception)
            {
                e.Handled = true;
            }
        }
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
