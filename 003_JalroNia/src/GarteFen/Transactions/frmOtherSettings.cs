/*
 * Stores the form's options as one-line text files and reloads them into its controls. Each
 * checkbox handler overwrites its own .dat file with "True" or "False". The three Set buttons, the
 * product style combo and the image path box write their raw text the same way. On construction,
 * ShowSettings reads the files back into the controls. A loaded value that changes a control
 * raises its change handler, which writes that same value back to the file it came from. Files are
 * opened by bare name, so they resolve against the process's current directory. A missing or
 * unreadable file leaves its control as InitializeComponent set it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    public partial class frmOtherSettings : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent must run first. It creates the controls and attaches their change
        /// handlers, so ShowSettings has controls to fill, and any value it changes is written back
        /// through those handlers.
        /// </summary>
        public frmOtherSettings()
        {
            InitializeComponent();
            ShowSettings();            
        }

        /// <summary>
        /// Each loader opens, parses and catches its own errors, so one missing or corrupt file
        /// does not stop the following settings from loading.
        /// </summary>
        private void ShowSettings()
        {
            ShowPrintKOTOnBilling();
            ShowPrintKOTOnOrder();
            ShowPrintKitchenWiseOnOrder();
            ShowPrintKitchenWiseOnBill();
            ShowTakeAwayInKOTPPC();
            ShowDeliveryInKOTPPC();
            ShowWaiterAfterSave();
            ShowCodeSearchFiletering();
            ShowProductSelectionComboModel();
            ShowRateBeforeTax();
            ShowDonotshowPaymentPopupInBilling();
            ShowSettleOrderWithLastSelectedEmployee();
            ShowPayLaterOption();
            GetDefaultServType();
            EnableCounterShift();
            ShowRePrintConfirmation();
            ShowReplaceOrderTakenEmpByDeliveryEmp();
            ShowProductViewStyle();
            ShowProductViewHeight();
            ShowDirectBilling();
            ShowImageLocation();
            ShowDisableCardPayment();
            ShowDeliveryCharge();
            ShowDisablePaymentPopupForCreditParties();            
            HideBillingOption();
            ShowDisableAutoIncrementQty();
        }
        /// <summary>
        /// bool.ToString() writes "True" or "False", the same text ShowPrintKOTOnBilling parses
        /// back. Any IO error, such as a read-only directory, is swallowed, and the check state and
        /// the file can then differ.
        /// </summary>
        private void chkPrintKOTWhileDirectBilling_CheckedChanged(object sender, EventArgs e)
        {           

            try
            {
                StreamWriter objWriter = new StreamWriter("printKOTWhileBilling.dat");
                objWriter.WriteLine(chkPrintKOTWhileDirectBilling.Checked.ToString());
                objWriter.Close();

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Only the first line counts. Convert.ToBoolean accepts "True" or "False" in any letter
        /// case and returns false for the null line of an empty file. Any other text, or a missing
        /// file, throws and is caught, leaving the box as it was.
        /// </summary>
        private void ShowPrintKOTOnBilling()
        {
            try
            {
                string strLine="";
                StreamReader objStre = new StreamReader("printKOTWhileBilling.dat");
                strLine = objStre.ReadLine();
                // Closing before the assignment matters: the CheckedChanged it may raise opens
                // this same file for writing, which fails with an IOException while a reader still
                // holds it.
                objStre.Close();
                // A value different from the current state raises CheckedChanged, which rewrites
                // printKOTWhileBilling.dat with the value just read.
                chkPrintKOTWhileDirectBilling.Checked = Convert.ToBoolean(strLine);

            }
            catch(Exception ex)
            {

            }
        }
        /// <summary>
        /// Reads printKOTWhileOrder.dat, written by chkPrintKOTWhileOrder_CheckedChanged. For
        /// example, "false" leaves the box unchecked, while "yes" throws FormatException, which is
        /// caught.
        /// </summary>
        private void ShowPrintKOTOnOrder()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("printKOTWhileOrder.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkPrintKOTWhileOrder.Checked = Convert.ToBoolean(strLine);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// StreamWriter truncates the file, so each successful write replaces the previous value
        /// instead of appending a second line.
        /// </summary>
        private void chkPrintKOTWhileOrder_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                StreamWriter objWriter = new StreamWriter("printKOTWhileOrder.dat");
                objWriter.WriteLine(chkPrintKOTWhileOrder.Checked.ToString());
                objWriter.Close();

            }
            catch (Exception ex)
            {

            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The file name printKitchenWiseWhenOrder.dat must match the one
        /// ShowPrintKitchenWiseOnOrder opens, or the setting will not survive a restart.
        /// </summary>
        private void chkprintKitchenWisePrintWhenOrder_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("printKitchenWiseWhenOrder.dat");
                objWriter.WriteLine(chkprintKitchenWisePrintWhenOrder.Checked.ToString());
                objWriter.Close();

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Pairs with ShowPrintKitchenWiseOnBill through printKitchenWiseWhenBill.dat. Failures are
        /// caught and ignored like the other checkbox writers.
        /// </summary>
        private void chkprintKitchenWisePrintWhenBill_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("printKitchenWiseWhenBill.dat");
                objWriter.WriteLine(chkprintKitchenWisePrintWhenBill.Checked.ToString());
                objWriter.Close();

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// The reader is closed before parsing, so a FormatException from bad text does not leave
        /// the file open.
        /// </summary>
        private void ShowPrintKitchenWiseOnBill()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("printKitchenWiseWhenBill.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkprintKitchenWisePrintWhenBill.Checked = Convert.ToBoolean(strLine);

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// A missing printKitchenWiseWhenOrder.dat throws on open and the box keeps its unchecked
        /// start state.
        /// </summary>
        private void ShowPrintKitchenWiseOnOrder()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("printKitchenWiseWhenOrder.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkprintKitchenWisePrintWhenOrder.Checked = Convert.ToBoolean(strLine);

            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Stores the box state in donotshowpaymentpopupinbilling.dat, which
        /// ShowDonotshowPaymentPopupInBilling reads back.
        /// </summary>
        private void chkDonotshowPaymentPopupinBilling_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                StreamWriter objWriter = new StreamWriter("donotshowpaymentpopupinbilling.dat");
                objWriter.WriteLine(chkDonotshowPaymentPopupinBilling.Checked.ToString());
                objWriter.Close();

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same pattern as the other checkbox loaders: the file is closed first, then the line is
        /// parsed into Checked.
        /// </summary>
        private void ShowDonotshowPaymentPopupInBilling()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("donotshowpaymentpopupinbilling.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkDonotshowPaymentPopupinBilling.Checked = Convert.ToBoolean(strLine);

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// The line is copied into the combo's Text unparsed, so text such as "Take Away" is shown
        /// as it is stored. The reader is closed only after that assignment, which here raises no
        /// handler that writes this file.
        /// </summary>
        private void GetDefaultServType()
        {
            try
            {
                string strLine = "";
                StreamReader objRead = new StreamReader("defaulteattype.dat");
                strLine = objRead.ReadLine();
                cbEatType.Text = strLine;
                objRead.Close();


            }
            catch (Exception ex)
            {

            }
        }


        private void cbEatType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the combo's current text only when Set is clicked; choosing an item alone stores
        /// nothing. There is no try/catch here, so a write failure propagates out of this handler.
        /// </summary>
        private void btnSetServType_Click(object sender, EventArgs e)
        {
            StreamWriter objWrite = new StreamWriter("defaulteattype.dat");
            objWrite.WriteLine(cbEatType.Text);
            objWrite.Close();
        }

        /// <summary>
        /// Writes showdeliveryinkotpc.dat, the file ShowDeliveryInKOTPPC loads at startup.
        /// </summary>
        private void chkShowDeliveryInKOTPC_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("showdeliveryinkotpc.dat");
                objWriter.WriteLine(chkShowDeliveryInKOTPC.Checked.ToString());
                objWriter.Close();

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Writes showtakeawayinkotpc.dat, read back by ShowTakeAwayInKOTPPC.
        /// </summary>
        private void chkShowTakeAwayinKOTPC_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("showtakeawayinkotpc.dat");
                objWriter.WriteLine(chkShowTakeAwayinKOTPC.Checked.ToString());
                objWriter.Close();

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// An empty file yields a null line, which Convert.ToBoolean turns into false, so the box
        /// ends unchecked.
        /// </summary>
        private void ShowDeliveryInKOTPPC()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("showdeliveryinkotpc.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkShowDeliveryInKOTPC.Checked = Convert.ToBoolean(strLine);

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Any exception, from a missing file to unparsable text, is caught and ignored here.
        /// </summary>
        private void ShowTakeAwayInKOTPPC()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("showtakeawayinkotpc.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkShowTakeAwayinKOTPC.Checked = Convert.ToBoolean(strLine);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Persists the box state to showwaitersaftersave.dat on every toggle, including toggles
        /// made by ShowWaiterAfterSave during loading.
        /// </summary>
        private void chkShowWaitersAftersave_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("showwaitersaftersave.dat");
                objWriter.WriteLine(chkShowWaitersAftersave.Checked.ToString());
                objWriter.Close();

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Loads showwaitersaftersave.dat; a True read into an unchecked box triggers one rewrite
        /// of the same file.
        /// </summary>
        private void ShowWaiterAfterSave()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("showwaitersaftersave.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkShowWaitersAftersave.Checked = Convert.ToBoolean(strLine);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The file is named showcodesearchfilter.dat. ShowCodeSearchFiletering must open the same
        /// name.
        /// </summary>
        private void chkEnableCodeSearchFilter_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("showcodesearchfilter.dat");
                objWriter.WriteLine(chkEnableCodeSearchFilter.Checked.ToString());
                objWriter.Close();

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Reads back the value chkEnableCodeSearchFilter_CheckedChanged stored.
        /// </summary>
        private void ShowCodeSearchFiletering()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("showcodesearchfilter.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkEnableCodeSearchFilter.Checked = Convert.ToBoolean(strLine);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads showproductselectioncombomodel.dat. Because Close comes before the assignment, the
        /// write-back from the change handler can reopen the file.
        /// </summary>
        private void ShowProductSelectionComboModel()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("showproductselectioncombomodel.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkProductSeclectionComboModel.Checked = Convert.ToBoolean(strLine);

            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Overwrites showproductselectioncombomodel.dat with "True" or "False".
        /// </summary>
        private void chkProductSeclectionComboModel_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("showproductselectioncombomodel.dat");
                objWriter.WriteLine(chkProductSeclectionComboModel.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// InitializeComponent attaches this handler to chkShowRateBeforeTax, so it stores that
        /// box's state in showratebeforetax.dat.
        /// </summary>
        private void chkTaxInclusive_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("showratebeforetax.dat");
                objWriter.WriteLine(chkShowRateBeforeTax.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// The global InventorySettings.ShowRateBeforeTax flag takes priority over the stored file.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
            {
                // When the box was off, this raises CheckedChanged and writes "True" over whatever
                // showratebeforetax.dat held, so the file no longer keeps an earlier False.
                chkShowRateBeforeTax.Checked = true;
            }
            else
            {
                // Only when the global flag is false does the stored value decide the box.
                try
                {
                    string strLine = "";
                    StreamReader objStre = new StreamReader("showratebeforetax.dat");
                    strLine = objStre.ReadLine();
                    objStre.Close();
                    chkShowRateBeforeTax.Checked = Convert.ToBoolean(strLine);
                }
                catch (Exception ex)
                {

                }
            }
            
        }

        /// <summary>
        /// Stores under settlesalesorderwithlasteemp.dat, a name unlike the checkbox's; keep it in
        /// step with ShowSettleOrderWithLastSelectedEmployee.
        /// </summary>
        private void chkSettleBillWithLastSelectedEmployee_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("settlesalesorderwithlasteemp.dat");
                objWriter.WriteLine(chkSettleBillWithLastSelectedEmployee.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Reads settlesalesorderwithlasteemp.dat into chkSettleBillWithLastSelectedEmployee.
        /// </summary>
        private void ShowSettleOrderWithLastSelectedEmployee()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("settlesalesorderwithlasteemp.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkSettleBillWithLastSelectedEmployee.Checked = Convert.ToBoolean(strLine);
            }
            catch(Exception ex)
            {

            }

        }

        /// <summary>
        /// Persists the pay-later choice in paylateroption.dat.
        /// </summary>
        private void chkEnablePaylaterOption_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("paylateroption.dat");
                objWriter.WriteLine(chkEnablePaylaterOption.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// A file that cannot be opened leaves the box unchecked, as InitializeComponent set it.
        /// </summary>
        private void ShowPayLaterOption()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("paylateroption.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkEnablePaylaterOption.Checked = Convert.ToBoolean(strLine);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// InitializeComponent attaches this handler to chkEnableCounterShift, so "True" in
        /// enableCounterShift.dat means that box is checked.
        /// </summary>
        private void chkDisableCounterShift_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("enableCounterShift.dat");
                objWriter.WriteLine(chkEnableCounterShift.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// InitializeComponent starts this box checked, so a missing or unreadable file leaves it
        /// checked, unlike the other boxes. A file holding "False" unchecks it and the handler
        /// rewrites "False".
        /// </summary>
        private void EnableCounterShift()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("enableCounterShift.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkEnableCounterShift.Checked = Convert.ToBoolean(strLine);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Saves the reprint confirmation choice to enableReprintConfirmation.dat.
        /// </summary>
        private void chkEnableReprintConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("enableReprintConfirmation.dat");
                objWriter.WriteLine(chkEnableReprintConfirmation.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Loads enableReprintConfirmation.dat the same way as the other checkbox loaders.
        /// </summary>
        private void ShowRePrintConfirmation()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("enableReprintConfirmation.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkEnableReprintConfirmation.Checked = Convert.ToBoolean(strLine);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Writes replaceordertakenempbydeliveryempindelivery.dat, which
        /// ShowReplaceOrderTakenEmpByDeliveryEmp reads.
        /// </summary>
        private void chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("replaceordertakenempbydeliveryempindelivery.dat");
                objWriter.WriteLine(chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Loads that file's first line as a boolean; on any failure the box stays unchecked.
        /// </summary>
        private void ShowReplaceOrderTakenEmpByDeliveryEmp()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("replaceordertakenempbydeliveryempindelivery.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.Checked = Convert.ToBoolean(strLine);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Stores the displayed text, such as "Style 3", not the index. There is no try/catch, so a
        /// write failure propagates from the selection change.
        /// </summary>
        private void CbProductViewStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            StreamWriter objWrite = new StreamWriter("productviewstyle.dat");
            objWrite.WriteLine(cbProductViewStyle.Text);
            objWrite.Close();
        }
        /// <summary>
        /// The reader is closed before Text is assigned, so a selection change raised by that
        /// assignment can rewrite productviewstyle.dat.
        /// </summary>
        private void ShowProductViewStyle()
        {
            try
            {
                string strLine = "";
                StreamReader objRead = new StreamReader("productviewstyle.dat");
                strLine = objRead.ReadLine();
                objRead.Close();                
                // If this text selects a different list item, SelectedIndexChanged writes the same
                // text back to the file.
                cbProductViewStyle.Text = strLine;

            }
            catch (Exception ex)
            {

            }
        }

        private void TxtProductviewHeight_TextChanged(object sender, EventArgs e)
        {

        }

        private void ShowProductViewHeight()
        {
            try
            {
                // 140 is set before the file is opened, so it stays as the fallback when
                // productviewheight.dat is missing. A present file replaces it with its first
                // line, unchecked.
                txtProductviewHeight.Text = "140";
                string strLine = "";
                StreamReader objRead = new StreamReader("productviewheight.dat");
                strLine = objRead.ReadLine();
                txtProductviewHeight.Text = strLine;
                objRead.Close();

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Saves the text as typed, with no numeric check, so "abc" is stored the same way as
        /// "160". Typing alone saves nothing until Set is clicked.
        /// </summary>
        private void BtbSetProductHeight_Click(object sender, EventArgs e)
        {
            StreamWriter objWriter = new StreamWriter("productviewheight.dat");
            objWriter.WriteLine(txtProductviewHeight.Text);
            objWriter.Close();
        }

        /// <summary>
        /// Writes directbilling.dat, read back by ShowDirectBilling.
        /// </summary>
        private void chkDirectBilling_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("directbilling.dat");
                objWriter.WriteLine(chkDirectBilling.Checked.ToString());
                objWriter.Close();

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Loads directbilling.dat into chkDirectBilling; unparsable text leaves the box unchanged.
        /// </summary>
        private void ShowDirectBilling()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("directbilling.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkDirectBilling.Checked = Convert.ToBoolean(strLine);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// A confirmed folder sets txtImageLocation.Text, whose TextChanged handler then saves the
        /// path to imagelocation.dat; cancelling changes nothing.
        /// </summary>
        private void btnBrowseImageLocation_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();
                // SelectedPath is copied only when the dialog is confirmed with OK.
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtImageLocation.Text = dialog.SelectedPath;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Runs from txtImageLocation_TextChanged, so every edit, down to each typed character,
        /// rewrites the whole file with the current text.
        /// </summary>
        private void SaveImageLocation()
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("imagelocation.dat");
                objWriter.WriteLine(txtImageLocation.Text);
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }
        private void ShowImageLocation()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("imagelocation.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                // A value that differs raises TextChanged, which saves it straight back. The
                // reader is closed first because that save reopens imagelocation.dat for writing.
                txtImageLocation.Text = strLine;
            }
            catch(Exception ex)
            {

            }
        }

        private void txtImageLocation_TextChanged(object sender, EventArgs e)
        {
            SaveImageLocation();
        }

        /// <summary>
        /// Stores the card payment box in onlydefaultpayment.dat; ShowDisableCardPayment must read
        /// the same name.
        /// </summary>
        private void chkDisableCardPayment_CheckedChanged(object sender, EventArgs e)
        {
            
            try
            {
                StreamWriter objWriter = new StreamWriter("onlydefaultpayment.dat");
                objWriter.WriteLine(chkDisableCardPayment.Checked.ToString());
                objWriter.Close();

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads onlydefaultpayment.dat into chkDisableCardPayment; a missing file leaves it
        /// unchecked.
        /// </summary>
        private void ShowDisableCardPayment()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("onlydefaultpayment.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkDisableCardPayment.Checked = Convert.ToBoolean(strLine);

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Saves the raw text, for example "30" or "12.50", only when Set is clicked. There is no
        /// try/catch, so a write failure escapes the handler.
        /// </summary>
        private void btnSetDeliveryCharge_Click(object sender, EventArgs e)
        {
            StreamWriter objWrite = new StreamWriter("defaultDeliveryCharge.dat");
            objWrite.WriteLine(txtDeliveryCharge.Text);
            objWrite.Close();
        }
        private void ShowDeliveryCharge()
        {
            try
            {                
                string strLine = "";
                StreamReader objRead = new StreamReader("defaultDeliveryCharge.dat");
                strLine = objRead.ReadLine();
                // Copies the first line verbatim. If the file cannot be opened, the "0" from
                // InitializeComponent stays.
                txtDeliveryCharge.Text = strLine;
                objRead.Close();

            }
            catch (Exception ex)
            {

            }            
        }

        /// <summary>
        /// Stores the credit party popup choice in disableSettlePopupCreditParty.dat.
        /// </summary>
        private void chkDisablePaymentPopupForCreditParties_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("disableSettlePopupCreditParty.dat");
                objWriter.WriteLine(chkDisablePaymentPopupForCreditParties.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Reads disableSettlePopupCreditParty.dat back into its box; errors are caught and
        /// ignored.
        /// </summary>
        private void ShowDisablePaymentPopupForCreditParties()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("disableSettlePopupCreditParty.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkDisablePaymentPopupForCreditParties.Checked = Convert.ToBoolean(strLine);
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Writes hideBillValue.dat, the file HideBillingOption loads.
        /// </summary>
        private void chkHideBilingOption_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("hideBillValue.dat");
                objWriter.WriteLine(chkHideBilingOption.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Loads rather than hides: it only copies the stored value into chkHideBilingOption, and
        /// the change handler writes it back.
        /// </summary>
        private void HideBillingOption()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("hideBillValue.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkHideBilingOption.Checked = Convert.ToBoolean(strLine);
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Persists the auto-increment choice in disableAutoIncrementQty.dat.
        /// </summary>
        private void chkDisableAutoIncrementQty_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter objWriter = new StreamWriter("disableAutoIncrementQty.dat");
                objWriter.WriteLine(chkDisableAutoIncrementQty.Checked.ToString());
                objWriter.Close();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Runs last in ShowSettings, loading disableAutoIncrementQty.dat into its box the same way
        /// as the other checkbox loaders.
        /// </summary>
        private void ShowDisableAutoIncrementQty()
        {
            try
            {
                string strLine = "";
                StreamReader objStre = new StreamReader("disableAutoIncrementQty.dat");
                strLine = objStre.ReadLine();
                objStre.Close();
                chkDisableAutoIncrementQty.Checked = Convert.ToBoolean(strLine);
            }
            catch (Exception ex)
            {

            }
        }


    }
}
