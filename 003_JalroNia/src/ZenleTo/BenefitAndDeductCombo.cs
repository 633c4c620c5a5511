/*
 * A drop-down of benefits and deductions, filled by
 * BenefitsAndDeductions.LoadBenefitsAndDeductionsCombo in the constructor and again on
 * RefreshBenefitAndDeduct. Entering selects the text, and key presses go to
 * General.SetFocustoNextControl.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;

namespace ZenleTo
{
    public class BenefitAndDeductCombo : ComboBox
    {
        /// <summary>
        /// True from construction until the first load returns without throwing.
        /// </summary>
        private bool refreshItems;

        public BenefitAndDeductCombo()
        {
            refreshItems = true;
            Enter += BenefitAndDeductCombo_Enter;
            KeyPress += BenefitAndDeductCombo_KeyPress;
            LoadBenefitAndDeduct();
        }

        private void BenefitAndDeductCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        private void BenefitAndDeductCombo_Enter(object sender, System.EventArgs e)
        {
            SelectAll();
        }
        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        private void LoadBenefitAndDeduct()
        {
            try
            {
                ComboBox cbBenefitAndDeduct = this;
                BenefitsAndDeductions objBenefitAndDeduc = new BenefitsAndDeductions();
                objBenefitAndDeduc.LoadBenefitsAndDeductionsCombo(ref cbBenefitAndDeduct);
                // Only reached when the load did not throw; on failure the flag stays true and the
                // error is dropped.
                refreshItems = false;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Turns off entries outside the list before reloading the items.
        /// </summary>
        public void RefreshBenefitAndDeduct()
        {
            AllowNonListItem = false;
            LoadBenefitAndDeduct();
        }
    }
}
