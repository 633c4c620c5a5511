/*
 * Creates a new account group or edits an existing one, and fills in missing Arabic names for
 * account groups. The parameterless constructor opens a blank form for a new group; the
 * constructor taking an AccountGroups loads that group and sets isEdit. btnSave_Click then routes
 * to Edit() or Save(), which copy the controls into a fresh AccountGroups and persist it,
 * returning 0 on failure. The name text and the parent selection decide, through ValidateButton,
 * whether Save is enabled. A background worker translates every group name that has no Arabic name
 * and writes the result back, while btnUpdateArabic writes the typed Arabic name for the group
 * named in txtName.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    public partial class frmAccGroups : ZenbeVia.Windows.Forms.Form
    {
        #region Fields
        /// <summary>
        /// Picks Edit() over Save() in btnSave_Click; only the AccountGroups constructor sets it
        /// true.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Identifier of the group being edited, passed to Edit(); stays 0 for a new group.
        /// </summary>
        long AccountGroupId;
        /// <summary>
        /// Name as loaded, so the edit log can record both the old name and the new one.
        /// </summary>
        string PreviousName;
        int RemarksClickCount;
        #endregion        
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="frmAccGroups" /> class.
        /// </summary>
        public frmAccGroups()
        {
            isEdit = false;
            AccountGroupId = 0;
            RemarksClickCount = 0;
            // InitializeComponent must run first because InitializeForms works on the controls it
            // creates.
            InitializeComponent();
            InitializeForms();
            isEdit = false;
            // The reason-of-edit field only applies to edits, so it is hidden here and shown by
            // the other constructor.
            txtResonEdit.Visible = false;
            lblResonEdit.Visible = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAccGroups" /> class.
        /// </summary>
        /// <param name="obj">The obj.</param>
        public frmAccGroups(AccountGroups obj)
        {
            isEdit = false;
            AccountGroupId = 0;
            RemarksClickCount = 0;
            AccountGroupId = obj.AccountGroupID;
            InitializeComponent();
            InitializeForms();
            // Loading runs after InitializeForms has filled the group combo, so the parent id can
            // be matched against the loaded list.
            LoadAccountGroupDetails(obj);
            isEdit = true;
            txtResonEdit.Visible = true;
            lblResonEdit.Visible = true;
            // For a group that is not editable, the name and Save are locked and only the Update
            // Arabic button can change it; that button matches rows by the unchanged txtName text.
            if (obj.Editable == false)
            {
                txtName.Enabled = false;
                btnSave.Enabled = false;
                btnUpdateArabic.Visible = true;
            }
        }
        #endregion

        #region "Event Handling/Actions"
        private void chkEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Both check boxes hand the pressed key to the shared focus helper.
            General.SetFocustoNextControl((char)e.KeyCode);
        }

        private void chkDelete_KeyDown(object sender, KeyEventArgs e)
        {
            General.SetFocustoNextControl((char)e.KeyCode);
        }

        private void ValidateButton()
        {
            // Save needs a non-empty name and a selected parent, e.g. name "Assets" with index 0
            // enables it, while the same name with index -1 (no selection) disables it.
            if (txtName.TextLength > 0 && cbGroup.SelectedIndex > -1)
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // This handler is also wired to txtArabicName, but it only checks txtName, so typing
            // an Arabic name re-runs the same test.
            if (txtName.Text != "")
                ValidateButton();
            else
                btnSave.Enabled = false;
        }
        #endregion

        #region "Form Logic Functions"

        /// <summary>
        /// Initializes the forms.
        /// </summary>
        private void InitializeForms()
        {
            txtName.Focus();
            cbGroup.RefreshAccGroup();
            // No parent is preselected, so Save stays disabled until the user picks one.
            cbGroup.SelectedIndex = -1;
            btnSave.Enabled = false;
        }

        //Function to clear all controls
        /// <summary>
        /// Clears the controls.
        /// </summary>
        private void ClearControls()
        {
            txtShortName.Text = "";
            txtName.Text = "";
            txtRemarks.Text = "";
            txtArabicName.Text = "";
            txtName.Enabled = true;
            // Unlike InitializeForms, Clear selects the first group, and only if the list is not
            // empty, so typing a name alone then enables Save.
            if (cbGroup.Items.Count > 0) cbGroup.SelectedIndex = 0;
            txtName.Focus();
            btnSave.Enabled = false;
            btnUpdateArabic.Visible = false;
        }

        //Function to save the data to Account Group Class
        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns>System.Int32.</returns>
        private int Save()
        {
            // Stays 0 if building or saving throws, and callers treat 0 as failure.
            int result = 0;
            try
            {
                AccountGroups agroup = new AccountGroups();
                agroup.AccountGroupName = txtName.Text;
                agroup.ShortName = txtShortName.Text;
                agroup.ArabicName = txtArabicName.Text;
                // Convert.ToInt64 turns a null SelectedValue into 0.
                agroup.ParentGroupID = Convert.ToInt64(cbGroup.SelectedValue);
                agroup.Remarks = txtRemarks.Text;
                // The check boxes are hidden and checked by default, so groups are saved editable
                // and deletable.
                agroup.Editable = Convert.ToBoolean(chkEdit.Checked);
                agroup.Deletable = Convert.ToBoolean(chkDelete.Checked);
                agroup.Isprotected = Convert.ToBoolean(false);
                agroup.Common = true;
                result = agroup.Save();
            }
            catch (Exception)
            {
                //Unable to save data.
            }
            return result;
        }

        //Function to edit the data to Account Group Class
        /// <summary>
        /// Edits this instance.
        /// </summary>
        /// <returns>System.Int32.</returns>
        private int Edit()
        {
            int result = 0;
            try
            {
                AccountGroups agroup = new AccountGroups();
                agroup.AccountGroupName = txtName.Text;
                agroup.ShortName = txtShortName.Text;
                agroup.ArabicName = txtArabicName.Text;
                agroup.ParentGroupID = Convert.ToInt64(cbGroup.SelectedValue);
                agroup.Remarks = txtRemarks.Text;
                agroup.Editable = Convert.ToBoolean(chkEdit.Checked);
                agroup.Deletable = Convert.ToBoolean(chkDelete.Checked);
                agroup.Isprotected = Convert.ToBoolean(false);
                agroup.Common = true;
                // Beyond what Save() sends, Edit() carries the reason text and the id that targets
                // the existing record.
                agroup.ReasonforModification = txtResonEdit.Text;
                agroup.AccountGroupID = AccountGroupId;
                result = agroup.Edit();
            }
            catch (Exception)
            {
                //Unable to save data.
            }
            return result;
        }

        //Load data to corresponding controls
        /// <summary>
        /// Loads the account group details.
        /// </summary>
        /// <param name="obj">The obj.</param>
        private void LoadAccountGroupDetails(AccountGroups obj)
        {
            try
            {
                txtName.Text = obj.AccountGroupName;
                // Taken right after the name is set, before the user can change it.
                PreviousName = txtName.Text;
                txtShortName.Text = obj.ShortName;
                txtArabicName.Text = obj.ArabicName;
                txtRemarks.Text = obj.Remarks;
                cbGroup.SelectedValue = obj.ParentGroupID;
                chkEdit.Checked = obj.Editable;
                chkDelete.Checked = obj.Deletable;
                txtResonEdit.Text = obj.ReasonforModification;
                // Save starts enabled for a loaded group; the constructor disables it again for
                // non-editable groups.
                btnSave.Enabled = true;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region "Buttons"

        //Save button click
        /// <summary>
        /// Handles the Click event of the btnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (isEdit == true)
                {
                    // A successful edit closes the form and then logs the old and new names.
                    if (Edit() != 0)
                    {
                        this.Dispose();
                        this.Close();
                        General.SaveUserActions("Account Group-" + PreviousName + " Edited " + " as" + txtName.Text, "Edit", this.FormCode, "");
                    }
                    else
                    {
                        General.SaveUserActions("Unable to Save Account Group " + PreviousName + " in the database", "Insert", this.FormCode, "");
                        General.ShowErrorMessage("Unable to Save Account Group in the database", MultiLang.GetLangText(1001), MultiLang.GetLangText(1002), "");
                    }
                }
                else
                {
                    // A successful new save logs it, then clears the form and keeps it open for
                    // the next entry.
                    if (Save() != 0)
                    {
                        General.SaveUserActions("New Account Group-" + txtName.Text + " Created", "Save", this.FormCode, "");
                        ClearControls();
                        txtName.Focus();
                        btnSave.Enabled = false;
                    }
                    else
                    {
                        General.SaveUserActions("Unable to Save Account Group " + txtName.Text + " to Database", "Insert", this.FormCode, "");
                        General.ShowErrorMessage("Unable to Save Account Group to Database", MultiLang.GetLangText(1001), MultiLang.GetLangText(1002), "");
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        //Clear button click
        /// <summary>
        /// Handles the Click event of the btnClear control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        //Close button click
        /// <summary>
        /// Handles the Click event of the btnClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions("Account Group screen closed", "Close", this.FormCode, "");
            this.Close();
        }
        #endregion

        #region "Comboboxes Events"

        //Selected index chanegd for Account Group combo.
        /// <summary>
        /// Handles the SelectedIndexChanged event of the cbGroup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only re-checks when the combo has text, so emptying the combo does not disable Save
            // from here.
            if (cbGroup.Text != "")
                ValidateButton();
        }
        //Ctrl+C opens a new account group form
        /// <summary>
        /// Handles the KeyDown event of the cbGroup control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyEventArgs" /> instance containing the event data.</param>
        private void cbGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+C opens a second, modal instance of this form for creating a new group.
            if (e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
            {
                frmAccGroups frm = new frmAccGroups();
                frm.ShowDialog();
            }
        }

        private void frmAccGroups_Load(object sender, EventArgs e)
        {
            General.SaveUserActions("Account Group screen displayed", "Form Load", this.FormCode, "");
        }
        #endregion

        /// <summary>
        /// Logs the close before closing the form.
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            General.SaveUserActions("Account Group screen closed", "Close", this.FormCode, "");
            this.Close();
        }

        private void lblRemarks_Click(object sender, EventArgs e)
        {
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // Selects every group whose Arabic name is null or empty.
                ds = DB.ExecuteQuery("select accountgroupname from accountgroup where Arabicname is null or arabicname='' ");
                string name = "";
                string arname = "";

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (Int32 i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        name = "";
                        // arname holds the group name read from the row, and name receives its
                        // translation.
                        arname = ds.Tables[0].Rows[i][0].ToString();
                        //translate to arabic
                        {
                            // A row is written only when the translation is non-empty, so a failed
                            // row stays blank and is picked up again on the next run.
                            name = new OnlineTranslator().Translate(arname, Languages.LINGVO_NET_DICTIONARY_EN_AR, Languages.LINGVO_NET_DICTIONARY_EN_AR);
                            if (name != "")
                                DB.ExecuteNonQuery("update Accountgroup set Arabicname='" + (name ?? "").Replace("'", "''") + "' where Accountgroupname='" + arname.Replace("'", "''") + "'");
                        }
                        // Spaces out translation calls; for example, 50 rows add at least 10
                        // seconds of waiting.
                        System.Threading.Thread.Sleep(200);
                    }
                }
                if (backgroundWorker1.WorkerSupportsCancellation)
                    backgroundWorker1.CancelAsync();
                RemarksClickCount = 0;
                // DoWork runs off the UI thread, so hiding the progress label is marshalled back
                // with BeginInvoke.
                this.BeginInvoke((MethodInvoker)(() => lblProgressMsg.Visible = false));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Asks for confirmation first; lblProgressMsg is also wired to this handler, so clicking
        /// the progress label prompts again.
        /// </summary>
        private void lnkUpdateArabicName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (General.ShowMessageBox("Arabic name will be updated for the account groups which are not having Arabic Names configured and will take some time to process. Do you want to continue?", "Update Arabic Name", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
            {
                lblProgressMsg.Visible = true;
                // RunWorkerAsync throws if the worker is already running, so a repeated click
                // during a run only re-shows the label.
                if (!this.backgroundWorker1.IsBusy)
                {
                    this.backgroundWorker1.RunWorkerAsync();
                }
            }
        }

        private void btnUpdateArabic_Click(object sender, EventArgs e)
        {
            // An empty Arabic name is ignored; otherwise every row whose name matches txtName gets
            // the new Arabic name.
            if (txtArabicName.Text != "")
            {
                DB.ExecuteNonQuery("update Accountgroup set Arabicname='" + txtArabicName.Text.Replace("'", "''") + "' where Accountgroupname='" + txtName.Text.Replace("'", "''") + "'");
                General.ShowMessageBox("Arabic Name updated.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void lnkTrialbalanceorder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the order-arrangement form without blocking and closes this form.
            frmAccgroupsOrderArrangements frm = new frmAccgroupsOrderArrangements();
            frm.Show();
            this.Close();
        }
    }
}
