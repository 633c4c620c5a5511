using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
using iTextSharp.text.pdf;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceipt : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the last button placed while a panel is being rebuilt; the next button's position
        /// is computed from its Top, Right and Bottom, and each click handler is attached through
        /// it.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button ActiveButton;
        public ZenbeVia.Windows.Forms.TextBox ActiveTextbox;
        public long InvTransactionMasterID;
        public long AccTransactionMasterID;
        public long tempBranchID;
        public long tempCounterID;
        public long tempUserID;
        public long tempFinancialYearID;
        public long VoucherNumber;
        public long SalesMasterID;
        public long OldAccTransactionMasterID;
        public string VoucherForm;
        public string VoucherType;
        /// <summary>
        /// Each Current* string holds the ID string the panel was last built from and each Temp*
        /// string holds the one just fetched. They start as "-1" so the first fetched string never
        /// matches and the first refresh always builds the panel.
        /// </summary>
        public string CurrentSalesIDs;
        public string TempSalesIDs;
        public string CurrentReturnIDs;
        public string TempReturnIDs;
        public string CurrentSalesIDsOtherBranches;
        public string TempSalesIDsOtherBranches;
        public string CurrentReturnIDsOtherBranches;
        public string TempReturnIDsOtherBranches;
        public int DiscountMode;
        public double DiscPerc;
        public double RoundPerc;
        public double ReturnPerc;
        public double TransReturnAmount;
        public double TransBillDiscount;
        public double TransRoundAmount;
        public double TransGrandTotal;
        public double CashReceived;
        public double CashReturned;
        public int TransBranchID;
        public int SalesViewControlsCount;
        /// <summary>
        /// BtnWidth, BtnHeight and BtnGap are set in the constructor to 90, 60 and 5 pixels and
        /// drive the size and flow layout of every voucher button.
        /// </summary>
        private int BtnWidth;
        private int BtnHeight;
        private int BtnGap;

        public frmSalesReceipt obParent;
        public frmSalesReceipt obChild;
        public Boolean CloseAfterSave;
        long DailyVoucherNumber;

        /// <summary>
        /// Starts at -1 as a "not yet captured" marker so CreateParams records the base extended
        /// style only once and can restore it later.
        /// </summary>
        Int32 originalExStyle;
        /// <summary>
        /// Chooses in CreateParams whether the composited extended style is added or the captured
        /// original style is put back.
        /// </summary>
        Boolean enableFormLevelDoubleBuffering;
        Boolean isFormRefreshed;

        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnPrint;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpgSales;
        private ZenbeVia.Windows.Forms.Panel pnlSalesMaster;
        private ZenbeVia.Windows.Forms.Panel pnlSalesView;
        private System.Windows.Forms.TabPage tpgGridView;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesView;
        private ZenbeVia.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.Panel pnlControls;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.CheckBox chkAllBranches;
        private ZenbeVia.Windows.Forms.GroupBox grpDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintReceiptWhileSaving;
        private ZenbeVia.Windows.Forms.Label lblNetTotal;
        private ZenbeVia.Windows.Forms.Label lblBalanceToPay;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBalanceToPay;
        private ZenbeVia.Windows.Forms.TextBox txtSalesBillCurrentBranch;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label lblSalesCurrentBranch;
        private ZenbeVia.Windows.Forms.TextBox txtParty;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNetTotal;
        private ZenbeVia.Windows.Forms.Label lblCashReceived;
        private ZenbeVia.Windows.Forms.NumericTextBox txtGrandTotal;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.Label lblRoundOff;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDisc;
        private ZenbeVia.Windows.Forms.DataGridView dgvSelectedVouchers;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.Panel pnlKeyPad;
        private ZenbeVia.Windows.Forms.Button btnKeypad0;
        private ZenbeVia.Windows.Forms.Button btnKeypadClear;
        private ZenbeVia.Windows.Forms.Button btnKeypadEnter;
        private ZenbeVia.Windows.Forms.Button btnKeypad7;
        private ZenbeVia.Windows.Forms.Button btnKeypad4;
        private ZenbeVia.Windows.Forms.Button btnKeypad1;
        private ZenbeVia.Windows.Forms.Button btnKeypadBackSpace;
        private ZenbeVia.Windows.Forms.Button btnKeypad9;
        private ZenbeVia.Windows.Forms.Button btnKeypad6;
        private ZenbeVia.Windows.Forms.Button btnKeypad3;
        private ZenbeVia.Windows.Forms.Button btnKeypadDelete;
        private ZenbeVia.Windows.Forms.Button btnKeypadDot;
        private ZenbeVia.Windows.Forms.Button btnKeypad8;
        private ZenbeVia.Windows.Forms.Button btnKeypad5;
        private ZenbeVia.Windows.Forms.Button btnKeypad2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtReturnAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label lblReturnAmount;
        private System.Windows.Forms.TabPage tpgReturn;
        private ZenbeVia.Windows.Forms.Panel pnlReturnMaster;
        private ZenbeVia.Windows.Forms.VScrollBar vScrollPnlReturnMaster;
        private ZenbeVia.Windows.Forms.Panel pnlReturn;
        private ZenbeVia.Windows.Forms.Button btnKeypadComma;
        private ZenbeVia.Windows.Forms.Timer tmrRefresh;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.TabPage tpgReport;
        private ZenbeVia.Windows.Forms.DataGridView dgvCollectionReport;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpReportDate;
        private ZenbeVia.Windows.Forms.Label lblReportDate;
        private ZenbeVia.Windows.Forms.Label lblBillDiscPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotalCollectionAmount;
        private ZenbeVia.Windows.Forms.Label lblTotalAmount;
        private ZenbeVia.Windows.Forms.Button btnPrintReceipt;
        private ZenbeVia.Windows.Forms.Button btnAddToDiscount;
        private ZenbeVia.Windows.Forms.CheckBox chkDetailed;
        private ZenbeVia.Windows.Forms.GroupBox grpDiscMode;
        private ZenbeVia.Windows.Forms.RadioButton rbtnDiscMode10;
        private ZenbeVia.Windows.Forms.RadioButton rbtnDiscMode1;
        private ZenbeVia.Windows.Forms.RadioButton rbtnDiscMode5;
        private ZenbeVia.Windows.Forms.RadioButton rbtnNone;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPrintReceipt;
        private ZenbeVia.Windows.Forms.RadioButton rbtnReceiptNo;
        private ZenbeVia.Windows.Forms.RadioButton rbtnBillNo;
        private ZenbeVia.Windows.Forms.PictureBox pbLogo;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Button cmdDiscAdd;
        private ZenbeVia.Windows.Forms.Button btnDiscMinus;
        private ZenbeVia.Windows.Forms.Panel pnlSalesViewOtherBranch;
        private ZenbeVia.Windows.Forms.Panel pnlReturnOtherBranch;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesViewOtherBranch;
        private ZenbeVia.Windows.Forms.VScrollBar vScrollPnlSalesOtherBranches;
        private ZenbeVia.Windows.Forms.TextBox txtSalesBillOtherBranches;
        private ZenbeVia.Windows.Forms.Label lblSalesOtherBranches;
        private ZenbeVia.Windows.Forms.TextBox txtRetBillCurrentBranch;
        private ZenbeVia.Windows.Forms.TextBox txtRetBillOtherBranches;
        private ZenbeVia.Windows.Forms.Label lblReturnCurrentBranch;
        private ZenbeVia.Windows.Forms.Label lblReturnOtherBranches;
        private ZenbeVia.Windows.Forms.VScrollBar vScrollPnlSalesCurrentBranch;
        private ZenbeVia.Windows.Forms.Button btnNew;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotalCollectionDiscount;
        private ZenbeVia.Windows.Forms.Label lblTotalCollectionDiscount;
        private ZenbeVia.Windows.Forms.Button btnGoToChild;
        private ZenbeVia.Windows.Forms.Button btnGoToParent;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn CounterID;
        private DataGridViewButtonColumn dgvbtnDelete;
        private DataGridViewTextBoxColumn VouchNumber;
        private DataGridViewTextBoxColumn Branch;
        private DataGridViewTextBoxColumn NetTotal;
        private DataGridViewTextBoxColumn BillDiscount;
        private DataGridViewTextBoxColumn GrandTotal;
        private DataGridViewTextBoxColumn RoundAmount;
        private DataGridViewTextBoxColumn Counter;
        private DataGridViewTextBoxColumn FinancialYearID;
        private DataGridViewTextBoxColumn BranchID;
        private DataGridViewTextBoxColumn VouchType;
        private DataGridViewTextBoxColumn SalesMan;
        private DataGridViewTextBoxColumn Party;
        private DataGridViewTextBoxColumn VouchPrefix;
        private DataGridViewTextBoxColumn TransactionDate;
        private DataGridViewTextBoxColumn VouchForm;
        private DataGridViewTextBoxColumn ModifiedUserID;
        private ZenbeVia.Windows.Forms.TextBox txtReportPwd;

        /// <summary>
        /// Alt+B, Alt+D, Alt+T and Alt+C move focus to the current-branch bill, discount percent,
        /// return amount and cash received boxes. Returning true marks the key as handled, and any
        /// other key goes to the base handler.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.B | Keys.Alt))
            {
                txtSalesBillCurrentBranch.Focus();
                return true;
            }
            else if (keyData == (Keys.D | Keys.Alt))
            {
                txtBillDiscPerc.Focus();
                return true;
            }
            else if (keyData == (Keys.T | Keys.Alt))
            {
                txtReturnAmount.Focus();
                return true;
            }
            else if (keyData == (Keys.C | Keys.Alt))
            {
                txtCashRcvd.Focus();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Read by Windows Forms when the window handle is created, so a change to
        /// enableFormLevelDoubleBuffering takes effect only once the handle is recreated.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // The first read stores the untouched base style, so the else branch can later put
                // back exactly that value without the composited bit.
                if (originalExStyle == -1)
                    originalExStyle = base.CreateParams.ExStyle;

                CreateParams cp = base.CreateParams;
                if (enableFormLevelDoubleBuffering)
                {
                    // WS_EX_COMPOSITED makes Windows paint the form and all its children in one
                    // off-screen pass, which cuts flicker when the many voucher buttons are
                    // rebuilt.
                    cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                }
                else
                {
                    cp.ExStyle = originalExStyle;
                }
                return cp;
            }
        }

        /// <summary>
        /// Field defaults are set before InitializeComponent, so the "-1" ID markers and the button
        /// sizes are already in place before any designer-wired event can run.
        /// </summary>
        public frmSalesReceipt()
        {
            ActiveButton = null;
            ActiveTextbox = null;
            InvTransactionMasterID = 0;
            AccTransactionMasterID = 0;
            tempBranchID = 0;
            tempCounterID = 0;
            tempUserID = 0;
            tempFinancialYearID = 0;
            VoucherNumber = 0;
            SalesMasterID = 0;
            OldAccTransactionMasterID = 0;
            VoucherForm = "";
            VoucherType = "";
            // A "-1" value cannot match a freshly fetched ID string, which forces the first
            // refresh of each panel to rebuild it.
            CurrentSalesIDs = "-1";
            TempSalesIDs = "";
            CurrentReturnIDs = "-1";
            TempReturnIDs = "";
            CurrentSalesIDsOtherBranches = "-1";
            TempSalesIDsOtherBranches = "";
            CurrentReturnIDsOtherBranches = "-1";
            TempReturnIDsOtherBranches = "";
            DiscountMode = 0;
            DiscPerc = 0;
            RoundPerc = 0;
            ReturnPerc = 0;
            TransReturnAmount = 0;
            TransBillDiscount = 0;
            TransRoundAmount = 0;
            TransGrandTotal = 0;
            CashReceived = 0;
            CashReturned = 0;
            TransBranchID = 0;
            SalesViewControlsCount = 0;
            BtnWidth = 90;
            BtnHeight = 60;
            BtnGap = 5;

            obParent = null;
            obChild = null;
            CloseAfterSave = false;
            DailyVoucherNumber = 0;

            // Captured lazily in CreateParams; the -1 here is only the marker that nothing has
            // been captured yet.
            originalExStyle = -1;
            enableFormLevelDoubleBuffering = true;
            isFormRefreshed = false;
            components = null;

            InitializeComponent();
        }
        /// <summary>
        /// Resets the entry side of the form first, then reloads the voucher panels, so a cleared
        /// form shows the day's vouchers again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            clearControls();
            loadDetailsToPanels();
        }
        /// <summary>
        /// Empties the grid of chosen vouchers, puts the discount mode back to None, then blanks
        /// the amount boxes.
        /// </summary>
        private void clearControls()
        {
            dgvSelectedVouchers.Rows.Clear();
            rbtnNone.Checked = true;
            clearTextBoxControls();
        }
        /// <summary>
        /// Amount boxes are reset to "0.00". Cash received is left empty instead, so the cashier
        /// types a fresh value rather than editing a zero.
        /// </summary>
        private void clearTextBoxControls()
        {
            txtSalesBillCurrentBranch.Text = "";
            txtParty.Text = "";
            txtNetTotal.Text = (0).ToString("0.00");
            txtBillDiscPerc.Text = (0).ToString("0.00");
            txtBillDisc.Text = (0).ToString("0.00");
            txtRoundAmount.Text = (0).ToString("0.00");
            txtGrandTotal.Text = (0).ToString("0.00");
            txtCashRcvd.Text = "";
            txtBalanceToPay.Text = (0).ToString("0.00");
            txtReturnAmount.Text = (0).ToString("0.00");
            txtTotal.Text = (0).ToString("0.00");
        }
        /// <summary>
        /// Current-branch sales and returns are always reloaded. The two other-branch panels are
        /// reloaded only while the all-branches box is ticked, so an unticked box leaves whatever
        /// they last showed.
        /// </summary>
        private void loadDetailsToPanels()
        {
            refreshSalesViewItems();
            refreshReturnItems();
            if (chkAllBranches.Checked)
            {
                refreshSalesViewItemsOtherBranch();
                refreshReturnItemsOtherBranch();
            }
        }
        /// <summary>
        /// Rebuilds the other-branch return panel as a grid of buttons from the
        /// spGetVouchersReceipt result for the picked date and branch. It has no grid binding and
        /// no background-image switch. Any exception is caught and discarded, leaving the panel as
        /// far as it got.
        /// </summary>
        private void refreshReturnItemsOtherBranch()
        {
            try
            {
                // Nulling the cursor makes sure nothing from an earlier rebuild is used for
                // positioning; i == 0 below never reads it.
                this.ActiveButton = null;
                DataSet dsresult = new DataSet();
                // Only the date part of the picker is passed, so the time of day never narrows the
                // result.
                dsresult = ZenbeVia.DB.ExecuteQuery_SP("spGetVouchersReceipt",
                    new object[,] { 
                        { "@pTransactionDate", dtpTransactionDate.Value.Date },
                        { "@pBranchID", ZenbeVia.General.BRANCHID } });



                // An empty result takes the else branch, which resets the ID strings but leaves
                // the existing buttons in the panel.
                if (dsresult.Tables[0].Rows.Count > 0)
                {
                    // The fetched IDs are kept in the Temp string so they can be compared with
                    // what the panel was built from.
                    TempReturnIDsOtherBranches = GetIdString(dsresult);

                    // Rebuilds when the IDs changed, or when the IDs match but the panel's control
                    // count no longer equals the row count.
                    if ((CurrentReturnIDsOtherBranches != TempReturnIDsOtherBranches) || (dsresult.Tables[0].Rows.Count != pnlReturnOtherBranch.Controls.Count))
                    {
                        // The panel is emptied before the new IDs are recorded. If the loop below
                        // throws part way through, the count check still differs on the next
                        // refresh and triggers another rebuild.
                        this.pnlReturnOtherBranch.Controls.Clear();
                        CurrentReturnIDsOtherBranches = TempReturnIDsOtherBranches;

                        Double TempAmount = 0;
                        // Buttons are placed left to right and wrap to a new row. With a
                        // 300-pixel-wide panel, the first button spans 2–92, the second 97–187
                        // because 187 < 300, and the third 192–282 because 282 < 300. The fourth
                        // would need 282 + 95 = 377, which is not < 300, so it wraps to Left 2,
                        // one button height plus 5 pixels lower.
                        for (int i = 0; i < dsresult.Tables[0].Rows.Count; i++)
                        {
                            ZenbeVia.Windows.Forms.Button oBtn = new ZenbeVia.Windows.Forms.Button();
                            TempAmount = Convert.ToDouble(dsresult.Tables[0].Rows[i]["GrandTotal"].ToString());
                            pnlReturnOtherBranch.Controls.Add(oBtn);
                            // The caption is two lines: the voucher prefix, then the grand total
                            // to two decimals (1234.5 becomes "1234.50").
                            oBtn.Text = dsresult.Tables[0].Rows[i]["VouchPrefix"].ToString() + Environment.NewLine + TempAmount.ToString("0.00");
                            oBtn.Font = new Font("Century Gothic", 11, FontStyle.Bold);
                            // Tag holds the row's ID and ButtonValue the voucher number;
                            // ActiveButton_Click receives the button as its sender.
                            oBtn.Tag = dsresult.Tables[0].Rows[i]["id"].ToString();
                            oBtn.ButtonValue = dsresult.Tables[0].Rows[i]["VouchNumber"].ToString();
                            oBtn.Width = BtnWidth;
                            oBtn.Height = BtnHeight;
                            oBtn.FlatStyle = FlatStyle.Standard;
                            // The back colour comes from the row's BranchID, so buttons of the
                            // same branch share a colour.
                            oBtn.BackColor = this.getColorByBranchID(Convert.ToInt32(dsresult.Tables[0].Rows[i]["BranchID"].ToString()));

                            // The first button sits at Left 2, BtnGap pixels from the panel top.
                            // Every later button is placed relative to the previous one held in
                            // ActiveButton.
                            if (i == 0)
                            {
                                oBtn.Left = 2;
                                oBtn.Top = BtnGap;
                            }
                            else
                            {
                                // The test asks whether a full button plus its gap still ends
                                // inside the panel width. If so, the new button goes on the same
                                // row, BtnGap to the right.
                                if ((ActiveButton.Right + (BtnWidth + BtnGap)) < pnlReturnOtherBranch.Width)
                                {
                                    oBtn.Top = ActiveButton.Top;
                                    oBtn.Left = ActiveButton.Right + BtnGap;
                                }
                                else
                                {
                                    // Otherwise it starts a new row below the previous button,
                                    // back at the left edge.
                                    oBtn.Top = ActiveButton.Bottom + BtnGap;
                                    oBtn.Left = 2;
                                }
                            }

                            oBtn.Visible = true;
                            // The new button becomes the cursor for placing the next one.
                            this.ActiveButton = oBtn;
                            // The handler is attached to the button just stored, so every
                            // generated button shares ActiveButton_Click.
                            ActiveButton.Click += new EventHandler(this.ActiveButton_Click);
                        }
                    }
                }
                else
                {
                    // Emptying both strings makes any later non-empty ID string differ, so the
                    // next result with rows rebuilds the panel.
                    TempReturnIDsOtherBranches = "";
                    CurrentReturnIDsOtherBranches = "";
                }
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Rebuilds the other-branch sales panel from spGetVouchersOtherBranch and also binds the
        /// same rows to the other-branch grid, keeping the selected row where possible. Exceptions
        /// are caught and discarded.
        /// </summary>
        private void refreshSalesViewItemsOtherBranch()
        {
            try
            {
                // Defaults to 0, so the first row gets selected after rebinding when nothing was
                // selected before.
                int SelectedRowIndex = 0;
                this.ActiveButton = null;
                DataSet dsresult = new DataSet();
                dsresult = ZenbeVia.DB.ExecuteQuery_SP("spGetVouchersOtherBranch",
                    new object[,] { 
                        { "@pTransactionDate", dtpTransactionDate.Value.Date },
                        { "@pBranchID", ZenbeVia.General.BRANCHID } });

                // The selection is read before the grid is rebound, because rebinding replaces the
                // rows.
                if (dgvSalesViewOtherBranch.DataSource != null)
                {
                    if (dgvSalesViewOtherBranch.SelectedRows.Count > 0)
                        SelectedRowIndex = dgvSalesViewOtherBranch.SelectedRows[0].Index;
                }

                if (dsresult.Tables[0].Rows.Count > 0)
                {
                    TempSalesIDsOtherBranches = GetIdString(dsresult);

                    // The same change test as the return panel: different IDs, or a control count
                    // that no longer matches the rows.
                    if ((CurrentSalesIDsOtherBranches != TempSalesIDsOtherBranches) || (dsresult.Tables[0].Rows.Count != pnlSalesViewOtherBranch.Controls.Count))
                    {
                        this.pnlSalesViewOtherBranch.Controls.Clear();
                        CurrentSalesIDsOtherBranches = TempSalesIDsOtherBranches;

                        // More than 15 vouchers removes the form's background image and 15 or
                        // fewer sets it. The switch happens only when the panel is rebuilt.
                        if (dsresult.Tables[0].Rows.Count > 15)
                        {
                            RemoveBackImage();
                        }
                        else
                        {
                            SetBackImage();
                        }

                        Double TempAmount = 0;
                        for (int i = 0; i < dsresult.Tables[0].Rows.Count; i++)
                        {
                            ZenbeVia.Windows.Forms.Button oBtn = new ZenbeVia.Windows.Forms.Button();
                            pnlSalesViewOtherBranch.Controls.Add(oBtn);
                            TempAmount = Convert.ToDouble(dsresult.Tables[0].Rows[i]["GrandTotal"].ToString());
                            oBtn.Text = dsresult.Tables[0].Rows[i]["VouchPrefix"].ToString() + Environment.NewLine + TempAmount.ToString("0.00");
                            oBtn.Font = new Font("Century Gothic", 11, FontStyle.Bold);
                            oBtn.Tag = dsresult.Tables[0].Rows[i]["ID"].ToString();
                            oBtn.Width = BtnWidth;
                            oBtn.Height = BtnHeight;
                            oBtn.ButtonValue = dsresult.Tables[0].Rows[i]["VouchNumber"].ToString();
                            oBtn.FlatStyle = FlatStyle.Standard;
                            oBtn.BackColor = this.getColorByBranchID(Convert.ToInt32(dsresult.Tables[0].Rows[i]["BranchID"].ToString()));

                            // The first button's Top is offset by the panel's own Top within its
                            // parent as well as BtnGap. Wrapping is still checked against the
                            // panel width with a left margin of 2.
                            if (i == 0)
                            {
                                oBtn.Left = 2;
                                oBtn.Top = pnlSalesViewOtherBranch.Top + BtnGap;
                            }
                            else
                            {
                                if ((ActiveButton.Right + (BtnWidth + BtnGap)) < pnlSalesViewOtherBranch.Width)
                                {
                                    oBtn.Top = ActiveButton.Top;
                                    oBtn.Left = ActiveButton.Right + BtnGap;
                                }
                                else
                                {
                                    oBtn.Top = ActiveButton.Bottom + BtnGap;
                                    oBtn.Left = 2;
                                }
                            }

                            oBtn.Visible = true;
                            this.ActiveButton = oBtn;
                            ActiveButton.Click += new EventHandler(this.ActiveButton_Click);
                        }

                        // The grid is rebound only inside the rebuild branch, so it changes only
                        // when the button panel changes.
                        this.dgvSalesViewOtherBranch.DataSource = dsresult.Tables[0];
                        // The old index is restored only if it is still inside the new row count.
                        // With 5 rows before and 3 after, a previous index of 4 leaves the default
                        // selection.
                        if (dgvSalesViewOtherBranch.DataSource != null && SelectedRowIndex < this.dgvSalesViewOtherBranch.Rows.Count) this.dgvSalesViewOtherBranch.Rows[SelectedRowIndex].Selected = true;

                        // The ID and branch ID columns stay in the bound table but are hidden from
                        // the user.
                        this.dgvSalesViewOtherBranch.Columns["id"].Visible = false;
                        this.dgvSalesViewOtherBranch.Columns["Branchid"].Visible = false;
                    }
                }
                else
                {
                    // Resetting both strings makes the next non-empty fetch count as a change. The
                    // grid keeps its previous binding.
                    TempSalesIDsOtherBranches = "";
                    CurrentSalesIDsOtherBranches = "";
                }
            }
            catch (Exception ex)
            {

            }

        }
        /// <summary>
        /// Rebuilds the current-branch sales panel and grid from spGetVouchersReceipt, using the
        /// same change test, 15-row background switch and selection restore as the other-branch
        /// version. Here, button positions are measured from the panel's Left and Top. Exceptions
        /// are caught and discarded.
        /// </summary>
        private void refreshSalesViewItems()
        {
            try
            {
                int SelectedRowIndex = 0;
                this.ActiveButton = null;

                DataSet dsresult = new DataSet();
                dsresult = ZenbeVia.DB.ExecuteQuery_SP("spGetVouchersReceipt",
                    new object[,] { 
                        { "@pTransactionDate", dtpTransactionDate.Value.Date },
                        { "@pBranchID", ZenbeVia.General.BRANCHID } });

                if (dgvSalesView.DataSource != null)
                {
                    if (dgvSalesView.SelectedRows.Count > 0)
                        SelectedRowIndex = dgvSalesView.SelectedRows[0].Index;
                }


                if (dsresult.Tables[0].Rows.Count > 0)
                {
                    //It is used to get the diff on every refresh of list so it updates only on change
                    TempSalesIDs = GetIdString(dsresult);

                    // Both tests are needed. Matching IDs with a different control count still
                    // rebuilds, so a panel emptied or left half-built is filled again.
                    if ((CurrentSalesIDs != TempSalesIDs) ||
                        (dsresult.Tables[0].Rows.Count != pnlSalesView.Controls.Count))
                    {
                        this.pnlSalesView.Controls.Clear();
                        CurrentSalesIDs = TempSalesIDs;


                        // Above 15 buttons the background image is removed and at 15 or fewer it
                        // is set again, each time this panel is rebuilt.
                        if (dsresult.Tables[0].Rows.Count > 15)
                        {
                            RemoveBackImage();
                        }
                        else
                        {
                            SetBackImage();
                        }

                        Double TempAmount = 0;

                        for (int i = 0; i < dsresult.Tables[0].Rows.Count; i++)
                        {
                            ZenbeVia.Windows.Forms.Button oBtn = new ZenbeVia.Windows.Forms.Button();
                            this.pnlSalesView.Controls.Add(oBtn);
                            TempAmount = Convert.ToDouble(dsresult.Tables[0].Rows[i]["GrandTotal"].ToString());
                            oBtn.Text = dsresult.Tables[0].Rows[i]["VouchPrefix"].ToString() + Environment.NewLine + TempAmount.ToString("0.00");
                            oBtn.Font = new Font("Century Gothic", 11, FontStyle.Bold);
                            oBtn.Tag = dsresult.Tables[0].Rows[i]["ID"].ToString();
                            oBtn.Width = BtnWidth;
                            oBtn.Height = BtnHeight;
                            oBtn.ButtonValue = dsresult.Tables[0].Rows[i]["VouchNumber"].ToString();
                            oBtn.FlatStyle = FlatStyle.Standard;
                            oBtn.BackColor = this.getColorByBranchID(Convert.ToInt32(dsresult.Tables[0].Rows[i]["BranchID"].ToString()));

                            // The first button starts BtnGap in from the panel's Left and Top as
                            // seen in its parent, not from 2 as in the other-branch panels.
                            if (i == 0)
                            {
                                oBtn.Left = pnlSalesView.Left + BtnGap;
                                oBtn.Top = pnlSalesView.Top + BtnGap;
                            }
                            else
                            {
                                // Wrapping compares against the panel's Right edge rather than its
                                // Width. A button stays on the row while its right edge plus 95
                                // pixels is still less than pnlSalesView.Right.
                                if ((ActiveButton.Right + (BtnWidth + BtnGap)) < pnlSalesView.Right)
                                {
                                    oBtn.Top = ActiveButton.Top;
                                    oBtn.Left = ActiveButton.Right + BtnGap;
                                }
                                else
                                {
                                    oBtn.Top = ActiveButton.Bottom + BtnGap;
                                    oBtn.Left = pnlSalesView.Left + BtnGap;
                                }
                            }

                            oBtn.Visible = true;
                            this.ActiveButton = oBtn;
                            ActiveButton.Click += new EventHandler(this.ActiveButton_Click);
                        }

                        // Binding the same table that built the buttons keeps the grid tab and the
                        // button panel in step.
                        this.dgvSalesView.DataSource = dsresult.Tables[0];
                        if (dgvSalesView.DataSource != null && SelectedRowIndex < this.dgvSalesView.Rows.Count) this.dgvSalesView.Rows[SelectedRowIndex].Selected = true;

                        this.dgvSalesView.Columns["id"].Visible = false;
                        this.dgvSalesView.Columns["Branchid"].Visible = false;
                    }
                }
                else
                {
                    // After an empty day both strings are "", so the next result with rows differs
                    // and rebuilds the panel and grid.
                    TempSalesIDs = "";
                    CurrentSalesIDs = "";
                }
            }
            catch (Exception ex)
            {

            }

        }
    }
}
