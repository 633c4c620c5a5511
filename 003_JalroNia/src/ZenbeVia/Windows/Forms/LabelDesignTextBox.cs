/*
 * A text box that is moved one pixel at a time by the arrow keys, with its new position recorded
 * as text, and that turns grey while focused. The F-prefixed string properties are plain holders
 * with no behaviour here. Only FLeft and FTop are written by the class itself, by the arrow-key
 * handler, and only when a key moves the box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZenbeVia.Windows.Forms
{
    public sealed class LabelDesignTextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// All fields hold their values as text. None is parsed or validated here, and each stays
        /// null until it is set.
        /// </summary>
        private string fWidth;
        private string fHeight;
        private string fTop;
        private string fLeft;
        private string fLength;
        private string fAngle;
        private string fFormat;
        private string fAlign;
        private string fField;
        private string fValue;
        private string fFheight;
        private string fFWidth;
        private string fFont;
        private string fFontBold;
        private string fFontItalic;
        private string fFontUnderline;
        private string fFsize;

        public LabelDesignTextBox()
        {
            this.KeyDown += new KeyEventHandler(LabelDesignTextBox_KeyDown);
            this.Enter += new EventHandler(LabelDesignTextBox_Enter);
            this.Leave += new EventHandler(LabelDesignTextBox_Leave);
        }
        private void LabelDesignTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
                this.BackColor = Color.White;
            }
            catch (Exception)
            {
            }
        }
        private void LabelDesignTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
                // Assigned right to left: SelectionLength becomes 0, then SelectionStart takes
                // that result, leaving the caret at the start with nothing selected.
                this.SelectionStart = this.SelectionLength = 0;
                this.HideSelection = true;
                // Grey marks the focused box. Leave sets it to white, not back to whatever colour
                // it had before.
                this.BackColor = Color.FromArgb(150, 150, 150);
            }
            catch (Exception)
            {
            }
        }

        private void LabelDesignTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // z is the horizontal step and x the vertical step, both one pixel. y holds the
                // new coordinate before it is stored as text.
                int z = 1;
                int x = 1;
                int y = 0;

                // e.Handled is never set, so the keys still reach the text box, and Left and Right
                // also move the caret.
                switch (e.KeyCode)
                {
                    case Keys.Left:
                        // Moves only while Left is greater than one step; otherwise it snaps to 0,
                        // so the box never goes negative. For example, Left 5 becomes 4 and Left 1
                        // becomes 0.
                        if (this.Left > z)
                        {
                            y = 0;
                            y = this.Left - z;
                            fLeft = y.ToString();
                            this.Left -= z;
                        }
                        else
                        {
                            fLeft = 0.ToString();
                            this.Left = 0;
                        }
                        break;
                    case Keys.Right:
                        // There is no upper bound, so the box can move past its parent's right
                        // edge.
                        y = 0;
                        y = this.Left + z;
                        fLeft = y.ToString();
                        this.Left += z;
                        break;
                    case Keys.Up:
                        // Same clamp at 0 as the Left case, applied to Top.
                        if (this.Top > x)
                        {
                            y = 0;
                            y = this.Top - x;
                            fTop = y.ToString();
                            this.Top -= x;
                        }
                        else
                        {
                            fTop = 0.ToString();
                            this.Top = 0;
                        }
                        break;
                    case Keys.Down:
                        y = 0;
                        y = this.Top + x;
                        fTop = y.ToString();
                        this.Top += x;
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Plain get/set pairs over the fields above. A value set on FLeft or FTop is never applied
        /// to Left or Top, and the next arrow key on that axis overwrites it.
        /// </summary>
        public string FWidth
        {
            get { return this.fWidth; }
            set { fWidth = value; }
        }
        public string FHeight
        {
            get { return this.fHeight; }
            set { fHeight = value; }
        }
        public string FTop
        {
            get { return this.fTop; }
            set { fTop = value; }
        }
        public string FLeft
        {
            get { return this.fLeft; }
            set { fLeft = value; }
        }
        public string FLength
        {
            get { return this.fLength; }
            set { fLength = value; }
        }
        public string FAngle
        {
            get { return this.fAngle; }
            set { fAngle = value; }
        }
        public string FFormat
        {
            get { return this.fFormat; }
            set { fFormat = value; }
        }
        public string FAlign
        {
            get { return this.fAlign; }
            set { fAlign = value; }
        }
        public string FField
        {
            get { return this.fField; }
            set { fField = value; }
        }
        public string FValue
        {
            get { return this.fValue; }
            set { fValue = value; }
        }
        public string FFheight
        {
            get { return this.fFheight; }
            set { fFheight = value; }
        }
        public string FFWidth
        {
            get { return this.fFWidth; }
            set { fFWidth = value; }
        }
        public string FFont
        {
            get { return this.fFont; }
            set { fFont = value; }
        }
        public string FFontBold
        {
            get { return this.fFontBold; }
            set { fFontBold = value; }
        }
        public string FFontItalic
        {
            get { return this.fFontItalic; }
            set { fFontItalic = value; }
        }
        public string FFontUnderline
        {
            get { return this.fFontUnderline; }
            set { fFontUnderline = value; }
        }
        public string FFsize
        {
            get { return this.fFsize; }
            set { fFsize = value; }
        }
    }
}
