/*
 * Maintains exchange rates from one base currency, chosen in cbCurrency, to other currencies held
 * in an editable grid. Loading fills the grid from stored rates or, when none exist, with the
 * other currencies and no rates, and also builds the hidden currency pick list. Rates are typed
 * into a text box laid over the Rate cell; Enter writes the formatted value back and either opens
 * the pick list for a row with no currency or moves down a row. Saving walks the rows inside a
 * database transaction through one shared ExchangeRates object, and deleting a row uses the same
 * object and then reloads. Columns 0 to 4 are read by index as serial number, currency, rate, rate
 * date and status.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmCurrencyExchange : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Currency table read once in InitializeForm; btnLoad_Click filters it to build the pick
        /// list in dgvCurrency.
        /// </summary>
        DataTable dtCurrency = new DataTable();

        /// <summary>
        /// Shared by load, save and delete; Save and the delete handler set its properties right
        /// before each call.
        /// </summary>
        ExchangeRates obj = new ExchangeRates();

        public frmCurrencyExchange()
        {

            InitializeComponent();
            // Must follow InitializeComponent, since it works on the grid and combo that call
            // creates.
            InitializeForm();
        }
        private void InitializeForm()
        {
            // Save Forms Actions
            General.SaveUserActions("ST2V1", "A5P9C", this.FormCode, "");


            cbCurrency.RefreshCurrencies();
            dgvExchange.Rows.Add(50); dgvExchange.SortDisplayOrderColumns();
            dtCurrency = new Currencies().LoadCurrenciesByID(0).Tables[0];
        }
        private void LoadGrid()
        {
            DataSet ds = new DataSet();
            ds = obj.LoadCurrecyExchangeRates(0);
        }

        private void ClearControls()
        {
            // Dropping the rows also drops the hidden ExchRateID and CurrencyID values, so the
            // grid forgets which rates were loaded.
            dgvExchange.Rows.Clear();
            dgvExchange.Rows.Add(50);
            dgvExchange.Columns["SlNo"].ReadOnly = true;
        }
        private void closeButton1_Click(object sender, EventArgs e)
        {

            General.SaveUserActions("V4CLS", "I3V5D", this.FormCode, "");

            this.Close();
        }
        private void clearButton1_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void dgvExchange_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            string clName = dgvExchange.Columns[e.ColumnIndex].Name;

            if (clName == "Rate")
            {
                DataGridViewCell currCell = dgvExchange.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // txtData and the grid sit in the same panel, while the cell rectangle is relative to
            // the grid, so the grid's offset is added: a cell rectangle at (185, 22) in the grid
            // at (6, 38) puts the box at (191, 60).
            txtData.Left = dgvExchange.Left + dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                txtData.Top = dgvExchange.Top + dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                // The minimum size comes from the visible part of the cell, while width and height
                // come from the full cell; both are 1 pixel smaller.
                txtData.MinimumSize = new System.Drawing.Size(dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                txtData.Width = dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                txtData.Height = dgvExchange.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                txtData.Visible = true;

                if(currCell.Value!=null)
                    txtData.Text = currCell.Value.ToString();
                else
                    txtData.Text = "";

                // Raised above the grid so it covers the cell; the selected text is replaced by
                // the first key typed.
                txtData.BringToFront();
                txtData.SelectAll();
                txtData.Focus();
            }
            else
            {
                // Leaving the Rate column hides the overlay so it cannot stay over a cell it no
                // longer edits.
                txtData.Visible = false;
                dgvExchange.Focus();
            }
        }

        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    string clName = dgvExchange.Columns[dgvExchange.CurrentCell.ColumnIndex].Name;

                    if (clName == "Rate")
                    {
                        // The typed text is parsed with General.Val and stored in the currency
                        // format, so the cell always holds the formatted form.
                        dgvExchange.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                        dgvExchange.CurrentRow.Cells["Status"].Value = true;

                        // A row with no currency keeps the current cell, so the currency picked in
                        // dgvCurrency_KeyDown lands on this row. dgvCurrency has rows only after
                        // btnLoad_Click has bound it.
                        if (dgvExchange.CurrentRow.Cells[1].Value == null)
                        {
                            if (dgvCurrency.Rows.Count == 0)
                            {
                                General.ShowMessageBox("No Currency Exists!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                btnLoad.Select();
                            }
                            else
                            {
                                pnlCurrency.Visible = true;
                                dgvCurrency.Select();
                            }
                        }
                        else
                            dgvExchange.CurrentCell = dgvExchange["Rate", dgvExchange.CurrentCell.RowIndex + 1];

                        // Marking the key handled stops Enter from also reaching the text box's
                        // default handling.
                        e.Handled = true;
                    }
                }
            }
            catch (Exception) { }

        }

        private void dgvExchange_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvExchange.CurrentRow.Cells[1].Value != null)
            {
                // Runs for any validated cell in a row that has a currency, so every edit
                // renumbers the row (row index 4 gets "5") and resets its RateDate to the software
                // date.
                dgvExchange.CurrentRow.Cells[0].Value = (e.RowIndex + 1).ToString();
                dgvExchange.CurrentRow.Cells["RateDate"].Value = General.SoftwareDate;
            }
        }


        private int Save()
        {
            int anyError = 0;
            // IDs are copied before anything is saved so the catch can put them back. Without
            // this, rows saved before the failure would keep IDs that the rolled-back transaction
            // never committed.
            object[] savedIDs = new object[dgvExchange.Rows.Count];
            for (int i = 0; i < savedIDs.Length; i++)
                savedIDs[i] = dgvExchange.Rows[i].Cells["ExchRateID"].Value;
            try
            {
                for (int i = 0; i < dgvExchange.Rows.Count; i++)
                {
                    // The loop stops at the first row that lacks a currency or a rate; rows below
                    // such a gap are not saved.
                    if ((dgvExchange.Rows[i].Cells[1].Value != null) && (dgvExchange.Rows[i].Cells[2].Value != null))
                    {

                        obj.ExchRateID = Convert.ToInt32(dgvExchange.Rows[i].Cells["ExchRateID"].Value);
                        // Prefixing "0" turns a null selection into 0 and a value of 7 into "07",
                        // which converts to 7.
                        obj.BaseCurrencyID = Convert.ToInt32("0" + cbCurrency.SelectedValue);
                        obj.ToCurrency = dgvExchange.Rows[i].Cells[1].Value.ToString();
                        obj.Rate = General.Val(dgvExchange.Rows[i].Cells[2].Value.ToString());
                        // An empty RateDate or Status cell throws here; the catch then ends the
                        // whole save and returns 1.
                        obj.RateDate = Convert.ToDateTime(dgvExchange.Rows[i].Cells[3].Value.ToString());
                        obj.CStatus = Convert.ToBoolean(dgvExchange.Rows[i].Cells[4].Value.ToString());
                        // Whatever obj.Save returns goes into the hidden ExchRateID cell, so a
                        // later save of the same row passes it back in.
                        dgvExchange.Rows[i].Cells["ExchRateID"].Value = obj.Save();
                    }
                    else
                        break;
                }

                return anyError;

            }

            catch (Exception)
            {
                for (int i = 0; i < savedIDs.Length; i++)
                    dgvExchange.Rows[i].Cells["ExchRateID"].Value = savedIDs[i];
                return 1;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DB.BeginTrans();
            // Save returns 0 on success and 1 after an exception; the grid is cleared only on
            // commit, so a failed save leaves the entries in place for another try.
            int result = Save();
            if (result == 0)
            {
                DB.CommitTrans();
                ClearControls();
                General.SaveUserActions("FHO7L", "C3V7Z", this.FormCode, "");
            }
            else
            {
                DB.RollbackTrans();
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            int BaseCurrencyID = Convert.ToInt32("0" + cbCurrency.SelectedValue);
            // With no base currency selected, nothing is cleared or loaded.
            if (BaseCurrencyID == 0) return;

            ClearControls();
            txtData.Text = "";
            // Row 0's Rate is set to an empty string so that the read at the end of this method
            // does not fail when no rates were loaded and row 0 has no rate.
            dgvExchange.Rows[0].Cells["Rate"].Value = "";

            ds = obj.LoadCurrecyExchangeRates(BaseCurrencyID);

            // The grid starts with the 50 rows added on start and on clear; a row is added for
            // each loaded rate beyond them.
            if (ds.Tables[0].Rows.Count > 0)
            {
                int j = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (j >= dgvExchange.Rows.Count) dgvExchange.Rows.Add();
                    dgvExchange.Rows[j].Cells[0].Value = i + 1;
                    dgvExchange.Rows[j].Cells["CurrencyID"].Value = BaseCurrencyID;
                    dgvExchange.Rows[j].Cells[1].Value = ds.Tables[0].Rows[i]["ToCurrency"].ToString();
                    dgvExchange.Rows[j].Cells[2].Value = ds.Tables[0].Rows[i]["Rate"].ToString();
                    // Cell 4 is Status and cell 3 is RateDate; the stored text is converted back
                    // to bool and DateTime.
                    dgvExchange.Rows[j].Cells[4].Value = Convert.ToBoolean(ds.Tables[0].Rows[i]["CStatus"].ToString());
                    dgvExchange.Rows[j].Cells[3].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["RateDate"].ToString());
                    dgvExchange.Rows[j].Cells["ExchRateID"].Value = ds.Tables[0].Rows[i]["ExchRateID"].ToString();
                    j++;
                }
            }
            else
            {
                //Load Default
                LoadDefaultCurrency();
            }

            DataView dv = new DataView();
            dv = dtCurrency.DefaultView;

            // The base currency is left out of the pick list. The filter is set on the shared
            // DefaultView, and each load overwrites it.
            dv.RowFilter = "CurrencyID<>" + cbCurrency.SelectedValue.ToString();
            dv.Sort = "Status desc,Code asc";
            // Passing true to ToTable removes rows that repeat the same code, name and ID.
            dgvCurrency.DataSource = dv.ToTable(true, new string[] { "CurrencyCode", "CurrencyName", "CurrencyID" });
            dgvCurrency.Columns["CurrencyID"].Visible = false;

            // Setting the current cell raises CellEnter, which places the overlay box on row 0's
            // Rate.
            dgvExchange.CurrentCell = dgvExchange["Rate", 0];
            txtData.Text = dgvExchange.Rows[0].Cells["Rate"].Value.ToString();

        }
        private void validateCurrencyName(string CurrencyName, int CurRowIndex)
        {
            // The scan stops at the first row whose serial number is empty, treating it as the end
            // of the filled rows.
            for (int i = 0; i < dgvExchange.Rows.Count; i++)
            {
                if (dgvExchange.Rows[i].Cells[0].Value == null) return;

                // Any other row with the same currency text gets its Status cleared: picking a
                // currency on row 3 that row 0 already holds unchecks row 0. The current row's
                // Status is left unchanged.
                if ((i != CurRowIndex) && dgvExchange.Rows[i].Cells["ToCurrency"].Value.ToString() == CurrencyName)
                {
                    dgvExchange.Rows[i].Cells["Status"].Value = false;
                }
            }
        }

        private void LoadDefaultCurrency()
        {
            DataTable dt = new DataTable();
            int j = 0;

            dt = new Currencies().LoadCurrenciesByID(0).Tables[0];


            int BaseCurrencyID = Convert.ToInt32("0" + cbCurrency.SelectedValue);
            // The base currency is removed so it is not listed as a rate to itself.
            dt.Rows.Remove(dt.Select("CurrencyID=" + BaseCurrencyID)[0]);



            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (j >= dgvExchange.Rows.Count) dgvExchange.Rows.Add();
                dgvExchange.Rows[j].Cells[0].Value = i + 1;
                dgvExchange.Rows[j].Cells["CurrencyID"].Value = BaseCurrencyID;
                // Uses the same "code name" text that dgvCurrency_KeyDown writes, so
                // validateCurrencyName compares both kinds of row in the same form. Rate stays
                // empty, so Save stops at the first of these rows that has no rate.
                dgvExchange.Rows[j].Cells[1].Value = dt.Rows[i]["CurrencyCode"].ToString() + " " + dt.Rows[i]["CurrencyName"].ToString();
                j++;
            }


        }

        private void dgvCurrency_KeyDown(object sender, KeyEventArgs e)
        {
            if (dgvCurrency.Rows.Count > 0)
            {
                if (e.KeyCode == Keys.Down)
                {
                    dgvCurrency.FocusToLowerColumn();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvCurrency.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    string CurrencyName = dgvCurrency.CurrentRow.Cells["CurrencyCode"].Value.ToString() + " "
                          + dgvCurrency.CurrentRow.Cells["CurrencyName"].Value.ToString();
                    dgvExchange.CurrentRow.Cells["ToCurrency"].Value = CurrencyName;
                    validateCurrencyName(CurrencyName, dgvExchange.CurrentRow.Index);
                    // Here CurrencyID holds the picked currency, whereas the load paths store the
                    // base currency's ID in it.
                    dgvExchange.CurrentRow.Cells["CurrencyID"].Value = dgvCurrency.CurrentRow.Cells["CurrencyID"].Value.ToString();
                    pnlCurrency.Visible = false;
                    // The move to the next row's Rate is skipped on the last row, which has no row
                    // below it.
                    if (dgvExchange.CurrentCell.RowIndex + 1 < dgvExchange.Rows.Count)
                        dgvExchange.CurrentCell = dgvExchange["Rate", dgvExchange.CurrentCell.RowIndex + 1];
                }
            }

        }

        private void dgvExchange_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvExchange.Columns[e.ColumnIndex].Name == "RemCol")
                {
                    DialogResult result = General.ShowMessageBox("Are you sure to Delete?", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.OK)
                    {
                        // A row that was never saved has a null ID, which converts to 0, so the
                        // delete is skipped and the row stays.
                        obj.ExchRateID = Convert.ToInt32(dgvExchange.Rows[e.RowIndex].Cells["ExchRateID"].Value);
                        if (obj.ExchRateID > 0)
                        {
                            DB.BeginTrans();
                            int result1 = obj.Delete();
                            if (result1 > 0)
                            {
                                DB.CommitTrans();
                                ClearControls();
                                // The arguments are ignored by the handler, so nulls are enough to
                                // reload the rates for the base currency that is still selected.
                                btnLoad_Click(null, null);
                            }
                            else
                                DB.RollbackTrans();
                        }
                    }

                }

            }
            catch (Exception) { }

        }

        private void lnkCurrency_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The pick list reads dtCurrency, which is filled only in InitializeForm, so it does
            // not show changes made in this dialog.
            frmCurrencies MyFrm = new frmCurrencies();
            MyFrm.ShowDialog();
        }

    }
}
