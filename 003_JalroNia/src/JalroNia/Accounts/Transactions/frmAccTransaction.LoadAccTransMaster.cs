/*
 * Loads an existing voucher into the accounting transaction form and reports whether one was
 * found. LoadAccTransMaster clears the form, builds an AccTransactionMaster query from the voucher
 * number, prefix, type, form type and reference boxes, and logs the lookup. It then copies the
 * first returned row into the header controls and form fields. When that row yields a positive
 * master ID, it loads the detail lines, recalculates totals and switches the form to a read-only,
 * saved state.
 */
#region NameSpaces
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo;
using CydaVo.Transactions;
#endregion

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region function(BLL)

        /// <summary>
        /// Returns true only when a row was found and its master ID parsed above zero; every other
        /// outcome, including an exception inside the try, returns false.
        /// </summary>
        private bool LoadAccTransMaster(bool UsingMannualInvNumber=false)
        {
            // Clearing first and zeroing AccTransMasterID means a failed lookup leaves an empty
            // form with no master ID.
            ClearControlForNew();
            AccTransMasterID = 0;

            DataSet dsAccTransMaster = new DataSet();
            CydaVo.Transactions.AccTransactionMaster obj = new CydaVo.Transactions.AccTransactionMaster();
            // This parse and the logging call are outside the try, so an empty or non-numeric
            // voucher number throws to the caller instead of returning false.
            obj.VoucherNumber = long.Parse(txtVrNumber.Text);
            obj.VoucherPrefix = txtVrPrefix.Text;
            obj.VoucherType = VOUCHERTYPE;
            obj.FormType = FORMTYPE;
            // The reference number is always sent, and UsingMannualInvNumber is passed unchanged
            // to the load call below.
            obj.MannualInvoiceNumber = txtRefNo.Text;
            General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534142962) + VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171344732) + FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464165286) + txtVrPrefix.Text + txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414321308), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            dsAccTransMaster = obj.LoadAccTransactionMasterByVouchNo(UsingMannualInvNumber);

            try
            {
                // An empty DataSet or an empty first table is treated as "not found".
                if (dsAccTransMaster.Tables.Count > 0 && dsAccTransMaster.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is read; any further rows are ignored.
                    AccTransMasterID = long.Parse(dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436639554)].ToString());
                    txtRemarks.Text = dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892906193)].ToString();
                    txtCommonNarration.Text = dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319938422)].ToString();
                    General.SelectComboxBoxByID(cbEmployee, dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1421001940)].ToString());
                    dtpTransDate.Value = Convert.ToDateTime(dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112467846)].ToString());
                    // PrevTransDate keeps the loaded date, with the time removed, alongside the
                    // editable picker value.
                    PrevTransDate = dtpTransDate.Value.Date;
                    dtpRefDate.Value = Convert.ToDateTime(dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608764817)].ToString());
                    // The reference box is overwritten with the stored value even though its old
                    // text was used in the query.
                    txtRefNo.Text = dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -214966144)].ToString();

                    // The text is parsed to Int64 and back to a string, so a non-numeric stored
                    // value throws and lands in the catch.
                    txtVrNumber.Text = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356064933) + dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570516020)].ToString()).ToString();
                    txtVrPrefix.Text = dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464159594)].ToString();
                    Online_Trans = dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 547786993)].ToString();
                    cbCurrency.SelectedValue = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 573013268) + dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-654843837 - -13757856 ^ -641147909)].ToString());
                    txtExchangeRate.Text = dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 827375145)].ToString();

                    // The lock flag is parsed only when the column is non-empty; otherwise
                    // isLocked is not assigned here.
                    if (dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291607442)].ToString() != "")
                    {
                        isLocked = Convert.ToBoolean(dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37724122)].ToString());

                        if (isLocked)
                        {
                            // Even for a locked voucher, the unlock menu is only shown when the
                            // user type matches one of these two codes.
                            if (General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720172306) || General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751879146))
                            {
                                mnuUnlockVoucher.Visible = true;
                            }
                        }
                    }

                    // An exception after the ID is parsed still returns false, but
                    // AccTransMasterID and any controls already filled keep their new values.
                    if (AccTransMasterID > 0)
                    {
                        // Details are fetched with a value from the master row, and totals are
                        // computed only after they load.
                        loadAccTransactionDetails(dsAccTransMaster.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 933201478)].ToString());
                        CalculateTotal();
                        // Save is disabled before SetUserRights and DisableControls run, so a
                        // loaded voucher opens in view mode.
                        btnSave.Enabled = false;
                        SetUserRights();
                        DisableControls();
                        return true;
                    }

                    return false;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion
    }
}
