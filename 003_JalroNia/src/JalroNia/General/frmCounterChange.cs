/*
 * Lets the user choose a counter and store it as the current counter in static settings on
 * General. The constructor fills the combo and preselects the stored counter ID when it is
 * positive. When the selection differs from the stored ID, the Set button saves the new ID and
 * reloads the counter's name, shift flag and voucher prefix from its details row. It then sets the
 * counter cash ledger, takes a shift ID, and offers to exit the application.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.General
{
    using General = ZenbeVia.General;

    public partial class frmCounterChange : ZenbeVia.Windows.Forms.Form
    {
        public frmCounterChange()
        {
            InitializeComponent();
            // The combo is filled before SelectedValue is set, so the preselection has items to
            // match against.
            cbCounter.RefreshCounter();
            if (General.COUNTERID > 0)
                cbCounter.SelectedValue = General.COUNTERID;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // Choosing the counter that is already active does nothing: no reload and no restart
            // prompt.
            if (General.COUNTERID != Convert.ToInt32(cbCounter.SelectedValue))
            {
                General.COUNTERID = Convert.ToInt32(cbCounter.SelectedValue);
                DataSet dsCounters = General.GetSystemCounterDetailsByID(General.COUNTERID);
                // With no detail rows, the new ID stays stored but the name, shift flag, prefix
                // and shift ID keep their previous values.
                if (dsCounters.Tables[0].Rows.Count > 0)
                {
                    General.COUNTERID = Convert.ToInt64(dsCounters.Tables[0].Rows[0]["counter_id"].ToString());
                    General.COUNTERNAME = dsCounters.Tables[0].Rows[0]["counter_name"].ToString();
                    General.IsMaintainshift = Convert.ToBoolean(dsCounters.Tables[0].Rows[0]["maintain_shift"].ToString());
                    General.COUNTER_VR_PREFIX = dsCounters.Tables[0].Rows[0]["counter_vr_prefix"].ToString();
                    new ZenbeVia.Counter().SetCounterWiseCashLedger();
                    if (General.COUNTERID > 0)
                    {
                        DataTable dtShift = new DataTable();
                        CounterShift objCounterShift = new CounterShift();
                        dtShift = objCounterShift.LoadCounterShift();
                        if (dtShift.Rows.Count > 0)
                        {
                            // The shift ID is the first row's ID.
                            General.COUNTERSHIFTID = Convert.ToInt64(dtShift.Rows[0]["counter_shift_id"].ToString());
                        }
                    }
                }
                // Answering No keeps the application running with the new values already stored.
                // The prompt is shown even when the lookup found no rows.
                if (General.ShowMessageBox("Restart the briterel for the complete effect of the Counter Seeting\r\nDo you want to close the application?", "Counter", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    Application.Exit();
                }
            }
        }
    }
}
