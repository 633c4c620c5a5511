/*
 * A Windows Forms dialog that sends the SQL typed in txtSql to DB. Select runs it as a query and
 * shows the first returned table in the grid. Execute runs it as a non-query, but only when
 * txtPassword equals what ZenbeVia.General.Decrypt returns for the Password column of the current
 * user's row. The constructor builds and wires every control through InitializeComponent.
 */
#region

using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

#endregion

namespace JalroNia.General
{
    using Form = System.Windows.Forms.Form;
    public class frmSqlCommands : Form
    {
        #region Declarations

        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.TextBox txtSql;
        private ZenbeVia.Windows.Forms.Button btnExecute;
        private ZenbeVia.Windows.Forms.Button btnSelect;
        private ZenbeVia.Windows.Forms.DataGridView dataGridView1;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.CheckBox chkMask;

        #region Constructor and Destructor

        #region Constructor and Destructor

        public frmSqlCommands()
        {
            components = null;
            // Must run before any handler, since it creates the controls the handlers read and
            // attaches them to their Click and CheckedChanged events.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Constructor and Destructor

        #endregion

        #endregion Declarations

        #region Methods

        #region Events
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                var ds = new System.Data.DataSet();
                // A null result leaves the grid as it was; a DataSet with no tables makes
                // Tables[0] throw, which ends in the "Failed." message.
                ds = DB.ExecuteQuery(txtSql.Text);
                if (ds != null)
                {
                    // Cleared before the new table is bound; only Tables[0] is shown even when the
                    // query returns several.
                    dataGridView1.ClearGridView();
                    dataGridView1.DataSource = ds.Tables[0];
                }
            }
            catch (Exception err)
            {
                ZenbeVia.General.ShowMessageBox("Failed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            // Reads the first row of the first table for ZenbeVia.General.USERID; when the
            // password does not match, nothing runs and no message appears.
            if (txtPassword.Text == ZenbeVia.General.Decrypt(new ValraTo.Masters.Users().LoadUsersByID(ZenbeVia.General.USERID).Tables[0].Rows[0]["Password"].ToString()))
            {
                try
                {
                    DB.ExecuteNonQuery(txtSql.Text);
                    ZenbeVia.General.ShowMessageBox("Successfully Completed.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                catch (Exception err)
                {
                }
            }
        }

        private string GetDateFormat()
        {
            var date = DateTime.Now.Date;
            // Day, month and two-digit year are joined without zero padding, so day 1 of month 11
            // and day 11 of month 1 both begin with "111".
            return date.Day.ToString() + date.Month.ToString() + date.Year.ToString().Substring(2, 2);
        }

        private void chkMask_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box hides the SQL text behind asterisks.
            if (chkMask.Checked)
            {
                txtSql.PasswordChar = '*';
            }
        }
        #endregion Events

        #endregion Methods

        #region Designer

        /// <summary>
        /// Layout stays suspended and the grid stays inside BeginInit/EndInit until all six
        /// controls are configured and added.
        /// </summary>
        private void InitializeComponent()
        {
            var alternatingCellStyle = new DataGridViewCellStyle();
            var defaultCellStyle = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSqlCommands));
            txtSql = new ZenbeVia.Windows.Forms.TextBox();
            btnExecute = new ZenbeVia.Windows.Forms.Button();
            btnSelect = new ZenbeVia.Windows.Forms.Button();
            dataGridView1 = new ZenbeVia.Windows.Forms.DataGridView();
            txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            chkMask = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            // 
            // txtSql
            // 
            txtSql.AllowEmptyString = true;
            txtSql.AutoFocusToPreviousControl = true;
            txtSql.AutoFoucsToNextControl = true;
            txtSql.ControlCode = null;
            txtSql.ControlValue = null;
            txtSql.HideSelection = false;
            txtSql.Location = new System.Drawing.Point(5, 12);
            txtSql.Multiline = true;
            txtSql.Name = "txtSql";
            txtSql.Size = new System.Drawing.Size(583, 89);
            txtSql.TabIndex = 0;
            // 
            // btnExecute
            // 
            btnExecute.ButtonValue = null;
            btnExecute.ControlCode = null;
            btnExecute.Location = new System.Drawing.Point(662, 12);
            btnExecute.Name = "btnExecute";
            btnExecute.Size = new System.Drawing.Size(63, 34);
            btnExecute.TabIndex = 1;
            btnExecute.Text = "Execute";
            btnExecute.UseVisualStyleBackColor = true;
            btnExecute.Click += btnExecute_Click;
            // 
            // btnSelect
            // 
            btnSelect.ButtonValue = null;
            btnSelect.ControlCode = null;
            btnSelect.Location = new System.Drawing.Point(594, 12);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new System.Drawing.Size(62, 34);
            btnSelect.TabIndex = 2;
            btnSelect.Text = "Select";
            btnSelect.UseVisualStyleBackColor = true;
            btnSelect.Click += btnSelect_Click;
            // 
            // dataGridView1
            // 
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dataGridView1.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.ControlCode = null;
            dataGridView1.CustomeErrorText = "";
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.FormatProvider = (IFormatProvider)resources.GetObject("dataGridViewCellStyle2.FormatProvider");
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = defaultCellStyle;
            dataGridView1.FirstVisibleWritableColumnIndex = 0;
            dataGridView1.GridViewCode = null;
            dataGridView1.LastKey = Keys.None;
            dataGridView1.Location = new System.Drawing.Point(4, 127);
            dataGridView1.MoveToNextOnEnterKey = true;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.RequiredColumnIndex = 0;
            dataGridView1.ShowAutoSummary = false;
            dataGridView1.ShowSummaryRow = false;
            dataGridView1.Size = new System.Drawing.Size(721, 305);
            dataGridView1.TabIndex = 3;
            dataGridView1.UserNavigation = false;
            // 
            // txtPassword
            // 
            txtPassword.AllowEmptyString = true;
            txtPassword.AutoFocusToPreviousControl = true;
            txtPassword.AutoFoucsToNextControl = true;
            txtPassword.ControlCode = null;
            txtPassword.ControlValue = null;
            txtPassword.HideSelection = false;
            txtPassword.Location = new System.Drawing.Point(594, 81);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(101, 20);
            txtPassword.TabIndex = 4;
            // 
            // chkMask
            // 
            chkMask.AutoSize = true;
            chkMask.Location = new System.Drawing.Point(5, 107);
            chkMask.Name = "chkMask";
            chkMask.Size = new System.Drawing.Size(15, 14);
            chkMask.TabIndex = 5;
            chkMask.UseVisualStyleBackColor = true;
            chkMask.CheckedChanged += chkMask_CheckedChanged;
            // 
            // frmSqlCommands
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(726, 434);
            Controls.Add(chkMask);
            Controls.Add(txtPassword);
            Controls.Add(dataGridView1);
            Controls.Add(btnSelect);
            Controls.Add(btnExecute);
            Controls.Add(txtSql);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmSqlCommands";
            Text = "SQL Commands";
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
