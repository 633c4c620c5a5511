/*
 * Defines a bordered text box for the invoice designer that keeps a field's name, value, font,
 * styling, length, position, format and margins in public fields. It starts from defaults of
 * Tahoma 8 pt, left alignment, length 10 and format "{0}". Holding Ctrl with an arrow key nudges
 * the box 6 pixels sideways or 12 vertically. Each move updates both the double left/top fields
 * and the control's integer Left/Top, and stops at zero on the left and top edges.
 */
using System;
using System.Windows.Forms;
using System.Management;
using DevExpress.XtraPrinting;
using ValvoLio;
using PPR;
using ZenbeVia.Windows.Forms;

using System.Drawing;

namespace ZenbeVia
{
    public partial class InvoiceDesigner : System.Windows.Forms.Form
    {
        public enum DesignerTextBoxSettings
        {
            FieldName,
            FieldValue,
            Font,
            FontSize,
            LeftMargin,
            TopMargin,
            Bold,
            Italic,
            Underline,
            Alignment,
            Length,
            Position,
            Format,
            HideCode
        };
        private class DesignerTextBox : ZenbeVia.Windows.Forms.TextBox
        {
            /// <summary>
            /// Step sizes for Ctrl+arrow moves, set to 6 horizontally and 12 vertically in the
            /// constructor and not changed anywhere in this class.
            /// </summary>
            private double Xdiff, Ydiff;
            public int length, fontSize;
            public double left, top;
            public string format, font, align;
            public string fieldName, fieldValue;
            public string position, HideCode;
            public bool bold, italic, underline;

            public DesignerTextBox()
            {
                length = 10;
                fontSize = 8;
                left = 0;
                top = 0;
                Xdiff = 6;
                Ydiff = 12;
                format = "{0}";
                font = "Tahoma";
                align = "Left";
                fieldName = "";
                fieldValue = "";
                position = "";
                HideCode = "";
                bold = false;
                italic = false;
                underline = false;
                // Arrow keys raise KeyDown, so the Ctrl+arrow nudging is attached to that event.
                this.KeyDown += new KeyEventHandler(DesignerTextBox_KeyPress);
                this.BorderStyle = BorderStyle.FixedSingle;
            }
            private void DesignerTextBox_KeyPress(object sender, KeyEventArgs e)
            {
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Left:
                            // The test reads the control's integer Left, not the left field. At
                            // Left 6 or less, for example 4, both values snap to 0 instead of
                            // going to -2.
                            if (this.Left > Xdiff)
                            {
                                this.left = this.left - Xdiff;
                                this.Left = this.Left - Convert.ToInt32(Xdiff);
                            }
                            else
                            {
                                this.left = 0;
                                this.Left = 0;
                            }
                            break;
                        case Keys.Right:
                            // No right or bottom bound is checked, so left and Left each grow by 6
                            // on every press.
                            this.left = this.left + Xdiff;
                            this.Left = this.Left + Convert.ToInt32(Xdiff);
                            break;
                        case Keys.Up:
                            // Same clamp vertically with the 12-pixel step: Top 20 becomes 8,
                            // while Top 10 becomes 0.
                            if (this.Top > Ydiff)
                            {
                                this.top = this.top - Ydiff;
                                this.Top = this.Top - Convert.ToInt32(this.Ydiff);
                            }
                            else
                            {
                                this.top = 0;
                                this.Top = 0;
                            }
                            break;
                        case Keys.Down:
                            this.top = this.top + Ydiff;
                            this.Top = this.Top + Convert.ToInt32(this.Ydiff);
                            break;
                    }
                }
            }
        }
    }
} 
