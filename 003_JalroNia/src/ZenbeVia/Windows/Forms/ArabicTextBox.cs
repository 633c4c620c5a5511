/*
 * On Enter, remembers the current input language, switches the keyboard to the layout for the
 * ar-QA culture and right-aligns the text. On Leave, or when RestoreOldKeyboard is called, it sets
 * the remembered language back. OldLanguage is the only state these handlers share, so Enter must
 * run first for there to be anything to restore.
 */
using System;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Text box that switches the keyboard to Arabic on entry and puts the earlier layout back on
    /// leave. It has the data-entry members of TextBox.
    /// </summary>
    public sealed class ArabicTextBox : TextBox
    {
        InputLanguage OldLanguage;
        public ArabicTextBox()
        {
            this.Leave += new EventHandler(IntegerTextBox_Leave);
            this.VisibleChanged += new EventHandler(IntegerTextBox_VisibleChanged);
            this.Enter += new EventHandler(ArabicTextBox_Enter);
        }

        void ArabicTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                // Captured before the switch so that the leave and restore paths can return to it.
                // Any exception is swallowed, so the steps after the failing one are skipped.
                OldLanguage = InputLanguage.CurrentInputLanguage;
                System.Globalization.CultureInfo ar = new System.Globalization.CultureInfo("ar-QA");
                InputLanguage ard;
                ard = InputLanguage.FromCulture(ar);
                InputLanguage.CurrentInputLanguage = ard;
                TextAlign = HorizontalAlignment.Right;
            }
            catch (Exception)
            {
            }
        }

        void IntegerTextBox_VisibleChanged(object sender, EventArgs e)
        {
        }

        void IntegerTextBox_Leave(object sender, EventArgs e)
        {
            InputLanguage.CurrentInputLanguage = OldLanguage;
        }

        public void RestoreOldKeyboard()
        {
            InputLanguage.CurrentInputLanguage = OldLanguage;
        }
    }
}
