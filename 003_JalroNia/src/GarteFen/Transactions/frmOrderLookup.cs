/*
 * A Windows Forms screen for open restaurant orders (tables, takeaway and delivery) that shows the
 * selected order's items, party details and totals. The default constructor fills the section
 * buttons, clears the detail panel, reads settings through Initialize, and then opens the default
 * service type's list. The second constructor works in a print-only mode for one token: it
 * disables the action buttons, loads the matching order list, and selects the tile whose token
 * matches. SaveMergeTakeawayDelivery follows the same list-loading path, loads the token's
 * transaction directly by order number, and then calls SaveBill. The methods share the selection
 * fields (PrintingToken, SelectionType, btnSelected, TSIBillNumber), which each entry point sets
 * before the detail and save steps read them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.IO;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
    {
        DataTable dtTables = new DataTable();
        public bool IsAuthorisedtoModify = false;
        private string PartyName = "";
        private string Address1 = "";
        private string Address2 = "";
        private string Address3 = "";
        private string Address4 = "";
        private int PartyLedgerID = 0;
        /// <summary>
        /// Reset to a new, empty table by ClearDetails whenever the detail panel is cleared.
        /// </summary>
        DataTable dtMasterIDsToInactive = new DataTable();
        private int PrevDeliveryManID = 0;
        public frmTouchSales objTouchSales;
        public string ReasonForModification_Print = "";

        /// <summary>
        /// Set back to 0 by ClearDetails, so a cleared panel holds no transaction ID.
        /// </summary>
        private long TSIInvTransactionMasterID = 0;
        private bool IsTSIClicked = false;
        private string TSIBillNumber = "";
        private string TableLocation = "";
        /// <summary>
        /// Both start as "Table". The print-only constructor and SaveMergeTakeawayDelivery set both
        /// to "Takeaway" or "Delivery" when that is the service type passed in.
        /// </summary>
        private string SelectionType = "Table";
        private string SearchSelectionType = "Table";
        private string LastInOut = "";
        private string LastTokenNumber = "";
        /// <summary>
        /// The order tile currently selected. LoadMergeDeliverygtakeawayItems assigns it from the
        /// tile that matches PrintingToken.
        /// </summary>
        private TouchSittingTables btnSelected = null;
        private string SelectedSeat = "";
        private long InvTransMasterID = 0;
        public bool PrintKOTFromBilling = false;
        public bool PrintKOTFromOrder = false;
        public bool PrintKitchenWiseFromOrder = false;
        public bool PrintKitchenWiseFromBilling = false;
        private DateTime TransactionDate;
        /// <summary>
        /// True only on the print-only path. When set, LoadMergeDeliverygtakeawayItems stops unless
        /// the tile's token equals PrintingToken.
        /// </summary>
        private bool ForPrintingOnly = false;
        private string PrintingToken = "";
        private bool IsLoaded = false;
        private bool IsMultiOrderInSelectedTable = false;
        private DataTable dtSelectedTOkenDetails = new DataTable();

        /// <summary>
        /// Compared in the default constructor after Initialize runs. Any value other than
        /// "Takeaway" or "Delivery", including the empty default, falls back to the table view.
        /// </summary>
        string Default_Serv_Type = "";
        bool isUpDownCLicked = false;

        bool IsKOTPrintingPC = false;
        bool blnShowTakeAwayInKOtPC = false;
        bool blnShowDeliveryInKOtPC = false;

        bool ShowRePrintConfirmation = false;

        bool IsMergeTransaction = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnTableSec5;
        private ZenbeVia.Windows.Forms.Button btnTableSec4;
        private ZenbeVia.Windows.Forms.Button btnTableSec3;
        private ZenbeVia.Windows.Forms.Button btnTableSec2;
        private ZenbeVia.Windows.Forms.Button btnTableSec1;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.Button btnDelivery;
        private ZenbeVia.Windows.Forms.Button btnTakeway;
        private ZenbeVia.Windows.Forms.Panel panel4;
        private ZenbeVia.Windows.Forms.Button btnSeatH;
        private ZenbeVia.Windows.Forms.Button btnSeatG;
        private ZenbeVia.Windows.Forms.Button btnSeatF;
        private ZenbeVia.Windows.Forms.Button btnSeatE;
        private ZenbeVia.Windows.Forms.Button btnSeatD;
        private ZenbeVia.Windows.Forms.Button btnSeatC;
        private ZenbeVia.Windows.Forms.Button btnSeatB;
        private ZenbeVia.Windows.Forms.Button btnSeatA;
        private ZenbeVia.Windows.Forms.Panel panel5;
        private ZenbeVia.Windows.Forms.Button btnPrintBill;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnTableSec7;
        private ZenbeVia.Windows.Forms.Button btnTableSec6;
        private ZenbeVia.Windows.Forms.Label lblTableNo;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotQty;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label lblTotalItems;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label lblCover;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label lblWaiter;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblTimeIn;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label lblOrderNo;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label lblSeatNo;
        private ZenbeVia.Windows.Forms.Button btnDown;
        private ZenbeVia.Windows.Forms.Button btnUp;
        private ZenbeVia.Windows.Forms.GroupBox gbTables;
        private ZenbeVia.Windows.Forms.Panel pnlTables;
        private ZenbeVia.Windows.Forms.Button btnTable1;
        private ZenbeVia.Windows.Forms.DataGridView dgvItems;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblType;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label label5;
        /// <summary>
        /// Table tile for the current selection. Its TableID, TableNumber and Text are blanked when
        /// a takeaway or delivery token is loaded, because those orders have no table.
        /// </summary>
        private TouchSittingTables btnSelectedTable;
        private ZenbeVia.Windows.Forms.Button btnSettlement;
        private ZenbeVia.Windows.Forms.Label lblTimeSince;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button button6;
        private ZenbeVia.Windows.Forms.Button button5;
        private ZenbeVia.Windows.Forms.Button button4;
        private ZenbeVia.Windows.Forms.Button button3;
        private ZenbeVia.Windows.Forms.Button btnReprint;
        private ZenbeVia.Windows.Forms.Button btnAddItems;
        private ZenbeVia.Windows.Forms.Label lblToken;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Button btnView;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchTable;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchToken;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.TouchTextBox txtMobileSearch;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtNameSearch;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.LinkLabel lnkPrevDate;
        private ZenbeVia.Windows.Forms.LinkLabel lnkNextDate;
        private ZenbeVia.Windows.Forms.Label lblDeliveryMan;
        private ZenbeVia.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscount;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Button btnKitchenMessage;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscPerc;
        private System.Windows.Forms.CheckBox chkShowOnlyCurrentCouterOrder;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmt;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label lblTakeAwayCardOrCash;

        /// <summary>
        /// Runs in a fixed order. Section labels come first, then the detail panel is blanked, then
        /// Initialize reads the settings files and the default service type that the branch below
        /// tests.
        /// </summary>
        public frmOrderLookup()
        {
            InitializeComponent();
            LoadTableSections();

            ClearDetails();

            Initialize();

            if (Default_Serv_Type == "Takeaway")
            {
                // The click handlers are called directly with null sender and event arguments, so
                // they must not depend on either parameter.
                btnTakeway_Click(null, null);
            }
            else if (Default_Serv_Type == "Delivery")
            {
                btnDelivery_Click(null, null);
            }
            else
            {
                LoadOccupaidTables("", "", "");
            }

          
            // Only the ADMI and SADM user type codes get the date label and the previous and next
            // date links. For other users these controls keep the visibility set in the designer.
            if(ZenbeVia.General.USERTYPECODE== "ADMI" || ZenbeVia.General.USERTYPECODE == "SADM" )
            {
                lblDate.Visible = lnkNextDate.Visible = lnkPrevDate.Visible = true;
            }
        }

        /// <summary>
        /// Print-only mode for a single token. ForPrintingOnly and PrintingToken are set before
        /// anything is loaded, so the later selection step can find the tile by its token.
        /// </summary>
        public frmOrderLookup(string ServType , string TokenNumber)
        {
            InitializeComponent();
            ForPrintingOnly = true;
            PrintingToken = TokenNumber;

            ClearDetails();

            Initialize();

            ForPrintingOnly = true;
            // Turns off settlement, cancel, view, add-items and reprint, plus all seven section
            // buttons, so this mode can only show the selected order.
            btnSettlement.Enabled = btnSettlement.Enabled = btnCancel.Enabled = btnView.Enabled = btnAddItems.Enabled = btnReprint.Enabled = false;
            btnTableSec1.Enabled = btnTableSec2.Enabled = btnTableSec3.Enabled = btnTableSec4.Enabled = btnTableSec5.Enabled = btnTableSec6.Enabled = btnTableSec7.Enabled = false;

            ShowIsKOTPrintingPC();

            // For takeaway or delivery, switching between the two modes is disabled and the
            // non-invoice order list of that type is loaded. Any other value shows the occupied
            // tables.
            if (ServType == "Takeaway" || ServType == "Delivery")
            {
                btnDelivery.Enabled = btnTakeway.Enabled = false;

                SearchSelectionType=SelectionType = ServType;

                LoadNonInvoiceOrders(ServType, "", "", "");
                ResetSeats();
            }
            else
            {
                LoadOccupaidTables("", "", "");
            }

            // Must run after the lists above have filled pnlTables, because it looks for the
            // matching tile among the controls already in the panel.
            LoadPrintingItems();
        }

        /// <summary>
        /// Loads the order for TokenNumber without going through the click handler, then saves it
        /// with SaveBill(false) and returns that call's result. The local starts at 0, but it is
        /// always replaced by SaveBill's return value.
        /// </summary>
        public long SaveMergeTakeawayDelivery(string ServType, string TokenNumber , bool PrintAfterSave)
        {
            long result = 0;
            PrintingToken = TokenNumber;

            if (ServType == "Takeaway" || ServType == "Delivery")
            {
                btnDelivery.Enabled = btnTakeway.Enabled = false;

                SearchSelectionType = SelectionType = ServType;

                LoadNonInvoiceOrders(ServType, "", "", "");
                ResetSeats();
            }
            else
            {
                LoadOccupaidTables("", "", "");
            }

            // Fills the selection state from the tile that matches PrintingToken. If no tile
            // matches, SaveBill runs on whatever state the form already holds.
            LoadMergeDeliverygtakeawayItems();

            result = SaveBill(false);
            return result;
        }
        /// <summary>
        /// Scans pnlTables for TouchSittingTables controls, comparing by runtime type name, and
        /// simulates a click on the first tile whose TokenNumber equals PrintingToken. The break
        /// stops the scan at the first match. With no match, nothing is selected and the detail
        /// panel stays cleared.
        /// </summary>
        void LoadPrintingItems()
        {
            foreach (object control in pnlTables.Controls)
            {
                if (control.GetType().Name == "TouchSittingTables")
                {
                    TouchSittingTables btn = (TouchSittingTables)control;

                    if (btn.TokenNumber == PrintingToken)
                    {
                        btnTableForSettle_Click(btn, null);
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Uses the same scan as LoadPrintingItems, but sets the selection fields itself instead of
        /// raising the settle click. Seats are reset, and the multi-order flag and InvTransMasterID
        /// are cleared, before the transaction is loaded by the tile's order number with the "POT"
        /// code.
        /// </summary>
        void LoadMergeDeliverygtakeawayItems()
        {
            foreach (object control in pnlTables.Controls)
            {
                if (control.GetType().Name == "TouchSittingTables")
                {
                    TouchSittingTables btn = (TouchSittingTables)control;

                    if (btn.TokenNumber == PrintingToken)
                    {
                        ResetSeats();

                        IsMultiOrderInSelectedTable = false;

                        InvTransMasterID = 0;
                        

                        // Any exception is swallowed and the loop still breaks. IsTSIClicked
                        // therefore stays false if the load throws, while the fields assigned
                        // before the failure keep their new values.
                        try
                        {
                            btnSelected = btn;
                            LastInOut = btn.EatType;
                            LastTokenNumber = btn.TokenNumber;
                            if (ForPrintingOnly)
                            {
                                if (PrintingToken != LastTokenNumber)
                                    return;
                            }

                            btnSelectedTable.TableID = 0;
                            btnSelectedTable.TableNumber = "";
                            btnSelectedTable.Text = "";
                            TSIBillNumber = btn.OrderNumber;
                            LoadInvTransMasterByOrderNumber(TSIBillNumber, "POT");
                            // Assigned again after the load call, so the field holds the tile's
                            // order number whatever that call did with it.
                            TSIBillNumber = btn.OrderNumber;

                            IsTSIClicked = true;
                        }
                        catch (Exception ex)
                        { }
                        break;
                    }

                }
            }
        }

        #region Form Functions
        private void Initialize()
        {
            // Registers summary totals for the Qty, Amount, Gross and VatAmount grid columns.
            dgvItems.AddSummaryColumns("Qty");

            dgvItems.AddSummaryColumns("Amount");
            dgvItems.AddSummaryColumns("Gross");
            dgvItems.AddSummaryColumns("VatAmount");

            dgvItems.RequiredColumnIndex = 1;

            ShowPrintKitchenWiseOnOrder();
            ShowPrintKOTOnBilling();
            ShowPrintKOTOnOrder();

            // Only the date part of the software date is kept. It also seeds the date label that
            // admin users can step back and forward.
            TransactionDate = ZenbeVia.General.SoftwareDate.Date;
            lblDate.Text = TransactionDate.ToShortDateString();

            ShowOnlyCurrentCouterOrder();
            ShowDeliveryInKOTPPC();
            ShowTakeAwayInKOTPPC();
            ShowIsKOTPrintingPC();

            // Called last, after the printing flags and counter settings have been read. The
            // default constructor tests Default_Serv_Type right after Initialize returns.
            GetDefaultServType();
        }
        /// <summary>
        /// Reads the first line of a settings file in the working directory and converts it with
        /// Convert.ToBoolean, which accepts "True" or "False" in any letter case. A missing file,
        /// an empty line or any other text throws, and the exception is swallowed, so the flag
        /// keeps its initial false. A null line, from an empty file, converts to false.
        /// </summary>
        private void ShowPrintKitchenWiseOnOrder()
        {
            try
            {
                string value = "";
                System.IO.StreamReader objStream = new System.IO.StreamReader("printKitchenWiseWhenOrder.dat");
                value = objStream.ReadLine();
                objStream.Close();
                PrintKitchenWiseFromOrder = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {            
            }
        }
        /// <summary>
        /// Same one-line .dat pattern as ShowPrintKitchenWiseOnOrder, here for PrintKOTFromBilling.
        /// Any read or parse failure leaves the flag false.
        /// </summary>
        private void ShowPrintKOTOnBilling()
        {
            try
            {
                string value = "";
                System.IO.StreamReader objStream = new System.IO.StreamReader("printKOTWhileBilling.dat");
                value = objStream.ReadLine();
                objStream.Close();
                PrintKOTFromBilling = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {                
            }
        }
        /// <summary>
        /// Same pattern again, for PrintKOTFromOrder. The three flags are read independently, so
        /// one bad file does not affect the others.
        /// </summary>
        private void ShowPrintKOTOnOrder()
        {
            try
            {
                string value = "";
                System.IO.StreamReader objStream = new System.IO.StreamReader("printKOTWhileOrder.dat");
                value = objStream.ReadLine();
                objStream.Close();
                PrintKOTFromOrder = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {
             
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Labels the seven section buttons with the distinct Location values, in row order: row 0
        /// labels btnTableSec1, row 6 labels btnTableSec7. Rows beyond the seventh are ignored, and
        /// with fewer rows the remaining buttons keep their designer text. The query runs before
        /// the try block, so only errors while reading rows are swallowed.
        /// </summary>
        private void LoadTableSections()
        {
            System.Data.DataSet dsCodes = new System.Data.DataSet();
            dsCodes = (new IxdeNex.Masters.SittingTables()).SelectDistinctLocation();
            try
            {
                for (int Count = 0; Count < dsCodes.Tables[0].Rows.Count; Count++)
                {
                    switch (Count)
                    {
                        case 0:
                            btnTableSec1.Text = dsCodes.Tables[0].Rows[Count]["Location"].ToString();
                            break;
                        case 1:
                            btnTableSec2.Text = dsCodes.Tables[0].Rows[Count]["Location"].ToString();
                            break;
                        case 2:
                            btnTableSec3.Text = dsCodes.Tables[0].Rows[Count]["Location"].ToString();
                            break;
                        case 3:
                            btnTableSec4.Text = dsCodes.Tables[0].Rows[Count]["Location"].ToString();
                            break;
                        case 4:
                            btnTableSec5.Text = dsCodes.Tables[0].Rows[Count]["Location"].ToString();
                            break;
                        case 5:
                            btnTableSec6.Text = dsCodes.Tables[0].Rows[Count]["Location"].ToString();
                            break;
                        case 6:
                            btnTableSec7.Text = dsCodes.Tables[0].Rows[Count]["Location"].ToString();
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void LoadTableof()
        {
        }
        /// <summary>
        /// Returns the detail panel to an empty state. The labels are blanked, the discount,
        /// discount percent and additional amount become "0.00", and the party name, address lines,
        /// ledger ID and transaction master ID are reset. The two working tables are replaced with
        /// new empty ones, and IsTSIClicked and IsLoaded are cleared so the next selection starts
        /// fresh.
        /// </summary>
        private void ClearDetails()
        {
            dgvItems.Rows.Clear();
            lblCover.Text = "";
            lblTableNo.Text = "";
            lblTakeAwayCardOrCash.Text = "";
            lblSeatNo.Text = "";
            lblOrderNo.Text = "";
            lblWaiter.Text = "";
            isUpDownCLicked = false;
            lblTotalItems.Text = "";
            lblName.Text = "";
            lblTakeAwayCardOrCash.Text = "";
            lblTotQty.Text = "";
            lblType.Text = "";
            lblTimeIn.Text = "";
            lblRemarks.Text = "";
            lblTimeSince.Text = "";
            lblDeliveryMan.Text = "";

            IsTSIClicked = false;
            lblToken.Text = "";
            txtDiscount.Text = "0.00";
            lblAdditionalAmt.Text = "0.00";
            txtDiscPerc.Text = "0.00";
            // The numeric total is kept in Tag as "0.00", while the visible Text is left blank.
            lblTotal.Tag = "0.00";
            dtSelectedTOkenDetails = new System.Data.DataTable();
            IsLoaded = false;
            lblTotal.Text = "";
            dtMasterIDsToInactive = new System.Data.DataTable();
            PartyName = Address1 = Address2 = Address3 = Address4 = "";
            PartyLedgerID = 0;
            TSIInvTransactionMasterID = 0;
        }
        /// <summary>
        /// Puts all eight seat buttons back to black text on the system control color and disables
        /// them. Any later selection has to enable the seats it needs again.
        /// </summary>
        private void ResetSeats()
        {
            btnSeatA.ForeColor = btnSeatB.ForeColor = btnSeatC.ForeColor = btnSeatD.ForeColor = btnSeatE.ForeColor = btnSeatF.ForeColor = btnSeatG.ForeColor = btnSeatH.ForeColor = Color.Black;
            btnSeatA.BackColor = btnSeatB.BackColor = btnSeatC.BackColor = btnSeatD.BackColor = btnSeatE.BackColor = btnSeatF.BackColor = btnSeatG.BackColor = btnSeatH.BackColor = System.Drawing.SystemColors.Control;
            btnSeatA.Enabled = btnSeatB.Enabled = btnSeatC.Enabled = btnSeatD.Enabled = btnSeatE.Enabled = btnSeatF.Enabled = btnSeatG.Enabled = btnSeatH.Enabled = false;
        }
        #endregion
    }
}
