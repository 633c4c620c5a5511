/*
 * Prints a transaction voucher, a bank cheque or a kitchen token message from a text layout that
 * is read line by line through the shared reader SR. The main constructor stores the caller's
 * flags and picks a layout file, or a layout chosen in a template dialog. It then loads the master
 * and detail tables for an inventory, sales-view or accounting voucher, derives the totals and a
 * barcode string, and calls Print. PrintCheque and PrintKitchenMsg run on an instance made with
 * the parameterless constructor. They set their own fields, open a layout, skip its leading
 * comment lines, read the settings and send PD to the printer or to a preview. Each path that
 * reaches the printer hooks PD_PrintPage onto PD, so pages are drawn in that handler during
 * PD.Print or the preview.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using ZenbeVia;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.SqlClient;
using DevExpress.XtraReports.Parameters;


namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class PrintTrans
    {
        /// <summary>
        /// Builds and prints one voucher in a single call; it returns nothing, and the instance is
        /// not needed afterwards for printing.
        /// </summary>
        public PrintTrans(long TransMasterID, string VoucherType, string FormType, bool IsInvTrans = false,
            bool IsSalesView = false, string transDate = "2014-1-1", bool ShowPreview = false, int PrintCopies = 1,
            bool Isreprint = false, string PrintDesignType = "",bool IsPOSPrinting=false,bool IsFromSalesReceipt=false,bool IsPackingSliptPrint=false,int WarehouseID=0)
        {
            try
            {
                // The print document, its dialogs and the row and page counters, as the kitchen print's
                // constructor sets them (this one never created them: PD.PrintPage below threw).
                PD = new System.Drawing.Printing.PrintDocument();
                printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
                printDialog1 = new PrintDialog();
                R = PageNo = 1;
                this.IsFromSalesReceipt = IsFromSalesReceipt;
                // A copy count of zero or below leaves NoofCopies at the value it already holds.
                if (PrintCopies > 0)
                {
                    NoofCopies = PrintCopies;
                }
                // Convert.ToDateTime parses transDate with the current culture, so a text that
                // does not parse throws into the catch at the end.
                TransactionDate = Convert.ToDateTime(transDate);
                IS_POS_Printing = IsPOSPrinting;
                VOUCHERTYPE = VoucherType;
                showPreview = ShowPreview;
                this.IsInvTrans = IsInvTrans;
                this.IsSalesView = IsSalesView;
                IsReprint = Isreprint;
                InitializeVariable();

                string FileName = "";
                // The path is relative to the process's current directory, not to the program
                // folder. For example, VoucherType "SALE", FormType "A4" and an empty design give
                // ...\Reports\SALEA4.txt.
                FileName = Environment.CurrentDirectory.ToString() + @"\Reports\" + VoucherType + FormType +
                           PrintDesignType + ".txt";

                System.IO.FileInfo FileChk = new System.IO.FileInfo(FileName);
                // A missing file is replaced only when FormType ends in ".HN" or ".HS". Those
                // three characters are then cut off and the ReportTemplates folder is used, so
                // "A4.HN" gives ...\ReportTemplates\SALEA4.txt. Any other missing name is kept as
                // it is and fails when the reader opens it.
                if (!FileChk.Exists)
                {
                    if (FormType.EndsWith(".HN") || FormType.EndsWith(".HS"))
                    {
                        FileName = Environment.CurrentDirectory.ToString() + @"\ReportTemplates\" +
                                   VoucherType + FormType.Substring(0, FormType.Length - 3) + PrintDesignType +
                                   ".txt";
                    }
                }
                
                // Clearing PRINT_DESIGN first means a design left over from an earlier print
                // cannot be taken as this dialog's choice.
                General.PRINT_DESIGN = "";
                bool bbb = false;
                if (Settings.MainSettings.UseTemplateSelectionForPrinting) bbb = true;
                // The template dialog returns its result only through General.PRINT_DESIGN and
                // General.PRINT_TEMPLATE_CANCELLED. POS printing always skips the dialog and uses
                // the file.
                if (bbb && !IsPOSPrinting)
                {
                    new frmPrintTemplates(VoucherType, FormType).ShowDialog();
                    if (General.PRINT_DESIGN != "")
                    {
                        // The chosen layout text is wrapped in a stream so that the same
                        // line-reading code can treat it like a file. Position is reset to 0 after
                        // the flush so that the reader starts at the first character. The writer
                        // is left undisposed because disposing it would close the stream.
                        MemoryStream stream = new MemoryStream();
                        StreamWriter writer = new StreamWriter(stream);
                        writer.Write(General.PRINT_DESIGN);
                        writer.Flush();
                        stream.Position = 0;
                        SR = new System.IO.StreamReader(stream);
                    }
                    else
                    {
                        // Cancelling returns before PD_PrintPage is hooked and before any data is
                        // loaded, so nothing prints.
                        if (General.PRINT_TEMPLATE_CANCELLED) return;
                        SR = new System.IO.StreamReader(FileName);
                    }
                }
                else
                {
                    SR = new System.IO.StreamReader(FileName);
                }
              
                
                PD.PrintPage += new PrintPageEventHandler(this.PD_PrintPage);
                // The ID is padded with the same number of zeros on both sides until it reaches at
                // least four digits. For example, 7 becomes "0007000", 42 becomes "004200" and 512
                // becomes "05120". IDs of 1000 or more are used unpadded.
                if (TransMasterID < 10)
                {
                    Transactionbarcode = "000" + TransMasterID.ToString() + "000";
                }
                else if (TransMasterID < 100)
                {
                    Transactionbarcode = "00" + TransMasterID.ToString() + "00";
                }
                else if (TransMasterID < 1000)
                {
                    Transactionbarcode = "0" + TransMasterID.ToString() + "0";
                }
                else
                {
                    Transactionbarcode = "" + TransMasterID.ToString() + "";
                }

                if (IsInvTrans)
                {
                    LoadInvData(TransMasterID);
                    if (IsPackingSliptPrint)
                    {
                        // For a packing slip, only the detail rows of one warehouse are kept. With
                        // WarehouseID 3 the filter is "WarehouseID=3", and ToTable copies the
                        // matching rows into a new table that replaces dtTransDetails. With the
                        // default of 0, only rows stored with warehouse 0 remain.
                        DataView dv = dtTransDetails.DefaultView;
                        dv.RowFilter = "WarehouseID=" + WarehouseID;
                        dtTransDetails= dv.ToTable();
                    }
                    // These reads use master row 0, so an empty master table throws here and
                    // nothing prints.
                    PartyLedgerID = Convert.ToInt64(dtTranMaster.Rows[0]["PartyLedgerID"].ToString());
                    CashReceived = Convert.ToDouble(dtTranMaster.Rows[0]["CashReceived"].ToString());
                    BankAmt = Convert.ToDouble(dtTranMaster.Rows[0]["BankAmount"].ToString());
                    CashReturned = Convert.ToDouble(dtTranMaster.Rows[0]["CashReturned"].ToString());
                    AdjustmentAmount = Convert.ToDouble(dtTranMaster.Rows[0]["AdjustmentAmount"].ToString());
                    TransDate = Convert.ToDateTime(dtTranMaster.Rows[0]["TransactionDate"].ToString());
                    TransactionTime = Convert.ToDateTime(dtTranMaster.Rows[0]["TransactionTime"].ToString());
                    BillDiscount = General.Val(dtTranMaster.Rows[0]["BillDiscount"].ToString());
                    // Privilege and loyalty amounts are added together into one deduction figure.
                    PrivilegAmt = General.Val(dtTranMaster.Rows[0]["PrivilageAmount"].ToString()) +
                                  General.Val(dtTranMaster.Rows[0]["LoyaltyAmount"].ToString());
                    PrivilegeCardID = Convert.ToInt32(dtTranMaster.Rows[0]["PrivilageCardID"].ToString());
                    LoyaltyCardNo = dtTranMaster.Rows[0]["LoyaltyCardNo"].ToString();
                    PARTYNAME = dtTranMaster.Rows[0]["LedgerName"].ToString();
                    // This count is taken after the warehouse filter, so a packing slip counts
                    // only its own warehouse's lines.
                    TotalItems = dtTransDetails.Rows.Count;
                    GetPrintCount(TransMasterID, VoucherType, FormType, true);
                }
                else if (IsSalesView)
                {
                    LoadSVData(TransMasterID);
                    TransDate = Convert.ToDateTime(dtTranMaster.Rows[0]["TransactionDate"].ToString());
                }
                else
                {
                    LoadAccData(TransMasterID);
                    TotalItems = dtTransDetails.Rows.Count;
                    TransDate = Convert.ToDateTime(dtTranMaster.Rows[0]["Date"].ToString());
                    // Amount is used when it is positive; otherwise NetValue is used. For example,
                    // Amount 0 and NetValue 250 give 250.
                    GrantTotal = General.Val(dtTranMaster.Rows[0]["Amount"].ToString())>0? General.Val(dtTranMaster.Rows[0]["Amount"].ToString()): General.Val(dtTranMaster.Rows[0]["NetValue"].ToString());
                    JVTotalDebit = JVTotalCredit = 0;

                    DrCr = dtTranMaster.Rows[0]["DRCR"].ToString();
                    // A journal puts the whole total on one side only. With GrantTotal 500 and
                    // DRCR "DEBIT", debit is 500 and credit is 0; any other DRCR text puts the 500
                    // on credit. Other voucher types keep both at 0.
                    if (VOUCHERTYPE == "JRNL")
                    {
                        if (DrCr == "DEBIT")
                        {
                            JVTotalDebit = GrantTotal;
                            JVTotalCredit = 0;
                        }
                        else
                        {
                            JVTotalDebit = 0;
                            JVTotalCredit = GrantTotal;
                        }

                    }
                    // The flag passed to GetPrintCount tells it whether the voucher is an
                    // inventory (true) or an accounting (false) voucher.
                    GetPrintCount(TransMasterID, VoucherType, FormType, false);
                }

                // Print runs only after SR, PD_PrintPage and every data field above are set.
                Print();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// This needs an instance from the parameterless constructor, which supplies PD and both
        /// dialogs. The amount is stored as text in double.ToString's default current-culture
        /// format.
        /// </summary>
        public void PrintCheque(string FromBankName, string Cheque_PaytoName, double ChequeAmount, string ChequeDate,
            string ChequeRemarks = "", bool ShowPreview = false)
        {
            try
            {
                isCheque = true;
                showPreview = ShowPreview;
                CHEQUE_AMOUNT = ChequeAmount.ToString();
                CHEQUE_CHEQUEDATE = ChequeDate;
                CHEQUE_PAYTOACCOUNTNAME = Cheque_PaytoName;
                CHEQUE_REMARKS = ChequeRemarks;
                string FileName = "";
                // The layout is chosen by bank name. Any failure to open it falls back to the
                // SBI_Cheque.txt layout, and if that file fails too, the outer catch ends the
                // print.
                FileName = Environment.CurrentDirectory.ToString() + @"\Reports\" + FromBankName + ".txt";
                try
                {
                    SR = new System.IO.StreamReader(FileName);
                }
                catch (Exception ex)
                {
                    FileName = Environment.CurrentDirectory.ToString() + @"\Reports\SBI_Cheque.txt";
                    SR = new System.IO.StreamReader(FileName);
                }

                PD.PrintPage += new PrintPageEventHandler(this.PD_PrintPage);

                // Leading lines that start with "/" or "REM " are skipped. The first other line
                // stays in Ln when the settings readers run next.
                do
                {
                    Ln = SR.ReadLine();
                } while (Ln.Substring(0, 1) == "/" || Ln.Substring(0, 4) == "REM ");

                ReadCommonSettings();
                ReadSettingsFiles();

                // With a selection dialog, pressing Cancel prints nothing. Without one, PD goes
                // straight to the printer that was set, or to the default printer when PrinterName
                // is empty.
                if (showPreview == false)
                {
                    if (PrinterName != "") PD.PrinterSettings.PrinterName = PrinterName;
                    PD.DefaultPageSettings.Landscape = LandScape;
                    printDialog1.Document = PD;
                	if ((Settings.InventorySettings.ShowPrinterSelection || ShowPrinterSelection) && !IS_POS_Printing)
                    {
                        if (printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            PD.Print();
                        }
                    }
                    else
                    {
                        PD.Print();
                    }                 
                }
                else
                {
                    // The preview opens at a fixed 700 by 600 window with zoom 1, which is actual
                    // size.
                    printPreviewDialog1.Width = 700;
                    printPreviewDialog1.Height = 600;
                    if (PrinterName != "") PD.PrinterSettings.PrinterName = PrinterName;
                    PD.DefaultPageSettings.Landscape = LandScape;
                    printPreviewDialog1.Document = PD;
                    printPreviewDialog1.PrintPreviewControl.Zoom = 1;
                    printPreviewDialog1.ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Reads the order details from row RowNumber of dtvalue, so that row index must exist.
        /// showPreview is not set here, so the instance's current value decides between printing
        /// and preview.
        /// </summary>
        public void PrintKitchenMsg(DataTable dtvalue, int RowNumber)
        {
            try
            {
                IS_KitchenMsg = true;
                KM_KitchenRemarks = dtvalue.Rows[RowNumber]["KitchenRemarks"].ToString();
                KM_TableNo = dtvalue.Rows[RowNumber]["TableNo"].ToString();
                KM_SeatNo = dtvalue.Rows[RowNumber]["SeatNo"].ToString();
                KM_OrderNumber = dtvalue.Rows[RowNumber]["OrderID"].ToString();
                KM_TokenNumber = dtvalue.Rows[RowNumber]["TokenNumber"].ToString();
                KM_Waiter = dtvalue.Rows[RowNumber]["WaiterName"].ToString();
                KM_ServeType = dtvalue.Rows[RowNumber]["ServeType"].ToString();
                string FileName = "";
                FileName = Environment.CurrentDirectory.ToString() + @"\Reports\TokenMessage.txt";
                try
                {
                    SR = new System.IO.StreamReader(FileName);
                }
                catch (Exception ex)
                {
                    FileName = Environment.CurrentDirectory.ToString() + @"\Reports\TokenMessage.txt";
                    SR = new System.IO.StreamReader(FileName);
                }


                PD.PrintPage += new PrintPageEventHandler(this.PD_PrintPage);
                do
                {
                    Ln = SR.ReadLine();
                } while (Ln.Substring(0, 1) == "/" || Ln.Substring(0, 4) == "REM ");

                ReadCommonSettings();
                ReadSettingsFiles();

                // The row's printer is assigned after the settings are read, so it replaces any
                // name stored while reading them. An empty value keeps PD's current printer.
                PrinterName = dtvalue.Rows[RowNumber]["PrinterName"].ToString();
                if (showPreview == false)
                {
                    if (PrinterName != "") PD.PrinterSettings.PrinterName = PrinterName;
                    PD.DefaultPageSettings.Landscape = LandScape;
                    printDialog1.Document = PD;
                    if ((Settings.InventorySettings.ShowPrinterSelection || ShowPrinterSelection) && !IS_POS_Printing)
                    {
                        if (printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            PD.Print();
                        }
                    }
                    else
                    {
                        PD.Print();
                    }
                }
                else
                {
                    printPreviewDialog1.Width = 700;
                    printPreviewDialog1.Height = 600;
                    if (PrinterName != "") PD.PrinterSettings.PrinterName = PrinterName;
                    PD.DefaultPageSettings.Landscape = LandScape;
                    printPreviewDialog1.Document = PD;
                    printPreviewDialog1.PrintPreviewControl.Zoom = 1;
                    printPreviewDialog1.ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Creates an instance that loads no layout and prints nothing until PrintCheque or
        /// PrintKitchenMsg is called on it.
        /// </summary>
        public PrintTrans()
        {
            // The print document and its dialogs, as the other constructors create them (PrintKitchenMsg and
            // PrintCheque use them).
            PD = new System.Drawing.Printing.PrintDocument();
            printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            printDialog1 = new PrintDialog();
        }

    }



}
