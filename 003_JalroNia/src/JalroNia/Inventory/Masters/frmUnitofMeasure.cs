#region
//--------------------------------------------------------
// Purpose    : Form for Unit Maintenance
//--------------------------------------------------------
#endregion

using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

using IxdeNex.Masters;
using IxdeNex.Transactions;

using ZenleTo;
using ValvoLio;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    #region Class Declaration
    public partial class frmUnitofMeasure : ZenbeVia.Windows.Forms.Form
    {
        #region private Variables
        /// <summary>
        /// isEdit decides whether btnSave_Click calls Edit or Save; it is true only when the form
        /// was built from an existing UnitofMeasures record.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// UnitID holds the ID of the record being edited, or the ID returned by Save after an
        /// insert, which in single-creation mode is handed to the items form.
        /// </summary>
        long UnitID = 0;
        /// <summary>
        /// PreviousName keeps the name as it was loaded, so the activity log for an edit can record
        /// both the old name and the new one.
        /// </summary>
        string PreviousName;
        bool isSingleCreation = false;
        /// <summary>
        /// frProd receives NewCreatedUnitID after a single-creation save; only the two-argument
        /// constructor sets it.
        /// </summary>
        frmItems frProd;  
        #endregion

        #region Constructor
        public frmUnitofMeasure()
        {
            InitializeComponent();
            // Index 0 is PRIMARY_UNIT, so selecting it raises cmbType_SelectedIndexChanged, which
            // hides the secondary controls and sets the height to 330 before InitializeForms runs.
            cmbType.SelectedIndex = 0;
            InitializeForms();
            isEdit = false;
        }
        public frmUnitofMeasure(bool SingleCreation, frmItems frmProducts)
        {
            if (SingleCreation == true)
            {
                // When the items form opens this dialog to create one unit, storing frProd and the
                // flag lets btnSave_Click pass the new ID back and close instead of clearing for
                // another entry.
                frProd = frmProducts;
                isSingleCreation = SingleCreation;

                InitializeComponent();
                cmbType.SelectedIndex = 0;
                InitializeForms();
                isEdit = false;
            }
        }
        public frmUnitofMeasure(UnitofMeasures obj)
        {
            // The type is not preselected here; LoadUnitofMeasureDetails sets it from the record
            // through cmbType.Text after the unit list is filled.
            InitializeComponent();
            InitializeForms();
            UnitID = obj.UnitID;
            isEdit = true;
            LoadUnitofMeasureDetails(obj);
            // Save is enabled for an edit even when InitializeForms disabled it because
            // MaintainMasterEntry is off.
            btnSave.Enabled = true;
        }
        #endregion

        #region User Define Function
        /// <summary>
        /// Each constructor calls this right after InitializeComponent, so the second-unit list is
        /// filled before a record's SecondUnitID is assigned to cmbSUnit.SelectedValue.
        /// </summary>
        private void InitializeForms()
        {
            /// To refresh The Units
            cmbSUnit.RefreshUnits();
            
            // With MaintainMasterEntry off, Save starts disabled, and txtName_TextChanged never
            // re-enables it.
            if (!MainSettings.MaintainMasterEntry)
            {
                btnSave.Enabled = false;
            }

            txtCode.Focus();
        }
        /// <summary>
        /// Resets to a fresh primary unit: decimal points back to 0, type back to the first item,
        /// which again hides the secondary controls, and no second unit selected.
        /// </summary>
        private void ClearControls()
        {
            txtCode.Text = "";
            txtName.Text = "";
            txtPoints.Text = "0";
            txtRemarks.Text = "";
            // Factor and total are emptied rather than reset to the designer defaults of 1; while
            // they are hidden, Save substitutes 1 for both.
            txtMulFactor.Text = "";
            txtTotal.Text = "";

            cmbType.SelectedIndex = 0;
            cmbSUnit.SelectedIndex = -1;
        }
        private void LoadUnitofMeasureDetails(UnitofMeasures obj)
        {

            // Any exception while filling the controls is swallowed, leaving whatever fields were
            // already set.
            try
            {
                txtCode.Text = obj.UnitCode;
                txtName.Text = obj.UnitName;
                PreviousName = txtName.Text;
                txtRemarks.Text = obj.Remarks;
                // A stored UnitType of "UnitofMeasures" shows the secondary label; any other value
                // shows the primary one.
                cmbType.Text = obj.UnitType.ToString().Trim() == "UnitofMeasures" ? GeneralConsts.SECONDARY_UNIT : GeneralConsts.PRIMARY_UNIT;
                cmbSUnit.SelectedValue = obj.SecondUnitID;
                txtMulFactor.Text = obj.MultipleFactor.ToString();
                txtPoints.Text = obj.DecimalPoints.ToString();
                txtTotal.Text = obj.TotalUnitinBaseUnit.ToString();
                btnSave.Enabled = true;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Passes only when a type is selected and the trimmed name is non-empty; the code field is
        /// not checked. It gates both saving and the Save button state in txtName_TextChanged.
        /// </summary>
        private bool ValidateContents()
        {
            bool isValid = false;

            try
            {
                if (cmbType.SelectedIndex != -1 && txtName.Text.Trim() != "" && cmbType.SelectedIndex != -1)
                {
                    isValid = true;
                }
                else
                {
                    isValid = false;
                }

            }
            catch (Exception) { isValid = true; }

            return isValid;
        }

        #endregion

        #region Control Events
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateContents())
            {
                /// Show the Error Message
                General.ShowMessageBox(General.ShowMessage("519"));
                return;
            }
            else
            {
                try
                {
                    if (isEdit)
                    {
                        // Edit returns 0 on a duplicate, which reaches the duplicate message. Other
                        // errors are shown by Edit and rethrown.
                        if (Edit() != 0)
                        {
                            Dispose();
                            this.Close();
                            //saving user activity tracking
                            General.SaveUserActions("UnitOfMeasure" + PreviousName + " edited as " + txtName.Text, ZenbeVia.FormState.EDIT, this.FormCode, "");
                        }
                        else
                        {
                            General.ShowErrorMessage(ZenbeVia.ErrorMessages.RECORD_NOT_EDIT_BECAUSE_DUPLICATE, MultiLang.GetLangText(1033), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            txtName.Focus();
                            General.SaveUserActions("UnitOfMeasure" + PreviousName + " edition failed for " + txtName.Text, ZenbeVia.FormState.EDIT, this.FormCode, "");
                        }
                    }
                    else
                    {
                        // The returned ID is kept in UnitID; zero is read as a duplicate and leads
                        // to the duplicate message and log entry.
                        if ((UnitID = Save()) != 0)
                        {
                            //saving user activity tracking
                            General.SaveUserActions("UnitOfMeasure added " + txtName.Text, ZenbeVia.FormState.EDIT, this.FormCode, "");
                            // In single-creation mode the new ID goes to the items form and the
                            // dialog closes. Otherwise the form is cleared, the second-unit list
                            // is refreshed so the new unit can be chosen, and Save stays disabled
                            // until a valid name is typed again.
                            if (isSingleCreation == true)
                            {
                                frProd.NewCreatedUnitID = UnitID;
                                Dispose();
                                this.Close();
                            }
                            ClearControls();
                            cmbSUnit.RefreshUnits();
                            txtCode.Focus();
                            btnSave.Enabled = false;
                        }
                        else
                        {
                            General.ShowErrorMessage(ZenbeVia.ErrorMessages.RECORD_NOT_SAVE_BECAUSE_DUPLICATE, MultiLang.GetLangText(1033), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));
                            //saving user activity tracking
                            General.SaveUserActions("UnitOfMeasure could not add because product ot company name is duplicated " + txtName.Text, ZenbeVia.FormState.EDIT, this.FormCode, "");
                        }
                    }
                }
                catch (Exception) { }
            }

        }
        /// <summary>
        /// Copies the controls into a new UnitofMeasures and returns the result of obj.Save, which
        /// btnSave_Click treats as the new ID or zero for a duplicate.
        /// </summary>
        private int Save()
        {
            UnitofMeasures obj;
            try
            {
                obj = new UnitofMeasures();

                obj.UnitCode = txtCode.Text;
                obj.UnitName = txtName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.UnitType = cmbType.Text;
                // Visibility of the secondary controls decides what is stored. A primary unit
                // always saves factor 1, second unit 0 and total 1, whatever the hidden boxes
                // hold. Any parse exception here is shown to the user and rethrown.
                obj.MultipleFactor = txtMulFactor.Visible ? Double.Parse(txtMulFactor.Text) : 1;
                obj.SecondUnitID = cmbSUnit.Visible ? long.Parse(cmbSUnit.SelectedValue.ToString()) : 0;
                // Decimal points are parsed whatever the type; an empty box makes Convert.ToInt32
                // throw, which is shown by the catch below and then swallowed in btnSave_Click.
                obj.DecimalPoints = Convert.ToInt32(txtPoints.Text);
                obj.TotalUnitinBaseUnit = txtTotal.Visible ? Double.Parse(txtTotal.Text) : 1;


                return obj.Save();
            }
            catch (Exception ex) { General.ShowMessageBox(ex.Message); throw; }
            finally { }

            return 0;
        }
        /// <summary>
        /// Mirrors Save but also sets UnitID so the existing record is updated; the result of
        /// obj.Edit is zero when the change would duplicate another unit.
        /// </summary>
        private int Edit()
        {
            UnitofMeasures obj;
            try
            {
                obj = new UnitofMeasures();

                obj.UnitID = UnitID;
                obj.UnitCode = txtCode.Text;
                obj.UnitName = txtName.Text;
                obj.Remarks = txtRemarks.Text;
                obj.UnitType = cmbType.Text;
                // Same rules as Save: hidden secondary fields give factor 1, second unit 0 and
                // total 1. Any exception is shown to the user and rethrown.
                obj.MultipleFactor = txtMulFactor.Visible ? Double.Parse(txtMulFactor.Text) : 1;
                obj.SecondUnitID = cmbSUnit.Visible ? long.Parse(cmbSUnit.SelectedValue.ToString()) : 0;
                obj.DecimalPoints = Convert.ToInt32(txtPoints.Text);
                obj.TotalUnitinBaseUnit = txtTotal.Visible ? Double.Parse(txtTotal.Text) : 1;

                return obj.Edit();
            }
            catch (Exception ex) { General.ShowMessageBox(ex.Message); throw; }
            finally { }

            return 0;
        }
        /// <summary>
        /// Shows or hides the factor, second-unit and total controls together and moves remarks,
        /// separator and buttons, giving a height of 330 for primary or 411 otherwise. Because Save
        /// and Edit test Visible, this also decides which values get stored.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbType.SelectedItem.Equals(GeneralConsts.PRIMARY_UNIT))
            {
                lblMulFactor.Visible = false;
                txtMulFactor.Visible = false;
                lblSUnit.Visible = false;
                cmbSUnit.Visible = false;
                lblTotal.Visible = false;
                txtTotal.Visible = false;

                lblRemarks.Top = 186;
                txtRemarks.Top = 179;
                lineSeprator2.Top = 214;
                btnSave.Top = 250;
                btnClose.Top = 250;
                btnClear.Top = 250;

                Height = 330;
            }
            else
            {
                lblMulFactor.Visible = true;
                txtMulFactor.Visible = true;
                lblSUnit.Visible = true;
                cmbSUnit.Visible = true;
                lblTotal.Visible = true;
                txtTotal.Visible = true;

                lblRemarks.Top = 268;
                txtRemarks.Top = 262;
                lineSeprator2.Top = 297;
                btnSave.Top = 326;
                btnClose.Top = 326;
                btnClear.Top = 326;

                Height = 411;
            }
        }
        /// <summary>
        /// Multiplies the typed factor by the chosen second unit's own TotalUnitinBaseUnit from the
        /// database: factor 12 with a second unit whose total is 10 gives 120. An unparsable factor
        /// gives 0, no rows leaves txtTotal unchanged, and an exception, such as when no second
        /// unit is selected, is swallowed.
        /// </summary>
        public void GetTotalBaseUnit()
        {
            double total = 0.0, secondUnit = 0.0;
            try
            {
                DataSet ds = new DataSet();
                UnitofMeasures obj = new UnitofMeasures();
                obj.UnitID = long.Parse(cmbSUnit.SelectedValue.ToString());
                ds = obj.LoadTotalUnitsInBaseUnitByUnitID();
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    Double.TryParse(txtMulFactor.Text, out total);
                    Double.TryParse(ds.Tables[0].Rows[0]["TotalUnitinBaseUnit"].ToString(), out secondUnit);
                    txtTotal.Text = (total * secondUnit).ToString();

                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Save is disabled along with the cleared name until txtName_TextChanged enables it again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            btnSave.Enabled = false;
        }
        /// <summary>
        /// Tracks ValidateContents on each name change, but only when MaintainMasterEntry is on;
        /// otherwise the button keeps its current state.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (MainSettings.MaintainMasterEntry)
            {
                if (ValidateContents())
                {
                    btnSave.Enabled = true;
                }
                else
                {
                    btnSave.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Each change to the factor recomputes the read-only total.
        /// </summary>
        private void txtMulFactor_TextChanged(object sender, EventArgs e)
        {
            GetTotalBaseUnit();
        }
        /// <summary>
        /// Choosing a different second unit recomputes the total the same way.
        /// </summary>
        private void cmbSUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetTotalBaseUnit();
        }

        #endregion

        private void frmUnitofMeasure_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records a view action under this form's FormCode each time the form loads.
        /// </summary>
        private void frmUnitofMeasure_Load(object sender, EventArgs e)
        {
            //saving user activity tracking
            General.SaveUserActions("UnitOfMeasure Load", ZenbeVia.FormState.VIEW, this.FormCode, "");
        }

        /// <summary>
        /// The close is logged before the form closes through this button.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            //saving user activity tracking
            General.SaveUserActions("UnitOfMeasure Closed", ZenbeVia.FormState.CLOSE, this.FormCode, "");
            Close();
        }

        
    }
    #endregion
}
