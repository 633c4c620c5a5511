/*
 * A drop-down of batch criteria filled through Products.LoadBatchCriteriaToDropdown, which
 * receives the control itself by reference. Loading happens in the constructor and again on
 * RefreshBatchCriteria, and load errors are swallowed. Entering selects the text, and key presses
 * are handed to SetFocustoNextControl.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;

namespace ZenleTo
{
    public class BatchCriteriaCombo : ComboBox
    {
        /// <summary>
        /// Set to true in the constructor; LoadBatchCriteria leaves it unchanged, so only
        /// RefreshOnFocus's setter alters it.
        /// </summary>
        private bool refreshItems;
        private IContainer components = null;

        public BatchCriteriaCombo()
        {
            refreshItems = true;

            // Creates the components container before anything else, so Dispose has a container to
            // release.
            InitializeComponent();
            Enter += BatchCriteriaCombo_Enter;
            KeyPress += BatchCriteriaCombo_KeyPress;
            AllowEmptyString = false;
            LoadBatchCriteria();
        }

        private void BatchCriteriaCombo_Enter(object sender, System.EventArgs e)
        {
            SelectAll();
        }

        void BatchCriteriaCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void LoadBatchCriteria()
        {
            try
            {
                ComboBox cbBarTypeName = this;
                Products objProduct = new Products();
                objProduct.LoadBatchCriteriaToDropdown(ref cbBarTypeName);
            }
            catch (Exception ex)
            {
            }
        }

        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        public void RefreshBatchCriteria()
        {
            AllowNonListItem = false;
            LoadBatchCriteria();
        }

        /// <summary>
        /// Releases the container from InitializeComponent before the base combo's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
