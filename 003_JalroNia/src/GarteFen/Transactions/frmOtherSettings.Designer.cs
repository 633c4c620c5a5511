namespace GarteFen.Transactions
{
    partial class frmOtherSettings
    {
        private System.ComponentModel.IContainer components = null;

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
            this.chkPrintKOTWhileDirectBilling = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintKOTWhileOrder = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkprintKitchenWisePrintWhenOrder = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkprintKitchenWisePrintWhenBill = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDonotshowPaymentPopupinBilling = new ZenbeVia.Windows.Forms.CheckBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbEatType = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnSetServType = new ZenbeVia.Windows.Forms.Button();
            this.chkShowDeliveryInKOTPC = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowTakeAwayinKOTPC = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowWaitersAftersave = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableCodeSearchFilter = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductSeclectionComboModel = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSettleBillWithLastSelectedEmployee = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnablePaylaterOption = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableCounterShift = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableReprintConfirmation = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductViewStyle = new ZenbeVia.Windows.Forms.ComboBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.btbSetProductHeight = new ZenbeVia.Windows.Forms.Button();
            this.chkDirectBilling = new ZenbeVia.Windows.Forms.CheckBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtImageLocation = new System.Windows.Forms.TextBox();
            this.btnBrowseImageLocation = new ZenbeVia.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.chkDisableCardPayment = new ZenbeVia.Windows.Forms.CheckBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.btnSetDeliveryCharge = new ZenbeVia.Windows.Forms.Button();
            this.chkDisablePaymentPopupForCreditParties = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtDeliveryCharge = new TouchTextBox3();
            this.txtProductviewHeight = new TouchTextBox3();
            this.chkHideBilingOption = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDisableAutoIncrementQty = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // chkPrintKOTWhileDirectBilling
            // 
            this.chkPrintKOTWhileDirectBilling.AutoFoucsToNextControl = true;
            this.chkPrintKOTWhileDirectBilling.AutoSize = true;
            this.chkPrintKOTWhileDirectBilling.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintKOTWhileDirectBilling.ControlCode = null;
            this.chkPrintKOTWhileDirectBilling.ControlValue = null;
            this.chkPrintKOTWhileDirectBilling.Location = new System.Drawing.Point(12, 11);
            this.chkPrintKOTWhileDirectBilling.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrintKOTWhileDirectBilling.Name = "chkPrintKOTWhileDirectBilling";
            this.chkPrintKOTWhileDirectBilling.Size = new System.Drawing.Size(201, 20);
            this.chkPrintKOTWhileDirectBilling.TabIndex = 141;
            this.chkPrintKOTWhileDirectBilling.Text = "Print KOT While Direct Billing";
            this.chkPrintKOTWhileDirectBilling.UseVisualStyleBackColor = false;
            this.chkPrintKOTWhileDirectBilling.CheckedChanged += new System.EventHandler(this.chkPrintKOTWhileDirectBilling_CheckedChanged);
            // 
            // chkPrintKOTWhileOrder
            // 
            this.chkPrintKOTWhileOrder.AutoFoucsToNextControl = true;
            this.chkPrintKOTWhileOrder.AutoSize = true;
            this.chkPrintKOTWhileOrder.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintKOTWhileOrder.ControlCode = null;
            this.chkPrintKOTWhileOrder.ControlValue = null;
            this.chkPrintKOTWhileOrder.Location = new System.Drawing.Point(12, 39);
            this.chkPrintKOTWhileOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrintKOTWhileOrder.Name = "chkPrintKOTWhileOrder";
            this.chkPrintKOTWhileOrder.Size = new System.Drawing.Size(218, 20);
            this.chkPrintKOTWhileOrder.TabIndex = 142;
            this.chkPrintKOTWhileOrder.Text = "Print KOT While Saving Order";
            this.chkPrintKOTWhileOrder.UseVisualStyleBackColor = false;
            this.chkPrintKOTWhileOrder.CheckedChanged += new System.EventHandler(this.chkPrintKOTWhileOrder_CheckedChanged);
            // 
            // chkprintKitchenWisePrintWhenOrder
            // 
            this.chkprintKitchenWisePrintWhenOrder.AutoFoucsToNextControl = true;
            this.chkprintKitchenWisePrintWhenOrder.AutoSize = true;
            this.chkprintKitchenWisePrintWhenOrder.BackColor = System.Drawing.Color.Transparent;
            this.chkprintKitchenWisePrintWhenOrder.ControlCode = null;
            this.chkprintKitchenWisePrintWhenOrder.ControlValue = null;
            this.chkprintKitchenWisePrintWhenOrder.Location = new System.Drawing.Point(12, 68);
            this.chkprintKitchenWisePrintWhenOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkprintKitchenWisePrintWhenOrder.Name = "chkprintKitchenWisePrintWhenOrder";
            this.chkprintKitchenWisePrintWhenOrder.Size = new System.Drawing.Size(282, 20);
            this.chkprintKitchenWisePrintWhenOrder.TabIndex = 143;
            this.chkprintKitchenWisePrintWhenOrder.Text = "Print Kitchen Wise When Saving Order";
            this.chkprintKitchenWisePrintWhenOrder.UseVisualStyleBackColor = false;
            this.chkprintKitchenWisePrintWhenOrder.CheckedChanged += new System.EventHandler(this.chkprintKitchenWisePrintWhenOrder_CheckedChanged);
            // 
            // chkprintKitchenWisePrintWhenBill
            // 
            this.chkprintKitchenWisePrintWhenBill.AutoFoucsToNextControl = true;
            this.chkprintKitchenWisePrintWhenBill.AutoSize = true;
            this.chkprintKitchenWisePrintWhenBill.BackColor = System.Drawing.Color.Transparent;
            this.chkprintKitchenWisePrintWhenBill.ControlCode = null;
            this.chkprintKitchenWisePrintWhenBill.ControlValue = null;
            this.chkprintKitchenWisePrintWhenBill.Location = new System.Drawing.Point(12, 96);
            this.chkprintKitchenWisePrintWhenBill.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkprintKitchenWisePrintWhenBill.Name = "chkprintKitchenWisePrintWhenBill";
            this.chkprintKitchenWisePrintWhenBill.Size = new System.Drawing.Size(265, 20);
            this.chkprintKitchenWisePrintWhenBill.TabIndex = 144;
            this.chkprintKitchenWisePrintWhenBill.Text = "Print Kitchen Wise When Billing";
            this.chkprintKitchenWisePrintWhenBill.UseVisualStyleBackColor = false;
            this.chkprintKitchenWisePrintWhenBill.CheckedChanged += new System.EventHandler(this.chkprintKitchenWisePrintWhenBill_CheckedChanged);
            // 
            // chkDonotshowPaymentPopupinBilling
            // 
            this.chkDonotshowPaymentPopupinBilling.AutoFoucsToNextControl = true;
            this.chkDonotshowPaymentPopupinBilling.AutoSize = true;
            this.chkDonotshowPaymentPopupinBilling.BackColor = System.Drawing.Color.Transparent;
            this.chkDonotshowPaymentPopupinBilling.ControlCode = null;
            this.chkDonotshowPaymentPopupinBilling.ControlValue = null;
            this.chkDonotshowPaymentPopupinBilling.Location = new System.Drawing.Point(12, 124);
            this.chkDonotshowPaymentPopupinBilling.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDonotshowPaymentPopupinBilling.Name = "chkDonotshowPaymentPopupinBilling";
            this.chkDonotshowPaymentPopupinBilling.Size = new System.Drawing.Size(241, 20);
            this.chkDonotshowPaymentPopupinBilling.TabIndex = 145;
            this.chkDonotshowPaymentPopupinBilling.Text = "Do Not Show Payment Popup In Billing";
            this.chkDonotshowPaymentPopupinBilling.UseVisualStyleBackColor = false;
            this.chkDonotshowPaymentPopupinBilling.CheckedChanged += new System.EventHandler(this.chkDonotshowPaymentPopupinBilling_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 298);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 146;
            this.label1.Text = "Default Serv. Type";
            // 
            // cbEatType
            // 
            this.cbEatType.AllowDrop = true;
            this.cbEatType.AllowEmptyString = true;
            this.cbEatType.AllowNonListItem = false;
            this.cbEatType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbEatType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEatType.AutoFocusToPreviousControl = true;
            this.cbEatType.AutoFoucsToNextControl = true;
            this.cbEatType.BackColor = System.Drawing.Color.White;
            this.cbEatType.ControlCode = null;
            this.cbEatType.ControlValue = null;
            this.cbEatType.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEatType.FormattingEnabled = true;
            this.cbEatType.HasControlKeyPressed = false;
            this.cbEatType.Items.AddRange(new object[] {
            "Dine In",
            "Take Away",
            "Delivery",
            "Counter Sale"});
            this.cbEatType.Location = new System.Drawing.Point(128, 297);
            this.cbEatType.Name = "cbEatType";
            this.cbEatType.Size = new System.Drawing.Size(127, 22);
            this.cbEatType.TabIndex = 210;
            this.cbEatType.SelectedIndexChanged += new System.EventHandler(this.cbEatType_SelectedIndexChanged);
            // 
            // btnSetServType
            // 
            this.btnSetServType.ButtonValue = null;
            this.btnSetServType.ControlCode = null;
            this.btnSetServType.Location = new System.Drawing.Point(261, 297);
            this.btnSetServType.Name = "btnSetServType";
            this.btnSetServType.Size = new System.Drawing.Size(39, 28);
            this.btnSetServType.TabIndex = 211;
            this.btnSetServType.Text = "Set";
            this.btnSetServType.UseVisualStyleBackColor = true;
            this.btnSetServType.Click += new System.EventHandler(this.btnSetServType_Click);
            // 
            // chkShowDeliveryInKOTPC
            // 
            this.chkShowDeliveryInKOTPC.AutoFoucsToNextControl = true;
            this.chkShowDeliveryInKOTPC.AutoSize = true;
            this.chkShowDeliveryInKOTPC.BackColor = System.Drawing.Color.Transparent;
            this.chkShowDeliveryInKOTPC.ControlCode = null;
            this.chkShowDeliveryInKOTPC.ControlValue = null;
            this.chkShowDeliveryInKOTPC.Location = new System.Drawing.Point(422, 11);
            this.chkShowDeliveryInKOTPC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowDeliveryInKOTPC.Name = "chkShowDeliveryInKOTPC";
            this.chkShowDeliveryInKOTPC.Size = new System.Drawing.Size(169, 20);
            this.chkShowDeliveryInKOTPC.TabIndex = 212;
            this.chkShowDeliveryInKOTPC.Text = "Show Delivery In KOT PC";
            this.chkShowDeliveryInKOTPC.UseVisualStyleBackColor = false;
            this.chkShowDeliveryInKOTPC.CheckedChanged += new System.EventHandler(this.chkShowDeliveryInKOTPC_CheckedChanged);
            // 
            // chkShowTakeAwayinKOTPC
            // 
            this.chkShowTakeAwayinKOTPC.AutoFoucsToNextControl = true;
            this.chkShowTakeAwayinKOTPC.AutoSize = true;
            this.chkShowTakeAwayinKOTPC.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTakeAwayinKOTPC.ControlCode = null;
            this.chkShowTakeAwayinKOTPC.ControlValue = null;
            this.chkShowTakeAwayinKOTPC.Location = new System.Drawing.Point(422, 39);
            this.chkShowTakeAwayinKOTPC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowTakeAwayinKOTPC.Name = "chkShowTakeAwayinKOTPC";
            this.chkShowTakeAwayinKOTPC.Size = new System.Drawing.Size(186, 20);
            this.chkShowTakeAwayinKOTPC.TabIndex = 213;
            this.chkShowTakeAwayinKOTPC.Text = "Show Take Away In KOT PC";
            this.chkShowTakeAwayinKOTPC.UseVisualStyleBackColor = false;
            this.chkShowTakeAwayinKOTPC.CheckedChanged += new System.EventHandler(this.chkShowTakeAwayinKOTPC_CheckedChanged);
            // 
            // chkShowWaitersAftersave
            // 
            this.chkShowWaitersAftersave.AutoFoucsToNextControl = true;
            this.chkShowWaitersAftersave.AutoSize = true;
            this.chkShowWaitersAftersave.BackColor = System.Drawing.Color.Transparent;
            this.chkShowWaitersAftersave.ControlCode = null;
            this.chkShowWaitersAftersave.ControlValue = null;
            this.chkShowWaitersAftersave.Location = new System.Drawing.Point(422, 67);
            this.chkShowWaitersAftersave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowWaitersAftersave.Name = "chkShowWaitersAftersave";
            this.chkShowWaitersAftersave.Size = new System.Drawing.Size(170, 20);
            this.chkShowWaitersAftersave.TabIndex = 214;
            this.chkShowWaitersAftersave.Text = "Show Waiters After Save";
            this.chkShowWaitersAftersave.UseVisualStyleBackColor = false;
            this.chkShowWaitersAftersave.CheckedChanged += new System.EventHandler(this.chkShowWaitersAftersave_CheckedChanged);
            // 
            // chkEnableCodeSearchFilter
            // 
            this.chkEnableCodeSearchFilter.AutoFoucsToNextControl = true;
            this.chkEnableCodeSearchFilter.AutoSize = true;
            this.chkEnableCodeSearchFilter.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableCodeSearchFilter.ControlCode = null;
            this.chkEnableCodeSearchFilter.ControlValue = null;
            this.chkEnableCodeSearchFilter.Location = new System.Drawing.Point(421, 95);
            this.chkEnableCodeSearchFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkEnableCodeSearchFilter.Name = "chkEnableCodeSearchFilter";
            this.chkEnableCodeSearchFilter.Size = new System.Drawing.Size(192, 20);
            this.chkEnableCodeSearchFilter.TabIndex = 215;
            this.chkEnableCodeSearchFilter.Text = "Enable Code Search Filter";
            this.chkEnableCodeSearchFilter.UseVisualStyleBackColor = false;
            this.chkEnableCodeSearchFilter.CheckedChanged += new System.EventHandler(this.chkEnableCodeSearchFilter_CheckedChanged);
            // 
            // chkProductSeclectionComboModel
            // 
            this.chkProductSeclectionComboModel.AutoFoucsToNextControl = true;
            this.chkProductSeclectionComboModel.AutoSize = true;
            this.chkProductSeclectionComboModel.BackColor = System.Drawing.Color.Transparent;
            this.chkProductSeclectionComboModel.ControlCode = null;
            this.chkProductSeclectionComboModel.ControlValue = null;
            this.chkProductSeclectionComboModel.Location = new System.Drawing.Point(422, 123);
            this.chkProductSeclectionComboModel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkProductSeclectionComboModel.Name = "chkProductSeclectionComboModel";
            this.chkProductSeclectionComboModel.Size = new System.Drawing.Size(208, 20);
            this.chkProductSeclectionComboModel.TabIndex = 216;
            this.chkProductSeclectionComboModel.Text = "Product Selection Combo Model";
            this.chkProductSeclectionComboModel.UseVisualStyleBackColor = false;
            this.chkProductSeclectionComboModel.CheckedChanged += new System.EventHandler(this.chkProductSeclectionComboModel_CheckedChanged);
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.BackColor = System.Drawing.Color.Transparent;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(421, 151);
            this.chkShowRateBeforeTax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowRateBeforeTax.Name = "chkShowRateBeforeTax";
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size(239, 20);
            this.chkShowRateBeforeTax.TabIndex = 217;
            this.chkShowRateBeforeTax.Text = "Show Rate Before Tax";
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = false;
            this.chkShowRateBeforeTax.CheckedChanged += new System.EventHandler(this.chkTaxInclusive_CheckedChanged);
            // 
            // chkSettleBillWithLastSelectedEmployee
            // 
            this.chkSettleBillWithLastSelectedEmployee.AutoFoucsToNextControl = true;
            this.chkSettleBillWithLastSelectedEmployee.AutoSize = true;
            this.chkSettleBillWithLastSelectedEmployee.BackColor = System.Drawing.Color.Transparent;
            this.chkSettleBillWithLastSelectedEmployee.ControlCode = null;
            this.chkSettleBillWithLastSelectedEmployee.ControlValue = null;
            this.chkSettleBillWithLastSelectedEmployee.Location = new System.Drawing.Point(12, 151);
            this.chkSettleBillWithLastSelectedEmployee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSettleBillWithLastSelectedEmployee.Name = "chkSettleBillWithLastSelectedEmployee";
            this.chkSettleBillWithLastSelectedEmployee.Size = new System.Drawing.Size(247, 20);
            this.chkSettleBillWithLastSelectedEmployee.TabIndex = 218;
            this.chkSettleBillWithLastSelectedEmployee.Text = "Settle Bill With Last Selected Employee";
            this.chkSettleBillWithLastSelectedEmployee.UseVisualStyleBackColor = false;
            this.chkSettleBillWithLastSelectedEmployee.CheckedChanged += new System.EventHandler(this.chkSettleBillWithLastSelectedEmployee_CheckedChanged);
            // 
            // chkEnablePaylaterOption
            // 
            this.chkEnablePaylaterOption.AutoFoucsToNextControl = true;
            this.chkEnablePaylaterOption.AutoSize = true;
            this.chkEnablePaylaterOption.BackColor = System.Drawing.Color.Transparent;
            this.chkEnablePaylaterOption.ControlCode = null;
            this.chkEnablePaylaterOption.ControlValue = null;
            this.chkEnablePaylaterOption.Location = new System.Drawing.Point(12, 179);
            this.chkEnablePaylaterOption.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkEnablePaylaterOption.Name = "chkEnablePaylaterOption";
            this.chkEnablePaylaterOption.Size = new System.Drawing.Size(163, 20);
            this.chkEnablePaylaterOption.TabIndex = 219;
            this.chkEnablePaylaterOption.Text = "Enable Pay Later Option";
            this.chkEnablePaylaterOption.UseVisualStyleBackColor = false;
            this.chkEnablePaylaterOption.CheckedChanged += new System.EventHandler(this.chkEnablePaylaterOption_CheckedChanged);
            // 
            // chkEnableCounterShift
            // 
            this.chkEnableCounterShift.AutoFoucsToNextControl = true;
            this.chkEnableCounterShift.AutoSize = true;
            this.chkEnableCounterShift.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableCounterShift.Checked = true;
            this.chkEnableCounterShift.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableCounterShift.ControlCode = null;
            this.chkEnableCounterShift.ControlValue = null;
            this.chkEnableCounterShift.Location = new System.Drawing.Point(421, 179);
            this.chkEnableCounterShift.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkEnableCounterShift.Name = "chkEnableCounterShift";
            this.chkEnableCounterShift.Size = new System.Drawing.Size(144, 20);
            this.chkEnableCounterShift.TabIndex = 220;
            this.chkEnableCounterShift.Text = "Enable Counter Shift";
            this.chkEnableCounterShift.UseVisualStyleBackColor = false;
            this.chkEnableCounterShift.CheckedChanged += new System.EventHandler(this.chkDisableCounterShift_CheckedChanged);
            // 
            // chkEnableReprintConfirmation
            // 
            this.chkEnableReprintConfirmation.AutoFoucsToNextControl = true;
            this.chkEnableReprintConfirmation.AutoSize = true;
            this.chkEnableReprintConfirmation.BackColor = System.Drawing.Color.Transparent;
            this.chkEnableReprintConfirmation.ControlCode = null;
            this.chkEnableReprintConfirmation.ControlValue = null;
            this.chkEnableReprintConfirmation.Location = new System.Drawing.Point(12, 208);
            this.chkEnableReprintConfirmation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkEnableReprintConfirmation.Name = "chkEnableReprintConfirmation";
            this.chkEnableReprintConfirmation.Size = new System.Drawing.Size(187, 20);
            this.chkEnableReprintConfirmation.TabIndex = 221;
            this.chkEnableReprintConfirmation.Text = "Enable Reprint Confirmation";
            this.chkEnableReprintConfirmation.UseVisualStyleBackColor = false;
            this.chkEnableReprintConfirmation.CheckedChanged += new System.EventHandler(this.chkEnableReprintConfirmation_CheckedChanged);
            // 
            // chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery
            // 
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.AutoFoucsToNextControl = true;
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.AutoSize = true;
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.BackColor = System.Drawing.Color.Transparent;
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.ControlCode = null;
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.ControlValue = null;
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.Location = new System.Drawing.Point(12, 262);
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.Name = "chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery";
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.Size = new System.Drawing.Size(395, 20);
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.TabIndex = 222;
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.Text = "Replace Order Taken Employee By Delivery Employee In Delivery";
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.UseVisualStyleBackColor = false;
            this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery.CheckedChanged += new System.EventHandler(this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery_CheckedChanged);
            // 
            // cbProductViewStyle
            // 
            this.cbProductViewStyle.AllowDrop = true;
            this.cbProductViewStyle.AllowEmptyString = true;
            this.cbProductViewStyle.AllowNonListItem = false;
            this.cbProductViewStyle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbProductViewStyle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductViewStyle.AutoFocusToPreviousControl = true;
            this.cbProductViewStyle.AutoFoucsToNextControl = true;
            this.cbProductViewStyle.BackColor = System.Drawing.Color.White;
            this.cbProductViewStyle.ControlCode = null;
            this.cbProductViewStyle.ControlValue = null;
            this.cbProductViewStyle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProductViewStyle.FormattingEnabled = true;
            this.cbProductViewStyle.HasControlKeyPressed = false;
            this.cbProductViewStyle.Items.AddRange(new object[] {
            "Style 1",
            "Style 2",
            "Style 3",
            "Style 4"});
            this.cbProductViewStyle.Location = new System.Drawing.Point(128, 325);
            this.cbProductViewStyle.Name = "cbProductViewStyle";
            this.cbProductViewStyle.Size = new System.Drawing.Size(172, 22);
            this.cbProductViewStyle.TabIndex = 224;
            this.cbProductViewStyle.SelectedIndexChanged += new System.EventHandler(this.CbProductViewStyle_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(12, 326);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 16);
            this.label2.TabIndex = 223;
            this.label2.Text = "Product View Style";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(9, 356);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 16);
            this.label3.TabIndex = 225;
            this.label3.Text = "Product View Height";
            // 
            // btbSetProductHeight
            // 
            this.btbSetProductHeight.ButtonValue = null;
            this.btbSetProductHeight.ControlCode = null;
            this.btbSetProductHeight.Location = new System.Drawing.Point(205, 350);
            this.btbSetProductHeight.Name = "btbSetProductHeight";
            this.btbSetProductHeight.Size = new System.Drawing.Size(39, 28);
            this.btbSetProductHeight.TabIndex = 227;
            this.btbSetProductHeight.Text = "Set";
            this.btbSetProductHeight.UseVisualStyleBackColor = true;
            this.btbSetProductHeight.Click += new System.EventHandler(this.BtbSetProductHeight_Click);
            // 
            // chkDirectBilling
            // 
            this.chkDirectBilling.AutoFoucsToNextControl = true;
            this.chkDirectBilling.AutoSize = true;
            this.chkDirectBilling.BackColor = System.Drawing.Color.Transparent;
            this.chkDirectBilling.ControlCode = null;
            this.chkDirectBilling.ControlValue = null;
            this.chkDirectBilling.Location = new System.Drawing.Point(422, 208);
            this.chkDirectBilling.Name = "chkDirectBilling";
            this.chkDirectBilling.Size = new System.Drawing.Size(151, 20);
            this.chkDirectBilling.TabIndex = 228;
            this.chkDirectBilling.Text = "Direct Billing";
            this.chkDirectBilling.UseVisualStyleBackColor = false;
            this.chkDirectBilling.CheckedChanged += new System.EventHandler(this.chkDirectBilling_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(9, 388);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 16);
            this.label4.TabIndex = 229;
            this.label4.Text = "Image Location";
            // 
            // txtImageLocation
            // 
            this.txtImageLocation.Location = new System.Drawing.Point(110, 385);
            this.txtImageLocation.Name = "txtImageLocation";
            this.txtImageLocation.Size = new System.Drawing.Size(190, 23);
            this.txtImageLocation.TabIndex = 230;
            this.txtImageLocation.TextChanged += new System.EventHandler(this.txtImageLocation_TextChanged);
            // 
            // btnBrowseImageLocation
            // 
            this.btnBrowseImageLocation.ButtonValue = null;
            this.btnBrowseImageLocation.ControlCode = null;
            this.btnBrowseImageLocation.Location = new System.Drawing.Point(306, 382);
            this.btnBrowseImageLocation.Name = "btnBrowseImageLocation";
            this.btnBrowseImageLocation.Size = new System.Drawing.Size(77, 28);
            this.btnBrowseImageLocation.TabIndex = 231;
            this.btnBrowseImageLocation.Text = "Browse";
            this.btnBrowseImageLocation.UseVisualStyleBackColor = true;
            this.btnBrowseImageLocation.Click += new System.EventHandler(this.btnBrowseImageLocation_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // chkDisableCardPayment
            // 
            this.chkDisableCardPayment.AutoFoucsToNextControl = true;
            this.chkDisableCardPayment.AutoSize = true;
            this.chkDisableCardPayment.BackColor = System.Drawing.Color.Transparent;
            this.chkDisableCardPayment.ControlCode = null;
            this.chkDisableCardPayment.ControlValue = null;
            this.chkDisableCardPayment.Location = new System.Drawing.Point(421, 235);
            this.chkDisableCardPayment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDisableCardPayment.Name = "chkDisableCardPayment";
            this.chkDisableCardPayment.Size = new System.Drawing.Size(152, 20);
            this.chkDisableCardPayment.TabIndex = 232;
            this.chkDisableCardPayment.Text = "Disable Card Payment";
            this.chkDisableCardPayment.UseVisualStyleBackColor = false;
            this.chkDisableCardPayment.CheckedChanged += new System.EventHandler(this.chkDisableCardPayment_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(9, 417);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 16);
            this.label5.TabIndex = 233;
            this.label5.Text = "Delivery Charge";
            // 
            // btnSetDeliveryCharge
            // 
            this.btnSetDeliveryCharge.ButtonValue = null;
            this.btnSetDeliveryCharge.ControlCode = null;
            this.btnSetDeliveryCharge.Location = new System.Drawing.Point(170, 414);
            this.btnSetDeliveryCharge.Name = "btnSetDeliveryCharge";
            this.btnSetDeliveryCharge.Size = new System.Drawing.Size(39, 28);
            this.btnSetDeliveryCharge.TabIndex = 211;
            this.btnSetDeliveryCharge.Text = "Set";
            this.btnSetDeliveryCharge.UseVisualStyleBackColor = true;
            this.btnSetDeliveryCharge.Click += new System.EventHandler(this.btnSetDeliveryCharge_Click);
            // 
            // chkDisablePaymentPopupForCreditParties
            // 
            this.chkDisablePaymentPopupForCreditParties.AutoFoucsToNextControl = true;
            this.chkDisablePaymentPopupForCreditParties.AutoSize = true;
            this.chkDisablePaymentPopupForCreditParties.BackColor = System.Drawing.Color.Transparent;
            this.chkDisablePaymentPopupForCreditParties.ControlCode = null;
            this.chkDisablePaymentPopupForCreditParties.ControlValue = null;
            this.chkDisablePaymentPopupForCreditParties.Location = new System.Drawing.Point(12, 235);
            this.chkDisablePaymentPopupForCreditParties.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDisablePaymentPopupForCreditParties.Name = "chkDisablePaymentPopupForCreditParties";
            this.chkDisablePaymentPopupForCreditParties.Size = new System.Drawing.Size(261, 20);
            this.chkDisablePaymentPopupForCreditParties.TabIndex = 219;
            this.chkDisablePaymentPopupForCreditParties.Text = "Disable Payment Popup For Credit Parties";
            this.chkDisablePaymentPopupForCreditParties.UseVisualStyleBackColor = false;
            this.chkDisablePaymentPopupForCreditParties.CheckedChanged += new System.EventHandler(this.chkDisablePaymentPopupForCreditParties_CheckedChanged);
            // 
            // txtDeliveryCharge
            // 
            this.txtDeliveryCharge.AllowEmptyString = true;
            this.txtDeliveryCharge.AutoFocusToPreviousControl = true;
            this.txtDeliveryCharge.AutoFoucsToNextControl = true;
            this.txtDeliveryCharge.ControlCode = null;
            this.txtDeliveryCharge.ControlValue = null;
            this.txtDeliveryCharge.HideSelection = false;
            this.txtDeliveryCharge.Location = new System.Drawing.Point(112, 416);
            this.txtDeliveryCharge.Name = "txtDeliveryCharge";
            this.txtDeliveryCharge.Size = new System.Drawing.Size(52, 23);
            this.txtDeliveryCharge.TabIndex = 234;
            this.txtDeliveryCharge.Text = "0";
            this.txtDeliveryCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtProductviewHeight
            // 
            this.txtProductviewHeight.AllowEmptyString = true;
            this.txtProductviewHeight.AutoFocusToPreviousControl = true;
            this.txtProductviewHeight.AutoFoucsToNextControl = true;
            this.txtProductviewHeight.ControlCode = null;
            this.txtProductviewHeight.ControlValue = null;
            this.txtProductviewHeight.HideSelection = false;
            this.txtProductviewHeight.Location = new System.Drawing.Point(130, 353);
            this.txtProductviewHeight.Name = "txtProductviewHeight";
            this.txtProductviewHeight.Size = new System.Drawing.Size(69, 23);
            this.txtProductviewHeight.TabIndex = 226;
            this.txtProductviewHeight.Text = "0";
            this.txtProductviewHeight.TextChanged += new System.EventHandler(this.TxtProductviewHeight_TextChanged);
            // 
            // chkHideBilingOption
            // 
            this.chkHideBilingOption.AutoFoucsToNextControl = true;
            this.chkHideBilingOption.AutoSize = true;
            this.chkHideBilingOption.BackColor = System.Drawing.Color.Transparent;
            this.chkHideBilingOption.ControlCode = null;
            this.chkHideBilingOption.ControlValue = null;
            this.chkHideBilingOption.Location = new System.Drawing.Point(422, 262);
            this.chkHideBilingOption.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHideBilingOption.Name = "chkHideBilingOption";
            this.chkHideBilingOption.Size = new System.Drawing.Size(130, 20);
            this.chkHideBilingOption.TabIndex = 232;
            this.chkHideBilingOption.Text = "Hide Billing Option";
            this.chkHideBilingOption.UseVisualStyleBackColor = false;
            this.chkHideBilingOption.CheckedChanged += new System.EventHandler(this.chkHideBilingOption_CheckedChanged);
            // 
            // chkDisableAutoIncrementQty
            // 
            this.chkDisableAutoIncrementQty.AutoFoucsToNextControl = true;
            this.chkDisableAutoIncrementQty.AutoSize = true;
            this.chkDisableAutoIncrementQty.BackColor = System.Drawing.Color.Transparent;
            this.chkDisableAutoIncrementQty.ControlCode = null;
            this.chkDisableAutoIncrementQty.ControlValue = null;
            this.chkDisableAutoIncrementQty.Location = new System.Drawing.Point(422, 290);
            this.chkDisableAutoIncrementQty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDisableAutoIncrementQty.Name = "chkDisableAutoIncrementQty";
            this.chkDisableAutoIncrementQty.Size = new System.Drawing.Size(183, 20);
            this.chkDisableAutoIncrementQty.TabIndex = 232;
            this.chkDisableAutoIncrementQty.Text = "Disable Auto Increment Qty";
            this.chkDisableAutoIncrementQty.UseVisualStyleBackColor = false;
            this.chkDisableAutoIncrementQty.CheckedChanged += new System.EventHandler(this.chkDisableAutoIncrementQty_CheckedChanged);
            // 
            // frmOtherSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 458);
            this.Controls.Add(this.txtDeliveryCharge);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkHideBilingOption);
            this.Controls.Add(this.chkDisableAutoIncrementQty);
            this.Controls.Add(this.chkDisableCardPayment);
            this.Controls.Add(this.btnBrowseImageLocation);
            this.Controls.Add(this.txtImageLocation);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.chkDirectBilling);
            this.Controls.Add(this.btbSetProductHeight);
            this.Controls.Add(this.txtProductviewHeight);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbProductViewStyle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery);
            this.Controls.Add(this.chkEnableReprintConfirmation);
            this.Controls.Add(this.chkEnableCounterShift);
            this.Controls.Add(this.chkDisablePaymentPopupForCreditParties);
            this.Controls.Add(this.chkEnablePaylaterOption);
            this.Controls.Add(this.chkSettleBillWithLastSelectedEmployee);
            this.Controls.Add(this.chkShowRateBeforeTax);
            this.Controls.Add(this.chkProductSeclectionComboModel);
            this.Controls.Add(this.chkEnableCodeSearchFilter);
            this.Controls.Add(this.chkShowWaitersAftersave);
            this.Controls.Add(this.chkShowTakeAwayinKOTPC);
            this.Controls.Add(this.chkShowDeliveryInKOTPC);
            this.Controls.Add(this.btnSetDeliveryCharge);
            this.Controls.Add(this.btnSetServType);
            this.Controls.Add(this.cbEatType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkDonotshowPaymentPopupinBilling);
            this.Controls.Add(this.chkprintKitchenWisePrintWhenBill);
            this.Controls.Add(this.chkprintKitchenWisePrintWhenOrder);
            this.Controls.Add(this.chkPrintKOTWhileOrder);
            this.Controls.Add(this.chkPrintKOTWhileDirectBilling);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOtherSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Other Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.CheckBox chkPrintKOTWhileDirectBilling;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintKOTWhileOrder;
        private ZenbeVia.Windows.Forms.CheckBox chkprintKitchenWisePrintWhenOrder;
        private ZenbeVia.Windows.Forms.CheckBox chkprintKitchenWisePrintWhenBill;
        private ZenbeVia.Windows.Forms.CheckBox chkDonotshowPaymentPopupinBilling;
        private ZenbeVia.Windows.Forms.Label label1;
        public ZenbeVia.Windows.Forms.ComboBox cbEatType;
        private ZenbeVia.Windows.Forms.Button btnSetServType;
        private ZenbeVia.Windows.Forms.CheckBox chkShowDeliveryInKOTPC;
        private ZenbeVia.Windows.Forms.CheckBox chkShowTakeAwayinKOTPC;
        private ZenbeVia.Windows.Forms.CheckBox chkShowWaitersAftersave;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableCodeSearchFilter;
        private ZenbeVia.Windows.Forms.CheckBox chkProductSeclectionComboModel;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private ZenbeVia.Windows.Forms.CheckBox chkSettleBillWithLastSelectedEmployee;
        private ZenbeVia.Windows.Forms.CheckBox chkEnablePaylaterOption;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableCounterShift;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableReprintConfirmation;
        private ZenbeVia.Windows.Forms.CheckBox chkReplaceOrderTakenEmployeeByDeliveryEmployeeInDelivery;
        public ZenbeVia.Windows.Forms.ComboBox cbProductViewStyle;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private TouchTextBox3 txtProductviewHeight;
        private ZenbeVia.Windows.Forms.Button btbSetProductHeight;
        private ZenbeVia.Windows.Forms.CheckBox chkDirectBilling;
        private ZenbeVia.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtImageLocation;
        private ZenbeVia.Windows.Forms.Button btnBrowseImageLocation;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private ZenbeVia.Windows.Forms.CheckBox chkDisableCardPayment;
        private TouchTextBox3 txtDeliveryCharge;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Button btnSetDeliveryCharge;
        private ZenbeVia.Windows.Forms.CheckBox chkDisablePaymentPopupForCreditParties;
        private ZenbeVia.Windows.Forms.CheckBox chkHideBilingOption;
        private ZenbeVia.Windows.Forms.CheckBox chkDisableAutoIncrementQty;
    }
}
