/*
 * Lets the user pick a mail template, edit its subject, salutation, header, body and footer, and
 * save it. Choosing a name runs SP_MM_ADD_MAILTEMPLATES in SELECT mode to fill the boxes and set
 * MailTemplateID. Save checks the name and subject, then sends every field and that ID to the same
 * procedure in ADD mode, and reports the outcome in lblMsg.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Templates
{
    public partial class frmMailTemplates : ZenbeVia.Windows.Forms.Form
    {
        public string MailTemplateID;
        public frmMailTemplates()
        {
           
            InitializeComponent();

        }

        private void frmMailTemplates_Load(object sender, EventArgs e)
        {
            cbTemplateName.Focus();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlls();
        }

        /// <summary>
        /// Leaves lblMsg alone, so a success message stays visible after a save clears the fields.
        /// </summary>
        private void ClearControlls()
        {
            txtBody.Text = "";
            txtFooter.Text = "";
            txtHeader.Text = "";
            txtSalutation.Text = "";
            txtSubject.Text = "";
            cbTemplateName.SelectedIndex = -1;
            cbTemplateName.Focus();
        }

        /// <summary>
        /// Only exact empty strings are rejected, so whitespace passes. The name is checked first,
        /// so at most one message box appears.
        /// </summary>
        private bool ValidateControls()
        {
            if(cbTemplateName.Text=="")
            {
                ZenbeVia.General.ShowMessageBox("Please select Teplate Name", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (txtSubject.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Please enter Subject", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if(ValidateControls())
            {
                // The lookup uses the same procedure, and @_ACTIONMODE tells the two calls apart.
                object[,] args = { {"@_CORPORATEID",MailTemplateID},
                                  { "@_TEMPLATENAME",cbTemplateName.Text},
                                    {"@_HEADERCONTENT",txtHeader.Text },
                                    {"@_BODYCONTENT",txtBody.Text},
                                    {"@_FOOTERCONTENT",txtFooter.Text},
                                    {"@_USERID",ZenbeVia.General.USERID},
                                    {"@_SALUTATIONCONTENT",txtSalutation.Text},
                                    {"@_SUBJECT",txtSubject.Text},
                                    {"@_ACTIONMODE","ADD"}
                                 };

                // A null scalar converts to 0 and falls into the failure branch. Any positive
                // value counts as saved.
                long resutl = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("SP_MM_ADD_MAILTEMPLATES", args));
                if(resutl>0)
                {
                    lblMsg.Text = "Templates Save Successfully...";
                    lblMsg.ForeColor = Color.Green;
                    lblMsg.Visible = true;
                    ClearControlls();
                }
                else
                {
                    lblMsg.Text = "Templates Save Not Successfull";
                    lblMsg.ForeColor = Color.Red;
                    lblMsg.Visible = true;
                }
            }
        }

        private void cbTemplateName_SelectedIndexChanged(object sender, EventArgs e)
        {
            object[,] args = {{ "@_TEMPLATENAME", cbTemplateName.SelectedItem},
                              { "@_ACTIONMODE","SELECT"}
                };


            DataSet ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_MM_ADD_MAILTEMPLATES", args);
            try
            {
                // Only the first row is read. With zero rows the text boxes keep their previous
                // contents, and only the ID resets.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtSubject.Text = ds.Tables[0].Rows[0]["SUBJECT"].ToString();
                    txtSalutation.Text = ds.Tables[0].Rows[0]["SALUTATION_CONTENT"].ToString();
                    txtBody.Text = ds.Tables[0].Rows[0]["BODY_CONTENT"].ToString();
                    txtFooter.Text = ds.Tables[0].Rows[0]["FOOTER_CONTENT"].ToString();
                    txtHeader.Text = ds.Tables[0].Rows[0]["HEADER_CONTENT"].ToString();
                    MailTemplateID= ds.Tables[0].Rows[0]["MAIL_TEMPLATES_ID"].ToString();
                }
                else
                {
                    MailTemplateID = "0";
                }
            }
            catch(Exception)
            {
                MailTemplateID = "0";
            }
            
            
        }

        /// <summary>
        /// Hides the last save message once the user starts editing again.
        /// </summary>
        private void txtSubject_Click(object sender, EventArgs e)
        {
            lblMsg.Visible = false;
        }
    }
}
