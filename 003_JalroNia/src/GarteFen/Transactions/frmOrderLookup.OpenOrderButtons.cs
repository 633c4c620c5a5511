/*
 * Builds a touch grid of open orders for TransactionDate and loads an order's details when one of
 * its buttons is clicked. LoadOccupaidTables and LoadNonInvoiceOrders each fetch rows through
 * InventoryTransactionMaster and narrow them with DataView row filters into the shared dtTables
 * field. Each then rebuilds pnlTables as TouchSittingTables buttons, six to a row, sized like
 * btnTable1. Every button stores its row's order data in its own properties and is wired to
 * btnTable1_Click or btnTableForSettle_Click. Those handlers record the pick in btnSelected and
 * btnSelectedTable; for a real table, FillOccupiedSeats lights the taken seats before any seat
 * order is loaded. btnUp and btnDown scroll pnlTables by one button row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ValvoLio;
using IxdeNex.Transaction;

namespace GarteFen.Transactions
{
    public partial class frmOrderLookup : ZenbeVia.Windows.Forms.Form
    {
        #region Events
        /// <summary>
        /// Marks the seats of one table that already hold orders and returns their letters joined
        /// in row order. Each row of the first result table whose SeatName is A to H turns that
        /// seat button red with white text and enables it. For example, rows "C" then "A" return
        /// "CA". Names outside A to H change nothing and add no letter. A name that appears twice
        /// is added twice, so callers that count letters see two seats.
        /// </summary>
        private string FillOccupiedSeats(int TableID)
        {
            DataSet dsSeat = new DataSet();
            InventoryTransactionMaster InventoryTransactionMaster = new InventoryTransactionMaster();
            dsSeat = InventoryTransactionMaster.SelectOccupiedSeats(TableID);
            // Runs before the loop, so whatever it sets on the seat buttons is then overridden
            // only for the seats this table reports.
            ResetSeats();
            string SeatNumber = "";
            if (dsSeat.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsSeat.Tables[0].Rows.Count; i++)
                {
                    string SeatName = dsSeat.Tables[0].Rows[i]["SeatName"].ToString();
                    switch (SeatName)
                    {
                        case "A":
                            btnSeatA.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatA.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatA.Enabled = true;
                            // The returned string's length tells btnTable1_Click whether exactly
                            // one seat is taken.
                            SeatNumber = SeatNumber + "A";
                            break;
                        case "B":
                            btnSeatB.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatB.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatB.Enabled = true;
                            SeatNumber = SeatNumber + "B";
                            break;
                        case "C":
                            btnSeatC.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatC.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatC.Enabled = true;
                            SeatNumber = SeatNumber + "C";
                            break;
                        case "D":
                            btnSeatD.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatD.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatD.Enabled = true;
                            SeatNumber = SeatNumber + "D";
                            break;
                        case "E":
                            btnSeatE.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatE.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatE.Enabled = true;
                            SeatNumber = SeatNumber + "E";
                            break;
                        case "F":
                            btnSeatF.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatF.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatF.Enabled = true;
                            SeatNumber = SeatNumber + "F";
                            break;
                        case "G":
                            btnSeatG.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatG.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatG.Enabled = true;
                            SeatNumber = SeatNumber + "G";
                            break;
                        case "H":
                            btnSeatH.ForeColor = Color.FromArgb(255, 255, 255);
                            btnSeatH.BackColor = Color.FromArgb(190, 30, 33);
                            btnSeatH.Enabled = true;
                            SeatNumber = SeatNumber + "H";
                            break;
                    }
                }
            }
            return SeatNumber;
        }
        /// <summary>
        /// Rebuilds pnlTables with one button per ordered or printed table for TransactionDate. The
        /// filters apply in order: Location as a substring match, then TableNo and TokenNumber as
        /// exact matches. Each filter works on the result of the one before it. An empty argument
        /// skips its filter.
        /// </summary>
        private void LoadOccupaidTables(string Location = "", string TableNo = "", string TokenNumber = "")
        {
            // Resets the flag that btnDown_Click sets, because a fresh load puts the panel back at
            // the top.
            isUpDownCLicked = false;
            // Any exception inside this block is swallowed, so the panel keeps whatever buttons
            // were already added when the failure happened.
            try
            {
                int iTotalButtonWidthSpacing = 6;//Width of 1 button and left,right spacing
                int iTotalButtonHeightSpacing = 6;//Height of 1 button and top,bottom spacing
                

                int CurrentTopTableIndex = 1;
                int CurrentLeftTableIndex = 1;

                int LeftValue;
                int TopValue;
                DataSet dsOrder = new DataSet();
                InventoryTransactionMaster InventoryTransactionMaster = new InventoryTransactionMaster();
                // dtTables is first set to the whole result, so it already holds the unfiltered
                // rows if no location or counter filter replaces it.
                dsOrder = InventoryTransactionMaster.SelectOrderedAndPrintedTables(TransactionDate);
                dtTables = dsOrder.Tables[0];
                
                pnlTables.Top = 0;
                if (Location != "")
                {
                    if (dsOrder.Tables[0].Rows.Count > 0)
                    {
                        DataView dv = dsOrder.Tables[0].DefaultView;

                        // With the checkbox ticked, only orders whose CounterID equals
                        // General.COUNTERID stay. This is checked both with and without a
                        // location.
                        if (chkShowOnlyCurrentCouterOrder.Checked)
                        {
                            dv.RowFilter = "Location like '%" + EscapeRowFilterValue(Location) + "%' and CounterID = " + General.COUNTERID + "";
                        }
                        else
                        {
                            dv.RowFilter = "Location like '%" + EscapeRowFilterValue(Location) + "%'";
                        }
                        // ToTable copies the filtered rows, so the later filters and the button
                        // loop read a detached table rather than the live view.
                        dtTables = dv.ToTable();

                    }
                }
                else
                {
                    if (dsOrder.Tables[0].Rows.Count > 0)
                    {
                        if (chkShowOnlyCurrentCouterOrder.Checked)
                        {
                            DataView dv = dsOrder.Tables[0].DefaultView;
                            dv.RowFilter = "CounterID = "+ General.COUNTERID;
                            dtTables = dv.ToTable();
                        }
                        else
                        {
                            dtTables = dsOrder.Tables[0];
                        }

                    }
                }
                if (TableNo != "")
                {
                    DataView dv = new DataView();
                    dv = dtTables.DefaultView;
                    dv.RowFilter = "TableName = '" + EscapeRowFilterValue(TableNo) + "' ";
                    dtTables = dv.ToTable();
                    // Narrowing to one table or token also clears the item grid and the detail
                    // area, so details from a previous pick aren't shown beside the new list.
                    dgvItems.ClearGridView();
                    ClearDetails();

                }
                if (TokenNumber != "")
                {
                    DataView dv = new DataView();
                    dv = dtTables.DefaultView;
                    dv.RowFilter = "TokenNumber = '" + EscapeRowFilterValue(TokenNumber) + "' ";
                    dtTables = dv.ToTable();
                    dgvItems.ClearGridView();
                    ClearDetails();

                }
                // Old buttons are removed before the new ones are added, so repeated loads don't
                // stack buttons.
                pnlTables.Controls.Clear();

                for (int Count = 0; Count < Convert.ToInt32(dtTables.Rows.Count); Count++)
                {
                    TouchSittingTables btnDynamicSeat = new TouchSittingTables();

                    btnDynamicSeat.Size = btnTable1.Size;
                    btnDynamicSeat.BackColor = Color.FromArgb(86, 56, 168);
                    btnDynamicSeat.BackgroundImageLayout = ImageLayout.Stretch;
                    btnDynamicSeat.FlatStyle = FlatStyle.Flat;
                    btnDynamicSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    btnDynamicSeat.ForeColor = System.Drawing.Color.White;
                    btnDynamicSeat.Visible = true;
                    
                    pnlTables.Controls.Add(btnDynamicSeat);

                    // Columns 1 to 6 fill a row. With the spacing of 6 and a btnTable1 width of
                    // 100, column k sits at 106*(k-1)+6, so the columns land at 6, 112 and so on
                    // up to 536.
                    if (CurrentLeftTableIndex <= 6)
                    {
                        //inserting the X,Y cordinates
                        LeftValue = ((iTotalButtonWidthSpacing + btnTable1.Width) * (CurrentLeftTableIndex - 1)) + iTotalButtonWidthSpacing;
                        TopValue = ((iTotalButtonHeightSpacing + btnTable1.Height) * (CurrentTopTableIndex - 1)) + iTotalButtonHeightSpacing;
                        btnDynamicSeat.Left = LeftValue;
                        btnDynamicSeat.Top = TopValue;
                        CurrentLeftTableIndex = CurrentLeftTableIndex + 1;
                    }
                    else
                    {
                        // The seventh button in a row goes to column 1 of the next row, at left 6.
                        // The index jumps straight to 2 because this button already uses column 1.
                        // With a height of 60, row 2 starts at top 72.
                        CurrentLeftTableIndex = 2;
                        CurrentTopTableIndex = CurrentTopTableIndex + 1;
                        LeftValue = iTotalButtonWidthSpacing;
                        TopValue = ((iTotalButtonHeightSpacing + btnTable1.Height) * (CurrentTopTableIndex - 1)) + iTotalButtonHeightSpacing;
                        btnDynamicSeat.Left = LeftValue;
                        btnDynamicSeat.Top = TopValue;
                    }
                    // SO buttons turn red and carry no order number. KOT buttons turn dark and use
                    // TokenNumber as their order number. Any other type keeps the purple default
                    // and gets no Click handler.
                    if (dtTables.Rows[Count]["VoucherType"].ToString() == "SO")
                    {
                        btnDynamicSeat.BackColor = Color.FromArgb(190, 30, 33);
                        btnDynamicSeat.Click += btnTable1_Click;
                        btnDynamicSeat.OrderNumber = "";
                    }
                    else if (dtTables.Rows[Count]["VoucherType"].ToString() == "KOT")
                    {
                        btnDynamicSeat.BackColor = Color.FromArgb(36, 30, 33);
                        btnDynamicSeat.Click += btnTable1_Click;
                        btnDynamicSeat.OrderNumber = dtTables.Rows[Count]["TokenNumber"].ToString();
                    }
                    btnDynamicSeat.VoucherType = dtTables.Rows[Count]["VoucherType"].ToString();
                    btnDynamicSeat.WaiterName = dtTables.Rows[Count]["Waiter"].ToString();
                    btnDynamicSeat.TableNumber = dtTables.Rows[Count]["TableName"].ToString();
                    btnDynamicSeat.Text = btnDynamicSeat.TableNumber + Environment.NewLine + btnDynamicSeat.WaiterName;
                    // LocationID becomes TableID; a nonzero value sends btnTable1_Click down the
                    // seat path instead of the direct order load.
                    btnDynamicSeat.TableID = Convert.ToInt32(dtTables.Rows[Count]["LocationID"]);
                    btnDynamicSeat.TableLocation = dtTables.Rows[Count]["Location"].ToString();
                    btnDynamicSeat.WaiterID = 0;
                }
            }
            catch (Exception)
            {


            }
        }
        /// <summary>
        /// Rebuilds pnlTables with orders not yet invoiced for TransactionDate. The optional
        /// filters apply in order: exact CashOrCredit type, token and mobile, then a substring
        /// match on party name. The layout is the same six-per-row grid as LoadOccupaidTables, with
        /// a smaller font. Unlike that method, it has no surrounding try, so a failure outside the
        /// two inner try blocks reaches the caller.
        /// </summary>
        private void LoadNonInvoiceOrders(string Type = "", string TokenNumber = "", string Mobile = "", string PartyName = "")
        {
            isUpDownCLicked = false;
            //variable for design
            int iTotalButtonWidthSpacing = 6;//Width of 1 button and left,right spacing
            int iTotalButtonHeightSpacing = 6;//Height of 1 button and top,bottom spacing


            int CurrentTopTableIndex = 1;
            int CurrentLeftTableIndex = 1;

            // The details are always cleared here, even when no filter is applied.
            ClearDetails();

            int LeftValue;
            int TopValue;
            DataSet dsOrder = new DataSet();
            InventoryTransactionMaster InventoryTransactionMaster = new InventoryTransactionMaster();
            dsOrder = InventoryTransactionMaster.LoadNonInvoicedOrders(TransactionDate);
            pnlTables.Top = 0;
            // The current-counter checkbox is applied only together with a Type. With an empty
            // Type, orders from all counters are listed.
            if (Type != "")
            {
                if (dsOrder.Tables[0].Rows.Count > 0)
                {
                    DataView dv = dsOrder.Tables[0].DefaultView;
                    if (chkShowOnlyCurrentCouterOrder.Checked)
                    {
                        dv.RowFilter = "CashOrCredit = '" + EscapeRowFilterValue(Type) + "' and CounterID = "+ General.COUNTERID +"";
                    }
                    else
                    {
                        dv.RowFilter = "CashOrCredit = '" + EscapeRowFilterValue(Type) + "'";
                    }
                    
                    dtTables = dv.ToTable();
                }
            }
            else
            {
                if (dsOrder.Tables[0].Rows.Count > 0)
                    dtTables = dsOrder.Tables[0];
            }
            // With no rows, dtTables becomes the empty result, so the loop below adds no buttons
            // instead of redrawing an older list.
            if (dsOrder.Tables[0].Rows.Count == 0)
                dtTables = dsOrder.Tables[0];
            if (TokenNumber != "")
            {
                DataView dv = new DataView();
                dv = dtTables.DefaultView;
                dv.RowFilter = "TokenNumber = '" + EscapeRowFilterValue(TokenNumber) + "' ";
                dtTables = dv.ToTable();

            }
            if (Mobile != "")
            {
                DataView dv = new DataView();
                dv = dtTables.DefaultView;
                dv.RowFilter = "Mobile = '" + EscapeRowFilterValue(Mobile) + "' ";
                dtTables = dv.ToTable();

            }
            if (PartyName != "")
            {
                DataView dv = new DataView();
                dv = dtTables.DefaultView;
                // LIKE with % on both sides keeps any party name that contains the text. For
                // example, "an" matches both "Anand" and "Jan".
                dv.RowFilter = "PartyName LIKE '%" + EscapeRowFilterValue(PartyName) + "%' ";
                dtTables = dv.ToTable();
            }
            pnlTables.Controls.Clear();

            for (int Count = 0; Count < Convert.ToInt32(dtTables.Rows.Count); Count++)
            {
                TouchSittingTables btnDynamicSeat = new TouchSittingTables();

                btnDynamicSeat.Size = btnTable1.Size;
                btnDynamicSeat.BackColor = Color.FromArgb(86, 56, 168);
                btnDynamicSeat.BackgroundImageLayout = ImageLayout.Stretch;
                btnDynamicSeat.FlatStyle = FlatStyle.Flat;
                btnDynamicSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                btnDynamicSeat.ForeColor = System.Drawing.Color.White;
                btnDynamicSeat.Visible = true;
                
                pnlTables.Controls.Add(btnDynamicSeat);

                if (CurrentLeftTableIndex <= 6)
                {
                    //inserting the X,Y cordinates
                    LeftValue = ((iTotalButtonWidthSpacing + btnTable1.Width) * (CurrentLeftTableIndex - 1)) + iTotalButtonWidthSpacing;
                    TopValue = ((iTotalButtonHeightSpacing + btnTable1.Height) * (CurrentTopTableIndex - 1)) + iTotalButtonHeightSpacing;
                    btnDynamicSeat.Left = LeftValue;
                    btnDynamicSeat.Top = TopValue;
                    CurrentLeftTableIndex = CurrentLeftTableIndex + 1;
                }
                else
                {
                    CurrentLeftTableIndex = 2;
                    CurrentTopTableIndex = CurrentTopTableIndex + 1;
                    LeftValue = iTotalButtonWidthSpacing;
                    TopValue = ((iTotalButtonHeightSpacing + btnTable1.Height) * (CurrentTopTableIndex - 1)) + iTotalButtonHeightSpacing;
                    btnDynamicSeat.Left = LeftValue;
                    btnDynamicSeat.Top = TopValue;
                }
                btnDynamicSeat.WaiterName = dtTables.Rows[Count]["Waiter"].ToString();
                // If BillNumber or VoucherType is missing from the row, the error is ignored. The
                // button then keeps its default values and falls to the btnTable1_Click branch
                // below.
                try
                {
                    btnDynamicSeat.OrderNumber = dtTables.Rows[Count]["BillNumber"].ToString();
                    btnDynamicSeat.VoucherType = dtTables.Rows[Count]["VoucherType"].ToString();
                }
                catch (Exception)
                {
                }
                // COR orders turn dark and open through btnTableForSettle_Click. Every other type
                // uses btnTable1_Click.
                if (btnDynamicSeat.VoucherType == "COR")
                {
                    btnDynamicSeat.BackColor = Color.FromArgb(36, 30, 33);
                    btnDynamicSeat.Click += btnTableForSettle_Click;
                }
                else
                {
                    btnDynamicSeat.Click += btnTable1_Click;
                }
                try
                {
                    // These are read in their own try so a missing Partyname or Mobile column
                    // doesn't stop the token and location from being set.
                    btnDynamicSeat.PartyName = dtTables.Rows[Count]["Partyname"].ToString();
                    btnDynamicSeat.Mobile = dtTables.Rows[Count]["Mobile"].ToString();
                }
                catch (Exception)
                {

                }
                btnDynamicSeat.TokenNumber = dtTables.Rows[Count]["TokenNumber"].ToString(); 
                btnDynamicSeat.Text = btnDynamicSeat.TokenNumber + "/" + btnDynamicSeat.WaiterName + "/" + btnDynamicSeat.PartyName  + "/" + btnDynamicSeat.Mobile;
                // This assignment replaces the previous one, so the shown caption is three lines:
                // token, party name and mobile.
                btnDynamicSeat.Text = btnDynamicSeat.TokenNumber + Environment.NewLine + btnDynamicSeat.PartyName + Environment.NewLine + btnDynamicSeat.Mobile;
                btnDynamicSeat.TableID = Convert.ToInt32(dtTables.Rows[Count]["LocationID"]);
                btnDynamicSeat.TableLocation = dtTables.Rows[Count]["Location"].ToString();
                btnDynamicSeat.EatType = dtTables.Rows[Count]["EatType"].ToString();
                // Location code D or H adds a first caption line naming the delivery kind. For
                // example, token 12 at H shows "HomeDelivery", then "12", then the party name and
                // mobile.
                if (btnDynamicSeat.TableLocation == "D")
                {
                    btnDynamicSeat.Text = "Delivery" + Environment.NewLine + btnDynamicSeat.Text;
                }
                else if (btnDynamicSeat.TableLocation == "H")
                {
                    btnDynamicSeat.Text = "HomeDelivery" + Environment.NewLine + btnDynamicSeat.Text;
                }
                btnDynamicSeat.WaiterID = 0;
            }
        }
        #endregion
        #region Method
        private void ResetAllButtons()
        {

        }
      
        private void LoadOrderSummary()
        {
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted RowFilter literal. For
        /// example, O'Neil becomes O''Neil. A null value returns null.
        /// </summary>
        private static string EscapeRowFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion

        #region Events
        /// <summary>
        /// Scrolls the list by moving pnlTables up one row step, which is the button height plus
        /// the 6 spacing used in the layout. With a height of 60, each click subtracts 66, and the
        /// move stops once Top reaches -400 times the height (-24000). The flag set here is cleared
        /// again by the next load.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (pnlTables.Top> (-400 * btnTable1.Height))
            {
                pnlTables.Top = pnlTables.Top - (btnTable1.Height + 6);
            }

            isUpDownCLicked = true;
        }

        /// <summary>
        /// Moves pnlTables back down by one row step while it sits above -20. After n down clicks,
        /// Top is -n*(height+6), so n up clicks return it to 0, where it stops.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (pnlTables.Top < -20)
            {
                pnlTables.Top = pnlTables.Top + (btnTable1.Height + 6);
            }
        }

        /// <summary>
        /// Shared click handler for table, KOT and non-COR order buttons. It remembers the clicked
        /// button, enables bill printing and clears the last token and in/out values. Then it
        /// either loads the order directly or goes through the table's seats. Exceptions are
        /// swallowed, so a failed load just leaves the cleared state.
        /// </summary>
        private void btnTable1_Click(object sender, EventArgs e)
        {
            IsMultiOrderInSelectedTable = false;
            
            btnSelected = (TouchSittingTables)sender;
            
            ResetSeats();
            btnPrintBill.Enabled = true;
            try
            {
                string SeatNumber = "";
                TouchSittingTables btn = (TouchSittingTables)sender;
                LastTokenNumber = LastInOut = String.Empty;

                // TableID 0 means there is no table. Buttons with EatType HD are loaded by token
                // number. Any other such button is loaded by its order number, and the seat step
                // is skipped.
                if (btn.TableID == 0)
                {
                    if (btn.EatType == "HD")
                    {
                        btnSelectedTable.Text = btn.TokenNumber;
                        btnSelectedTable.TableID = btn.TableID;
                        LoadInvTransMasterByTokenNumber(btn.TokenNumber , btn.VoucherType, btn.EatType);
                    }
                    else
                    {
                        btnSelectedTable.Text = btn.Text;
                        btnSelectedTable.TableID = btn.TableID;
                        LoadInvTransMasterByOrderNumber(btn.OrderNumber, btn.VoucherType);
                    }
                    return;
                }
                // For a real table, the occupied seats are lit first. Their letters decide whether
                // one seat's order can be opened directly.
                SeatNumber = FillOccupiedSeats(btn.TableID);
                btnSelectedTable.Text = btn.Text;
                btnSelectedTable.TableID = btn.TableID;
                btnSelectedTable.TableNumber = btn.TableNumber;
                // Exactly one occupied seat, such as "B", loads that seat's order. None, or
                // several such as "AB", clear the details so the user can pick a seat.
                if (SeatNumber.Length == 1)
                {
                    LoadTableSeatOrderDetails(btn.TableNumber,SeatNumber, btnSelected.VoucherType);
                }
                else
                {
                    ClearDetails();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens a COR order for settlement. It first clears the seats, the multi-order flag and
        /// InvTransMasterID. It then records the button's eat type and token as LastInOut and
        /// LastTokenNumber, and blanks the selected table. Exceptions are swallowed.
        /// </summary>
        private void btnTableForSettle_Click(object sender, EventArgs e)
        {
            ResetSeats();
            IsMultiOrderInSelectedTable = false;
            InvTransMasterID = 0;
            try
            {
                btnSelected = (TouchSittingTables)sender;
                LastInOut = ((TouchSittingTables)sender).EatType;
                LastTokenNumber = ((TouchSittingTables)sender).TokenNumber;
                // In print-only mode, clicks on any order other than PrintingToken are ignored.
                if (ForPrintingOnly)
                {
                    if (PrintingToken != LastTokenNumber)
                        return;
                }
                btnSelectedTable.TableID = 0;
                btnSelectedTable.TableNumber = "";
                btnSelectedTable.Text = "";
                TSIBillNumber = ((TouchSittingTables)sender).OrderNumber;
                LoadInvTransMasterByOrderNumber(TSIBillNumber, "COR");
                // TSIBillNumber is assigned again after the load, so it holds the clicked button's
                // order number when this handler ends, whatever the load did in between.
                TSIBillNumber = ((TouchSittingTables)sender).OrderNumber;
                IsTSIClicked = true;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Loads one table seat's order. VoucherType defaults to SO when the caller gives none.
        /// </summary>
        private void LoadTableSeatOrderDetails(string TableNumber, string SeatNumber, string VoucherType = "SO")
        {
            LoadInvTransMasterByTableNumberAndSeatNumber(TableNumber, SeatNumber, VoucherType);
        }
        #endregion
    }
}
