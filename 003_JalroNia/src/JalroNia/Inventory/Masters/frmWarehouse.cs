/*
 * Provides a window for creating or editing a single warehouse master record. The constructor
 * picks the mode: the parameterless and two-argument constructors start in create mode, and the
 * one taking an existing Warehouse switches to edit mode and fills the controls from it. On Save
 * the inputs are validated, then Save or Edit copies the control values into a new Warehouse
 * object and persists it, where any nonzero result counts as success. The Save button's enabled
 * state depends on the MaintainMasterEntry setting and on whether the name box holds text.
 */
using System;
using System.Windows.Forms;

using ZenbeVia.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmWarehouse :ZenbeVia.Windows.Forms.Form

    {
        /// <summary>
        /// Set to true only by the constructor that takes an existing warehouse; btnSave_Click uses
        /// it to choose Edit over Save.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// In edit mode this holds the record being changed. In create mode it receives the id
        /// returned by Save, and ClearControls resets it to 0.
        /// </summary>
        long WarehouseID;
        string PreviousName;
        /// <summary>
        /// When true, a successful create writes the new id to frProd.NewCreatedWarehouseID and
        /// closes the form.
        /// </summary>
        bool isSingleCreation;
        frmItems frProd;

        public frmWarehouse()
        {
            InitializeComponent();
            // Selecting the first type by default means the SelectedIndex check in
            // ValidateContents passes without user action.
            cmbWarehouseType.SelectedIndex = 0;
            // The ledger list is filled here so that later SelectedValue reads and writes have
            // items to match against.
            cbCashLedger.refreshAccountLedgers();
            isEdit = false;
            // With master entry turned off, the button starts disabled, and txtName_TextChanged_1
            // also skips its toggle, so it stays disabled.
            if(MainSettings.MaintainMasterEntry==false){btnSave.Enabled=false;}

           
        }

        public frmWarehouse(bool SingleCreation, frmItems frmProducts)
        {
            InitializeComponent();
            cmbWarehouseType.SelectedIndex = 0;
            cbCashLedger.refreshAccountLedgers();
            isEdit = false;
            frProd = frmProducts;
            isSingleCreation = SingleCreation;
            if (MainSettings.MaintainMasterEntry == false) { btnSave.Enabled = false; }

           
        }

        public frmWarehouse(IxdeNex.Masters.Warehouse Obj)
        {
            InitializeComponent();
            // Ledgers are loaded before LoadWarehouseDetails so the stored cash ledger id can be
            // selected.
            cbCashLedger.refreshAccountLedgers();
            WarehouseID = Obj.WarehouseID;
            cmbWarehouseType.SelectedIndex=0;
            isEdit=true;
            // assign the all properties
            LoadWarehouseDetails(Obj);
            if (MainSettings.MaintainMasterEntry == false) { btnSave.Enabled = false; }

        }

        /// <summary>
        /// An exception in any assignment skips the ones after it, so those controls keep their
        /// constructor defaults.
        /// </summary>
        private void LoadWarehouseDetails(IxdeNex.Masters.Warehouse Obj)
        {
            try
            {
                txtName.Text = Obj.WarehouseName;
                txtShortName.Text = Obj.ShortName;
                // The stored type string is matched against the combo's items, "Warehouse" and
                // "Branch".
                cmbWarehouseType.SelectedItem = Obj.WarehouseType;
                txtRemarks.Text = Obj.Remarks;
                chkIsWarehouse.Checked = Obj.IsStockWarehouse;
                cbCashLedger.SelectedValue = Obj.GetCashLedgerID();
                // Assigned through Text because this combo's list holds only "Allow", "Warning"
                // and "Block".
                cbNegativeStock.Text = Obj.NegativeStock;

            }

            catch (System.Exception ex)
            { 
            }
        }

        /// <summary>
        /// Only the name, short name, type, remarks and id are reset. The stock checkbox, cash
        /// ledger and negative-stock choice carry over to the next entry.
        /// </summary>
        private void ClearControls()
        {
            txtName.Text = "";
            txtShortName.Text = "";
            cmbWarehouseType.SelectedIndex = 0;
            txtRemarks.Text = "";
            txtName.Focus();
            WarehouseID = 0;
            
        }

        /// <summary>
        /// Fails when the trimmed name is empty or no type is selected; for example, a name of "
        /// " returns false. If an exception occurs, the result is true.
        /// </summary>
        private bool ValidateContents()
        { 
            try{
                if ((txtName.Text.Trim()=="")|| (cmbWarehouseType.SelectedIndex == -1))
                    return false;
                else
                    return true;
            }
            catch(System.Exception ex){  }
            
            return true;
        }         
        

        private void btnSave_Click(object sender, EventArgs e)
        {

            // Checking first means nothing is persisted with a blank name or missing type.
            if (!ValidateContents())
            {
                ZenbeVia.General.ShowMessageBox("Please Check for Required Fields!..", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            try
            {
                if (isEdit == true)
                {
                    if (Edit() != 0)
                    {
                        Dispose();
                        Close();
                        ZenbeVia.General.SaveUserActions("Warehouse '" + PreviousName + "' Has Been Changed To '" + txtName.Text, "WarehouseID:", this.FormCode, "");
                        
                    }
                    else
                    {
                        ZenbeVia.General.ShowErrorMessage("Edit", ZenbeVia.MultiLang.GetLangText(1034), ZenbeVia.MultiLang.GetLangText(1029), ZenbeVia.MultiLang.GetLangText(1000));
                        txtName.Focus();
                        ZenbeVia.General.SaveUserActions("Warehouse '" + PreviousName + "' Has Been Not Changed To '" + txtName.Text, "WarehouseID:", this.FormCode, "");
                        
                    }
                }
                else
                {
                    // The assignment inside the test stores the new id in WarehouseID before it is
                    // compared with 0.
                    if ((WarehouseID = Save()) != 0)
                    {
                        ZenbeVia.General.SaveUserActions("Warehouse Has Been Created " + txtName.Text, "WarehouseID:", this.FormCode, "");
                        if (isSingleCreation == true)
                        {
                            frProd.NewCreatedWarehouseID = WarehouseID;
                            Dispose();
                            Close();

                        }
                        
                        // After a create the form resets for the next entry, and Save stays
                        // disabled until a name is typed again.
                        ClearControls();
                        txtName.Focus();
                        btnSave.Enabled = false;
                       
                    }
                    else
                    {
                        ZenbeVia.General.ShowErrorMessage("Save", ZenbeVia.MultiLang.GetLangText(1034), ZenbeVia.MultiLang.GetLangText(1029), ZenbeVia.MultiLang.GetLangText(1000));
                        ZenbeVia.General.SaveUserActions("Warehouse Has Been Not Created " + txtName.Text, "WarehouseID:", this.FormCode, "");
                    }
                }
            }
            catch (System.Exception ex)
            {
            }   

                    
        }


        /// <summary>
        /// Builds a fresh Warehouse from the controls and returns the id from its Save, or 0 if any
        /// step throws. Convert.ToInt32 turns a null ledger selection into 0.
        /// </summary>
        int Save()
        {
            try
            {
                IxdeNex.Masters.Warehouse WarehouseObj = new IxdeNex.Masters.Warehouse();

                WarehouseObj.WarehouseName = txtName.Text;
                WarehouseObj.ShortName = txtShortName.Text;
                WarehouseObj.Remarks = txtRemarks.Text;
                WarehouseObj.WarehouseType = cmbWarehouseType.Text;
                WarehouseObj.isCommon = true;
                WarehouseObj.IsStockWarehouse = chkIsWarehouse.Checked;
                WarehouseObj.CashLedgerID = Convert.ToInt32(cbCashLedger.SelectedValue);
                WarehouseObj.NegativeStock = cbNegativeStock.Text;
                return WarehouseObj.Save();
            }
            catch (System.Exception ex)
            { }
            return 0;
            
        }

        /// <summary>
        /// Mirrors Save but carries WarehouseID, so the object's Edit targets the loaded record. It
        /// returns 0 on failure or exception.
        /// </summary>
        int Edit()
        {
            try
            {
                IxdeNex.Masters.Warehouse WarehouseObj = new IxdeNex.Masters.Warehouse();

                WarehouseObj.WarehouseID = WarehouseID;
                WarehouseObj.WarehouseName = txtName.Text;
                WarehouseObj.ShortName = txtShortName.Text;
                WarehouseObj.Remarks = txtRemarks.Text;
                WarehouseObj.WarehouseType = cmbWarehouseType.Text;
                WarehouseObj.isCommon = chkIsWarehouse.Checked;
                WarehouseObj.IsStockWarehouse = chkIsWarehouse.Checked;
                WarehouseObj.CashLedgerID = Convert.ToInt32(cbCashLedger.SelectedValue);
                WarehouseObj.NegativeStock = cbNegativeStock.Text;
                return WarehouseObj.Edit();  
            }
            catch (System.Exception ex)
            { }
            return 0;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() != "")
            {
                btnSave.Enabled = true;
            }
            else
            {
                btnSave.Enabled = false;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            btnSave.Enabled = false;
        }

        /// <summary>
        /// The negative-stock label and combo are hidden by the designer and are shown only when
        /// DBID_VALUE equals "Egypt".
        /// </summary>
        private void frmWarehouse_Shown(object sender, EventArgs e)
        {
            if (General.DBID_VALUE == "Egypt")
                lblNegativeStock.Visible = cbNegativeStock.Visible = true;
        }

       
        /// <summary>
        /// Records the form opening in the user-action log.
        /// </summary>
        private void frmWarehouse_Load(object sender, EventArgs e)
        {

            ZenbeVia.General.SaveUserActions("Warehouse Form Loaded.", "NA", this.FormCode, "");
        }

        /// <summary>
        /// The click is logged before the form closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

            ZenbeVia.General.SaveUserActions("Warehouse Form Closed Button Clicked.", "NA", this.FormCode, "");
            this.Close();
        }

        /// <summary>
        /// This handler is the one the designer wires to txtName. For example, typing "A" enables
        /// Save and clearing the box disables it, but only while MaintainMasterEntry is on.
        /// </summary>
        private void txtName_TextChanged_1(object sender, EventArgs e)
        {
            if (MainSettings.MaintainMasterEntry)
            {
                if (txtName.Text.Trim().Length > 0)
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
            }
        }

        
    }
}
