/*
 * Fills the edit boxes from the one stored linked-server record when the form loads, and on Save
 * sends the edited values back through the LinkedServer class. The server name read at load time
 * is kept so that the update log can record both the old and the new name. A save is logged only
 * when the returned result flags a change; otherwise a "No Changes." message appears.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraReports.UI;
using JalroNia.General.Classes;

namespace JalroNia.General
{
    public partial class frmLinkedServer : ZenbeVia.Windows.Forms.Form
    {
        #region "Variable decleration"
        /// <summary>
        /// Server name as loaded; it stays "" when no record exists, so the log then shows an empty
        /// old name.
        /// </summary>
        string LinkedServerName = "";
        #endregion
        #region "Constructor"
        public frmLinkedServer()
        {
            InitializeComponent();
        }
        #endregion "Constructor"
        //Form Load Event
        private void frmLinkedServer_Load(System.Object eventSender, System.EventArgs eventArgs)
        {

            // Any failure while loading is swallowed, so the form still opens with whatever fields
            // were filled before the error.
            try
            {
                JalroNia.General.Classes.LinkedServer objLinkedServer = new JalroNia.General.Classes.LinkedServer();
                // Declare DataSet Variables as dsLinkedServer
                DataSet dsLinkedServer = new DataSet();
                dsLinkedServer = objLinkedServer.LoadLinkedServerDetails();

                // Only the first row of the first table is read; with no rows every field stays
                // blank.
                if (dsLinkedServer.Tables[0].Rows.Count > 0)
                {
                    txtServerName.Text = dsLinkedServer.Tables[0].Rows[0]["ServerName"].ToString();
                    txtDBName.Text = dsLinkedServer.Tables[0].Rows[0]["DBName"].ToString();
                    txtUsername.Text = dsLinkedServer.Tables[0].Rows[0]["UserName"].ToString();
                    txtPassword.Text = dsLinkedServer.Tables[0].Rows[0]["Password"].ToString();
                    // The stored type is matched against the two items added in the designer, "SQL
                    // Server" and "Other".
                    cbServerType.SelectedItem = dsLinkedServer.Tables[0].Rows[0]["ServerType"].ToString();

                    LinkedServerName = txtServerName.Text;
                }

                ZenbeVia.General.SaveUserActions("Open", "Launch Linked Server setting.", this.FormCode, "");
            }
            catch (Exception)
            {
                //do nothing
            }
        }

        // btn(Save) Click Event

        private void btnSave_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                if (validateControls())
                {
                    // Declare DataSet Variables as dsLinkedServer
                    DataSet dsLinkedServer = new DataSet();
                    //Object reference for c# erp linkedServer Object
                    JalroNia.General.Classes.LinkedServer objLinkedServer = new JalroNia.General.Classes.LinkedServer();
                    objLinkedServer.ServerName = txtServerName.Text;
                    objLinkedServer.DBName = txtDBName.Text;
                    objLinkedServer.UserName = txtUsername.Text;
                    objLinkedServer.Password = txtPassword.Text;
                    // The type comes from the combo's text, and validation does not check it, so
                    // it may be sent empty.
                    objLinkedServer.ServerType = cbServerType.Text;
                    dsLinkedServer = objLinkedServer.SaveLinkedServerDetails();

                    if (dsLinkedServer.Tables[0].Rows.Count > 0)
                    {
                        // The first cell of the first returned row is read as a flag: 1 logs the
                        // update, and any other number shows "No Changes.". A non-numeric value
                        // throws and reaches the error box below, and an empty result shows
                        // nothing at all.
                        if (Convert.ToInt32(dsLinkedServer.Tables[0].Rows[0][0].ToString()) == 1)
                            ZenbeVia.General.SaveUserActions("Update Linked Server " + LinkedServerName + " With " + txtServerName.Text, "Update", this.FormCode, "");
                        else
                            ZenbeVia.General.ShowMessageBox("Information", "No Changes.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception)
            {
                ZenbeVia.General.ShowMessageBox("ErrorInfo", "ErrorForm", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        // '[Function : validateControls()
        // '[Details  : To Validate the Controls before (Save) button click
        // '[returnType : Boolean

        private bool validateControls()
        {
            // Password and server type are optional. Whitespace-only entries pass because each box
            // is compared only with "".
            if ((txtServerName.Text != "") && (txtDBName.Text != "") && (txtUsername.Text != ""))
            {
                return true;
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Warning", "* marked fields are compulsory.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // Focus moves to the first empty required box in on-screen order: server, then
                // database, then user.
                if (txtServerName.Text == "")
                    txtServerName.Focus();
                else if (txtDBName.Text == "")
                    txtDBName.Focus();
                else
                    txtUsername.Focus();
                return false;
            }
        }

        // btn(Close) Click Event
        private void btnClose_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The close is logged before the form is closed.
            ZenbeVia.General.SaveUserActions("Close", "close Linked Server Form.", this.FormCode, "");
            this.Close();
        }

    }
}
