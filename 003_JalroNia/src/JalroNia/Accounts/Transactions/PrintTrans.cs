/*
 * Prints a voucher from a text layout file and keeps the values that layout needs in instance
 * fields. The constructor resets every field to a known start value and copies its arguments into
 * fields. It then opens the layout named by voucher type and form type and attaches PD_PrintPage
 * to the print document. Next it builds a barcode string from the transaction id and picks one of
 * three loaders from the IsInvTrans and IsSalesView flags; only the inventory path then calls
 * SetMasterValues to copy header columns into fields. Print runs last, so it sees loaded data.
 * InsertInvPrintDetails separately records a print event in the database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    public partial class PrintTrans
    {
        /// <summary>
        /// Reader over the layout text file, opened in the constructor from the Sales\Reports
        /// folder under the current directory; it stays open as a field for later reading.
        /// </summary>
        private System.IO.StreamReader SR;
        private string Ln;
        private string SalesBillNumbers;
        private string SalesRetBillNumbers;
        private string BillAmounts;
        private string RetBillAmounts;
        private string[] CS;
        private int BackWardLines;
        private int EjectLines;
        private int LinesPerPage;
        private int MinLinesPerPage;
        private int LinesBetweenpage;
        private int Width;
        private int Height;
        private string PrinterName;
        private bool ShowPrinterSelection;
        private float GapBetweenItems;
        private string KitchenPrinterName;
        private double PageHeight;
        private double PageSize;
        private bool LandScape;
        private bool DosPrint;
        private bool SortItemList;
        public DateTime TransactionDate;
        public DateTime TransactionTime;
        private string PortForm;
        private string BackGroundImgPath;
        private string VOUCHERTYPE;
        private long _InvTransactionMasterID;
        private string FldName;
        private string FldText;
        private string FldLength;
        private string FldFont;
        private string FldFontSize;
        private string FldAlign;
        private string FldLeft;
        private string FldTop;
        private string FldBold;
        private string FldItalic;
        private string FldUnderLine;
        private string FldFormat;
        private string FldHideCodes;
        private string tempFname;
        private string IHSettings;
        private string PHSettings;
        private string DTSettings;
        private string PFSettings;
        private string IFSettings;
        /// <summary>
        /// Header table for the voucher; SetMasterValues reads only its first row, so it must hold
        /// at least one row when that method runs.
        /// </summary>
        private DataTable dtTranMaster;
        /// <summary>
        /// Line-item table; its row count becomes TotalItems in SetMasterValues.
        /// </summary>
        private DataTable dtTransDetails;
        private int NoofCopies;
        private int PrintinCopy;
        private int GroupNameHeadHeight;
        private ValvoLio.DrafPrinter DP;
        private System.Drawing.Printing.PrintPageEventArgs WP;
        /// <summary>
        /// Print document whose PrintPage event is wired to PD_PrintPage in the constructor, so
        /// each page request is routed to that handler.
        /// </summary>
        private System.Drawing.Printing.PrintDocument PD;
        private System.Drawing.Printing.PrintPageEventArgs WPEvt;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
        private double GrantTotal;
        private double TotReturnAmount;
        private double RoundAmt;
        private double AdjustmentAmount;
        private double TotDiscAmt;
        private double FCAmount;
        private double BalancePaid;
        private double BillDiscount;
        private double PrivilegAmt;
        private double PrivilegeCardID;
        private bool IsInvTrans;
        private bool IsSalesView;
        private bool IsServiceTrans;
        private bool IsReprint;
        private bool IsFromSalesReceipt;
        private string LastGroupName;
        private bool HasGroupHeaderPrinting;
        private bool IS_POS_Printing;
        private int KitchenID;
        private int CommonKitchenProductGroupID;
        private string KitchenName;
        private bool showPreview;
        private string IN_OUT;
        private string PARTYNAME;
        private string ADDRESS1;
        private string ADDRESS2;
        private string MOBILE;
        private int NoOfItemsInVoucher;
        private string DeliveryAddress3;
        private bool isCheque;
        private string KM_Waiter;
        private string KM_OrderNumber;
        private string KM_TableNo;
        private string KM_SeatNo;
        private string KM_TokenNumber;
        private string KM_ServeType;
        private string KM_KitchenRemarks;
        private string KM_KitchenRemarks1;
        private string KM_KitchenRemarks2;
        private string KM_KitchenRemarks3;
        private string KM_KitchenRemarks4;
        private bool IS_KitchenMsg;
        private bool IsIHPrinted;
        private bool IsPHPrinted;
        private bool IsPFPrinted;
        private bool IsDTPrinted;
        private bool ImagePrintedInInvoiceHeader;
        /// <summary>
        /// Page counters start at 1 in the constructor, so the first page is numbered 1 and not 0.
        /// </summary>
        private int PageNo;
        private int NoOfPages;
        private int TotalItems;
        private double PageTotDebit;
        private double PageTotCredit;
        private double PageTotAmount;
        private double PageTotNetAmount;
        private double TotalNetValue;
        private double TotalNetAmount;
        private double TotalQty;
        private double TotalPageQty;
        private double SumOfGross;
        private double UnitNetValue;
        private double SumOfDisc;
        private double SumOfTax;
        private double SumOfNetAmt;
        private double SumOfVAT;
        private double SumOfTotDisc;
        private double SumOfCST;
        private double SumOfNetValue;
        private double SumOfMRP;
        private double SumOfNosQty;
        private double SumOfMRPRate;
        private double SumOfSchemDisc;
        private double PageTotalofGross;
        private double PageTotalofDisc;
        private double PageTotalofTax;
        private double PageTotalofNetAmt;
        private double PageTotalofSchmeDisc;
        private double PageTotalofVAT;
        private double PageTotalofTotDisc;
        private double PageTotalofCST;
        private double PageTotalofNetValue;
        private double PageTotalofNosQty;
        private double PageTotFree;
        private double TotalFree;
        private double MRPDifference;
        private double TOTALCST;
        private double MRPTOTAL;
        private double TotalEffectiveDiscount;
        private long PartyLedgerID;
        private long ProductBatchID;
        private long InvQty;
        private double OpeningBalance;
        private double CashReceived;
        private double BankAmt;
        private double CashReturned;
        private double StockTransferTotalSalesValue;
        private double CashPaidOrRcvd;
        private string LoyaltyCardNo;
        private double Total5PerctaxableValue;
        private double Total5PercTaxValue;
        private double ZeroPercentTaxableValue;
        private double ZeroPercentTaxValue;
        private double TotalOtherTaxableValue;
        private double TotalOtherTaxValue;
        private double Total15PerctaxableValue;
        private double Total15PercTaxValue;
        private string DrCr;
        private double JVTotalDebit;
        private double JVTotalCredit;
        private DateTime TransDate;
        private float Std_Det_Sec_Top;
        private float DT_SEC_EXTRA;
        private int R;
        private int LP;
        private string FreeString;
        private string ProdName;
        private string ProdDescription;
        private string QtyWithUnit;
        private string ModelNoKOT;
        private string ProductCode;
        private string Token;
        private string ProductUnitRemarks;
        private string ProductUnitRemarksOrProductName;
        private string mBarcode;
        private string AutoBarcode;
        /// <summary>
        /// Built from the transaction master id in the constructor; its prefix depends on how many
        /// digits the id has.
        /// </summary>
        private string Transactionbarcode;
        private string BillNumberBarcode;
        private string BILLNUMBER_PREF_BARCODE;
        private string PageTotalBarcode;
        private string InvoiceNumberAndPageTotalBarcode;
        private string PHeight;
        private string PWidth;
        private string Non_Height_Width;
        private string PrintCount;
        private string TokenBarcode;
        private string VoucherNumberBarcode;
        private long OldInvTransactionID;
        private float DT_SEC_TOP;
        private float PF_SEC_TOP;
        private float IF_SEC_TOP;
        private string Current_Printing_Section;
        private int LastDetailsPrintTop;
        private string CHEQUE_CHEQUEDATE;
        private string CHEQUE_PAYTOACCOUNTNAME;
        private string CHEQUE_AMOUNT;
        private string CHEQUE_AMOUNTINWORDS;
        private string CHEQUE_REMARKS;

        /// <summary>
        /// Records one print event by sending branch, user and financial year from
        /// ZenbeVia.General, the machine name, the two master ids and the voucher type, form and
        /// prefix to the SALESPRINTDETAILSINSERT stored procedure. Form and prefix default to empty
        /// strings, so callers that have neither can omit them.
        /// </summary>
        public void InsertInvPrintDetails(long InvTrMasterID, long AccTrMasterID, DateTime printTime, string Vouchr_Type, string Vouchr_Form = "", string Vouchr_Prefix = "")
        {
            try
            {
                // Each row pairs a stored procedure parameter name with its value, and
                // ExecuteScalar_SP receives the whole two-column array at once; a new parameter
                // needs a new row here.
                object[,] param = {
                    {"@BRANCHID", ZenbeVia.General.BRANCHID},
                    {"@INVTRANSACTIONMASTERID", InvTrMasterID},
                    { "@ACCTRANSACTIONMASTERID", AccTrMasterID},
                    { "@PRINTTIME",DateTime.Now},
                    {"@MACHINENAME", Environment.MachineName},
                    {"@USERID",ZenbeVia.General.USERID},
                     {"@VOUCHERTYPE",Vouchr_Type},
                    {"@VOUCHERFORM",Vouchr_Form},
                    {"@FINANCIALYEARID",ZenbeVia.General.FINANCIALYEARID},
                    {"@VOUCHERPREFIX",Vouchr_Prefix}
                };
                // The scalar that comes back is not stored. Any exception from the call is caught
                // below and dropped, so the caller carries on whether or not the row was written.
                ZenbeVia.DB.ExecuteScalar_SP("SALESPRINTDETAILSINSERT", param);
            }
            catch (Exception ex)
            {
            }
        }

       

        /// <summary>
        /// Copies header values from row 0 of dtTranMaster into fields and counts the detail rows.
        /// It reads both tables, so it must run after they have been loaded for the current
        /// voucher.
        /// </summary>
        private void SetMasterValues()
        {
            // Any failure is rethrown unchanged. In the constructor it therefore reaches the outer
            // catch and shows up as a message box. An empty master table fails on Rows[0].
            try            {
                
                PartyLedgerID = Convert.ToInt64(dtTranMaster.Rows[0]["Ledger_ID"].ToString());

                CashReceived = Convert.ToDouble(dtTranMaster.Rows[0]["Cash_Amount"].ToString());

                BankAmt = Convert.ToDouble(dtTranMaster.Rows[0]["Bank_Amount"].ToString());

                CashReturned = Convert.ToDouble(dtTranMaster.Rows[0]["Cash_Returned"].ToString());

                TransDate = Convert.ToDateTime(dtTranMaster.Rows[0]["Transaction_Date"].ToString());

                TransactionTime = Convert.ToDateTime(dtTranMaster.Rows[0]["Transaction_Time"].ToString());

                BillDiscount = ZenbeVia.General.Val(dtTranMaster.Rows[0]["Overall_Discount_Amount"].ToString());

                NoOfItemsInVoucher = Convert.ToInt32(dtTranMaster.Rows[0]["VouchersItemWiseTotalRows"].ToString());

                // The stored rounding amount is kept in AdjustmentAmount. RoundAmt stays at the
                // zero set in the constructor.
                AdjustmentAmount = ZenbeVia.General.Val(dtTranMaster.Rows[0]["RoundingAmount"].ToString());

                // Token takes the sales booking number as text, without conversion.
                Token = dtTranMaster.Rows[0]["Sales_Booking_Number"].ToString();

                FCAmount = Convert.ToDouble(dtTranMaster.Rows[0]["FCAmount"].ToString());

                IN_OUT = dtTranMaster.Rows[0]["IN_OUT"].ToString();

                

                DeliveryAddress3 = dtTranMaster.Rows[0]["DELIVERYADDRESS3"].ToString() ?? "";

                PARTYNAME = dtTranMaster.Rows[0]["LEDGERNAME"].ToString();

                ADDRESS1 = dtTranMaster.Rows[0]["ADDRESS1"].ToString();              

                ADDRESS2 = dtTranMaster.Rows[0]["ADDRESS2"].ToString();                

                MOBILE = dtTranMaster.Rows[0]["MOBILE"].ToString();

                // Counts every row in the detail table, not only the rows that will print.
                TotalItems = dtTransDetails.Rows.Count;
            }
            catch (Exception ex)
            {
                throw;
                
            }
        }

        /// <summary>
        /// Builds the voucher and prints it at once. Opening the layout, loading data and printing
        /// all run inside one try that shows any exception in a message box, so a bad path, a
        /// missing template or a load failure ends without output but reports the error.
        /// </summary>
        public PrintTrans(long TransMasterID, string VoucherType, string FormType, string KitchenPrinterName, bool IsInvTrans = false, bool IsSalesView = false, string transDate = "2014-1-1", bool ShowPreview = false, int KitchenID = 0, string KitchenName = "", int _CommonKitchenProductGroupID = 0)
        {

            #region DeclareVariables

            // Every field gets a start value before the try. If loading or printing fails partway,
            // the object still holds defined values, and repeated constructions do not depend on
            // field defaults.
            Ln = "";
            SalesBillNumbers = "";
            SalesRetBillNumbers = "";
            BillAmounts = "";
            RetBillAmounts = "";
            PrinterName = "";
            ShowPrinterSelection = false;
            GapBetweenItems = 0;
            this.KitchenPrinterName = "";
            BackGroundImgPath = "";

            VOUCHERTYPE = "";
            _InvTransactionMasterID = 0;
            FldHideCodes = "";
            // One copy, with the copy counter starting at the first copy.
            NoofCopies = 1;
            PrintinCopy = 1;
            GroupNameHeadHeight = 0;
            // The print document and both dialogs are created outside the try, so they exist even
            // when opening the layout file fails.
            PD = new System.Drawing.Printing.PrintDocument();
            printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            printDialog1 = new PrintDialog();
            GrantTotal = 0;
            TotReturnAmount = 0;
            RoundAmt = 0;
            AdjustmentAmount = 0;
            TotDiscAmt = 0;
            FCAmount = 0;
            BalancePaid = 0;
            BillDiscount = 0;
            PrivilegAmt = 0;
            PrivilegeCardID = 0;
            IsReprint = false;
            IsFromSalesReceipt = false;
            LastGroupName = "";
            HasGroupHeaderPrinting = false;
            IS_POS_Printing = false;
            this.KitchenID = 0;
            CommonKitchenProductGroupID = 0;
            this.KitchenName = "";
            showPreview = false;
            IN_OUT = "";
            PARTYNAME = "";
            ADDRESS1 = "";
            ADDRESS2 = "";
            MOBILE = "";
            NoOfItemsInVoucher = 0;
            DeliveryAddress3 = "";
            isCheque = false;
            KM_Waiter = "";
            KM_OrderNumber = "";
            KM_TableNo = "";
            KM_SeatNo = "";
            KM_TokenNumber = "";
            KM_ServeType = "";
            KM_KitchenRemarks = "";
            KM_KitchenRemarks1 = "";
            KM_KitchenRemarks2 = "";
            KM_KitchenRemarks3 = "";
            KM_KitchenRemarks4 = "";
            IS_KitchenMsg = false;

            // Per-section printed flags start false, so each section is treated as not yet printed
            // when printing begins.
            IsIHPrinted = false;
            IsPHPrinted = false;
            IsPFPrinted = false;
            IsDTPrinted = false;
            ImagePrintedInInvoiceHeader = false;

            PageNo = 1;
            NoOfPages = 1;
            TotalItems = 0;
            PageTotDebit = 0;
            PageTotCredit = 0;

            PageTotAmount = 0;
            PageTotNetAmount = 0;
            TotalNetValue = 0;
            TotalNetAmount = 0;

            TotalQty = 0;
            TotalPageQty =0;
            SumOfGross = 0;
            UnitNetValue = 0;

            SumOfDisc = 0;
            SumOfTax = 0;
            SumOfNetAmt = 0;
            SumOfVAT = 0;
            SumOfTotDisc = 0;
            SumOfCST = 0;
            SumOfNetValue = 0;

            SumOfMRP = 0;
            SumOfNosQty = 0;
            SumOfMRPRate = 0;
            SumOfSchemDisc = 0;

            PageTotalofGross = 0;
            PageTotalofDisc = 0;
            PageTotalofTax = 0;
            PageTotalofNetAmt = 0;
            PageTotalofSchmeDisc = 0;
            PageTotalofVAT = 0;
            PageTotalofTotDisc = 0;
            PageTotalofCST = 0;
            PageTotalofNetValue = 0;
            PageTotalofNosQty = 0;

            PageTotFree = 0;
            TotalFree = 0;
            MRPDifference = 0;
            TOTALCST = 0;
            MRPTOTAL = 0;

            TotalEffectiveDiscount = 0;
            PartyLedgerID = 0;
            ProductBatchID = 0;
            InvQty = 0;
            OpeningBalance = 0;
            CashReceived = 0;
            BankAmt = 0;
            CashReturned = 0;
            StockTransferTotalSalesValue = 0;
            CashPaidOrRcvd = 0;
            LoyaltyCardNo = "";

            Total5PerctaxableValue = 0;
            Total5PercTaxValue = 0;
            ZeroPercentTaxableValue = 0;
            ZeroPercentTaxValue = 0;
            TotalOtherTaxableValue = 0;
            TotalOtherTaxValue = 0;
            Total15PerctaxableValue = 0;
            Total15PercTaxValue = 0;
            
            DrCr = "";
            JVTotalDebit = 0;
            JVTotalCredit = 0;

            Std_Det_Sec_Top = 0.0f;
            DT_SEC_EXTRA = 0.0f;

            // R starts at 1 and LP at 0; their use lies in the printing code.
            R = 1;
            LP = 0;
            FreeString = "";
            ProdName = "";
            ProdDescription = "";
            QtyWithUnit = "";
            ModelNoKOT = "";
            ProductCode = "";
            Token = "";
            ProductUnitRemarks = "";
            ProductUnitRemarksOrProductName = "";
            mBarcode = "";
            AutoBarcode = "";
            Transactionbarcode = "";
            BillNumberBarcode = "";
            BILLNUMBER_PREF_BARCODE = "";
            PageTotalBarcode = "";
            InvoiceNumberAndPageTotalBarcode = "";
            PHeight = "";
            PWidth = "";
            Non_Height_Width = "";
            // Starts as the literal "PrintCount" rather than empty, unlike the other barcode and
            // size strings around it.
            PrintCount = "PrintCount";
            TokenBarcode = "";
            VoucherNumberBarcode = "";
            
            OldInvTransactionID = 0;
            DT_SEC_TOP =0.0f;
            PF_SEC_TOP = 0.0f;
            IF_SEC_TOP=0.0f;


            Current_Printing_Section = "";
            LastDetailsPrintTop = 0;

            CHEQUE_CHEQUEDATE = "";
            CHEQUE_PAYTOACCOUNTNAME = "";
            // Like PrintCount, this starts as a fixed literal, while the other cheque strings
            // start empty.
            CHEQUE_AMOUNT = "Cheque_And_WordsAmount";
            CHEQUE_AMOUNTINWORDS = "";
            CHEQUE_REMARKS = "";
            #endregion DeclareVariables
            try
            {
                // Convert.ToDateTime uses the current culture. A transDate that does not parse
                // throws here, and the catch below reports it before anything else has been
                // loaded.
                TransactionDate = Convert.ToDateTime(transDate);
                showPreview = ShowPreview;
                this.IsInvTrans = IsInvTrans;
                this.IsSalesView = IsSalesView;
                this.KitchenID = KitchenID;
                this.KitchenPrinterName = KitchenPrinterName;
                // The printer name is taken from the kitchen printer argument, so the same
                // argument selects the printer for both kitchen and ordinary vouchers.
                PrinterName = this.KitchenPrinterName;
                this.KitchenName = KitchenName;
                CommonKitchenProductGroupID = _CommonKitchenProductGroupID;
                // InitializeVariable runs after the flags and kitchen values are set, so it can
                // see them.
                InitializeVariable();


                string path = "";
                // The layout file name is VoucherType and FormType joined with .txt. For example,
                // "SI" and "A" give Sales\Reports\SIA.txt under the current directory. The path is
                // relative to the process working directory, not the executable's folder.
                path = Environment.CurrentDirectory.ToString() + "\\Sales\\Reports\\" + VoucherType + FormType +".txt";

                // A missing file or folder throws here. The catch then shows the message, and
                // nothing loads or prints.
                SR = new System.IO.StreamReader(path);

                // The handler is attached before Print is called, so the print document's page
                // events reach PD_PrintPage.
                PD.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PD_PrintPage);




                if (TransMasterID < 10)// for barcode
                {
                    Transactionbarcode = "0" + TransMasterID.ToString() + "0";
                }

                // The if/else chain below sets the final value by size. 42 gives "042", 5 gives
                // "05", 250 gives "250" unchanged, and 1234 gives "A1234".
                if (TransMasterID < 100)// for barcode
                {
                    Transactionbarcode = "0" + TransMasterID.ToString() + "";
                }
                else if (TransMasterID < 1000)// for barcode
                {
                    Transactionbarcode = "" + TransMasterID.ToString() + "";
                }
                else
                {
                    Transactionbarcode = "A" + TransMasterID.ToString() + "";
                }


                // IsInvTrans is checked first, so when both flags are true the inventory loader
                // runs and the sales-view loader does not. With neither flag set, the accounts
                // loader runs.
                if (IsInvTrans)
                {
                    LoadInvData(TransMasterID, PrinterName);

                    // Only this path fills the header fields through SetMasterValues. The
                    // sales-view and accounts paths leave them at the constructor's start values.
                    SetMasterValues();
                }
                else if (IsSalesView)
                {
                    LoadSVData(TransMasterID);
                }
                else
                {
                    LoadAccData(TransMasterID);
                }

                // Print comes only after a loader has run. An exception in any earlier step skips
                // it entirely.
                Print();

            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The constructor returns normally
                // afterwards, so callers get an object with no indication of failure other than
                // the message box.
                MessageBox.Show(ex.Message);

            }


        }

    }
}
