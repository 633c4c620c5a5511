/*
 * Edits one vehicle master record. The parameterless constructor opens a blank form for a new
 * entry, while the other constructor copies an existing Vehicles object into the fields and sets
 * edit mode. On save, btnSave_Click chooses Edit or Save from isEdit; each builds a fresh Vehicles
 * object from the field values and returns 0 on failure. Every outcome is logged through
 * General.SaveUserActions. When MainSettings.MaintainMasterEntry is false, the save button is
 * disabled at construction and txtVName_TextChanged does not turn it back on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmVehicle : ZenbeVia.Windows.Forms.Form
    {
        #region FORM CONTROLS

        /// <summary>
        /// Selects the branch in btnSave_Click; it is true only when the form was built from an
        /// existing record.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// Stays 0 for new entries; in edit mode it holds the loaded record's id, which Edit copies
        /// onto the object it sends.
        /// </summary>
        private long VehicleID = 0;
        /// <summary>
        /// Together with PreviousNumber, keeps the values as first loaded so the audit text can
        /// show old and new; both stay null for new entries.
        /// </summary>
        private string PreviousName;
        private string PreviousNumber;

        #region CONSTRUCTORS
        public frmVehicle()
        {
            InitializeComponent();
            InitializeForms();
            isEdit = false;
            if (MainSettings.MaintainMasterEntry == false)
            {
                btnSave.Enabled = false;
            }
        }

        public frmVehicle(IxdeNex.Masters.Vehicles obj)
        {
            InitializeComponent();
            InitializeForms();
            VehicleID = obj.VehicleID;
            isEdit = true;
            // Setting txtVName.Text here raises txtVName_TextChanged, so with MaintainMasterEntry
            // on, a non-empty loaded name already enables the save button.
            LoadVehicleDetails(obj);
            if (MainSettings.MaintainMasterEntry == false)
            {
                btnSave.Enabled = false;
            }
        }

        #endregion

        #region FORM FUNCTIONS
        private void InitializeForms()
        {
            txtVName.Focus();
        }
        /// <summary>
        /// Resets only the text fields; the two check boxes, isEdit and VehicleID keep their
        /// values. Clearing txtVName raises TextChanged, which disables save when
        /// MaintainMasterEntry is on.
        /// </summary>
        private void ClearControls()
        {
            txtVName.Text = "";
            txtNumber.Text = "";
            txtModel.Text = "";
            txtNoWheels.Text = "";
            txtOwner.Text = "";
            txtManufact.Text = "";
            txtCapicity.Text = "";
            txtColor.Text = "";
            txtOdometer.Text = "";
            txtRemarks.Text = "";
            InitializeForms();
        }

        /// <summary>
        /// Any exception is swallowed, so a failure partway through leaves the remaining fields
        /// unset. The previous values are read back from the text boxes right after assignment.
        /// </summary>
        private void LoadVehicleDetails(IxdeNex.Masters.Vehicles obj)
        {
            try
            {
                txtVName.Text = obj.VehicleName;
                PreviousName = txtVName.Text; //Edit
                txtNumber.Text = obj.VehicleNumber;
                PreviousNumber = txtNumber.Text; //Edit
                txtModel.Text = obj.Model;
                txtNoWheels.Text = obj.NoOfWheels.ToString();
                txtCapicity.Text = obj.Capacity.ToString();
                txtManufact.Text = obj.Manufacturer;
                txtColor.Text = obj.Color;
                txtOwner.Text = obj.OwnerName;
                chkRental.Checked = obj.IsRental;
                chkCommon.Checked = obj.IsCommon;
                txtOdometer.Text = obj.Odometer;
                txtRemarks.Text = obj.Remarks;
            }
            catch (Exception ex)
            {
            }
        }

        private int Save()
        {
            int RetValue;
            try
            {
                IxdeNex.Masters.Vehicles obj = new IxdeNex.Masters.Vehicles();
                obj.VehicleName = txtVName.Text;
                obj.VehicleNumber = txtNumber.Text;
                // The "0" prefix lets an empty box parse as zero: "" becomes "0", giving 0, and
                // "6" becomes "06", giving 6. Text that does not parse throws, and the catch makes
                // Save return 0.
                obj.NoOfWheels = Convert.ToInt32("0" + txtNoWheels.Text);
                obj.Model = txtModel.Text;
                obj.Capacity = Convert.ToInt32("0" + txtCapicity.Text);
                obj.Manufacturer = txtManufact.Text;
                obj.OwnerName = txtOwner.Text;
                obj.Color = txtColor.Text;
                obj.IsRental = chkRental.Checked;
                obj.IsCommon = chkCommon.Checked;
                obj.Odometer = txtOdometer.Text;
                obj.Remarks = txtRemarks.Text;
                // The caller treats any nonzero result as success; an exception anywhere above
                // also yields 0.
                RetValue = obj.Save();
            }
            catch (Exception ex)
            {
                RetValue = 0;
            }
            return RetValue;
        }

        /// <summary>
        /// Mirrors Save, but also carries VehicleID and calls obj.Edit instead of obj.Save.
        /// </summary>
        private int Edit()
        {
            int RetValue;
            try
            {
                IxdeNex.Masters.Vehicles obj = new IxdeNex.Masters.Vehicles();
                obj.VehicleID = VehicleID;
                obj.VehicleName = txtVName.Text;
                obj.VehicleNumber = txtNumber.Text;
                obj.NoOfWheels = Convert.ToInt32("0" + txtNoWheels.Text);
                obj.Model = txtModel.Text;
                obj.Capacity = Convert.ToInt32("0" + txtCapicity.Text);
                obj.Manufacturer = txtManufact.Text;
                obj.OwnerName = txtOwner.Text;
                obj.Color = txtColor.Text;
                obj.IsRental = chkRental.Checked;
                obj.IsCommon = chkCommon.Checked;
                obj.Odometer = txtOdometer.Text;
                obj.Remarks = txtRemarks.Text;
                RetValue = obj.Edit();
            }
            catch (Exception ex)
            {
                RetValue = 0;
            }
            return RetValue;
        }
        #endregion

        #region BUTTON ACTIONS
        #region BUTTONS

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (isEdit == true)
                {
                    // On success the form is disposed and closed first, and the audit entry, which
                    // reads the current field text, is written afterwards.
                    if (Edit() != 0)
                    {
                        Dispose();
                        Close();
                        General.SaveUserActions("Edit. PreviousName : " + PreviousName + ". PreviousNumber : " + PreviousNumber + ", NewName : " + txtVName.Text + ", NewNumber : " + txtNumber.Text, "Edit Successful", FormCode, "");
                    }
                    else
                    {
                        General.ShowErrorMessage("Edit Failed", MultiLang.GetLangText(1052L), MultiLang.GetLangText(1053L), MultiLang.GetLangText(1007L));
                        txtNumber.Focus();
                        General.SaveUserActions("Edit Failed. PreviousName : " + PreviousName + ". PreviousNumber : " + PreviousNumber + ", NewName : " + txtVName.Text + ", NewNumber : " + txtNumber.Text, "Edit Failed", FormCode, "");
                    }
                }
                else
                {
                    // After a new record is stored, the fields are cleared and save is switched
                    // off. It comes back on only once a name is typed, and then only when
                    // MaintainMasterEntry is on.
                    if (Save() != 0)
                    {
                        General.SaveUserActions("Save. Vehicle Name : " + txtVName.Text + ", Vehicle Number : " + txtNumber.Text, "Save Successful", FormCode, "");
                        ClearControls();
                        txtNumber.Focus();
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        General.ShowErrorMessage("Save Failed", MultiLang.GetLangText(1052L), MultiLang.GetLangText(1053L), MultiLang.GetLangText(1007L));
                        General.SaveUserActions("Save Failed. Vehicle Name : " + txtVName.Text + ", Vehicle Number : " + txtNumber.Text, "Save Failed", FormCode, "");
                    }
                }
            }
            catch (Exception ex) { }
        }
        #endregion
        #endregion

        #region CONTROL ACTIONS
        /// <summary>
        /// Acts only when MaintainMasterEntry is true, keeping save enabled exactly while the name
        /// is non-empty.
        /// </summary>
        private void txtVName_TextChanged(object sender, EventArgs e)
        {
            if (MainSettings.MaintainMasterEntry == true)
            {
                if (txtVName.Text != "")
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
            }
        }
        private void frmVehicle_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Load", "Load Successful", FormCode, "");
        }

        /// <summary>
        /// Logs the close before disposing, while FormCode is still read from the live form.
        /// </summary>
        private void closeButton1_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Close", "Close Successful", FormCode, "");
            Dispose();
            Close();
        }

        /// <summary>
        /// Edit mode survives a clear, so saving cleared fields still goes through Edit with the
        /// same VehicleID.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }
        #endregion

        #endregion


    }
}
