/*
 * Lets a user edit the look and column layout of another DataGridView through a preview grid, then
 * store the result in the database and copy it onto that grid. The constructor takes the target
 * grid, fills the font list, loads one preview row per target column, and shows itself modally.
 * The font, colour, row height and wrap controls restyle the preview grid dgvGridDesign at once,
 * and Up/Down reorder its rows, which later become the display order. Apply writes a master record
 * and one detail record per row inside a single DB transaction. It commits only if every save
 * succeeds, and only then copies the preview settings onto the target grid; Reset hands the grid's
 * code to GridDesign.ResetGridDesings.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Collections.Generic;

using ZenbeVia;
using JalroNia;

namespace ZenbeVia
{
    public class frmGridDesign : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The grid being designed. It is read while the preview is loaded and is changed only in
        /// ApplySettings, after a successful save.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgv;
        /// <summary>
        /// Form code passed in by the caller and stored as the FormCode of the saved master record.
        /// </summary>
        private string frmCode;
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.CheckBox chkBold;
        /// <summary>
        /// Font size text. It starts as 8 from the designer and is overwritten from the target
        /// grid's font in initializeGrid; every change restyles the preview through
        /// applyFontSettingstoGrid.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtFontSize;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cbFontName;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private ZenbeVia.Windows.Forms.GroupBox groupBox3;
        private ZenbeVia.Windows.Forms.Button btnFont;
        private ZenbeVia.Windows.Forms.Button btnForeColor;
        private ZenbeVia.Windows.Forms.Button btnForeColorHead;
        private ZenbeVia.Windows.Forms.Button btnBackColor;
        private ZenbeVia.Windows.Forms.Button btnBackColorHead;
        private ZenbeVia.Windows.Forms.Button btnGridColor;
        private ZenbeVia.Windows.Forms.Label label2;
        /// <summary>
        /// Row height text. Any parsable change resizes every preview row, but the height is not
        /// part of the GridDesign record that saveGridMaster builds.
        /// </summary>
        private ZenbeVia.Windows.Forms.NumericTextBox txtRowHeight;
        /// <summary>
        /// Hidden by the designer, yet its state still drives the preview's wrap mode and, in
        /// ApplySettings, the target grid's header wrap mode.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkWordWrap;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ApplyButton btnApply;
        private ZenbeVia.Windows.Forms.GroupBox groupBox4;
        private ZenbeVia.Windows.Forms.Button btnAlternativeColor;
        private ZenbeVia.Windows.Forms.Button btnUp;
        private ZenbeVia.Windows.Forms.Button btnDown;
        /// <summary>
        /// Preview and editor in one: it has one row per target column, is styled live by the
        /// controls above, and is the source of everything saved and applied.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvGridDesign;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// These column objects are looked up by their Name strings throughout the form, so a
        /// rename must also change every Cells["..."] key that uses it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnText;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Width;
        /// <summary>
        /// Holds an alignment code: 1 for left, 2 for centre and 3 for right, as set by
        /// initializeGrid and read by ApplySettings.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Align;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Visible;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ReadOnly;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FontBold;
        /// <summary>
        /// Holds the column fore colour as the text of a signed ARGB integer; for example,
        /// Color.Red becomes "-65536".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn FontColour;
        private System.Windows.Forms.DataGridViewTextBoxColumn FontSize;
        /// <summary>
        /// Hidden key back to the target column's Index. It stays with its row while rows are
        /// moved, and ApplySettings and SavegridDetails use it to find the target column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnIndex;
        /// <summary>
        /// Shows the target column's DisplayIndex as loaded. Up/Down do not update it; the new
        /// order comes from the row position instead.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayOrder;

        /// <summary>
        /// Needs a target grid with a default cell font, since initializeGrid reads
        /// dgv.DefaultCellStyle.Font. Any exception there is swallowed, and the preview keeps
        /// whatever was filled before it.
        /// </summary>
        public frmGridDesign(ZenbeVia.Windows.Forms.DataGridView dgvGrid, string FormCode)
        {
            components = null;
            dgv = dgvGrid;
            frmCode = FormCode;
            // InitializeComponent must run first, because the following steps fill controls that
            // it creates.
            InitializeComponent();
            InitializeComboFonts();
            initializeGrid();
            // ShowDialog runs inside the constructor, so new frmGridDesign(...) blocks until the
            // user closes the form.
            ShowDialog();
        }

        /// <summary>
        /// Fills the font combo with each installed family name and selects the first one. The
        /// selection fires cbFontName_SelectedIndexChanged, which restyles the preview. With no
        /// families, SelectedIndex = 0 throws and the empty catch leaves the list empty.
        /// </summary>
        private void InitializeComboFonts()
        {
            InstalledFontCollection installedFontCollection = new InstalledFontCollection();
            try
            {
                foreach (System.Drawing.FontFamily family in installedFontCollection.Families)
                    cbFontName.Items.Add(family.Name);
                cbFontName.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FontDialog fontDialog = new System.Windows.Forms.FontDialog();
            // Seeds the dialog with the preview's current font; on Cancel nothing changes.
            fontDialog.Font = dgvGridDesign.DefaultCellStyle.Font;
            if (fontDialog.ShowDialog() != DialogResult.OK)
                return;
            // Each assignment below can fire its control's change handler, which rebuilds the font
            // from partly updated controls. The final call makes the preview match all three
            // values.
            cbFontName.Text = fontDialog.Font.FontFamily.Name;
            txtFontSize.Text = fontDialog.Font.Size.ToString();
            chkBold.Checked = fontDialog.Font.Bold;
            applyFontSettingstoGrid();
        }

        /// <summary>
        /// Rebuilds the preview font from the family name, the size and the bold state in the
        /// controls. float.Parse throws on empty or partial text while the
        /// user is typing, and the catch then leaves the previous font in place.
        /// </summary>
        private void applyFontSettingstoGrid()
        {
            try
            {
                System.Drawing.FontStyle fontStyle = System.Drawing.FontStyle.Regular;
                if (chkBold.Checked)
                    fontStyle = System.Drawing.FontStyle.Bold;
                // Only Regular or Bold is produced, so other styles of a font picked in the
                // FontDialog, such as Italic, are not carried over.
                System.Drawing.Font font = new System.Drawing.Font(cbFontName.Text, float.Parse(txtFontSize.Text), fontStyle);
                dgvGridDesign.DefaultCellStyle.Font = font;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the colour chosen in a ColorDialog, or CurrentColor on Cancel or on any
        /// exception. Callers can therefore assign the result unconditionally, and a cancel leaves
        /// the property as it was.
        /// </summary>
        private Color getColor(Color CurrentColor)
        {
            try
            {
                ColorDialog colorDialog = new ColorDialog();
                if (colorDialog.ShowDialog() == DialogResult.OK)
                    return colorDialog.Color;
            }
            catch (Exception ex)
            {
            }
            return CurrentColor;
        }

        /// <summary>
        /// Loads one preview row per target column with its header text, name, width, fore colour,
        /// size, index, display index, visibility, read-only state and an alignment code. It also
        /// seeds the font controls from the target grid's default font.
        /// </summary>
        private void initializeGrid()
        {
            try
            {
                // Rows are cleared first so that repeat calls do not append.
                // SortDisplayOrderColumns is called on the target before any positions are read.
                dgvGridDesign.Rows.Clear();
                dgv.SortDisplayOrderColumns();
                int columnIndexByDisplayIndex = 0;
                // Setting these controls fires their change handlers, so the preview takes on the
                // target's font before initializeControl reads it back.
                cbFontName.Text = dgv.DefaultCellStyle.Font.FontFamily.Name;
                chkBold.Checked = dgv.DefaultCellStyle.Font.Bold;
                txtFontSize.Text = dgv.DefaultCellStyle.Font.Size.ToString();
                // Adds all rows in one call so that each row can be addressed by position.
                // Rows.Add(count) throws for a count of zero, so a target with no columns ends in
                // the empty catch.
                dgvGridDesign.Rows.Add(dgv.Columns.Count);
                for (int columnIndex = 0; columnIndex < dgv.Columns.Count; ++columnIndex)
                {
                    // Row position follows the order returned by GetColumnIndexByDisplayIndex,
                    // while the ColumnIndex cell keeps the target's real Index. For example, if
                    // the target column at Index 2 is returned for position 0, row 0 holds
                    // ColumnIndex 2.
                    columnIndexByDisplayIndex = dgv.GetColumnIndexByDisplayIndex(columnIndex);
                    dgvGridDesign.Rows[columnIndex].Cells["ColumnText"].Value = dgv.Columns[columnIndexByDisplayIndex].HeaderText;
                    dgvGridDesign.Rows[columnIndex].Cells["ColumnName"].Value = dgv.Columns[columnIndexByDisplayIndex].Name;
                    dgvGridDesign.Rows[columnIndex].Cells["Width"].Value = dgv.Columns[columnIndexByDisplayIndex].Width;
                    dgvGridDesign.Rows[columnIndex].Cells["FontBold"].Value = dgv.Columns[columnIndexByDisplayIndex].DefaultCellStyle.Font == null ? 0 : 0;
                    DataGridViewCell dataGridViewCell = dgvGridDesign.Rows[columnIndex].Cells["FontColour"];
                    System.Drawing.Color foreColor = dgv.Columns[columnIndexByDisplayIndex].DefaultCellStyle.ForeColor;
                    // Stored as ARGB text so that ApplySettings can rebuild the colour with
                    // Color.FromArgb.
                    dataGridViewCell.Value = foreColor.ToArgb().ToString();
                    dgvGridDesign.Rows[columnIndex].Cells["FontSize"].Value = dgv.Columns[columnIndexByDisplayIndex].DefaultCellStyle.Font == null ? "" : dgv.Columns[columnIndexByDisplayIndex].DefaultCellStyle.Font.Size.ToString();
                    dgvGridDesign.Rows[columnIndex].Cells["ColumnIndex"].Value = dgv.Columns[columnIndexByDisplayIndex].Index;
                    dgvGridDesign.Rows[columnIndex].Cells["DisplayOrder"].Value = dgv.Columns[columnIndexByDisplayIndex].DisplayIndex;
                    dgvGridDesign.Rows[columnIndex].Cells["Visible"].Value = dgv.Columns[columnIndexByDisplayIndex].Visible;
                    dgvGridDesign.Rows[columnIndex].Cells["ReadOnly"].Value = dgv.Columns[columnIndexByDisplayIndex].ReadOnly;
                    // Every vertical position maps to the same horizontal code. NotSet and any
                    // other value leave Align null, and SavegridDetails later turns that into 0.
                    switch (dgv.Columns[columnIndexByDisplayIndex].DefaultCellStyle.Alignment)
                    {
                        case DataGridViewContentAlignment.TopLeft:
                        case DataGridViewContentAlignment.MiddleLeft:
                        case DataGridViewContentAlignment.BottomLeft:
                            dgvGridDesign.Rows[columnIndex].Cells["Align"].Value = 1;
                            break;
                        case DataGridViewContentAlignment.TopCenter:
                        case DataGridViewContentAlignment.MiddleCenter:
                        case DataGridViewContentAlignment.BottomCenter:
                            dgvGridDesign.Rows[columnIndex].Cells["Align"].Value = 2;
                            break;
                        case DataGridViewContentAlignment.TopRight:
                        case DataGridViewContentAlignment.MiddleRight:
                        case DataGridViewContentAlignment.BottomRight:
                            dgvGridDesign.Rows[columnIndex].Cells["Align"].Value = 3;
                            break;
                    }
                }
                // initializeControl runs only when the target grid has data rows. Otherwise the
                // controls keep the values set above and the designer's row height.
                if (dgv.Rows.Count <= 0)
                    return;
                initializeControl();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Copies the preview's own font size, bold state, wrap mode and first-row height back into
        /// the controls. Setting txtRowHeight.Text fires txtRowHeight_TextChanged, which gives
        /// every preview row that height.
        /// </summary>
        private void initializeControl()
        {
            try
            {
                txtFontSize.Text = dgvGridDesign.DefaultCellStyle.Font.Size.ToString();
                chkBold.Checked = dgvGridDesign.DefaultCellStyle.Font.Bold ? true : false;
                if (dgvGridDesign.DefaultCellStyle.WrapMode == DataGridViewTriState.True)
                    chkWordWrap.Checked = true;
                else
                    chkWordWrap.Checked = false;
                txtRowHeight.Text = dgvGridDesign.Rows[0].Height.ToString();
            }
            catch (Exception ex)
            {
            }
        }

        private void btnGridColorHead_Click(object sender, EventArgs e)
        {
            // Header visual styles are turned off first, because while they are on the header
            // colours set in ColumnHeadersDefaultCellStyle are not drawn.
            dgvGridDesign.EnableHeadersVisualStyles = false;
            dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor = getColor(dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor);
        }

        private void btnGridColor_Click(object sender, EventArgs e)
        {
            // Changes the grid line colour of the preview only; the target gets it through
            // ApplySettings after a save.
            dgvGridDesign.GridColor = getColor(dgvGridDesign.GridColor);
        }

        private void btnBackColorHead_Click(object sender, EventArgs e)
        {
            // Turns off header visual styles first for the same reason as above, so the chosen
            // header back colour shows in the preview.
            dgvGridDesign.EnableHeadersVisualStyles = false;
            dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor = getColor(dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor);
        }

        private void btnBackColor_Click(object sender, EventArgs e)
        {
            dgvGridDesign.DefaultCellStyle.BackColor = getColor(dgvGridDesign.DefaultCellStyle.BackColor);
        }

        private void btnForeColorHead_Click(object sender, EventArgs e)
        {
            dgvGridDesign.EnableHeadersVisualStyles = false;
            dgvGridDesign.ColumnHeadersDefaultCellStyle.ForeColor = getColor(dgvGridDesign.ColumnHeadersDefaultCellStyle.ForeColor);
        }

        private void btnForeColor_Click(object sender, EventArgs e)
        {
            dgvGridDesign.DefaultCellStyle.ForeColor = getColor(dgvGridDesign.DefaultCellStyle.ForeColor);
        }

        private void chkWordWrap_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Sets wrapping for preview cells, but ApplySettings applies the same checkbox
                // state to the target's header style.
                if (chkWordWrap.Checked)
                    dgvGridDesign.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                else
                    dgvGridDesign.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Each font handler rebuilds the whole font from all three controls, so the order in which
        /// they are edited does not matter.
        /// </summary>
        private void chkBold_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                applyFontSettingstoGrid();
            }
            catch (Exception ex)
            {
            }
        }

        private void txtFontSize_TextChanged(object sender, EventArgs e)
        {
            try
            {
                applyFontSettingstoGrid();
            }
            catch (Exception ex)
            {
            }
        }

        private void cbFontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                applyFontSettingstoGrid();
            }
            catch (Exception ex)
            {
            }
        }

        private void txtRowHeight_TextChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvGridDesign.Rows)
                    row.Height = int.Parse(txtRowHeight.Text);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnAlternativeColor_Click(object sender, EventArgs e)
        {
            dgvGridDesign.AlternatingRowsDefaultCellStyle.BackColor = getColor(dgvGridDesign.AlternatingRowsDefaultCellStyle.BackColor);
        }

        /// <summary>
        /// Moves the current row up one place by removing and reinserting it; current row 3 ends at
        /// index 2 and becomes current again. Row order here is the display order that is later
        /// saved and applied.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            DataGridViewRow currentRow = dgvGridDesign.CurrentRow;
            int index = dgvGridDesign.CurrentRow.Index;
            try
            {
                // Row 0 cannot move up.
                if (index <= 0)
                    return;
                dgvGridDesign.Rows.Remove(currentRow);
                dgvGridDesign.Rows.Insert(index - 1, currentRow);
                // Reselects the moved row at the first scrolled-in column, so repeated clicks keep
                // moving the same row.
                dgvGridDesign.CurrentCell = dgvGridDesign.Rows[index - 1].Cells[dgvGridDesign.FirstDisplayedScrollingColumnIndex];
            }
            catch (Exception ex)
            {
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            DataGridViewRow currentRow = dgvGridDesign.CurrentRow;
            int index = dgvGridDesign.CurrentRow.Index;
            try
            {
                // The last row, at index Count - 1, cannot move down.
                if (index >= dgvGridDesign.Rows.Count - 1)
                    return;
                dgvGridDesign.Rows.Remove(currentRow);
                dgvGridDesign.Rows.Insert(index + 1, currentRow);
                dgvGridDesign.CurrentCell = dgvGridDesign.Rows[index + 1].Cells[dgvGridDesign.FirstDisplayedScrollingColumnIndex];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Proceeds only for user type codes U1 and U3, and only when the target grid has a
        /// non-blank GridViewCode. saveGridMaster opens the transaction, and this method ends it
        /// with a commit or a rollback.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE != "U1" && General.USERTYPECODE != "U3")
            {
                General.ShowMessageBox("Only the Admin can Apply the Settings of this Grid", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                if (dgv.GridViewCode.Trim() == "")
                {
                    General.ShowMessageBox("Can't apply this settings", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    if (saveGridMaster())
                    {
                        DB.CommitTrans();
                        // ApplySettings runs only after the commit, so on this path the target
                        // grid shows only settings that the database kept.
                        ApplySettings();
                    }
                    else
                        DB.RollbackTrans();
                }
            }
        }

        /// <summary>
        /// Copies the preview's colours and font onto the target grid, then walks the preview rows
        /// in order. Each row's position becomes the DisplayIndex of the target column named by its
        /// ColumnIndex cell. That column's width, visibility, read-only flag, header text, fore
        /// colour and alignment are taken from the same row.
        /// </summary>
        private void ApplySettings()
        {
            try
            {
                dgv.AlternatingRowsDefaultCellStyle.BackColor = dgvGridDesign.AlternatingRowsDefaultCellStyle.BackColor;
                dgv.DefaultCellStyle.BackColor = dgvGridDesign.DefaultCellStyle.BackColor;
                dgv.ColumnHeadersDefaultCellStyle.BackColor = dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor;
                dgv.DefaultCellStyle.Font = dgvGridDesign.DefaultCellStyle.Font;
                dgv.DefaultCellStyle.ForeColor = dgvGridDesign.DefaultCellStyle.ForeColor;
                dgv.ColumnHeadersDefaultCellStyle.ForeColor = dgvGridDesign.ColumnHeadersDefaultCellStyle.ForeColor;
                dgv.GridColor = dgvGridDesign.GridColor;
                dgv.ColumnHeadersDefaultCellStyle.BackColor = dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor;
                if (chkWordWrap.Checked)
                    dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                else
                    dgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgv.DefaultCellStyle.Font = dgvGridDesign.DefaultCellStyle.Font;
                // ShowAutoSummary is switched off while the columns change and set back to its
                // earlier value after the loop.
                bool showAutoSummary1 = dgv.ShowAutoSummary;
                dgv.ShowAutoSummary = false;
                for (int index = 0; index < dgvGridDesign.Rows.Count; ++index)
                {
                    int columnIndex = Convert.ToInt32(dgvGridDesign.Rows[index].Cells["ColumnIndex"].FormattedValue.ToString());
                    // If row 0 holds ColumnIndex 2, target column 2 gets DisplayIndex 0 and shows
                    // first.
                    dgv.Columns[columnIndex].DisplayIndex = index;
                    dgv.Columns[columnIndex].Width = Convert.ToInt32(dgvGridDesign.Rows[index].Cells["Width"].FormattedValue.ToString());
                    // A checkbox cell's FormattedValue is a bool whose text is "True" or "False",
                    // so this comparison yields the check state.
                    dgv.Columns[columnIndex].Visible = dgvGridDesign.Rows[index].Cells["Visible"].FormattedValue.ToString() == "True" ? true : false;
                    dgv.Columns[columnIndex].ReadOnly = dgvGridDesign.Rows[index].Cells["ReadOnly"].FormattedValue.ToString() == "True" ? true : false;
                    dgv.Columns[columnIndex].HeaderText = dgvGridDesign.Rows[index].Cells["ColumnText"].FormattedValue.ToString();
                    dgv.Columns[columnIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(Convert.ToInt32(dgvGridDesign.Rows[index].Cells["FontColour"].FormattedValue.ToString()));
                    // Codes 0 and 1 give left, 2 gives centre and 3 gives right, always at middle
                    // height and for header and cells alike. Any other code leaves both alignments
                    // as they were.
                    switch (Convert.ToInt32(dgvGridDesign.Rows[index].Cells["Align"].FormattedValue.ToString()))
                    {
                        case 0:
                        case 1:
                            dgv.Columns[columnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            dgv.Columns[columnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            break;
                        case 2:
                            dgv.Columns[columnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv.Columns[columnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            break;
                        case 3:
                            dgv.Columns[columnIndex].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            dgv.Columns[columnIndex].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                    }
                }
                dgv.ShowAutoSummary = showAutoSummary1;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Begins the transaction, then builds a GridDesign master from the preview styles and the
        /// font controls, with colours as ARGB ints, and saves it. A positive id leads on to the
        /// detail rows. An exception is shown in a message box and, like a non-positive id, returns
        /// false so that the caller rolls back.
        /// </summary>
        private bool saveGridMaster()
        {
            try
            {
                DB.BeginTrans("");
                GridDesign gridDesign = new GridDesign();
                gridDesign.AlternativeColour = dgvGridDesign.AlternatingRowsDefaultCellStyle.BackColor.ToArgb();
                gridDesign.BackColour = dgvGridDesign.DefaultCellStyle.BackColor.ToArgb();
                gridDesign.BackColourHead = dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor.ToArgb();
                gridDesign.FontBold = chkBold.Checked;
                gridDesign.FontName = cbFontName.Text;
                // float.Parse fails on an empty size box, which lands in the catch and aborts the
                // save.
                gridDesign.FontSize = float.Parse(txtFontSize.Text);
                gridDesign.ForeColour = dgvGridDesign.DefaultCellStyle.ForeColor.ToArgb();
                gridDesign.ForeColourHead = dgvGridDesign.ColumnHeadersDefaultCellStyle.ForeColor.ToArgb();
                gridDesign.GridCode = dgv.GridViewCode;
                gridDesign.GridColour = dgvGridDesign.GridColor.ToArgb();
                gridDesign.GridColourHead = dgvGridDesign.ColumnHeadersDefaultCellStyle.BackColor.ToArgb();
                gridDesign.Title = "";
                gridDesign.FormCode = frmCode;
                gridDesign.WordWrap = chkWordWrap.Checked;
                long masterId = gridDesign.SaveMaster();
                if (masterId > 0L)
                    return SavegridDetails(masterId);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// Saves one detail per preview row. Null width, align and colour cells and empty size
        /// cells are first written back into the grid as 0, and FontBold as false, so that the
        /// parses below succeed. The first SaveDetails that returns 0, or any exception, returns
        /// false without saving the remaining rows.
        /// </summary>
        private bool SavegridDetails(long gridMasterID)
        {
            try
            {
                for (int index = 0; index < dgvGridDesign.Rows.Count; ++index)
                {
                    // The row position, not the ColumnIndex cell, is what gets stored as the
                    // display order.
                    int columnIndex = index;
                    dgvGridDesign.Rows[index].Cells["Width"].Value = dgvGridDesign.Rows[index].Cells["Width"].Value == null ? 0 : dgvGridDesign.Rows[index].Cells["Width"].Value;
                    dgvGridDesign.Rows[index].Cells["Align"].Value = dgvGridDesign.Rows[index].Cells["Align"].Value == null ? 0 : dgvGridDesign.Rows[index].Cells["Align"].Value;
                    dgvGridDesign.Rows[index].Cells["FontSize"].Value = dgvGridDesign.Rows[index].Cells["FontSize"].Value == null || dgvGridDesign.Rows[index].Cells["FontSize"].Value.ToString() == "" ? 0 : dgvGridDesign.Rows[index].Cells["FontSize"].Value;
                    dgvGridDesign.Rows[index].Cells["FontColour"].Value = dgvGridDesign.Rows[index].Cells["FontColour"].Value == null ? 0 : dgvGridDesign.Rows[index].Cells["FontColour"].Value;
                    dgvGridDesign.Rows[index].Cells["FontBold"].Value = false;
                    if (new GridDesign().SaveDetails(gridMasterID, int.Parse(dgvGridDesign.Rows[index].Cells["ColumnIndex"].Value.ToString()), dgvGridDesign.Rows[index].Cells["ColumnName"].Value.ToString(), dgvGridDesign.Rows[index].Cells["ColumnText"].Value.ToString(), float.Parse(dgvGridDesign.Rows[index].Cells["Width"].Value.ToString()), columnIndex, int.Parse(dgvGridDesign.Rows[index].Cells["Align"].Value.ToString()), bool.Parse(dgvGridDesign.Rows[index].Cells["FontBold"].Value.ToString()), int.Parse(dgvGridDesign.Rows[index].Cells["FontColour"].Value.ToString()), float.Parse(dgvGridDesign.Rows[index].Cells["FontSize"].FormattedValue.ToString()), Convert.ToBoolean(dgvGridDesign.Rows[index].Cells["Visible"].Value), Convert.ToBoolean(dgvGridDesign.Rows[index].Cells["ReadOnly"].Value)) == 0)
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Applies the same user type check as Apply. With a GridViewCode it calls
            // ResetGridDesings directly, outside any transaction, and leaves the preview and the
            // target grid as they are.
            if (General.USERTYPECODE != "U1" && General.USERTYPECODE != "U3")
            {
                General.ShowMessageBox("Only the Admin can Reset the Settings of this Grid", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                if (dgv.GridViewCode == "")
                    return;
                new GridDesign().ResetGridDesings(dgv.GridViewCode);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the form's layout. The font and colour group is docked at the top, Apply, Close
        /// and Reset at the bottom, and the Up/Down group on the left, with the preview grid
        /// filling the rest. The preview has the eleven named columns, and the font size and row
        /// height boxes default to 8 and 22. The click and change handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmGridDesign));
            DataGridViewCellStyle gridViewCellStyle = new DataGridViewCellStyle();
            groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            btnAlternativeColor = new ZenbeVia.Windows.Forms.Button();
            btnFont = new ZenbeVia.Windows.Forms.Button();
            btnForeColor = new ZenbeVia.Windows.Forms.Button();
            btnForeColorHead = new ZenbeVia.Windows.Forms.Button();
            btnBackColor = new ZenbeVia.Windows.Forms.Button();
            btnBackColorHead = new ZenbeVia.Windows.Forms.Button();
            btnGridColor = new ZenbeVia.Windows.Forms.Button();
            label2 = new ZenbeVia.Windows.Forms.Label();
            txtRowHeight = new ZenbeVia.Windows.Forms.NumericTextBox();
            chkWordWrap = new ZenbeVia.Windows.Forms.CheckBox();
            chkBold = new ZenbeVia.Windows.Forms.CheckBox();
            txtFontSize = new ZenbeVia.Windows.Forms.NumericTextBox();
            label1 = new ZenbeVia.Windows.Forms.Label();
            cbFontName = new ZenbeVia.Windows.Forms.ComboBox();
            groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
            label3 = new ZenbeVia.Windows.Forms.Label();
            button1 = new ZenbeVia.Windows.Forms.Button();
            btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            btnApply = new ZenbeVia.Windows.Forms.ApplyButton();
            groupBox3 = new ZenbeVia.Windows.Forms.GroupBox();
            dgvGridDesign = new ZenbeVia.Windows.Forms.DataGridView();
            groupBox4 = new ZenbeVia.Windows.Forms.GroupBox();
            btnUp = new ZenbeVia.Windows.Forms.Button();
            btnDown = new ZenbeVia.Windows.Forms.Button();
            ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Width = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            Align = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Visible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ReadOnly = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            FontBold = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            FontColour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FontSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ColumnIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            DisplayOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvGridDesign).BeginInit();
            groupBox4.SuspendLayout();
            this.SuspendLayout();
            groupBox1.ControlCode = null;
            groupBox1.Controls.Add(btnAlternativeColor);
            groupBox1.Controls.Add(btnFont);
            groupBox1.Controls.Add(btnForeColor);
            groupBox1.Controls.Add(btnForeColorHead);
            groupBox1.Controls.Add(btnBackColor);
            groupBox1.Controls.Add(btnBackColorHead);
            groupBox1.Controls.Add(btnGridColor);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtRowHeight);
            groupBox1.Controls.Add(chkWordWrap);
            groupBox1.Controls.Add(chkBold);
            groupBox1.Controls.Add(txtFontSize);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(cbFontName);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(585, 103);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            btnAlternativeColor.ControlCode = null;
            btnAlternativeColor.Location = new System.Drawing.Point(182, 49);
            btnAlternativeColor.Name = "btnAlternativeColor";
            btnAlternativeColor.Size = new System.Drawing.Size(149, 23);
            btnAlternativeColor.TabIndex = 14;
            btnAlternativeColor.Text = "Alternative Back Colour...";
            btnAlternativeColor.UseVisualStyleBackColor = true;
            btnAlternativeColor.Click += new EventHandler(btnAlternativeColor_Click);
            btnFont.ControlCode = null;
            btnFont.Location = new System.Drawing.Point(411, 21);
            btnFont.Name = "btnFont";
            btnFont.Size = new System.Drawing.Size(50, 23);
            btnFont.TabIndex = 13;
            btnFont.Text = "Font...";
            btnFont.UseVisualStyleBackColor = true;
            btnFont.Click += new EventHandler(btnFont_Click);
            btnForeColor.ControlCode = null;
            btnForeColor.Location = new System.Drawing.Point(450, 72);
            btnForeColor.Name = "btnForeColor";
            btnForeColor.Size = new System.Drawing.Size(119, 23);
            btnForeColor.TabIndex = 12;
            btnForeColor.Text = "Fore Colour...";
            btnForeColor.UseVisualStyleBackColor = true;
            btnForeColor.Click += new EventHandler(btnForeColor_Click);
            btnForeColorHead.ControlCode = null;
            btnForeColorHead.Location = new System.Drawing.Point(450, 49);
            btnForeColorHead.Name = "btnForeColorHead";
            btnForeColorHead.Size = new System.Drawing.Size(119, 23);
            btnForeColorHead.TabIndex = 11;
            btnForeColorHead.Text = "Fore Colour(Head)...";
            btnForeColorHead.UseVisualStyleBackColor = true;
            btnForeColorHead.Click += new EventHandler(btnForeColorHead_Click);
            btnBackColor.ControlCode = null;
            btnBackColor.Location = new System.Drawing.Point(331, 72);
            btnBackColor.Name = "btnBackColor";
            btnBackColor.Size = new System.Drawing.Size(119, 23);
            btnBackColor.TabIndex = 10;
            btnBackColor.Text = "Back Colour...";
            btnBackColor.UseVisualStyleBackColor = true;
            btnBackColor.Click += new EventHandler(btnBackColor_Click);
            btnBackColorHead.ControlCode = null;
            btnBackColorHead.Location = new System.Drawing.Point(331, 49);
            btnBackColorHead.Name = "btnBackColorHead";
            btnBackColorHead.Size = new System.Drawing.Size(119, 23);
            btnBackColorHead.TabIndex = 9;
            btnBackColorHead.Text = "Back Colour(Head)...";
            btnBackColorHead.UseVisualStyleBackColor = true;
            btnBackColorHead.Click += new EventHandler(btnBackColorHead_Click);
            btnGridColor.ControlCode = null;
            btnGridColor.Location = new System.Drawing.Point(182, 72);
            btnGridColor.Name = "btnGridColor";
            btnGridColor.Size = new System.Drawing.Size(149, 23);
            btnGridColor.TabIndex = 8;
            btnGridColor.Text = "Grid Colour...";
            btnGridColor.UseVisualStyleBackColor = true;
            btnGridColor.Click += new EventHandler(btnGridColor_Click);
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Location = new System.Drawing.Point(35, 52);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(71, 15);
            label2.TabIndex = 6;
            label2.Text = "Row Height:";
            txtRowHeight.AllowEmptyString = true;
            txtRowHeight.AutoFocusToPreviousControl = true;
            txtRowHeight.AutoFoucsToNextControl = true;
            txtRowHeight.ControlCode = null;
            txtRowHeight.ControlValue = null;
            txtRowHeight.HideSelection = false;
            txtRowHeight.Location = new System.Drawing.Point(112, 49);
            txtRowHeight.Name = "txtRowHeight";
            txtRowHeight.Size = new System.Drawing.Size(55, 21);
            txtRowHeight.TabIndex = 5;
            txtRowHeight.Text = "22";
            txtRowHeight.TextAlign = HorizontalAlignment.Right;
            txtRowHeight.TextChanged += new EventHandler(txtRowHeight_TextChanged);
            chkWordWrap.AutoFoucsToNextControl = true;
            chkWordWrap.AutoSize = true;
            chkWordWrap.ControlCode = null;
            chkWordWrap.ControlValue = null;
            chkWordWrap.Location = new System.Drawing.Point(482, 24);
            chkWordWrap.Name = "chkWordWrap";
            chkWordWrap.Size = new System.Drawing.Size(87, 19);
            chkWordWrap.TabIndex = 4;
            chkWordWrap.Text = "Word Wrap";
            chkWordWrap.UseVisualStyleBackColor = true;
            chkWordWrap.Visible = false;
            chkWordWrap.CheckedChanged += new EventHandler(chkWordWrap_CheckedChanged);
            chkBold.AutoFoucsToNextControl = true;
            chkBold.AutoSize = true;
            chkBold.ControlCode = null;
            chkBold.ControlValue = null;
            chkBold.Location = new System.Drawing.Point(356, 24);
            chkBold.Name = "chkBold";
            chkBold.Size = new System.Drawing.Size(51, 19);
            chkBold.TabIndex = 3;
            chkBold.Text = "Bold";
            chkBold.UseVisualStyleBackColor = true;
            chkBold.CheckedChanged += new EventHandler(chkBold_CheckedChanged);
            txtFontSize.AllowEmptyString = true;
            txtFontSize.AutoFocusToPreviousControl = true;
            txtFontSize.AutoFoucsToNextControl = true;
            txtFontSize.ControlCode = null;
            txtFontSize.ControlValue = null;
            txtFontSize.HideSelection = false;
            txtFontSize.Location = new System.Drawing.Point(298, 22);
            txtFontSize.Name = "txtFontSize";
            txtFontSize.Size = new System.Drawing.Size(55, 21);
            txtFontSize.TabIndex = 2;
            txtFontSize.Text = "8";
            txtFontSize.TextAlign = HorizontalAlignment.Right;
            txtFontSize.TextChanged += new EventHandler(txtFontSize_TextChanged);
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Location = new System.Drawing.Point(16, 23);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(31, 15);
            label1.TabIndex = 1;
            label1.Text = "Font:";
            cbFontName.AllowEmptyString = true;
            cbFontName.AllowNonListItem = false;
            cbFontName.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbFontName.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbFontName.AutoFocusToPreviousControl = true;
            cbFontName.AutoFoucsToNextControl = true;
            cbFontName.ControlCode = null;
            cbFontName.ControlValue = null;
            cbFontName.FormattingEnabled = true;
            cbFontName.HasControlKeyPressed = false;
            cbFontName.Location = new System.Drawing.Point(50, 21);
            cbFontName.Name = "cbFontName";
            cbFontName.Size = new System.Drawing.Size(247, 23);
            cbFontName.TabIndex = 0;
            cbFontName.SelectedIndexChanged += new EventHandler(cbFontName_SelectedIndexChanged);
            groupBox2.ControlCode = null;
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(button1);
            groupBox2.Controls.Add(btnClose);
            groupBox2.Controls.Add(btnApply);
            groupBox2.Dock = DockStyle.Bottom;
            groupBox2.Location = new System.Drawing.Point(0, 405);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(585, 67);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label3.Location = new System.Drawing.Point(6, 17);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(224, 16);
            label3.TabIndex = 4;
            label3.Text = "Click the below button to Reset";
            button1.AutoSize = true;
            button1.ControlCode = null;
            button1.Image = JalroNia.Properties.Resources.refresh;
            button1.ImageAlign = ContentAlignment.MiddleLeft;
            button1.Location = new System.Drawing.Point(345, 33);
            button1.Margin = new Padding(0);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(80, 28);
            button1.TabIndex = 3;
            button1.Text = "Reset";
            button1.TextAlign = ContentAlignment.MiddleRight;
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            btnClose.ControlCode = null;
            btnClose.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnClose.Image");
            btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            btnClose.Location = new System.Drawing.Point(428, 33);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(80, 28);
            btnClose.TabIndex = 1;
            btnClose.Tag = "L,294,38";
            btnClose.Text = "Close";
            btnClose.TextAlign = ContentAlignment.MiddleRight;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            btnApply.ControlCode = null;
            btnApply.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnApply.Image");
            btnApply.ImageAlign = ContentAlignment.MiddleLeft;
            btnApply.Location = new System.Drawing.Point(259, 33);
            btnApply.Name = "btnApply";
            btnApply.Size = new System.Drawing.Size(80, 28);
            btnApply.TabIndex = 0;
            btnApply.Tag = "L,400,42";
            btnApply.Text = "Apply";
            btnApply.TextAlign = ContentAlignment.MiddleRight;
            btnApply.UseVisualStyleBackColor = true;
            btnApply.Click += new EventHandler(btnApply_Click);
            groupBox3.ControlCode = null;
            groupBox3.Controls.Add(dgvGridDesign);
            groupBox3.Dock = DockStyle.Fill;
            groupBox3.Location = new System.Drawing.Point(57, 103);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(528, 302);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            dgvGridDesign.AllowUserToAddRows = false;
            dgvGridDesign.AllowUserToDeleteRows = false;
            gridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dgvGridDesign.AlternatingRowsDefaultCellStyle = gridViewCellStyle;
            dgvGridDesign.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvGridDesign.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                ColumnName,
                ColumnText,
                Width,
                Align,
                Visible,
                ReadOnly,
                FontBold,
                FontColour,
                FontSize,
                ColumnIndex,
                DisplayOrder
            });
            dgvGridDesign.ControlCode = null;
            dgvGridDesign.Dock = DockStyle.Fill;
            dgvGridDesign.FirstVisibleWritableColumnIndex = 0;
            dgvGridDesign.GridViewCode = null;
            dgvGridDesign.LastKey = Keys.None;
            dgvGridDesign.Location = new System.Drawing.Point(3, 17);
            dgvGridDesign.Name = "dgvGridDesign";
            dgvGridDesign.RequiredColumnIndex = 0;
            dgvGridDesign.ShowAutoSummary = false;
            dgvGridDesign.ShowSummaryRow = false;
            dgvGridDesign.Size = new System.Drawing.Size(522, 282);
            dgvGridDesign.TabIndex = 0;
            dgvGridDesign.UserNavigation = false;
            groupBox4.ControlCode = null;
            groupBox4.Controls.Add(btnUp);
            groupBox4.Controls.Add(btnDown);
            groupBox4.Dock = DockStyle.Left;
            groupBox4.Location = new System.Drawing.Point(0, 103);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(57, 302);
            groupBox4.TabIndex = 3;
            groupBox4.TabStop = false;
            btnUp.ControlCode = null;
            btnUp.Location = new System.Drawing.Point(9, 98);
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(42, 44);
            btnUp.TabIndex = 1;
            btnUp.Text = "Up";
            btnUp.UseVisualStyleBackColor = true;
            btnUp.Click += new EventHandler(btnUp_Click);
            btnDown.ControlCode = null;
            btnDown.Location = new System.Drawing.Point(9, 148);
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(42, 40);
            btnDown.TabIndex = 0;
            btnDown.Text = "Down";
            btnDown.UseVisualStyleBackColor = true;
            btnDown.Click += new EventHandler(btnDown_Click);
            ColumnName.HeaderText = "ColumnName";
            ColumnName.Name = "ColumnName";
            ColumnName.ReadOnly = true;
            ColumnName.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColumnName.Visible = false;
            ColumnText.HeaderText = "ColumnText";
            ColumnText.Name = "ColumnText";
            ColumnText.SortMode = DataGridViewColumnSortMode.NotSortable;
            Width.HeaderText = "Width";
            Width.Name = "Width";
            Width.Resizable = DataGridViewTriState.True;
            Width.SortMode = DataGridViewColumnSortMode.NotSortable;
            Align.HeaderText = "Align";
            Align.Name = "Align";
            Align.SortMode = DataGridViewColumnSortMode.NotSortable;
            Align.Width = 50;
            Visible.HeaderText = "Visible";
            Visible.Name = "Visible";
            Visible.Resizable = DataGridViewTriState.True;
            Visible.SortMode = DataGridViewColumnSortMode.Automatic;
            Visible.Width = 50;
            ReadOnly.HeaderText = "ReadOnly";
            ReadOnly.Name = "ReadOnly";
            ReadOnly.Width = 70;
            FontBold.HeaderText = "FontBold";
            FontBold.Name = "FontBold";
            FontBold.Resizable = DataGridViewTriState.True;
            FontColour.HeaderText = "FontColour";
            FontColour.Name = "FontColour";
            FontColour.SortMode = DataGridViewColumnSortMode.NotSortable;
            FontSize.HeaderText = "FontSize";
            FontSize.Name = "FontSize";
            FontSize.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColumnIndex.HeaderText = "ColumnIndex";
            ColumnIndex.Name = "ColumnIndex";
            ColumnIndex.ReadOnly = true;
            ColumnIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            ColumnIndex.Visible = false;
            DisplayOrder.HeaderText = "DisplayOrder";
            DisplayOrder.Name = "DisplayOrder";
            DisplayOrder.ReadOnly = true;
            DisplayOrder.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(585, 472);
            this.Controls.Add(groupBox3);
            this.Controls.Add(groupBox4);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
            KeyPreview = true;
            this.Name = "frmGridDesign";
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Grid Design";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvGridDesign).EndInit();
            groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
