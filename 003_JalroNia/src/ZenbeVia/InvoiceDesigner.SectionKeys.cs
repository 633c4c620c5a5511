/*
 * Lets the user nudge the page header, details, page footer and invoice footer band buttons one
 * pixel at a time with PageDown and PageUp. Each band is bounded by its neighbouring bands' Top
 * values so bands cannot pass each other. When chkMoveFields is ticked, every control in
 * pnlDesigner lying below the moved band's new Top shifts by the same pixel. DesignerTextBox
 * instances also have their own top field adjusted in step with Control.Top. The four handlers
 * share this logic and differ only in which buttons bound them, while the save menu item hands off
 * to saveInvoiceDesign.
 */
using System;
using System.Windows.Forms;

namespace ZenbeVia
{
    public partial class InvoiceDesigner : System.Windows.Forms.Form
    {
        /// <summary>
        /// PageDown moves the page header toward the details band and PageUp moves it toward the
        /// invoice header; any other key is ignored.
        /// </summary>
        private void btnPageHeader_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.PageDown)
            {
                // Strict less-than lets the header reach but not pass btnDetails.Top: at 149
                // against 150 it steps to 150, and the next PageDown does nothing.
                if (btnPageHeader.Top < btnDetails.Top)
                {
                    btnPageHeader.Top++;
                    if (chkMoveFields.Checked)
                    {
                        foreach (var c in pnlDesigner.Controls)
                        {
                            // The test uses the already incremented Top. A header at 100 moves to
                            // 101, so a field at 101 stays put while one at 102 goes to 103. The
                            // header itself never matches, since its Top is not greater than
                            // itself.
                            if (((Control)c).Top > btnPageHeader.Top)
                            {
                                ((Control)c).Top++;
                                // The type is matched by name before the cast, and the field's own
                                // top counter is moved as well so it tracks the visible position.
                                if (((Control)c).GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top++;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Stops once the header reaches btnInvoiceHeader.Top, mirroring the PageDown
                // limit.
                if (btnPageHeader.Top > btnInvoiceHeader.Top)
                {
                    btnPageHeader.Top--;
                    if (chkMoveFields.Checked)
                    {
                        foreach (var c in pnlDesigner.Controls)
                        {
                            // Here the header is already decremented, so a header at 100 becomes
                            // 99. A field at 100 now satisfies Top > 99 and moves up to 99 along
                            // with it.
                            if (((Control)c).Top > btnPageHeader.Top)
                            {
                                ((Control)c).Top--;
                                if (((Control)c).GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top--;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as the page header handler, with this band bounded between btnPageHeader and
        /// btnPageFooter.
        /// </summary>
        private void btnDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.PageDown)
            {
                if (btnDetails.Top < btnPageFooter.Top)
                {
                    btnDetails.Top++;
                    if (chkMoveFields.Checked)
                    {
                        foreach (var c in pnlDesigner.Controls)
                        {
                            if (((Control)c).Top > btnDetails.Top)
                            {
                                ((Control)c).Top++;
                                if (((Control)c).GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top++;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                if (btnDetails.Top > btnPageHeader.Top)
                {
                    btnDetails.Top--;
                    if (chkMoveFields.Checked)
                    {
                        foreach (var c in pnlDesigner.Controls)
                        {
                            if (((Control)c).Top > btnDetails.Top)
                            {
                                ((Control)c).Top--;
                                if (((Control)c).GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top--;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same rules again, with this band bounded between btnDetails and btnInvoiceFooter.
        /// </summary>
        private void btnPageFooter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.PageDown)
            {
                if (btnPageFooter.Top < btnInvoiceFooter.Top)
                {
                    btnPageFooter.Top++;
                    if (chkMoveFields.Checked)
                    {
                        foreach (var c in pnlDesigner.Controls)
                        {
                            if (((Control)c).Top > btnPageFooter.Top)
                            {
                                ((Control)c).Top++;
                                if (((Control)c).GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top++;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                if (btnPageFooter.Top > btnDetails.Top)
                {
                    btnPageFooter.Top--;
                    if (chkMoveFields.Checked)
                    {
                        foreach (var c in pnlDesigner.Controls)
                        {
                            if (((Control)c).Top > btnPageFooter.Top)
                            {
                                ((Control)c).Top--;
                                if (((Control)c).GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top--;
                            }
                        }
                    }
                }
            }
        }

        private void btnInvoiceFooter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.PageDown)
            {
                // The last band has no band below it, so pnlDesigner.Bottom serves as its lower
                // limit instead.
                if (btnInvoiceFooter.Top < pnlDesigner.Bottom)
                {
                    btnInvoiceFooter.Top++;
                    if (chkMoveFields.Checked)
                    {
                        foreach (var c in pnlDesigner.Controls)
                        {
                            if (((Control)c).Top > btnInvoiceFooter.Top)
                            {
                                ((Control)c).Top++;
                                if (((Control)c).GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top++;
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                // Moving up stops at btnPageFooter.Top, so the invoice footer never rises above
                // the page footer.
                if (btnInvoiceFooter.Top > btnPageFooter.Top)
                {
                    btnInvoiceFooter.Top--;
                    if (chkMoveFields.Checked)
                    {
                        foreach (var c in pnlDesigner.Controls)
                        {
                            if (((Control)c).Top > btnInvoiceFooter.Top)
                            {
                                ((Control)c).Top--;
                                if (((Control)c).GetType().Name == "DesignerTextBox")
                                    ((DesignerTextBox)c).top--;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saving is delegated entirely to saveInvoiceDesign; the sender and event arguments are
        /// unused.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveInvoiceDesign();
        }
    }
}
