/*
 * Lists a branch's invoices for a chosen date as a grid of buttons and records a delivery when one
 * is picked. An invoice can be picked by clicking its button or by typing its number in the
 * invoice box and pressing Return. Picking an invoice stores its ID and number in shared fields,
 * then runs the delivered-by step, which calls the delivery-status update procedure. When the
 * update succeeds, the buttons are rebuilt and the side grid is reloaded. The timers return focus
 * to a text box one tick after an action, so scanning can go on.
 */
using ZenbeVia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public class frmDeliveryConfirmation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// During layout this holds the button placed just before, which positions the next one.
        /// After a click or a typed match it holds the selected button.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button ActiveButton = null;
        public ZenbeVia.Windows.Forms.TextBox ActiveTextbox = null;
        /// <summary>
        /// Pixel size of each invoice button and the gap between buttons, used by RefreshVouchers
        /// for placement and wrapping.
        /// </summary>
        int BtnWidth = 150;
        int BtnHeight = 90;
        int BtnGap = 5;

        /// <summary>
        /// Row ID of the selected invoice, taken from the button's Tag. Zero means nothing is
        /// selected, and validate and UpdateDeliveryStatus both refuse to act on zero.
        /// </summary>
        public long JobTrackInvoiceDeatilsID = 0;
        public int DeliverdBy = 0;
        /// <summary>
        /// First line of the selected button's text, used only in the success message.
        /// </summary>
        string SelectedVoucherNum = "";

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlVouchers;
        private ZenbeVia.Windows.Forms.Panel pnlDetails;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.TextBox txtDeliverdBy;
        private ZenbeVia.Windows.Forms.Label lblDeliverdBy;
        private ZenbeVia.Windows.Forms.Label label2;
        private TouchTextBox txtInvoiceNumber;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Timer tmr_active_btn_click;
        private ZenbeVia.Windows.Forms.Label lblMessage;
        private ZenbeVia.Windows.Forms.DataGridView dgvLastDeliverdList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Party;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvNumber;

        /// <summary>
        /// Layout runs before the buttons are built, so the voucher panel already has its final
        /// width when RefreshVouchers decides how many buttons fit on a row.
        /// </summary>
        public frmDeliveryConfirmation()
        {
            InitializeComponent();
            frmDeliveryConfirmation_Resize(null, null);
            RefreshVouchers();
            txtInvoiceNumber.Focus();
            GetRecentlyDeliverdList();
        }

        /// <summary>
        /// Clears the grid only when it has rows, and binds only a non-empty result. An empty
        /// result leaves the DataSource unchanged.
        /// </summary>
        void GetRecentlyDeliverdList()
        {


            if (dgvLastDeliverdList.Rows.Count > 0)
                dgvLastDeliverdList.ClearGridView();

            DataSet ds = new DataSet();


            object[,] objparam = new Object[,] {
                {"@BRANCHID",General.BRANCHID},
                {"@DELIVERY_DATE",dtpTransactionDate.Value},
            };

            // Passes the picker's full value, including the time of day, while RefreshVouchers
            // passes only the date part.
            ds = DB.ExecuteQuery_SP("PrcGetJobTrackInvoiceForDelivery", objparam);
            if (ds.Tables[0].Rows.Count > 0)
            {
                dgvLastDeliverdList.DataSource = ds.Tables[0];
            }
        }

        /// <summary>
        /// Pins the details panel 330 px from the right edge and gives the voucher panel the rest,
        /// less 10 px. For a width of 1028, pnlDetails.Left is 698 and pnlVouchers.Width is 688.
        /// Buttons are rebuilt so that rows wrap to the new width. Exceptions are ignored.
        /// </summary>
        private void frmDeliveryConfirmation_Resize(object sender, EventArgs e)
        {
            try
            {
                pnlDetails.Left = this.Width - 330;
                pnlDetails.Height = this.Height - 80;
                pnlVouchers.Width = pnlDetails.Left - 10;
                pnlVouchers.Height = this.Height - 80;

                dgvLastDeliverdList.Height = pnlDetails.Height - 10;

                RefreshVouchers();
                txtInvoiceNumber.Focus();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Repeats the Resize layout except the grid height, then rebuilds the buttons.
        /// </summary>
        private void frmDeliveryConfirmation_Shown(object sender, EventArgs e)
        {
            try
            {
                pnlDetails.Left = this.Width - 330;
                pnlDetails.Height = this.Height - 80;
                pnlVouchers.Width = pnlDetails.Left - 10;
                pnlVouchers.Height = this.Height - 80;

                RefreshVouchers();
                txtInvoiceNumber.Focus();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rebuilds the buttons, clears any old status message and reloads the side grid.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshVouchers();
            lblMessage.Text = "";
            GetRecentlyDeliverdList();
        }
        /// <summary>
        /// Creates one button per returned row, placing them left to right and wrapping to a new
        /// row. The panel is cleared only when rows come back, so an empty result keeps whatever
        /// buttons are already there. Any exception, such as a TOTAL that can't be converted to
        /// double, stops the loop and leaves the buttons built so far.
        /// </summary>
        private void RefreshVouchers()
        {
            try
            {
                int YPos = 0;
                ActiveButton = null;
                DataSet ds = new DataSet();
                object[,] objparam;
                DateTime VoucherDate = dtpTransactionDate.Value.Date;

                objparam = new object[,] { { "@DELIVERY_DATE", VoucherDate }, { "@BRANCHID", General.BRANCHID } };
                ds = DB.ExecuteQuery_SP("PrcGetJobTrackInvoice", objparam);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    pnlVouchers.Controls.Clear();
                    int CurrentWidth = pnlVouchers.Width;
                    double BtnVal = 0;

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        ZenbeVia.Windows.Forms.Button BtnGO = new ZenbeVia.Windows.Forms.Button();
                        pnlVouchers.Controls.Add(BtnGO);
                        BtnVal = Convert.ToDouble(ds.Tables[0].Rows[i]["TOTAL"].ToString());
                        // The first line must be the invoice number, because the Return-key search
                        // and ActiveButton_Click both split on Environment.NewLine and read
                        // element 0.
                        BtnGO.Text = ds.Tables[0].Rows[i]["INVOICE_NUMBER"].ToString() + Environment.NewLine + ds.Tables[0].Rows[i]["PARTY"].ToString();
                        BtnGO.Font = new Font("Calibri", 11, System.Drawing.FontStyle.Bold);
                        // The row ID is stored as a string; ActiveButton_Click converts it back
                        // with Convert.ToInt64.
                        BtnGO.Tag = ds.Tables[0].Rows[i]["ID"].ToString();
                        BtnGO.Width = BtnWidth;
                        BtnGO.Height = BtnHeight;
                        BtnGO.ButtonValue = ds.Tables[0].Rows[i]["VOUCHER_NO"].ToString();
                        BtnGO.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                        BtnGO.BackColor = Color.LightGray;

                        // Placement is measured against pnlVouchers.Left/Right. With Left 5 and
                        // Right 733, buttons land at Left 10, 165, 320 and 475. The next test
                        // gives 625 + 155 = 780, which is not under 733, so the fifth button wraps
                        // to Top 100 (95 + 5) at Left 10.
                        if (i == 0)
                        {
                            BtnGO.Left = pnlVouchers.Left + BtnGap;
                            BtnGO.Top = BtnGap;
                        }
                        else
                        {
                            if (ActiveButton.Right + (BtnWidth + BtnGap) < pnlVouchers.Right)
                            {
                                BtnGO.Top = ActiveButton.Top;
                                BtnGO.Left = ActiveButton.Right + BtnGap;
                            }
                            else
                            {
                                BtnGO.Top = ActiveButton.Bottom + BtnGap;
                                BtnGO.Left = pnlVouchers.Left + BtnGap;
                            }
                        }
                        BtnGO.Visible = true;

                        // Becomes the reference for the next button's position. After the loop it
                        // is the last button built, not a selection.
                        ActiveButton = BtnGO;
                        ActiveButton.Click += ActiveButton_Click;
                    }
                }
                txtInvoiceNumber.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Also called by ActiveButton_Click with null arguments, so a single click performs the
        /// whole update. The user row is looked up by an ID equal to General.BRANCHID. If that
        /// lookup returns no row, nothing is updated.
        /// </summary>
        private void txtDeliverdBy_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (validate())
                {
                    DataSet ds = new DataSet();
                    ds = DB.ExecuteQuery("SELECT FIRST_NAME,ID FROM SYSTEM_USER_MASTER WHERE ID=" + General.BRANCHID + "");
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        lblDeliverdBy.Text = ds.Tables[0].Rows[0]["FIRST_NAME"].ToString();
                        DeliverdBy = Convert.ToInt32(ds.Tables[0].Rows[0]["ID"].ToString());

                        UpdateDeliveryStatus();
                        GetRecentlyDeliverdList();
                        // One-shot refocus: timer1_Tick moves focus to the invoice box and
                        // disables itself.
                        timer1.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Shows a prompt and returns false when no invoice has been selected.
        /// </summary>
        private bool validate()
        {
            if (JobTrackInvoiceDeatilsID == 0)
            {
                General.ShowMessageBox("Please select an invoice for updation", "",
      MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
      MessageBoxDefaultButton.Button1,
      MessageBoxOptions.DefaultDesktopOnly,
      false);

                return false;
            }
            return true;
        }

        /// <summary>
        /// On success it clears the selection, shows the message and rebuilds the buttons. On a
        /// false result the selection and buttons stay as they were.
        /// </summary>
        void UpdateDeliveryStatus()
        {
            try
            {
                if (JobTrackInvoiceDeatilsID != 0)
                {

                    object[,] objparam = new Object[,] {

                            {"@JOB_TRACK_INVOICE_DETAILS_ID",JobTrackInvoiceDeatilsID},
                            {"@BRANCHID",General.BRANCHID},
                            {"@DELIVERD_BY",DeliverdBy}
                };


                    if (DB.ExecuteNonQuery_SP("PrcUpdateDeliveryStatus", objparam))
                    {
                        JobTrackInvoiceDeatilsID = 0;
                        lblMessage.Text = SelectedVoucherNum + " Updateded Successfully";
                        ClearContols();
                        RefreshVouchers();
                    }
                }


            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Empties the voucher panel, so it stays empty if the following RefreshVouchers gets no
        /// rows.
        /// </summary>
        private void ClearContols()
        {
            DeliverdBy = 0;
            JobTrackInvoiceDeatilsID = 0;
            txtDeliverdBy.Text = "";
            pnlVouchers.Controls.Clear();
            SelectedVoucherNum = "";
        }

        /// <summary>
        /// Records which box has focus; the Return handler acts only when it is the invoice box.
        /// </summary>
        private void txtInvoiceNumber_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtInvoiceNumber;
        }

        private void txtInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtDeliverdBy_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtDeliverdBy;
        }

        /// <summary>
        /// timer1 starts enabled in InitializeComponent, so this also runs once after the form
        /// opens.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            txtInvoiceNumber.Focus();
            timer1.Enabled = false;
        }

        /// <summary>
        /// One-shot move of focus to the delivered-by box.
        /// </summary>
        private void tmr_active_btn_click_Tick(object sender, EventArgs e)
        {
            txtDeliverdBy.Focus();
            tmr_active_btn_click.Enabled = false;
        }

        private void txtInvoiceNumber_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Strips a leading "PPR" in any case and re-adds it, so both "ppr 1234" and "1234" become
        /// the token "PPR1234". The token is matched against each button's first line, taking the
        /// text after its last comma. Input shorter than three characters makes Substring throw;
        /// this is caught and the text is kept as typed.
        /// </summary>
        private void txtInvoiceNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lblMessage.Text = "";
                if (ActiveTextbox.Name == "txtInvoiceNumber")
                {
                    if (ActiveTextbox == null)
                        ActiveTextbox = txtInvoiceNumber;
                    if (ActiveTextbox.Text != "")
                    {
                        try
                        {
                            if (ActiveTextbox.Text.Substring(0, 3).ToUpper() == "PPR")
                            {
                                ActiveTextbox.Text = ActiveTextbox.Text.Substring(3).Trim();
                            }
                        }
                        catch (Exception ex) { }

                        bool IsBtnFound = false;
                        string Token = "PPR" + ActiveTextbox.Text;

                        foreach (Control ctrl in pnlVouchers.Controls)
                        {
                            // The cast assumes the panel holds only the buttons added by
                            // RefreshVouchers.
                            ZenbeVia.Windows.Forms.Button BtnOk = (ZenbeVia.Windows.Forms.Button)ctrl;
                            if (BtnOk.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0]
                                == Token.Split(',').Last())
                            {
                                IsBtnFound = true;
                                ActiveButton = BtnOk;

                                ActiveButton_Click(ActiveButton, null);
                                ActiveTextbox.Text = "";
                            }
                        }
                        // Reports a miss and lets timer1 return focus for the next entry.
                        if (!IsBtnFound)
                        {
                            lblMessage.Text = "Invoice Not Found. Please try again!!!";
                            timer1.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps each known button background to a darker shade to mark the selection, and returns
        /// DodgerBlue for any other colour. New buttons are LightGray, so they become Gray.
        /// </summary>
        private Color GetSelectedColor(Color BGcolor)
        {
            Color ReturnColor = Color.DodgerBlue;
            if (BGcolor == Color.Plum)
                ReturnColor = Color.MediumOrchid;
            else if (BGcolor == Color.Wheat)
                ReturnColor = Color.SandyBrown;
            else if (BGcolor == Color.LightGray)
                ReturnColor = Color.Gray;
            else if (BGcolor == Color.LightGreen)
                ReturnColor = Color.SeaGreen;
            return ReturnColor;
        }

        /// <summary>
        /// Stores the row ID and invoice number, highlights the button, then runs the delivered-by
        /// step at once. A Tag that is not numeric throws here.
        /// </summary>
        private void ActiveButton_Click(object sender, EventArgs e)
        {
            ActiveButton = (ZenbeVia.Windows.Forms.Button)sender;
            JobTrackInvoiceDeatilsID = Convert.ToInt64(ActiveButton.Tag);
            ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);
            string[] splits = ActiveButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            SelectedVoucherNum = splits[0];
            txtDeliverdBy_KeyDown(null, null);
        }

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid columns bind to the PARTY and INVOICE_NUMBER columns of the
        /// procedure result, and KeyPreview lets the form see keys before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlVouchers = new ZenbeVia.Windows.Forms.Panel();
            this.pnlDetails = new ZenbeVia.Windows.Forms.Panel();
            this.lblDeliverdBy = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtDeliverdBy = new ZenbeVia.Windows.Forms.TextBox();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.dtpTransactionDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.timer1 = new ZenbeVia.Windows.Forms.Timer();
            this.tmr_active_btn_click = new ZenbeVia.Windows.Forms.Timer();
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            this.dgvLastDeliverdList = new ZenbeVia.Windows.Forms.DataGridView();
            this.Party = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtInvoiceNumber = new TouchTextBox();
            this.pnlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastDeliverdList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlVouchers
            // 
            this.pnlVouchers.AutoScroll = true;
            this.pnlVouchers.ControlCode = null;
            this.pnlVouchers.Location = new System.Drawing.Point(5, 66);
            this.pnlVouchers.Name = "pnlVouchers";
            this.pnlVouchers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlVouchers.Size = new System.Drawing.Size(728, 430);
            this.pnlVouchers.TabIndex = 0;
            // 
            // pnlDetails
            // 
            this.pnlDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDetails.ControlCode = null;
            this.pnlDetails.Controls.Add(this.dgvLastDeliverdList);
            this.pnlDetails.Controls.Add(this.lblDeliverdBy);
            this.pnlDetails.Location = new System.Drawing.Point(739, 8);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlDetails.Size = new System.Drawing.Size(286, 491);
            this.pnlDetails.TabIndex = 1;
            // 
            // lblDeliverdBy
            // 
            this.lblDeliverdBy.AutoSize = true;
            this.lblDeliverdBy.ControlCode = null;
            this.lblDeliverdBy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDeliverdBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeliverdBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDeliverdBy.Location = new System.Drawing.Point(3, 6);
            this.lblDeliverdBy.Name = "lblDeliverdBy";
            this.lblDeliverdBy.Size = new System.Drawing.Size(80, 17);
            this.lblDeliverdBy.TabIndex = 108;
            this.lblDeliverdBy.Text = "Delivered By";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(245, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(123, 25);
            this.label10.TabIndex = 106;
            this.label10.Text = "Delivered By";
            // 
            // txtDeliverdBy
            // 
            this.txtDeliverdBy.AllowEmptyString = true;
            this.txtDeliverdBy.AutoFocusToPreviousControl = false;
            this.txtDeliverdBy.AutoFoucsToNextControl = false;
            this.txtDeliverdBy.ControlCode = null;
            this.txtDeliverdBy.ControlValue = null;
            this.txtDeliverdBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeliverdBy.HideSelection = false;
            this.txtDeliverdBy.Location = new System.Drawing.Point(369, 3);
            this.txtDeliverdBy.Name = "txtDeliverdBy";
            this.txtDeliverdBy.Size = new System.Drawing.Size(124, 32);
            this.txtDeliverdBy.TabIndex = 107;
            this.txtDeliverdBy.Enter += new System.EventHandler(this.txtDeliverdBy_Enter);
            this.txtDeliverdBy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDeliverdBy_KeyDown);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(631, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(101, 32);
            this.btnRefresh.TabIndex = 68;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.AutoFoucsToNextControl = true;
            this.dtpTransactionDate.ControlCode = null;
            this.dtpTransactionDate.CustomFormat = "dd/MM/yyyy";
            this.dtpTransactionDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransactionDate.Location = new System.Drawing.Point(499, 3);
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.Size = new System.Drawing.Size(124, 32);
            this.dtpTransactionDate.TabIndex = 67;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.label2.Location = new System.Drawing.Point(-2, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 27);
            this.label2.TabIndex = 74;
            this.label2.Text = "Invoice No";
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmr_active_btn_click
            // 
            this.tmr_active_btn_click.ControlCode = null;
            this.tmr_active_btn_click.Tick += new System.EventHandler(this.tmr_active_btn_click_Tick);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ControlCode = null;
            this.lblMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(3, 40);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(18, 23);
            this.lblMessage.TabIndex = 109;
            this.lblMessage.Text = "-";
            // 
            // dgvLastDeliverdList
            // 
            this.dgvLastDeliverdList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvLastDeliverdList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLastDeliverdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLastDeliverdList.ColumnHeadersVisible = false;
            this.dgvLastDeliverdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Party,
            this.InvNumber});
            this.dgvLastDeliverdList.ControlCode = null;
            this.dgvLastDeliverdList.CustomeErrorText = "";
            this.dgvLastDeliverdList.FirstVisibleWritableColumnIndex = 0;
            this.dgvLastDeliverdList.GridViewCode = "dgvLastDeliverdList";
            this.dgvLastDeliverdList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvLastDeliverdList.Location = new System.Drawing.Point(3, 39);
            this.dgvLastDeliverdList.MoveToNextOnEnterKey = true;
            this.dgvLastDeliverdList.Name = "dgvLastDeliverdList";
            this.dgvLastDeliverdList.RequiredColumnIndex = 0;
            this.dgvLastDeliverdList.RowHeadersVisible = false;
            this.dgvLastDeliverdList.ShowAutoSummary = false;
            this.dgvLastDeliverdList.ShowSummaryRow = false;
            this.dgvLastDeliverdList.Size = new System.Drawing.Size(278, 446);
            this.dgvLastDeliverdList.TabIndex = 109;
            this.dgvLastDeliverdList.UserNavigation = false;
            // 
            // Party
            // 
            this.Party.DataPropertyName = "PARTY";
            this.Party.HeaderText = "Party";
            this.Party.Name = "Party";
            this.Party.Width = 190;
            // 
            // InvNumber
            // 
            this.InvNumber.DataPropertyName = "INVOICE_NUMBER";
            this.InvNumber.HeaderText = "Invoice No";
            this.InvNumber.Name = "InvNumber";
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.AllowEmptyString = true;
            this.txtInvoiceNumber.AutoFocusToPreviousControl = true;
            this.txtInvoiceNumber.AutoFoucsToNextControl = true;
            this.txtInvoiceNumber.ControlCode = null;
            this.txtInvoiceNumber.ControlValue = null;
            this.txtInvoiceNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.txtInvoiceNumber.HideSelection = false;
            this.txtInvoiceNumber.Location = new System.Drawing.Point(126, 3);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new System.Drawing.Size(116, 33);
            this.txtInvoiceNumber.TabIndex = 73;
            this.txtInvoiceNumber.TextChanged += new System.EventHandler(this.txtInvoiceNumber_TextChanged);
            this.txtInvoiceNumber.Enter += new System.EventHandler(this.txtInvoiceNumber_Enter);
            this.txtInvoiceNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceNumber_KeyDown);
            this.txtInvoiceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInvoiceNumber_KeyPress);
            // 
            // frmDeliveryConfirmation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 502);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtpTransactionDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDeliverdBy);
            this.Controls.Add(this.txtInvoiceNumber);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.pnlVouchers);
            this.KeyPreview = true;
            this.Name = "frmDeliveryConfirmation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delivery Confirmation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.frmDeliveryConfirmation_Shown);
            this.Resize += new System.EventHandler(this.frmDeliveryConfirmation_Resize);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastDeliverdList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
