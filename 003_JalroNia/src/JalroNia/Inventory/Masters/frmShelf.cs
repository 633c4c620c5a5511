/*
 * Dialog for adding or editing a shelf that belongs to a warehouse. The parameterless constructor
 * opens it in add mode. The constructor taking a Shelf fills the controls and switches to edit
 * mode for that shelf's ID. Each change to the name reruns validation to enable or disable Save.
 * Clicking Save builds a fresh Shelf from the controls and calls its Save or Edit, reading an
 * integer result where zero means failure. Opening, closing and every add or edit outcome are
 * logged through General.SaveUserActions.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;



namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmShelf : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses between Edit and Save in btnSave_Click; only the Shelf constructor sets it to
        /// true.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Set only in edit mode and copied into the Shelf that Edit sends, so the record being
        /// changed is identified by it.
        /// </summary>
        long ShelfID = 0;
        long WarehouseID = 0;
        /// <summary>
        /// Name as loaded, kept so the edit log line can report the old and new name.
        /// </summary>
        string PreviousName;
       
        public frmShelf()
        {
            InitializeComponent();
            InitializeForms();
            isEdit = false;
        }
        public frmShelf(Shelf obj)
        {
            InitializeComponent();
            InitializeForms();
            ShelfID = obj.ShelfID;
            isEdit = true;
            this.LoadShelfDetails(obj);
            // Setting the name during loading raises TextChanged before the warehouse is selected,
            // so validation can disable Save; this turns it back on.
            btnSave.Enabled = true;
            
        }
        private void InitializeForms()
        {
            cmb_Warehouse.RefreshWarehouse(true);
        }
        private void LoadShelfDetails(Shelf obj)
        {
            try
            {
                // Name is set first and recorded as PreviousName before any user edit.
                this.txtName.Text = obj.ShelfName;
                PreviousName = txtName.Text;
                this.cmb_Warehouse.SelectedValue = obj.WarehouseID;
                this.txtShortName.Text = obj.ShortName;
                this.txtRemarks.Text = obj.Remarks;
            }

            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Leaves the warehouse combo selection as it is, so the next shelf entered keeps the same
        /// warehouse.
        /// </summary>
        private void ClearControls()
        {
            txtShortName.Text = "";
            txtName.Text = "";
            WarehouseID = 0;
            txtRemarks.Text = "";
            txtName.Focus();
        }
        /// <summary>
        /// Both a selected warehouse and a name that is non-blank after trimming are required. Only
        /// name edits rerun this check.
        /// </summary>
        private bool ValidateContents()
        {
            try
            {
              
                if (cmb_Warehouse.SelectedIndex == -1 ||  txtName.Text.Trim() == "")
                {
                    return false;
                }
                return true;
            }
            catch (System.Exception)
            {
            }
            return true;
        }
        /// <summary>
        /// Any exception, such as a failed parse of the selected warehouse value, returns 0, which
        /// the caller handles the same way as a rejected save.
        /// </summary>
        private int Save()
        {
            try
            {
                Shelf obj = new Shelf();
                obj.ShelfName = txtName.Text;
                obj.ShortName = txtShortName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.WarehouseID = long.Parse(cmb_Warehouse.SelectedValue.ToString());
                return obj.Save();
            }
            catch (System.Exception)
            {
            }
            return 0;
        }
        /// <summary>
        /// Same as Save but carries ShelfID; a 0 result is again treated as failure by the caller.
        /// </summary>
        private int Edit()
        {
            try
            {
                Shelf obj = new Shelf();
                obj.ShelfID = ShelfID;
                obj.ShelfName = txtName.Text;
                obj.ShortName = txtShortName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.WarehouseID = long.Parse(cmb_Warehouse.SelectedValue.ToString());
                return obj.Edit();
            }
            catch (System.Exception)
            {
            }
            return 0;
        }
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (ValidateContents() == true)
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateContents() != true)
            {
                General.ShowErrorMessage("All * Fields Required !", MultiLang.GetLangText(1002), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
            }
            else
            {
                try
                {
                    // A nonzero result counts as success; zero is shown to the user as the shelf
                    // name already existing, in both modes.
                    if (isEdit)
                    {
                        // A successful edit closes the form and logs the old and new names. A
                        // failed one keeps the form open with focus on the name.
                        if (Edit() != 0)
                        {
                            Dispose();
                            this.Close();
                            General.SaveUserActions("Stock Shelf Edited from " + PreviousName + " to " + txtName.Text, General.CurrentUserID, FormCode, "");
                        }
                        else
                        {
                            General.ShowErrorMessage("Current Shelf Already Exist !", MultiLang.GetLangText(1050), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            this.txtName.Focus();
                            General.SaveUserActions("Failing, Tried to Edit Stock Shelf from " + PreviousName + " to " + txtName.Text, General.CurrentUserID, FormCode, "");
                        }
                    }
                    else
                    {
                        // A successful add clears the inputs and disables Save, keeping the form
                        // open for the next entry.
                        if (Save() != 0)
                        {
                            General.SaveUserActions("New Stock Shelf Added" + txtName.Text, General.CurrentUserID, FormCode, "");
                            ClearControls();
                            txtName.Focus();
                            btnSave.Enabled = false;
                        }
                        else
                        {
                            General.ShowErrorMessage("Current Shelf Already Exist !", MultiLang.GetLangText(1050), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            General.SaveUserActions("Failing, Tried to Add New Stock Shelf " + txtName.Text, General.CurrentUserID, FormCode, "");
                        }
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }

        private void cmb_Warehouse_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmWarehouse form = new frmWarehouse();
                form.ShowDialog();
            }
        }

        private void frmShelf_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Stock Shelf Window Opened", General.CurrentUserID, FormCode, "");
        }

        /// <summary>
        /// Only writes the log entry.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Stock Shelf Window Closed", General.CurrentUserID, FormCode, "");
        }
    }
}
