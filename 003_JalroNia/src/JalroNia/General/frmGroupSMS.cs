/*
 * A form for sending one typed message to many phone numbers. The numbers are typed as a
 * comma-separated list in txtContactNumber, or filled in from the active parties by
 * btnLoadAllCustomersNumber_Click. btnSend_Click then reads that list and passes the numbers to
 * BriterelSMS.SendTextSMS in groups of up to ten. The two Clear buttons empty the message box and
 * the number box.
 */
using ZenbeVia;
using static ZenbeVia.General;
using ZenbeVia.Windows.Forms;
using ValvoLio;
using PPR;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace JalroNia.General
{
    public class frmGroupSMS : Form
    {
        private System.ComponentModel.IContainer components;

        #region "Controls"
        ZenbeVia.Windows.Forms.Button btnSend;
        ZenbeVia.Windows.Forms.TextBox txtMessage;
        ZenbeVia.Windows.Forms.Label label1;
        ZenbeVia.Windows.Forms.Label label2;
        ZenbeVia.Windows.Forms.TextBox txtContactNumber;
        ZenbeVia.Windows.Forms.Label lblSendStatus;
        ZenbeVia.Windows.Forms.TextBox txtMobileNumberSeperator;
        ZenbeVia.Windows.Forms.Label label3;
        ZenbeVia.Windows.Forms.Button btnLoadAllCustomersNumber;
        ZenbeVia.Windows.Forms.Button btnClearNumber;
        ZenbeVia.Windows.Forms.Button btnClearMessage;
        #endregion

        #region "Constructor"
        public frmGroupSMS()
        {
            this.components = null;
            InitializeComponent();
        }
        #endregion

        #region "Events Methods"

        #region "Controls"
        /// <summary>
        /// Each entry from the comma split is prefixed with the separator, which is "_" when the
        /// separator box is empty, so a,b,c becomes "_a_b_c". A trailing comma, such as the load
        /// button leaves, yields an empty last entry that is still prefixed and counted in k.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            int i = 0;
            int k = 0;

            string strNumber = "";

            string[] number = txtContactNumber.Text.Split(',');
            String numberSeperator = "_";

            if (txtMobileNumberSeperator.Text != "")
                numberSeperator = txtMobileNumberSeperator.Text;

            foreach (string nm in number)
            {
                strNumber += numberSeperator + nm;

                i++;
                k++;

                // With 25 entries, sends happen after the 10th and 20th entries, and the remaining
                // 5 go out after the loop.
                if (i == 10)
                {
                    new BriterelSMS().SendTextSMS(strNumber, txtMessage.Text);
                    lblSendStatus.Text = k.ToString() + " Messages sent";
                    // Sleep pauses the UI thread for 50 ms between batches.
                    System.Threading.Thread.Sleep(50);
                    i = 0;
                    strNumber = "";
                }
            }
            // Sends any partial batch left over; i is 0 only when the entry count is a multiple of
            // ten.
            if (i > 0)
            {
                new BriterelSMS().SendTextSMS(strNumber, txtMessage.Text);
            }
            lblSendStatus.Text = k.ToString() + " Messages sent";
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// A ContactNo is kept only if it is longer than 7 characters both after trimming and after
        /// removing '-', ',', '/' and '.'. For example, "98-765-432" becomes "98765432", which has
        /// 8 characters and is kept. Each kept number is followed by a comma.
        /// </summary>
        private void btnLoadAllCustomersNumber_Click(object sender, EventArgs e)
        {
            DataSet ds = new CydaVo.Masters.Parties().LoadActiveParties();

            string numbers = "";
            int i = 0;
            // An exception ends the scan quietly; the numbers gathered so far are still shown.
            try
            {
                for (int rw = 0; rw < ds.Tables[0].Rows.Count; rw++)
                {
                    if (ds.Tables[0].Rows[rw]["ContactNo"].ToString().Trim().Length > 7)
                    {
                        string number = ds.Tables[0].Rows[rw]["ContactNo"].ToString().Trim();
                        number = number.Replace("-", "").Replace(",", "").Replace("/", "").Replace(".", "");
                        if (number.Length > 7)
                        {
                            numbers = numbers + number + ",";
                            i++;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            txtContactNumber.Text = numbers;
            lblSendStatus.Text = "Total number : " + i.ToString();
        }
        private void btnClearNumber_Click(object sender, EventArgs e)
        {
            txtContactNumber.Text = "";
        }

        private void btnClearMessage_Click(object sender, EventArgs e)
        {
            txtMessage.Text = "";
        }
        #endregion

        #endregion

        #region "Methods"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnSend = new ZenbeVia.Windows.Forms.Button();
            this.txtMessage = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtContactNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSendStatus = new ZenbeVia.Windows.Forms.Label();
            this.txtMobileNumberSeperator = new ZenbeVia.Windows.Forms.TextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.btnLoadAllCustomersNumber = new ZenbeVia.Windows.Forms.Button();
            this.btnClearNumber = new ZenbeVia.Windows.Forms.Button();
            this.btnClearMessage = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSend
            // 
            this.btnSend.ButtonValue = null;
            this.btnSend.ControlCode = null;
            this.btnSend.Location = new System.Drawing.Point(732, 29);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(106, 358);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.AllowEmptyString = true;
            this.txtMessage.AutoFocusToPreviousControl = true;
            this.txtMessage.AutoFoucsToNextControl = true;
            this.txtMessage.ControlCode = null;
            this.txtMessage.ControlValue = null;
            this.txtMessage.HideSelection = false;
            this.txtMessage.Location = new System.Drawing.Point(12, 29);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(714, 126);
            this.txtMessage.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Message";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(12, 165);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(234, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Contact Number (coma seperator)";
            // 
            // txtContactNumber
            // 
            this.txtContactNumber.AllowEmptyString = true;
            this.txtContactNumber.AutoFocusToPreviousControl = true;
            this.txtContactNumber.AutoFoucsToNextControl = true;
            this.txtContactNumber.ControlCode = null;
            this.txtContactNumber.ControlValue = null;
            this.txtContactNumber.HideSelection = false;
            this.txtContactNumber.Location = new System.Drawing.Point(12, 185);
            this.txtContactNumber.Multiline = true;
            this.txtContactNumber.Name = "txtContactNumber";
            this.txtContactNumber.Size = new System.Drawing.Size(714, 202);
            this.txtContactNumber.TabIndex = 4;
            // 
            // lblSendStatus
            // 
            this.lblSendStatus.AutoSize = true;
            this.lblSendStatus.ControlCode = null;
            this.lblSendStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblSendStatus.ForeColor = System.Drawing.Color.Brown;
            this.lblSendStatus.Location = new System.Drawing.Point(12, 390);
            this.lblSendStatus.Name = "lblSendStatus";
            this.lblSendStatus.Size = new System.Drawing.Size(53, 17);
            this.lblSendStatus.TabIndex = 6;
            this.lblSendStatus.Text = "Status";
            // 
            // txtMobileNumberSeperator
            // 
            this.txtMobileNumberSeperator.AllowEmptyString = true;
            this.txtMobileNumberSeperator.AutoFocusToPreviousControl = true;
            this.txtMobileNumberSeperator.AutoFoucsToNextControl = true;
            this.txtMobileNumberSeperator.ControlCode = null;
            this.txtMobileNumberSeperator.ControlValue = null;
            this.txtMobileNumberSeperator.HideSelection = false;
            this.txtMobileNumberSeperator.Location = new System.Drawing.Point(603, 393);
            this.txtMobileNumberSeperator.Name = "txtMobileNumberSeperator";
            this.txtMobileNumberSeperator.Size = new System.Drawing.Size(26, 24);
            this.txtMobileNumberSeperator.TabIndex = 7;
            this.txtMobileNumberSeperator.Text = "_";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(428, 399);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(169, 17);
            this.label3.TabIndex = 3;
            this.label3.Text = "Mobile Number Seperator :";
            // 
            // btnLoadAllCustomersNumber
            // 
            this.btnLoadAllCustomersNumber.ButtonValue = null;
            this.btnLoadAllCustomersNumber.ControlCode = null;
            this.btnLoadAllCustomersNumber.Location = new System.Drawing.Point(460, 161);
            this.btnLoadAllCustomersNumber.Name = "btnLoadAllCustomersNumber";
            this.btnLoadAllCustomersNumber.Size = new System.Drawing.Size(249, 23);
            this.btnLoadAllCustomersNumber.TabIndex = 8;
            this.btnLoadAllCustomersNumber.Text = "Load all customers number";
            this.btnLoadAllCustomersNumber.UseVisualStyleBackColor = true;
            this.btnLoadAllCustomersNumber.Click += new System.EventHandler(this.btnLoadAllCustomersNumber_Click);
            // 
            // btnClearNumber
            // 
            this.btnClearNumber.ButtonValue = null;
            this.btnClearNumber.ControlCode = null;
            this.btnClearNumber.Location = new System.Drawing.Point(382, 161);
            this.btnClearNumber.Name = "btnClearNumber";
            this.btnClearNumber.Size = new System.Drawing.Size(66, 23);
            this.btnClearNumber.TabIndex = 8;
            this.btnClearNumber.Text = "Clear";
            this.btnClearNumber.UseVisualStyleBackColor = true;
            this.btnClearNumber.Click += new System.EventHandler(this.btnClearNumber_Click);
            // 
            // btnClearMessage
            // 
            this.btnClearMessage.ButtonValue = null;
            this.btnClearMessage.ControlCode = null;
            this.btnClearMessage.Location = new System.Drawing.Point(382, 3);
            this.btnClearMessage.Name = "btnClearMessage";
            this.btnClearMessage.Size = new System.Drawing.Size(66, 23);
            this.btnClearMessage.TabIndex = 8;
            this.btnClearMessage.Text = "Clear";
            this.btnClearMessage.UseVisualStyleBackColor = true;
            this.btnClearMessage.Click += new System.EventHandler(this.btnClearMessage_Click);
            // 
            // frmGroupSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 425);
            this.Controls.Add(this.btnClearMessage);
            this.Controls.Add(this.btnClearNumber);
            this.Controls.Add(this.btnLoadAllCustomersNumber);
            this.Controls.Add(this.txtMobileNumberSeperator);
            this.Controls.Add(this.lblSendStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtContactNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnSend);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmGroupSMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Group SMS";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
