/*
 * Prints or previews an accounting transaction from a plain-text layout file. It loads the
 * transaction rows from stored procedures into the shared tables dtTranMaster and dtTransDetails.
 * It then parses the file's common-settings line and its five section blocks, and either writes
 * the sections straight through the DOS printer or drives a PrintDocument whose PrintPage handler
 * draws them. The required order is: reset totals, open the reader, load data, then Print. Print
 * itself reads the common line before the sections and closes the reader at the end.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;

namespace JalroNia.Accounts.Transactions
{
    public partial class PrintTrans
    {
        /// <summary>
        /// Entry point for service vouchers. Any exception, such as a missing settings file, a
        /// malformed date or a bad settings line, is swallowed by the empty catch, so nothing
        /// prints and no message appears.
        /// </summary>
        public void PrintServiceTrans(long TransMasterID, string VoucherType, string FormType, string transDate = "2014-1-1", bool ShowPreview = false, bool IsServiceTrans = false)
        {
            try
            {
                this.IsServiceTrans = IsServiceTrans;
                // transDate must parse as a date, and the default "2014-1-1" is used when the
                // caller passes none.
                TransactionDate = Convert.ToDateTime(transDate);
                showPreview = ShowPreview;
                VOUCHERTYPE = VoucherType;

                InitializeVariable();
                string path = "";
                // For example, VoucherType "SV" with FormType "1" reads "<current
                // directory>\Inv\Transactions\Settings\SV1.txt", so the result depends on the
                // process working directory.
                path = (System.Environment.CurrentDirectory.ToString() + "\\Inv\\Transactions\\Settings\\" +
                        VoucherType + FormType + ".txt");

                // SR stays open across Print, and ReadSettingsFiles closes it after the last
                // section is read.
                SR = new StreamReader(path);
                // The handler is attached before Print, because PD.Print and the preview raise
                // PrintPage once for each page.
                PD.PrintPage += new PrintPageEventHandler(PD_PrintPage);
                LoadSrvData(TransMasterID);
                Print();
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Loads only the master row set for a service transaction; dtTransDetails is left as it
        /// was.
        /// </summary>
        private void LoadSrvData(long InvTransMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] Params = { { "@ID", InvTransMasterID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                // If no table comes back, dtTranMaster keeps whatever value it held before.
                ds = ZenbeVia.DB.ExecuteQuery_SP("STSP_SV_GETTRANSMASTER_DATA", Params);
                if (ds.Tables.Count > 0)
                {
                    dtTranMaster = ds.Tables[0];
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs once for each page that PrintDocument renders.
        /// </summary>
        private void PD_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The event args are kept in a field so the section methods, which take no parameters,
            // can reach the page being drawn.
            WPEvt = e;

            // Each flag stops its section from being drawn again while it stays true;
            // InitializePrintVariables clears them all.
            if (!IsIHPrinted)
            {
                PrintInvoiceHeader();
                IsIHPrinted = true;
            }

            if (!IsPHPrinted)
            {
                PrintPageHeader();
                IsPHPrinted = true;
            }

            // Cheque layouts draw no detail rows.
            if (!isCheque) PrintDetails();

            if (!IsPFPrinted)
            {
                PrintPageFooter();
                IsPFPrinted = true;
            }

            // HasMorePages is false unless something set it during this page, so the invoice
            // footer is drawn only on the last page. The reset that follows lets the next copy in
            // Print's loop start again from the headers.
            if (!e.HasMorePages)
            {
                PrintInvoiceFooter();

                InitializePrintVariables();
            }

        }

        /// <summary>
        /// Loads master and detail rows, then builds the bill-number and amount strings for the two
        /// voucher groups.
        /// </summary>
        private void LoadSVData(long TransMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                // The date is passed with its time part removed through .Date.
                object[,] Params = { { "@InvTransMasterID", TransMasterID }, { "@BranchID", ZenbeVia.General.BRANCHID }, { "@TransDate", Convert.ToDateTime(TransactionDate).Date } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("STSP_IV_GETTRANSMASTER_DATA", Params);
                if (ds.Tables.Count > 0)
                {
                    dtTranMaster = ds.Tables[0];
                }
                Params = new object[,] { { "@InvTransMasterID", TransMasterID }, { "@BranchID", ZenbeVia.General.BRANCHID }, { "@TransDate", Convert.ToDateTime(TransactionDate).Date } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("STSP_IV_GETTRANSDETAILS_DATA", Params);
                if (ds.Tables.Count > 0)
                {
                    dtTransDetails = ds.Tables[0];

                    // SalesBillNumbers and SalesRetBillNumbers are reset here, but BillAmounts and
                    // RetBillAmounts are only appended to.
                    SalesBillNumbers = "";
                    SalesRetBillNumbers = "";
                    double BillAmount = 0.0;
                    // Rows with VoucherType "SR" go to the first pair of strings, and every other
                    // type goes to the return pair.
                    for (int i = 0; i < dtTransDetails.Rows.Count; i++)
                    {
                        if (dtTransDetails.Rows[i]["VoucherType"].ToString() == "SR")
                        {
                            BillAmount = Convert.ToDouble(dtTransDetails.Rows[i]["Amount"].ToString());
                            BillAmounts += BillAmount.ToString() + " ";
                            // The line break uses the row index over all rows, not a count of this
                            // group's rows. For example, with 7 rows all "SR", breaks follow rows
                            // 3 and 6. No break follows the last row, even when its index is a
                            // multiple of 3.
                            if ((i + 1) % 3 == 0 && i < dtTransDetails.Rows.Count - 1) BillAmounts += "\r\n";
                            SalesBillNumbers += dtTransDetails.Rows[i]["BillNumber"].ToString() + " ";
                        }
                        else
                        {
                            BillAmount = Convert.ToDouble(dtTransDetails.Rows[i]["Amount"].ToString());
                            RetBillAmounts += BillAmount.ToString() + " ";
                            if ((i + 1) % 3 == 0 && i < dtTransDetails.Rows.Count - 1) RetBillAmounts += "\r\n";
                            SalesRetBillNumbers += dtTransDetails.Rows[i]["BillNumber"].ToString() + " ";
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Clears the invoice-level totals before a new print request. The per-page counters are
        /// reset separately in InitializePrintVariables.
        /// </summary>
        private void InitializeVariable()
        {
            GrantTotal = RoundAmt = TotReturnAmount = AdjustmentAmount = TotDiscAmt = BalancePaid = 0;
            LastGroupName = "";
        }

        /// <summary>
        /// Loads master and detail rows for an accounts transaction, each keyed by the ID and the
        /// current branch.
        /// </summary>
        private void LoadAccData(long AccTransMasterID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] Params = { { "@AccTransMasterID", AccTransMasterID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("STSP_FA_GETTRANSMASTER_DATA", Params);
                if (ds.Tables.Count > 0)
                {
                    dtTranMaster = ds.Tables[0];
                }
                Params = new object[,] { { "@AccTransMasterID", AccTransMasterID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("STSP_FA_GETTRANSDETAILS_DATA", Params);
                if (ds.Tables.Count > 0)
                {
                    dtTransDetails = ds.Tables[0];
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Loads inventory rows and builds the barcode strings from the first master row.
        /// </summary>
        private void LoadInvData(long InvTransMasterID, string PrinterName = "")
        {
            DataSet ds = new DataSet();
            // The ID is stored before the try block, so it is kept even when the load fails.
            _InvTransactionMasterID = InvTransMasterID;
            try
            {
                object[,] Params = { { "@ID", InvTransMasterID }, { "@BranchID", ZenbeVia.General.BRANCHID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("STSP_IV_GETTRANSMASTER_DATA", Params);
                if (ds.Tables.Count > 0)
                {
                    dtTranMaster = ds.Tables[0];
                }
                // The detail query also passes KitchenID and CommonKitchenProductGroupID, so the
                // detail rows depend on those fields being set beforehand.
                Params = new object[,] { { "@InvTransMasterID", InvTransMasterID }, { "@BranchID", ZenbeVia.General.BRANCHID }, { "@KitchenID", KitchenID }, { "@CommonKitchenProductGroupID", CommonKitchenProductGroupID } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("STSP_IV_GETTRANSDETAILS_DATA", Params);
                if (ds.Tables.Count > 0)
                {
                    dtTransDetails = ds.Tables[0];
                }

                // The asterisks are the usual Code 39 start and stop characters. If the master
                // table is empty, Rows[0] throws and the catch leaves every barcode unchanged.
                BillNumberBarcode = "*" + dtTranMaster.Rows[0]["VoucherType"].ToString() + dtTranMaster.Rows[0]["Voucher_No"].ToString() + "*";
                TokenBarcode = "*" + dtTranMaster.Rows[0]["Voucher_No"].ToString() + "*";
                // The voucher-number barcode is always built from the stored number. For example,
                // "7" gives "*7*" and "42" gives "*042*". "1234" gives "*0234*", because the first
                // character is replaced by a 0.
                if (dtTranMaster.Rows[0]["Voucher_No"].ToString().Length < 2)
                    VoucherNumberBarcode = "*" + dtTranMaster.Rows[0]["Voucher_No"].ToString() + "*";
                else if (dtTranMaster.Rows[0]["Voucher_No"].ToString().Length < 3)
                    VoucherNumberBarcode = "*0" + dtTranMaster.Rows[0]["Voucher_No"].ToString() + "*";
                else
                    VoucherNumberBarcode = "*0" + dtTranMaster.Rows[0]["Voucher_No"].ToString().Substring(1) + "*";

                // Example: prefix "AB", type "SI" and number "15" give "*AB/SI15*".
                BILLNUMBER_PREF_BARCODE = "*" + dtTranMaster.Rows[0]["PreFix"].ToString() +
                                           "/" + dtTranMaster.Rows[0]["VoucherType"].ToString() +
                                            dtTranMaster.Rows[0]["Voucher_No"].ToString() + "*";
            }
            catch (Exception)
            {

            }
        }

        private string GetTemplateDesign()
        {
            string ss = "";
            return ss;
        }

        /// <summary>
        /// Builds the layout from the settings file, then prints it directly (DOS mode), sends it
        /// to a printer, or shows a preview.
        /// </summary>
        private void Print()
        {
            // Skips leading lines that begin with "<" or "----". The first other line becomes Ln,
            // the common-settings line that ReadCommonSettings parses. A line shorter than four
            // characters that does not start with "<" throws from Substring.
            do
            {
                Ln = SR.ReadLine();

            } while (Ln.Substring(0, 1) == "<" || Ln.Substring(0, 4) == "----");

            ReadCommonSettings();

            if (LinesPerPage > 0)
            {
                // Rounds up. For example, 25 items at 10 lines per page gives 2 pages plus 1 for
                // the remainder, so 3.
                NoOfPages = TotalItems / LinesPerPage;
                if (TotalItems % LinesPerPage != 0) NoOfPages++;
            }

            // The sections must follow the common line in the file, because both read the same
            // stream in order.
            ReadSettingsFiles();

            // StandardPrintController prints without the default "Printing page" progress dialog.
            PD.PrintController = new StandardPrintController();

            // DOS mode draws each section once through DP, which InitializeSettings created, and
            // does not use PD or PrintPage.
            if (DosPrint)
            {
                PrintInvoiceHeader();
                PrintPageHeader();
                PrintDetails();
                PrintPageFooter();
                PrintInvoiceFooter();
            }
            else
            {
                // Sales-receipt printing always goes straight to the printer, whatever the caller
                // asked for.
                if (IsFromSalesReceipt) showPreview = false;

                if (!showPreview)
                {
                    // Counters and flags are cleared before the first copy. PD_PrintPage clears
                    // them again after each copy's last page.
                    InitializePrintVariables();
                    if (PrinterName != "") PD.PrinterSettings.PrinterName = PrinterName;
                    SelectPaperSize();
                    PD.DefaultPageSettings.Landscape = LandScape;
                    printDialog1.Document = PD;
                    printDialog1.AllowSomePages = true;

                    // The dialog appears only when either setting asks for it and this is neither
                    // a sales-receipt nor a POS print. Cancelling it prints nothing.
                    if ((ZenbeVia.Settings.InventorySettings.ShowPrinterSelection || ShowPrinterSelection) && !IsFromSalesReceipt && !IS_POS_Printing)
                    {
                        if (printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // Each copy is a separate PD.Print call, and PrintinCopy counts how
                            // many have been sent.
                            for (int i = 0; i < NoofCopies; i++)
                            {
                                PD.Print();
                                PrintinCopy++;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < NoofCopies; i++)
                        {
                            PD.Print();

                            PrintinCopy++;
                        }
                    }
                }
                else
                {
                    // The preview raises PrintPage itself, so it renders through the same handler
                    // without InitializePrintVariables being called here first.
                    printPreviewDialog1.Width = 700;
                    printPreviewDialog1.Height = 600;
                    if (PrinterName != "") PD.PrinterSettings.PrinterName = PrinterName;
                    SelectPaperSize();
                    PD.DefaultPageSettings.Landscape = LandScape;

                    printPreviewDialog1.Document = PD;
                    // A zoom of 1 shows the page at 100 percent.
                    printPreviewDialog1.PrintPreviewControl.Zoom = 1;

                    printPreviewDialog1.ShowDialog();
                }
            }

        }
        private void SelectPaperSize()
        {
            //PortForm can be a form name or a paper size like A4 or Letter
            if (PortForm == "CASH MEMO")
            {
                // PaperSize takes width and height in hundredths of an inch, taken here from the
                // Width and Height settings.
                PaperSize psize = new PaperSize("CASH MEMO", Width, Height);
                // A RawKind of 0 corresponds to PaperKind.Custom.
                psize.RawKind = 0;
                PD.DefaultPageSettings.PaperSize = psize;
            }
            else if (PortForm == "" || PortForm == "Custom")
            {
                //do nothing as it will take place of custom paper size
            }
            else
            {
                // A new PrinterSettings describes the default printer, so the name is matched
                // against that printer's sizes, not against PD's chosen printer. If no name
                // matches, the paper size is left unchanged.
                PrinterSettings ps = new PrinterSettings();
                foreach (PaperSize pSize in ps.PaperSizes)
                {
                    if (pSize.PaperName == PortForm)
                    {
                        PD.DefaultPageSettings.PaperSize = pSize;
                        break;
                    }
                }


            }


        }

        /// <summary>
        /// Clears the section flags, page position, page number and every running total so a copy
        /// or preview starts from a clean state.
        /// </summary>
        private void InitializePrintVariables()
        {
            IsIHPrinted = false;
            IsPHPrinted = false;
            IsPFPrinted = false;
            IsDTPrinted = false;

            R = 1;
            LP = 0;
            PageNo = 1;
            DT_SEC_TOP = DT_SEC_EXTRA = PF_SEC_TOP = IF_SEC_TOP = 0;

            PageTotDebit = PageTotCredit = PageTotAmount = PageTotNetAmount = 0; TotalNetAmount = TotalQty = TotalPageQty = 0;
            QtyWithUnit = "";
            PF_SEC_TOP = IF_SEC_TOP = 0; PageTotDebit = TotalNetAmount = TotalNetValue = PageTotAmount = TotalQty = SumOfGross = StockTransferTotalSalesValue = 0;
            QtyWithUnit = "";
            SumOfDisc = 0; SumOfTax = 0; SumOfNetAmt = 0; SumOfVAT = 0; SumOfTotDisc = 0; SumOfCST = 0; SumOfNetValue = 0;
            SumOfMRP = 0; SumOfNosQty = 0; SumOfMRPRate = 0; SumOfSchemDisc = 0; PageTotalofGross = 0; PageTotalofDisc = 0; PageTotalofTax = 0;
            PageTotalofNetAmt = 0; PageTotalofSchmeDisc = 0; PageTotalofVAT = 0; PageTotalofTotDisc = 0; PageTotalofCST = 0; PageTotalofNetValue = 0;
            PageTotalofNosQty = 0; TotalPageQty = 0;
            TotalOtherTaxValue = TotalOtherTaxableValue = ZeroPercentTaxValue = ZeroPercentTaxableValue = Total15PercTaxValue = Total15PerctaxableValue = Total5PercTaxValue = Total5PerctaxableValue = 0;
            MRPTOTAL = 0;
            TotalEffectiveDiscount = 0;
            LastGroupName = "";
            HasGroupHeaderPrinting = false;
        }

        /// <summary>
        /// Each section block is one line that is skipped, then body lines up to a closing marker,
        /// in this order: **IH, **PH, **DT, **PF, **IF. A missing marker makes ReadLine return null
        /// and Trim throw.
        /// </summary>
        private void ReadSettingsFiles()
        {
            Ln = SR.ReadLine();
            IHSettings = "";
            do
            {
                Ln = SR.ReadLine();
                // The test here is against a different marker than the loop's end, so the closing
                // **IH line itself is appended to IHSettings. The same holds for every section
                // below.
                if (Ln.Trim() != "**PH")
                    IHSettings = IHSettings + Ln + "\n";

            } while (Ln.Trim() != "**IH");

            Ln = SR.ReadLine();
            PHSettings = "";
            do
            {
                Ln = SR.ReadLine();
                if (Ln.Trim() != "**DT")
                    PHSettings = PHSettings + Ln + "\n";


            } while (Ln.Trim() != "**PH");

            Ln = SR.ReadLine();
            DTSettings = "";
            do
            {
                Ln = SR.ReadLine();
                if (Ln.Trim() != "**PF")
                    DTSettings = DTSettings + Ln + "\n";

            } while (Ln.Trim() != "**DT");
            Ln = SR.ReadLine();
            PFSettings = "";
            do
            {
                Ln = SR.ReadLine();
                if (Ln.Trim() != "**IF")
                    PFSettings = PFSettings + Ln + "\n";



            } while (Ln.Trim() != "**PF");


            Ln = SR.ReadLine();
            IFSettings = "";
            do
            {
                Ln = SR.ReadLine();
                if (Ln.Trim() != "**EO")
                    IFSettings = IFSettings + Ln + "\n";


            } while (Ln.Trim() != "**IF");
            // Closing here ends the reader's use, so Print can run only once for each opened file.
            SR.Close();

        }
        /// <summary>
        /// Parses the '^'-separated common-settings line. Each field is picked out by the numeric
        /// value of a CommonSettings member.
        /// </summary>
        private void ReadCommonSettings()
        {
            //Common settings = "Backward|Eject Lines|Lines Per Page|Lines between Page[next]|Width|Height|pageheight|Print Format|portform|BackGroundImage|
            //gapbetweenitems|printercopies|groupnameheadheight|showprinterselection....|
            Ln = Ln + "^";

            string[] SetTings = Ln.Split('^');
            BackWardLines = Convert.ToInt32(SetTings[Convert.ToInt32(CommonSettings.BACKWARD)]);
            EjectLines = Convert.ToInt32(SetTings[Convert.ToInt32(CommonSettings.EJECTLINES)]);
            LinesPerPage = Convert.ToInt32(SetTings[Convert.ToInt32(CommonSettings.LINESPERPAGE)]);
            MinLinesPerPage = Convert.ToInt32(SetTings[Convert.ToInt32(CommonSettings.MINLINESPERPAGE)]);
            LinesBetweenpage = Convert.ToInt32(SetTings[Convert.ToInt32(CommonSettings.LINESBETWEENPAGE)]);
            Width = Convert.ToInt32("" + SetTings[Convert.ToInt32(CommonSettings.WIDTH)]);
            Height = Convert.ToInt32("" + SetTings[Convert.ToInt32(CommonSettings.HEIGHT)]);
            PageHeight = Convert.ToDouble(SetTings[Convert.ToInt32(CommonSettings.PAGEHEIGHT)]);
            LandScape = Convert.ToBoolean(SetTings[Convert.ToInt32(CommonSettings.LANDSCAPE)]);
            // Only the exact text "1" selects DOS printing, and any other value selects graphical
            // printing.
            if (Convert.ToString(SetTings[Convert.ToInt32(CommonSettings.PRINTFORMAT)]) == "1")
                DosPrint = true;
            else
                DosPrint = false;

            PortForm = Convert.ToString(SetTings[Convert.ToInt32(CommonSettings.PORTFORM)]);
            BackGroundImgPath = Convert.ToString(SetTings[Convert.ToInt32(CommonSettings.BACKGROUNDIMAGE)]);

            if (!DosPrint)
            {
                try
                {
                    // An unreadable gap falls back to 0, and DOS mode always uses 0.
                    GapBetweenItems = (float)Convert.ToDouble(SetTings[Convert.ToInt32(CommonSettings.GAPTBETWEENITEMS)]);
                }
                catch (Exception)
                {
                    GapBetweenItems = 0;
                }
            }
            else
            {
                GapBetweenItems = 0;
            }

            try
            {
                // Set to false first so a missing or bad field leaves sorting off.
                SortItemList = false;
                SortItemList = Convert.ToBoolean(SetTings[Convert.ToInt32(CommonSettings.SORTITEMLIST)]);
            }
            catch (Exception)
            {
            }

            // Sorting applies only to inventory transactions, and the sorted copy from ToTable
            // replaces dtTransDetails.
            if (SortItemList && IsInvTrans)
            {
                System.Data.DataView dataView = new DataView();
                dataView = dtTransDetails.DefaultView;
                dataView.Sort = "ID";
                dtTransDetails = dataView.ToTable();
            }

            PrinterName = Convert.ToString(SetTings[Convert.ToInt32(CommonSettings.PRINTERNAME)]);
            // A kitchen printer name, when set, overrides the file's printer.
            if (KitchenPrinterName != "") PrinterName = KitchenPrinterName;
            NoofCopies = Convert.ToInt32("" + SetTings[Convert.ToInt32(CommonSettings.PRINTCOPIES)]);
            GroupNameHeadHeight = Convert.ToInt32("" + SetTings[Convert.ToInt32(CommonSettings.GROUPNAMEHEADHEIGHT)]);
            try
            {
                // An unreadable value leaves ShowPrinterSelection as it was before this call.
                ShowPrinterSelection = Convert.ToBoolean(SetTings[Convert.ToInt32(CommonSettings.SHOWPRINTERSELECTIONS)]);
            }
            catch (Exception)
            {
            }

            // A copy count of zero or less still prints once.
            if (NoofCopies < 1) NoofCopies = 1;

            InitializeSettings();
        }

        private void SelectPrinter(string PrinterName)
        {
        }

        /// <summary>
        /// Builds the DOS printer only in DOS mode, using the temp-file and batch-file names from
        /// the app settings together with the page height and backward lines already parsed.
        /// </summary>
        private void InitializeSettings()
        {
            if (DosPrint)
            {
                tempFname = ConfigurationSettings.AppSettings["TempFileName"].ToString();
                DP = new ValvoLio.DrafPrinter(tempFname, PageHeight, BackWardLines, false);
                DP.EjectLines = EjectLines;
                DP.PrintBatchFileName = ConfigurationSettings.AppSettings["PrintBatchFileName"].ToString();
            }
        }
    }

}
