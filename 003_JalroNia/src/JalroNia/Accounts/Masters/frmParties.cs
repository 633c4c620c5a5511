/*
 * Enters a new party or edits an existing one in a Windows form, and for a new party also creates
 * its account ledger and, when there is a positive opening balance, an opening voucher. A
 * constructor picks new-entry or edit mode, InitializeForms fills the code box and the combos, and
 * LoadPartyDetails copies an existing Parties object into the controls. On save, btnSave_Click
 * validates and then calls Save or Edit; each of these opens a database transaction that
 * btnSave_Click commits on a nonzero result and rolls back otherwise. The photo and two attached
 * documents are kept as byte arrays until save, and a project tab lists, adds and deletes projects
 * of an already saved party. Message, caption and comparison strings are obtained through Str from
 * numeric ids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using CydaVo.Masters;
using CydaVo.Transactions;
using JalroNia.General;
using JalroNia.Inventory.Masters;
using Button = ZenbeVia.Windows.Forms.Button;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using Form = ZenbeVia.Windows.Forms.Form;
using Label = ZenbeVia.Windows.Forms.Label;
using LinkLabel = ZenbeVia.Windows.Forms.LinkLabel;
using PictureBox = ZenbeVia.Windows.Forms.PictureBox;
using TabControl = ZenbeVia.Windows.Forms.TabControl;
using TabPage = System.Windows.Forms.TabPage;
using TextBox = ZenbeVia.Windows.Forms.TextBox;


namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Mode flags and database ids are held in fields shared by the load, save, voucher and project
    /// handlers; the controls themselves are built in InitializeComponent.
    /// </summary>
    public class frmParties : Form
    {
        /// <summary>
        /// False for a new party. Only the constructor that takes a Parties object sets it to true,
        /// and btnSave_Click reads it to choose Edit over Save.
        /// </summary>
        private bool isEdit;
        /// <summary>
        /// Id of the party being edited; it is 0 for a new entry and after ClearControls.
        /// btnSaveProject_Click does nothing while it is 0, and btnSave_Click assigns Save's result
        /// to it.
        /// </summary>
        private long PartyID;
        /// <summary>
        /// Ledger linked to the party. It is loaded from the edited object or set from the id that
        /// AccountLedgers.Save returns, and the opening voucher detail and
        /// updateAccLedgersTransMasterID read it.
        /// </summary>
        private long LedgerID;
        /// <summary>
        /// Party kind passed to the constructor. It is compared with looked-up strings to choose
        /// the ledger type, default group and window title, and it is stored on the saved party.
        /// </summary>
        private string partyType;
        /// <summary>
        /// Path of the last photo file picked through lblUploadPhoto; saving reads the image from
        /// the picture box, not from this path.
        /// </summary>
        public string PPhoto;
        /// <summary>
        /// Id of the opening-balance voucher master created during Save, or 0 when there is none.
        /// While it is 0, insertAccTransactionMaster fetches a fresh voucher number, and
        /// btnSave_Click links it to the ledger only when it is above 0.
        /// </summary>
        private long AccTransMasterID;
        /// <summary>
        /// Voucher prefix and number, filled by reference from Vouchers.getLastVoucherNumber and
        /// copied onto the voucher master; ClearControls resets both.
        /// </summary>
        string vprifix;
        long vNum;
        /// <summary>
        /// When true, a successful new save also closes the form instead of leaving it open for the
        /// next entry.
        /// </summary>
        bool SinglEntry;
        /// <summary>
        /// Party name as it was loaded for edit; the user-action log records it next to the new
        /// name.
        /// </summary>
        string PreviousName;
        /// <summary>
        /// Id of the project row shown in the project boxes, 0 after btnClearProject_Click. Save
        /// and Edit declare locals with the same name that hide this field inside those methods.
        /// </summary>
        private long ProjectID;
        /// <summary>
        /// Raw bytes of the two attached documents, read from disk by the browse buttons or loaded
        /// from the party. Null means no document, and a null buffer is saved as a one-byte array.
        /// </summary>
        private byte[] Document1, Document2;
        /// <summary>
        /// Public field. After the category dialog, which is handed this form, closes,
        /// btnPartCat_Click selects this id when it is nonzero and then resets it to 0.
        /// </summary>
        public long NewPartCatID;
        /// <summary>
        /// Camera helper that draws into PbPartyImg once InitializeWebCam has been given the box.
        /// </summary>
        private WebCam webcam = new WebCam();
        /// <summary>
        /// True from the first camera start until a stop. It decides between Start and Continue in
        /// lnkWebCam_LinkClicked and whether FormClosing must stop the camera.
        /// </summary>
        private bool IsWebCamStarted;

        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private CheckBox chkActive;
        private LineSeprator lineSeprator2;
        private ClearButton btnClear;
        private CloseButton btnClose;
        private SaveButton btnSave;
        private DesignButton designButton1;
        private TextBox txtEmail;
        private Label lblEmail;
        private TextBox txtWebsite;
        private Label lblWebsite;
        private Label label3;
        private Label label4;
        private DateTimePicker dtpStartDate;
        private DateTimePicker dtpExpiryDate;
        private Label label8;
        private Label label9;
        private PriceCategoryCombo cbPriceCategory;
        private FormTypeCombo cbFormType;
        private ProjectSiteCombo cbProjectSite;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Label label20;
        /// <summary>
        /// Category list filled by loadPartcategoryCombo; ValidateControls refuses to save when its
        /// text is empty.
        /// </summary>
        private ComboBox cbPartyCategory;
        protected internal costCenterCombo cbCostCenter;
        private PriceCategoryCombo cbpriceCategory1;
        private FormTypeCombo cbformType1;
        private Label label5;
        private SalesRouteCombo cbSalesRoute;
        private TabControl tabMain;
        private TabPage tbCustomer;
        /// <summary>
        /// Two-item side selector for the opening balance. Index 0 books the amount as a debit on
        /// the party ledger, and any other index books it as a credit.
        /// </summary>
        private ComboBox cbDr;
        private Label lblOB;
        /// <summary>
        /// Opening balance. Only Save uses it, for a new party, and the edit constructor hides it.
        /// </summary>
        private NumericTextBox txtOpeningBalance;
        private NumericTextBox txtCreditAmount;
        private IntegerTextBox txtCreditDay;
        private Label label2;
        private Label label1;
        private TextBox txtMobilePhone;
        private Label lblMobilePhone;
        private TextBox txtAddress1;
        private Label lblAddress1;
        /// <summary>
        /// Ledger combo, disabled by the constructor. txtName_TextChanged sets its text to the
        /// party name, and Save and Edit use that text as the ledger name.
        /// </summary>
        private AccLedgerCombo cbLedger;
        private ComboBox cbGroups;
        private Label label12;
        private Label label18;
        private Label label17;
        private TextBox txtDisplayName;
        private Label lblDisplayName;
        private Label label10;
        private TextBox txtName;
        private Label lblName;
        private Label lblLedgerName;
        private Label label7;
        /// <summary>
        /// Party code, which Save also writes as the ledger code of a new party.
        /// </summary>
        private TextBox txtCode;
        private Label lblCode;
        private TabPage tabPage2;
        private Label label14;
        private LinkLabel lblUploadPhoto;
        private LinkLabel lnkWebCam;
        private PictureBox PbPartyImg;
        private TextBox txtFax;
        private Label lblFax;
        private TextBox txtContactPhone;
        private Label lblContactPhone;
        private TextBox txtAddress4;
        private Label lblAddress4;
        private TextBox txtAddress3;
        private Label lblAddress3;
        private TextBox txtWorkPhone;
        private Label lblWorkPhone;
        private TextBox txtOfficePhone;
        private Label lblOfficePhone;
        private TextBox txtAddress2;
        private Label lblAddress2;
        private Button btnPartCat;
        private NumericTextBox txtVisitSequence;
        private Label label6;
        private CheckBox chkBillwiseApplicable;
        private TextBox txtCRNumber;
        private Label label13;
        private TextBox txtTAX;
        private Label label11;
        private CheckBox chkIsCommon;
        private Label label25;
        private TextBox txtBankRemarks2;
        private Label label22;
        private TextBox txtbankAccName2;
        private Label label23;
        private TextBox txtBankAccNumber2;
        private Label label24;
        private TextBox txtBankRemarks1;
        private Label label21;
        private TextBox txtbankAccName1;
        private Label label19;
        private TextBox txtBankAccNumber1;
        private Label label16;
        private Label label15;
        private Button btnBrowseDocument2;
        private Button btnBrowseDocument1;
        private Label label27;
        private Label label26;
        private LinkLabel lnkDocument2;
        private LinkLabel lnkDocument1;
        private CheckBox chkStopCredit;
        private Button btnPrintLabel;
        private TabPage tabProjects;
        private TextBox txtProjectAddress2;
        private Label label28;
        private TextBox txtProjectAddress1;
        private Label label29;
        private TextBox txtProjectAddress3;
        private Label label30;
        private TextBox txtProjectName;
        private Label label31;
        /// <summary>
        /// Project grid bound to the first table returned by Projects.LoadProjects; dgvProject is
        /// its read-only view.
        /// </summary>
        public GridControl gdProject;
        public GridView dgvProject;
        private ClearButton btnClearProject;
        private SaveButton btnSaveProject;
        private DeleteButton btnDeleteProject;
        private TextBox txtArabicName;
        private Label label32;

        /// <summary>
        /// Resolves a numeric id to a string through an external table. Every message, caption,
        /// file filter and comparison string in the form comes through here.
        /// </summary>
        private static string Str(int id)
        {
            return lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(id);
        }

        /// <summary>
        /// Opens the form for a new party. Fields are reset before InitializeComponent,
        /// InitializeForms then fills the code and the combos, and only after that is SinglEntry
        /// taken from the argument. The projects tab is always removed here; btnSaveProject_Click
        /// refuses to save projects while PartyID is 0.
        /// </summary>
        public frmParties(string partyType1, bool isSinglEntry = false)
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK();
            isEdit = false;
            PartyID = 0;
            LedgerID = 0;
            PPhoto = "";
            AccTransMasterID = 0;
            vprifix = "";
            vNum = 0;
            SinglEntry = false;
            ProjectID = 0;
            NewPartCatID = 0;
            partyType = partyType1;
            InitializeComponent();
            InitializeForms();
            SinglEntry = isSinglEntry;
            isEdit = false;
            cbLedger.Enabled = false;

            // For the party type matching this looked-up string, a sales route already chosen
            // elsewhere (General.SELECTEDSALESROUTID above 0) is preselected.
            if ((partyType == Str(unchecked(-1245844810 - 905989638) ^ 2143107936)) &&
                (General.SELECTEDSALESROUTID > 0))
            {
                cbSalesRoute.SelectedValue = General.SELECTEDSALESROUTID;
            }

            tabMain.TabPages.Remove(tabProjects);
        }

        /// <summary>
        /// Checks the inputs before Save or Edit. On failure it shows a message and returns false,
        /// and the fields stay as typed except for the trimmed tax number.
        /// </summary>
        bool ValidateControls()
        {
            // A party category must be chosen or typed; empty combo text stops the save.
            if (cbPartyCategory.Text == "")
            {
                General.ShowErrorMessage(
                    Str(1070534258 ^ 1069840742),
                    MultiLang.GetLangText(1041), MultiLang.GetLangText(1029), MultiLang.GetLangText(1000));



                return false;
            }

            // The tax-number checks apply only when the main settings country id is 1.
            if (Settings.MainSettings.CountryID == 1)
            {
                // Trimming writes back into the box, so leading and trailing spaces are removed
                // even when validation passes.
                txtTAX.Text = txtTAX.Text.Trim();
                if (txtTAX.Text != "")
                {
                    // The number is rejected only when all three tests fail together: the length
                    // is not 15, the first character differs from one looked-up string, and the
                    // last character differs from another. A 15-character value therefore always
                    // passes. Substring cannot go out of range here because the text is non-empty.
                    if ((txtTAX.Text.Length != 15) && (txtTAX.Text.Substring(0, 1) != Str(-256082568 ^ -256082378)) && (txtTAX.Text.Substring(txtTAX.Text.Length - 1, 1) != Str(~2075076331 ^ -2075076006)))
                    {
                        General.ShowMessageBox(
                            Str(-1721252522 >> 3 ^ -215511158),
                            Str(-1369132047 ^ -1368407005),
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            return true;
        }



        /// <summary>
        /// Opens the form on an existing party. The ids come from obj before InitializeComponent
        /// runs. LoadPartyDetails runs after InitializeForms so its values replace the defaults
        /// that InitializeForms set, including the generated code; isEdit is set only after
        /// loading.
        /// </summary>
        public frmParties(Parties obj, string partyType1)
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK();
            isEdit = false;
            PartyID = 0;
            LedgerID = 0;
            PPhoto = "";
            AccTransMasterID = 0;
            vprifix = "";
            vNum = 0;
            SinglEntry = false;
            ProjectID = 0;
            NewPartCatID = 0;
            PartyID = obj.PartyID;
            LedgerID = obj.LedgerID;
            partyType = partyType1;
            InitializeComponent();
            InitializeForms();
            LoadPartyDetails(obj);
            isEdit = true;

            // The opening-balance controls are hidden in edit mode, because only Save for a new
            // party books an opening voucher.
            txtOpeningBalance.Visible = false;
            lblOB.Visible = false;
            cbDr.Visible = false;
            // With project sites enabled, the party's projects are loaded, the entry boxes are
            // cleared and no grid row is focused; otherwise the tab is removed.
            if (Settings.AccountsSettings.MaintainProjectSite)
            {
                LoadProjects(PartyID);
                btnClearProject_Click(null, null);
                dgvProject.FocusedRowHandle = -1;
            }
            else
            {
                tabMain.TabPages.Remove(tabProjects);
            }
        }



        /// <summary>
        /// Shared setup run by both constructors and by ClearControls. It proposes the next code
        /// and refreshes sales routes. Party categories load before account groups because
        /// loadAccountGroups sets the category text only when that list already has items.
        /// </summary>
        void InitializeForms()
        {
            txtName.Focus();
            getNextPartCode();
            cbPartyCategory.Enabled = true;
            cbSalesRoute.RefreshSalesRoute();
            loadPartcategoryCombo();


            loadAccountGroups();
            PbPartyImg.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        /// <summary>
        /// Binds the grid to table 0 of the dataset that Projects.LoadProjects returns for the
        /// given party.
        /// </summary>
        void LoadProjects(long _PartyID)
        {
            Projects po = new Projects();
            DataSet ds = po.LoadProjects(_PartyID);
            gdProject.DataSource = ds.Tables[0];
            
        }

        /// <summary>
        /// Configures the ledger combo and the group list by party type. The matching type gets one
        /// ledger type, group index 0 and one category text; any other type gets the other ledger
        /// type, group index 1 and another category text. In both cases the group finally selected
        /// is the id looked up by a code string, so the index is only an interim choice. Exceptions
        /// are ignored, which keeps whatever was set before the failure.
        /// </summary>
        void loadAccountGroups()
        {
            long cmbSelectedID = 0;
            try
            {
                if (partyType == Str(-694858977 ^ -694751191)) //if SUpplier
                {
                    cbLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                    cbLedger.refreshAccountLedgers();
                    AccountGroups accGrps = new AccountGroups();
                    accGrps.LoadAccGroupsToDropdown(ref cbGroups);
                    if (cbGroups.Items.Count > 0) cbGroups.SelectedIndex = 0;
                    if (cbPartyCategory.Items.Count > 0)
                        cbPartyCategory.Text = Str(145833670 ^ 146049194);
                    AccountGroups groups = new AccountGroups();
                    cmbSelectedID = groups.LoadAccGroupsByIDByCode(Str(unchecked(-1723587819 - -407984809) ^ -1315094572));
                    cbGroups.SelectedValue = cmbSelectedID;
                }
                else //if customer
                {
                    cbLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                    cbLedger.refreshAccountLedgers();
                    AccountGroups accGrps = new AccountGroups();
                    accGrps.LoadAccGroupsToDropdown(ref cbGroups);
                    if (cbGroups.Items.Count > 0) cbGroups.SelectedIndex = 1;
                    if (cbPartyCategory.Items.Count > 0) cbPartyCategory.Text = Str(-1983204805 ^ -1983237325);
                    AccountGroups groups = new AccountGroups();
                    cmbSelectedID = groups.LoadAccGroupsByIDByCode(Str(1560881942 ^ 1560904554));
                }
                // The first ledger is selected if there is one; txtName_TextChanged replaces its
                // text once a name is typed.
                if (cbLedger.Items.Count > 0) cbLedger.SelectedIndex = 0;
                if (cbGroups.Items.Count > 0)
                {
                    cbGroups.SelectedValue = cmbSelectedID;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Fills the category combo through PartyCategory; any exception is ignored.
        /// </summary>
        void loadPartcategoryCombo()
        {
            try
            {
                PartyCategory cat = new PartyCategory();
                cat.LoadPartyCategoryToDropdown(ref cbPartyCategory);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Proposes the larger of the next party code and the next ledger code, because Save reuses
        /// this code as the ledger code and rejects one that already exists. With next party code
        /// 105 and next ledger code 210, the box shows 210; equal values show that same number. On
        /// an exception the box keeps its text.
        /// </summary>
        void getNextPartCode()
        {
            try
            {
                Parties p = new Parties();
                long nextPartyCode = p.GetNextPartyCode();
                AccountLedgers l = new AccountLedgers();
                long nextLedgerCode = l.GetNextLedgerCode();
                if (nextPartyCode > nextLedgerCode)
                {
                    txtCode.Text = nextPartyCode.ToString();
                }
                else
                {
                    txtCode.Text = nextLedgerCode.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets the form for another new entry after a save or on Clear. Ids, the voucher prefix
        /// and number, the photo and the document buffers are emptied, the project boxes are
        /// cleared and the grid is unbound, and combos go back to their first item. InitializeForms
        /// then proposes a fresh code and applies the default group and category again.
        /// </summary>
        void ClearControls()
        {
            txtCode.Text = "";
            txtName.Text = "";
            txtMobilePhone.Text = "";
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            txtAddress3.Text = "";
            txtAddress4.Text = "";
            txtCode.Text = "";
            txtContactPhone.Text = "";
            txtCreditAmount.Text = "";
            txtCreditDay.Text = "";
            txtDisplayName.Text = "";
            txtEmail.Text = "";
            txtFax.Text = "";
            AccTransMasterID = 0;
            chkStopCredit.Checked = false;
            vprifix = "";
            vNum = 0;
            LedgerID = 0;
            PartyID = 0;
            txtWorkPhone.Text = "";
            txtWebsite.Text = "";
            txtOfficePhone.Text = "";
            txtTAX.Text = "";
            txtCRNumber.Text = "";
            txtOpeningBalance.Text = "";
            PbPartyImg.Image = null;

            Document1 = Document2 = null;

            txtBankAccNumber1.Text = txtbankAccName1.Text = txtBankRemarks1.Text = "";
            txtBankAccNumber2.Text = txtbankAccName2.Text = txtBankRemarks2.Text = "";
            // Both document links get the same looked-up text, which Save later stores as the
            // document names.
            lnkDocument2.Text = lnkDocument1.Text = Str(-539000883 ^ 181166269 ^ -719820940);
            btnClearProject_Click(null, null);
            gdProject.DataSource = null;
            // Invalidate makes the picture box repaint now that its image is null.
            PbPartyImg.Invalidate();
            if (cbformType1.Items.Count > 0) cbformType1.SelectedIndex = 0;
            if (cbLedger.Items.Count > 0) cbLedger.SelectedIndex = 0;
            if (cbpriceCategory1.Items.Count > 0) cbpriceCategory1.SelectedIndex = 0;
            if (cbSalesRoute.Items.Count > 0) cbSalesRoute.SelectedIndex = 0;
            if (cbGroups.Items.Count > 0) cbGroups.SelectedIndex = 0;
             
            chkActive.Checked = true;
            // Clearing the name above fires txtName_TextChanged, and its validate call disables
            // Save while the code is empty, so Save is enabled again here before InitializeForms
            // refills the code.
            btnSave.Enabled = true;
            InitializeForms();
        }

        /// <summary>
        /// Creates the ledger and the party for a new entry inside a transaction it opens;
        /// btnSave_Click commits on 1 and rolls back on 0. The ledger is saved first so its id can
        /// be stored on the party. The opening voucher is booked before the party, so a voucher
        /// failure aborts the whole entry. Any exception returns 0.
        /// </summary>
        int Save()
        {

            DB.BeginTrans("");
            try 
            {
                long SalesRouteID = 0;
                long PriceCategoryID = 0;
                long FormTypeID = 0;
                long ProjectID = 0;
                long AccTransactionID = 0;
                
                // A ledger name already in use ends the save with 0; the name is the ledger combo
                // text, which follows the typed party name.
                if (checkLedgerNameExist() == false)
                {
                    AccountLedgers led = new AccountLedgers();
                    led.AccGroupID = long.Parse(cbGroups.SelectedValue.ToString());
                    // The party code doubles as the ledger code, so an existing ledger code stops
                    // the save after a message, with the transaction rolled back here before
                    // returning.
                    if (checkLedgeCodeExist() == true)
                    {
                        led.LedgerCode = led.GetNextLedgerCode().ToString();
                        General.ShowMessageBox(Str(187601191 >> 3 ^ 24029702),
                            "", MessageBoxButtons.OK,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        DB.RollbackTrans();
                        return 0;
                    }
                    led.LedgerCode = txtCode.Text;
                    led.AliasName = txtDisplayName.Text;
                    led.Editable = false;
                    led.Deletable = false;
                    led.IsBillwiseApplicable = chkBillwiseApplicable.Checked;
					led.remarks = "";
                    led.IsIncomeLedger = false;
                    led.IsActive = chkActive.Checked;
                    led.Isprotected = false;
                    led.IsCommon = chkIsCommon.Checked;
                    led.AccTransactionID = 0;
                    led.ArabicName = txtArabicName.Text;
                    // The ledger is named from the combo text, which txtName_TextChanged keeps
                    // equal to the typed party name.
                    led.LedgerName = cbLedger.Text.ToString();
                    LedgerID = led.Save();
                    if (LedgerID > 0)
                    {
                        // The text is parsed after a looked-up prefix is put in front of it. Only
                        // a result above zero books an opening voucher, and a parse exception goes
                        // to the catch and returns 0.
                        if (double.Parse(Str(586915885 ^ 586917023) + txtOpeningBalance.Text) > 0)
                        {
                                AccTransactionID = Convert.ToInt32(insertAccTransactionMaster());
                                // A failed voucher resets AccTransMasterID so btnSave_Click does
                                // not try to link it, and Save reports failure.
                                if (AccTransactionID == 0)
                                {
                                    AccTransMasterID = 0;
                                    return 0;
                                }
                        }
                        else 
                                AccTransactionID = Convert.ToInt32(LedgerID);
                    }
                    else
                        return 0;


                }
                else { return 0; }

                // Convert.ToInt32 of a null SelectedValue gives 0, so an empty combo leaves the
                // matching id at 0.
                if (Convert.ToInt32(cbformType1.SelectedValue) > 0)
                    FormTypeID = long.Parse(cbformType1.SelectedValue.ToString());
                if (Convert.ToInt32(cbpriceCategory1.SelectedValue) > 0)
                    PriceCategoryID = long.Parse(cbpriceCategory1.SelectedValue.ToString());
                if (Convert.ToInt32(cbSalesRoute.SelectedValue) > 0)
                    SalesRouteID = long.Parse(cbSalesRoute.SelectedValue.ToString());
                // Empty credit boxes are given a looked-up default text before conversion, so
                // Convert never sees an empty string; the boxes keep that text afterwards.
                if (txtCreditAmount.Text == "")
                    txtCreditAmount.Text = Str(1201657108 >> 5 ^ 37550618);
                if (txtCreditDay.Text == "")
                    txtCreditDay.Text = Str(679400795 ^ 1691153376 ^ 1286742537);

                Parties par = new Parties();
                par.IsCommon = chkIsCommon.Checked;
                par.PartyName = txtName.Text;
                par.LedgerID = LedgerID;
                par.PartyCode = txtCode.Text;
                par.DisplayName = txtDisplayName.Text;
                par.Address1 = txtAddress1.Text;
                par.Address2 = txtAddress2.Text;
                par.Address3 = txtAddress3.Text;
                par.Address4 = txtAddress4.Text;
                par.OfficePhone = txtOfficePhone.Text;
                par.WorkPhone = txtWorkPhone.Text;
                par.MobilePhone = txtMobilePhone.Text;
                par.ContactPhone = txtContactPhone.Text;
                par.FaxNumber = txtFax.Text;
                par.WebURL = txtWebsite.Text;
                par.Email = txtEmail.Text;
                par.BillwiseBillApplicable = chkBillwiseApplicable.Checked;
                par.CreditDays = Convert.ToInt32(txtCreditDay.Text);
                par.CreditAmount = Convert.ToDouble(txtCreditAmount.Text);
                par.PriceCategoryID = PriceCategoryID;
                par.FormTypeID = FormTypeID;
                // getImage returns null when the box has no image. In that case, and for each
                // missing document below, a one-byte array holding 32 is stored, so these columns
                // never receive null.
                par.PartyPhoto = getImage(PbPartyImg);
                if (par.PartyPhoto == null)
                {
                    byte[] dt = { 32 };
                    par.PartyPhoto = dt;
                }
                par.StartDate = dtpStartDate.Value;
                par.ExpiryDate = dtpExpiryDate.Value;
                par.IsActive = chkActive.Checked;
                par.TaxNumber = txtTAX.Text;
                par.CSTNumber = txtCRNumber.Text;
                par.PartyType = partyType;
                // Category and sales-route ids are parsed from a looked-up prefix joined to the
                // combo value. A null SelectedValue throws here, and Save returns 0 through the
                // catch.
                par.PartyCategoryID = Convert.ToInt64(Str(-1731946782 ^ -1731947952) + cbPartyCategory.SelectedValue.ToString());
                par.SalesRouteID = Convert.ToInt64(Str(-504994677 ^ -504995783) + cbSalesRoute.SelectedValue.ToString());
                par.VisitSeq = General.Val(txtVisitSequence.Text);
                par.Stopcredit = chkStopCredit.Checked;
                par.BankAcNumber1 = txtBankAccNumber1.Text;
                par.BankAcName1 = txtbankAccName1.Text;
                par.BankDetails1 = txtBankRemarks1.Text;
                par.BankAcNumber2 = txtBankAccNumber2.Text;
                par.BankAcName2 = txtbankAccName2.Text;
                par.BankDetails2 = txtBankRemarks2.Text;
                // The saved document names are the link texts, set by the browse buttons or by
                // ClearControls.
                par.DocumentName1 = lnkDocument1.Text;
                par.DocumentName2 = lnkDocument2.Text;
                par.ArabicName = txtArabicName.Text;
                if (Document1 != null)
                {
                    par.Document1 = Document1;
                }
                else
                {
                    byte[] dt = { 32 };
                    par.Document1 = dt;
                }

                if (Document2 != null)
                {
                    par.Document2 = Document2;
                }
                else
                {
                    byte[] dt = { 32 };
                    par.Document2 = dt;
                }
                // When Parties.Save returns 0, a message is shown and Save returns 0; the caller's
                // rollback then also undoes the ledger and voucher written earlier.
                if (par.Save() == 0)
                {
                    General.ShowMessageBox(Str(unchecked(-(1538497352)) ^ -1538472996), "", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }
                
                return 1;

            }
            catch (Exception ex)
            {
            }

            return 0;
        }




        /// <summary>
        /// Updates an existing party inside a transaction it opens; btnSave_Click commits on 1 and
        /// rolls back on 0. The ledger selected in the combo is reused. With no selection, a ledger
        /// is saved under the next ledger code with the combo text as its name, and its returned id
        /// replaces LedgerID. Any exception returns 0.
        /// </summary>
        int Edit()
        {

            DB.BeginTrans("");
            

            try 
            {
                long SalesRouteID = 0;
                long PriceCategoryID = 0;
                long FormTypeID = 0;
                long ProjectID = 0;
                long AccTransactionID = 0;

                // A negative SelectedIndex means no listed ledger is selected, for example when
                // the combo text copied from the name matches no item.
                if (!(cbLedger.SelectedIndex < 0))
                    LedgerID = long.Parse(cbLedger.SelectedValue.ToString());
                else
                {
                    // A ledger is created only when no ledger already has that name; otherwise
                    // Edit returns 0.
                    if (checkLedgerNameExist() == false)
                    {
                        AccountLedgers led = new AccountLedgers();
                        led.AccGroupID = long.Parse(cbGroups.SelectedValue.ToString());
                        led.LedgerCode = led.GetNextLedgerCode().ToString();
                        led.AliasName = txtDisplayName.Text;
                        led.Editable = false;
                        led.Deletable = false;
                        led.IsBillwiseApplicable = chkBillwiseApplicable.Checked;
						led.remarks = "";
                        led.IsIncomeLedger = false;
                        led.IsActive = chkActive.Checked;
                        led.Isprotected = false;
                        led.IsCommon = false;
                        led.AccTransactionID = 0;
                        led.LedgerName = cbLedger.Text.ToString();
                        led.ArabicName = txtArabicName.Text;
                        led.LedgerID = LedgerID;
                        LedgerID = led.Save();
                    }
                    else
                        return 0;
                }

                // These tests use SelectedIndex above 0, so the first item never sets the locals.
                // The party record below takes the form type and price category directly from
                // SelectedValue.
                if ((cbformType1.SelectedIndex) > 0)
                    FormTypeID = long.Parse(cbformType1.SelectedValue.ToString());
                if ((cbpriceCategory1.SelectedIndex) > 0)
                    PriceCategoryID = long.Parse(cbpriceCategory1.SelectedValue.ToString());
                if ((cbSalesRoute.SelectedIndex) > 0)
                    SalesRouteID = long.Parse(cbSalesRoute.SelectedValue.ToString());
                if (txtCreditAmount.Text == "")
                    txtCreditAmount.Text = Str(~886006903 ^ -886005958); 
                if (txtCreditDay.Text == "")
                    txtCreditDay.Text = Str(unchecked(-943309802 - 897154354) ^ -1840465322);

                Parties par = new Parties();
                par.PartyID = PartyID;
                par.PartyName = txtName.Text;
                par.LedgerID = LedgerID;
                par.PartyCode = txtCode.Text;
                par.DisplayName = txtDisplayName.Text;
                par.Address1 = txtAddress1.Text;
                par.Address2 = txtAddress2.Text;
                par.Address3 = txtAddress3.Text;
                par.Address4 = txtAddress4.Text;
                par.OfficePhone = txtOfficePhone.Text;
                par.WorkPhone = txtWorkPhone.Text;
                par.MobilePhone = txtMobilePhone.Text;
                par.ContactPhone = txtContactPhone.Text;
                par.FaxNumber = txtFax.Text;
                par.WebURL = txtWebsite.Text;
                par.Email = txtEmail.Text;
                par.BillwiseBillApplicable = chkBillwiseApplicable.Checked;
                par.CreditDays = Convert.ToInt32(txtCreditDay.Text);
                par.CreditAmount = Convert.ToDouble(txtCreditAmount.Text);
                par.PriceCategoryID = Convert.ToInt64(cbpriceCategory1.SelectedValue);
                par.FormTypeID = Convert.ToInt64(cbformType1.SelectedValue);
                par.PartyPhoto = getImage(PbPartyImg);
                if (par.PartyPhoto == null)
                {
                    byte[] dt = { 32 };
                    par.PartyPhoto = dt;
                }
                par.StartDate = dtpStartDate.Value;
                par.ExpiryDate = dtpExpiryDate.Value;
                par.IsActive = chkActive.Checked;
                par.IsCommon = chkIsCommon.Checked;
                par.TaxNumber = txtTAX.Text;
                par.CSTNumber = txtCRNumber.Text;
                // A null category value throws here and becomes a 0 result through the catch.
                par.PartyCategoryID = Convert.ToInt64(cbPartyCategory.SelectedValue.ToString());
                par.SalesRouteID = Convert.ToInt64(Str(-1615457486 ^ -1615456384) + cbSalesRoute.SelectedValue);
                par.Stopcredit = chkStopCredit.Checked;
                par.BankAcNumber1 = txtBankAccNumber1.Text;
                par.BankAcName1 = txtbankAccName1.Text;
                par.BankDetails1 = txtBankRemarks1.Text;
                par.BankAcNumber2 = txtBankAccNumber2.Text;
                par.BankAcName2 = txtbankAccName2.Text;
                par.BankDetails2 = txtBankRemarks2.Text;
                par.DocumentName1 = lnkDocument1.Text;
                par.DocumentName2 = lnkDocument2.Text;
                par.ArabicName = txtArabicName.Text;
                if (Document1 != null)
                {
                    par.Document1 = Document1;
                }
                else
                {
                    byte[] dt = { 32 };
                    par.Document1 = dt;
                }

                if (Document2 != null)
                {
                    par.Document2 = Document2;
                }
                else
                {
                    byte[] dt = { 32 };
                    par.Document2 = dt;
                }
                // When Parties.Edit returns 0, a message is shown and the edit fails, and the
                // caller's rollback removes any ledger created above.
                if (par.Edit() == 0)
                {
                    General.ShowMessageBox(Str(-1486004615 ^ -1486477593), "", MessageBoxButtons.OK,
                        MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }


                
                return 1;

            }
            catch (Exception ex)
            {
            }

            return 0;
        }

        /// <summary>
        /// Copies every stored field of obj into the controls for editing and keeps the loaded name
        /// in PreviousName for the log. Setting txtName fires txtName_TextChanged, which copies the
        /// name into the ledger text and display name; the display name is overwritten from obj
        /// right after, and the ledger is selected by id. The photo is decoded last, so bytes
        /// Image.FromStream cannot read throw into the empty catch and leave the other fields
        /// filled.
        /// </summary>
        void LoadPartyDetails(Parties obj)
        {
            try
            {

                txtCode.Text = obj.PartyCode;
                txtName.Text = obj.PartyName;
                PreviousName = txtName.Text;
                txtDisplayName.Text = obj.DisplayName;
                txtAddress1.Text = obj.Address1;
                txtAddress2.Text = obj.Address2;
                txtAddress3.Text = obj.Address3;
                txtAddress4.Text = obj.Address4;
                txtOfficePhone.Text = obj.OfficePhone;
                txtWorkPhone.Text = obj.WorkPhone;
                txtMobilePhone.Text = obj.MobilePhone;
                txtContactPhone.Text = obj.ContactPhone;

                chkIsCommon.Checked = obj.IsCommon;

                txtFax.Text = obj.FaxNumber;
                txtWebsite.Text = obj.WebURL;
                txtEmail.Text = obj.Email;
                chkBillwiseApplicable.Checked = obj.BillwiseBillApplicable;
                cbSalesRoute.SelectedValue = obj.SalesRouteID;
                cbLedger.SelectedValue = obj.LedgerID;
                cbPartyCategory.SelectedValue = obj.PartyCategoryID;
                cbGroups.SelectedValue = obj.AccGroupID;
                cbLedger.SelectedValue = obj.LedgerID;
                txtCreditDay.Text = obj.CreditDays.ToString();
                txtCreditAmount.Text = obj.CreditAmount.ToString();
                cbpriceCategory1.SelectedValue = obj.PriceCategoryID;
                cbformType1.SelectedValue = obj.FormTypeID;
                dtpStartDate.Value = obj.StartDate;
                dtpExpiryDate.Value = obj.ExpiryDate;
                chkActive.Checked = obj.IsActive;
                txtTAX.Text = obj.TaxNumber;
                txtCRNumber.Text = obj.CSTNumber;
                chkStopCredit.Checked = obj.Stopcredit;
                lnkDocument1.Text = obj.DocumentName1;
                lnkDocument2.Text = obj.DocumentName2;

                txtBankAccNumber1.Text = obj.BankAcNumber1;
                txtBankAccNumber2.Text = obj.BankAcNumber2;
                txtbankAccName1.Text = obj.BankAcName1;
                txtbankAccName2.Text = obj.BankAcName2;
                txtBankRemarks1.Text = obj.BankDetails1;
                txtBankRemarks2.Text = obj.BankDetails2;

                Document1 = obj.Document1;
                Document2 = obj.Document2;
                txtArabicName.Text = obj.ArabicName;
                System.IO.MemoryStream ms = new System.IO.MemoryStream(obj.PartyPhoto);
                PbPartyImg.Image = Image.FromStream(ms);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs a save: it validates, calls Edit or Save, commits or rolls back the transaction
        /// those methods opened, and logs the action under FormCode. After a successful edit the
        /// form closes; after a successful new entry it clears for the next one. Any exception is
        /// ignored.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControls() == false)
                    return;
                if (isEdit) //edit conditions
                {
                    if (Edit() != 0)
                    {
                        DB.CommitTrans();
                        General.SaveUserActions(Str(752762334 >> 3 ^ 93372073) + PreviousName + Str(-1721252522 >> 3 ^ -215369826) +
                                txtName.Text,
                            Str(unchecked(1718329583 - 1186420164) ^ 531916631), FormCode, "");
                        Close();
                    }
                    else
                    {
                        DB.RollbackTrans();
                        General.ShowErrorMessage(Str(unchecked(-241154551 + 814166941) ^ 573309160),
                            MultiLang.GetLangText(1006), MultiLang.GetLangText(1002), "");
                        General.SaveUserActions(Str(-1771582746 ^ -1771260996) + PreviousName,
                            Str(-2051896165 ^ -2051890969), FormCode, "");
                    }
                    
                }

                else // save conditions
                {
                    if ((PartyID = Save()) != 0)
                    {
                        // The ledger is linked to its opening voucher before the commit, so the
                        // link is part of the same transaction.
                        if (AccTransMasterID > 0) updateAccLedgersTransMasterID();
                        DB.CommitTrans();
                        // Close does not leave this method, so the log entry and ClearControls
                        // below still run for a single-entry form.
                        if (SinglEntry)
                        {
                            Close();
                        }
                        General.SaveUserActions(
                            Str(-1211074905 ^ -1210380529) + txtName.Text,
                            Str(-892907769 ^ -892920073), FormCode, "");
                        
                        ClearControls();
                    }
                    else
                    {
                        // On failure the transaction is rolled back, an error is shown, and the
                        // attempt is logged with the typed name.
                        DB.RollbackTrans();
                        General.ShowErrorMessage(Str(431530789 ^ 431217259),
                            MultiLang.GetLangText(1006), MultiLang.GetLangText(1002), MultiLang.GetLangText(1000));
                        General.SaveUserActions(
                            Str(414346570 ^ 414782612) + txtName.Text,
                            Str(-1005705978 ^ -1005685514), FormCode, "");
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Enables Save only when both the code and the name are non-empty; for example, code "210"
        /// with an empty name disables it.
        /// </summary>
        void validate()
        {
            try
            {
                if ((txtCode.Text.Length > 0) && (txtName.Text.Length > 0))
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
            }
        }

        void txtCode_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        /// <summary>
        /// Keeps the ledger name and display name equal to the party name as it is typed, then
        /// rechecks whether Save can be enabled. Any display name typed earlier is replaced.
        /// </summary>
        void txtName_TextChanged(object sender, EventArgs e)
        {
            cbLedger.Text = txtName.Text;
            txtDisplayName.Text = txtName.Text;
            validate();
        }

        /// <summary>
        /// Encodes the box image as JPEG and returns the bytes. With no image, pb.Image is null,
        /// and the exception path returns null, which the callers replace with a one-byte array.
        /// </summary>
        public byte[] getImage(PictureBox pb)
        {
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                pb.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                byte[] ImageArray = ms.ToArray();
                return ImageArray;

            }
            catch (Exception ex)
            {
                return null;
            }


        }

        /// <summary>
        /// Lets the user pick a photo file. The picture box loads it through ImageLocation, the
        /// path is kept in PPhoto, and the dialog filter comes from a looked-up string.
        /// </summary>
        void lblUploadPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                openFileDialog1.Filter = Str(-1456673748 ^ -1456894346);
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    PbPartyImg.ImageLocation = openFileDialog1.FileName;
                    PbPartyImg.SizeMode = PictureBoxSizeMode.StretchImage;
                    var img = openFileDialog1.FileName;
                    Parties pat = new Parties();
                    PPhoto = img;
                }
            }
            catch (Exception exp)
            {

            }
        }

        
        /// <summary>
        /// Ctrl+C opens the ledger master dialog and, when the dialog returns OK, reloads the
        /// ledger and group lists.
        /// </summary>
        private void cbLedger_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control == true) && (e.KeyCode == Keys.C))
            {
                frmAccLedgers frm = new frmAccLedgers();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    loadAccountGroups();
                }
            }
        }

        /// <summary>
        /// Asks AccountLedgers whether the combo text is already a ledger name; an exception counts
        /// as not existing.
        /// </summary>
        bool checkLedgerNameExist()
        {
            try
            {
                AccountLedgers l = new AccountLedgers();
                if (l.IsLedgerNameExist(cbLedger.Text) == true)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            { return false; }
        }

        /// <summary>
        /// Asks AccountLedgers whether the party code is already a ledger code; an exception counts
        /// as not existing.
        /// </summary>
        bool checkLedgeCodeExist()
        {
            try
            {
                AccountLedgers l = new AccountLedgers();
                if (l.IsLedgerCodeExist(txtCode.Text) == true)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            { return false; }


        }

        /// <summary>
        /// Ctrl+C opens the ledger master dialog without reloading the lists afterwards.
        /// </summary>
        private void cbLedger_KeyDown_1(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.C) && (e.Modifiers == Keys.Control))
            {
                frmAccLedgers frm = new frmAccLedgers();
                frm.ShowDialog();
            }
        }

        private void cbCostCenter_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cbCostCenter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the ledger selection whenever the ledger text changes.
        /// </summary>
        private void cbLedger_TextChanged(object sender, EventArgs e)
        {
            cbLedger.SelectedIndex = -1;
        }

        /// <summary>
        /// Ctrl+C opens the account group dialog; the group list is not reloaded afterwards.
        /// </summary>
        private void cbGroups_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.C) && (e.Modifiers == Keys.Control))
            {
                frmAccGroups frm = new frmAccGroups();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Ctrl+C in the category combo opens the category dialog; unlike btnPartCat_Click, it does
        /// not reload the list.
        /// </summary>
        private void cbPartyCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.C) && (e.Modifiers == Keys.Control))
            {
                frmPartyCategory frm = new frmPartyCategory();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Ctrl+C opens the sales route dialog.
        /// </summary>
        private void cbSalesRoute_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.C) && (e.Modifiers == Keys.Control))
            {
                frmSalesManRoute frm = new frmSalesManRoute();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Ctrl+C here opens the same sales route dialog as cbSalesRoute_KeyDown.
        /// </summary>
        private void cbPriceCategory_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.C) && (e.Modifiers == Keys.Control))
            {
                frmSalesManRoute frm = new frmSalesManRoute();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Logs that the form was opened and puts focus on the name box.
        /// </summary>
        private void frmParties_Load(object sender, EventArgs e)
        {
            General.SaveUserActions(Str(1312103534 ^ -1124826569 ^ -221584317),
                Str(-1641914110 ^ -1641910286), FormCode, "");
            txtName.Focus();
        }

        /// <summary>
        /// Logs a close action but leaves the form open.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions(Str(-745542439 >> 6 ^ -12237315),
                Str(-1005705978 ^ -1005680946),
                FormCode, "");
        }

        private void lblTitle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Logs the close under FormCode and closes the form; FormClosing then stops the camera if
        /// it is running.
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            General.SaveUserActions(Str(-2051896165 ^ -2051410407),
                Str(2055333028 >> 3 ^ 256941916)
                , FormCode, "");
            Close();
        }

        /// <summary>
        /// Books the opening balance as a voucher master and then its detail line. The amount goes
        /// to TotalDebit when cbDr index is 0 and to TotalCredit otherwise; for example, 500 with
        /// index 1 gives debit 0 and credit 500. A voucher number is fetched only while
        /// AccTransMasterID is 0. It returns the detail result on success, and 0 when the master
        /// save returns 0 or anything throws.
        /// </summary>
        long insertAccTransactionMaster()
        {
            try
            {
                double dr = 0; double cr = 0;
                if (cbDr.SelectedIndex == 0)
                    dr = double.Parse(txtOpeningBalance.Text);
                else
                    cr = double.Parse(txtOpeningBalance.Text);
                if (AccTransMasterID == 0) new Vouchers().getLastVoucherNumber("", Str(-1799207278 ^ -1799104930), "", false, ref vprifix, ref vNum);
                AccTransactionMaster master = new AccTransactionMaster();
                master.AccTransactionMasterID = AccTransMasterID;
                master.DepartmentID = 1;
                master.CostCentreID = 1;
                master.EmployeeID = 1;
                master.TransactionDate = DateTime.Now;
                master.BankDate = DateTime.Now;
                master.VoucherPrefix = vprifix;  
                master.VoucherNumber = vNum; 
                master.ReferenceNumber = Str(1476130512 ^ 1476129378);
                master.ReferenceDate = DateTime.Now;
                master.DueDate = DateTime.Now;
                master.Particulars = "";
                master.TotalDebit = dr; 
                master.TotalCredit = cr; 
                master.TotDiscount = 0; 
                master.EmpIncentive = 0; 
                master.CommonNarration = "";
                master.Remarks = "";
                master.VoucherType = Str(-479540206 ^ 1938327752 ^ -1864117226);
                master.FormType = "";
                master.CurrencyID = General.LOCALCURRENCYID;
                master.CurrencyRate = 0; 
                master.CheckStatus = Str(~886006903 ^ -886010802);
                master.CheckBouncedDate = DateTime.Now;
                master.InvTransactionID = 0;
                master.CreditNoteTransID = 0;
                master.DebitNoteTransID = 0;
                master.OnlineTrans = Str(-1641914110 ^ -1641908602);
                master.IsPosted = true;
                master.isEdit = false;
                // A null SelectedItem throws here, so the master is not saved and the method
                // returns 0.
                master.DrCr = cbDr.SelectedItem.ToString();
                // The master id is kept in the field so the detail line and, later,
                // updateAccLedgersTransMasterID refer to it.
                AccTransMasterID = master.Save();
                if (AccTransMasterID > 0)
                    return insertAccTransactionDetails();
            }
            catch (Exception ex)
            {
            }
            return 0;
        }

        /// <summary>
        /// Writes the single detail line of the opening voucher. With cbDr index 0, the party
        /// ledger is LedgerID and the default suspense ledger from settings is the related ledger;
        /// otherwise the two are swapped. ParticularsLedgerID always equals the related ledger. It
        /// returns 1 once det.Save has run without throwing, and 0 on an exception.
        /// </summary>
        long insertAccTransactionDetails()
        {
            try
            {
                AccTransactionDetails det = new AccTransactionDetails();
                det.AccTransactionMasterID = AccTransMasterID;
                det.AdjAmount = 0;
                det.Amount = General.Val(txtOpeningBalance.Text);
                // BankDate is parsed from a looked-up string; text that is not a date throws into
                // the catch, and the method returns 0.
                det.BankDate = Convert.ToDateTime(Str(-1607575574 ^ -1607596998));
                det.CheckStatus = Str(unchecked(1727282121 - -699093363) ^ -1868588362);
                det.ChequeNumber = "";
                det.CurrencyID = 1;
                det.Discount = 0;
                det.ExchangeRate = 1;
                det.Incentives = 0;
                det.isDisplay = true;
                det.isDr = true;
                det.Narration = Str(-1799207278 ^ -1798946302);
                det.ProjectSiteID = 0;
                if (cbDr.SelectedIndex == 0)
                {
                    det.LedgerID = LedgerID;
                    det.RelatedLedgerID = Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    det.ParticularsLedgerID = det.RelatedLedgerID;
                }
                else
                {
                    det.RelatedLedgerID = LedgerID;
                    det.LedgerID = Settings.AccountsSettings.DefaultSuspenseLedgerID;
                    det.ParticularsLedgerID = det.RelatedLedgerID;
                }
                det.Save();                
                return 1;
            }
            catch (Exception ex)
            {
            }
            return 0;
        }

        /// <summary>
        /// Stores the opening voucher id on the party's ledger. btnSave_Click calls it inside the
        /// open transaction, and errors are ignored.
        /// </summary>
        void updateAccLedgersTransMasterID()
        {
            try
            {
                AccountLedgers acc = new AccountLedgers();
                acc.UpdateAccLedgersTrasMasterID(LedgerID, AccTransMasterID);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes the voucher master whose id is in AccTransMasterID; exceptions are ignored.
        /// </summary>
        void deleteAccTransactionMaster()
        {
            try
            {
                AccTransactionMaster tran = new AccTransactionMaster();
                tran.AccTransactionMasterID = AccTransMasterID;
                tran.Delete();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs after Load, once the form is visible. It sets the group combo's SelectedItem and
        /// the window title by partyType, then focuses the name box.
        /// </summary>
        void frmParties_Shown(object sender, EventArgs e)
        {
            if (partyType == Str(-2108085056 ^ -719111177 ^ 1467658471))
            {
                cbGroups.SelectedItem = Str(-1752423660 ^ -1752669796);
                this.Text = Str(-1468736424 ^ -1468029216);
            }
            else
            {
                cbGroups.SelectedItem = Str(-745542439 >> 6 ^ -11895379);
                this.Text = Str(-705808684 ^ -706393026);
            }
            txtName.Focus();
        }

        /// <summary>
        /// Opens the category dialog, passing this form, then rebuilds the category list with
        /// DataSource cleared first so the reload binds afresh. A nonzero NewPartCatID is then
        /// selected and reset to 0, so a later reload does not pick it again.
        /// </summary>
        private void btnPartCat_Click(object sender, EventArgs e)
        {
            frmPartyCategory frm = new frmPartyCategory(true,this);
            frm.ShowDialog();
            cbPartyCategory.DataSource = null;
            loadPartcategoryCombo();
            if (NewPartCatID != 0)
            {
                cbPartyCategory.SelectedValue = NewPartCatID;
                NewPartCatID = 0;
            }
        }

        /// <summary>
        /// Toggles the camera by the link's current text. In the start state it clears the photo,
        /// starts the camera the first time or resumes it later, and switches the text; in any
        /// other state it stops the camera, restores the text and clears the started flag.
        /// </summary>
        private void lnkWebCam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lnkWebCam.Text == Str(706847848 ^ 707053200))
            {
                PbPartyImg.Image = null;
                if (!IsWebCamStarted)
                {
                    webcam.InitializeWebCam(ref PbPartyImg);
                    IsWebCamStarted = true;
                    webcam.Start();
                }
                else
                {
                    webcam.Continue();
                }

                lnkWebCam.Text = Str(unchecked(-887603307 + 7469695) ^ -879797986);
            }
            else
            {
                webcam.Stop();
                lnkWebCam.Text = Str(-1369132047 ^ -1369321207);
                IsWebCamStarted = false;
            }
        }

        /// <summary>
        /// Stops a running camera when the form closes; errors while stopping are ignored.
        /// </summary>
        private void frmParties_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (IsWebCamStarted)
                {
                    webcam.Stop();
                }
            }
            catch (Exception ex)
            {
                
            }
        }

                /// <summary>
                /// Reads the chosen file fully into Document1, shows its name in the link and keeps
                /// the full path in Tag. Cancelling clears the link text and Tag but leaves
                /// Document1 as it was.
                /// </summary>
                private void btnBrowseDocument1_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    lnkDocument1.Text = System.IO.Path.GetFileName(openFileDialog1.FileName);
                    lnkDocument1.Tag = openFileDialog1.FileName;
                    Document1 = System.IO.File.ReadAllBytes(openFileDialog1.FileName);
                }
                else
                {
                    lnkDocument1.Text = "";
                    lnkDocument1.Tag = "";
                }
            }


            catch (Exception ex) { }
        }

        /// <summary>
        /// Works like btnBrowseDocument1_Click for the second document. Both use openFileDialog1,
        /// so a filter set by the photo upload stays in effect here.
        /// </summary>
        private void btnBrowseDocument2_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    lnkDocument2.Text = System.IO.Path.GetFileName(openFileDialog1.FileName);
                    lnkDocument2.Tag = openFileDialog1.FileName;
                    Document2 = System.IO.File.ReadAllBytes(openFileDialog1.FileName);
                }
                else
                {
                    lnkDocument2.Text = "";
                    lnkDocument2.Tag = "";
                }
            }

            catch (Exception ex) { }
        }

        /// <summary>
        /// Writes Document1 to a file named from a looked-up path prefix plus the link text, then
        /// opens it with the shell's default program. Nothing happens when no document is held, and
        /// write or start errors are ignored.
        /// </summary>
        private void lnkDocument1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Document1 != null)
                {
                    System.IO.File.WriteAllBytes(Str(-1281613130 >> 3 ^ -159842458) + lnkDocument1.Text, Document1);
                    System.Diagnostics.Process.Start(Str(752762334 >> 3 ^ 93371531) +
                        lnkDocument1.Text);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Works like lnkDocument1_LinkClicked, using Document2 and the second link text.
        /// </summary>
        private void lnkDocument2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (Document2 != null)
                {
                    System.IO.File.WriteAllBytes(Str(unchecked(-2025694804 - -154890712) ^ -1871269708) + lnkDocument2.Text, Document2);
                    System.Diagnostics.Process.Start(Str(-1731946782 ^ -1731203630) +
                        lnkDocument2.Text);
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Copies the address and contact fields into the label printer, prints one label and ends
        /// the print job.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            WinAddressLabelPrint prtLabel = new WinAddressLabelPrint();
            prtLabel.PartyCode = txtCode.Text;
            prtLabel.PartyName = txtName.Text;
            prtLabel.DisplayName = txtDisplayName.Text;
            prtLabel.Address1 = txtAddress1.Text;
            prtLabel.Address2 = txtAddress2.Text;
            prtLabel.Address3 = txtAddress3.Text;
            prtLabel.Address4 = txtAddress4.Text;
            prtLabel.ContactPhone = txtContactPhone.Text;
            prtLabel.Email = txtEmail.Text;
            prtLabel.FaxNumber = txtFax.Text;
            prtLabel.MobilePhone = txtMobilePhone.Text;
            prtLabel.OfficePhone = txtOfficePhone.Text;
            prtLabel.WorkPhone = txtWorkPhone.Text;
            prtLabel.WebURL = txtWebsite.Text;
            prtLabel.TaxNumber = txtTAX.Text;
            prtLabel.ContactPhone = txtContactPhone.Text;
            prtLabel.PrintLabel(1);
            prtLabel.EndPrinting();
        }

        /// <summary>
        /// Empties the project boxes, sets ProjectID to 0 so the next project save passes 0, and
        /// removes grid focus. The edit constructor and ClearControls also call it with null
        /// arguments.
        /// </summary>
        private void btnClearProject_Click(object sender, EventArgs e)
        {
            txtProjectAddress1.Text = txtProjectName.Text = txtProjectAddress2.Text = txtProjectAddress3.Text = "";
            ProjectID = 0;
            dgvProject.FocusedRowHandle =-1;
        }

       

        /// <summary>
        /// Deletes the project last loaded into the boxes, and does nothing when ProjectID is 0. A
        /// positive result clears the boxes and reloads the grid; otherwise a message is shown.
        /// </summary>
        private void btnDeleteProject_Click(object sender, EventArgs e)
        {
            if (ProjectID > 0)
            {
                Projects rp = new Projects();
                rp.ProjectID = ProjectID;
                if (rp.Delete() > 0)
                {
                    btnClearProject_Click(null, null);
                    LoadProjects(PartyID);
                }
                else
                {
                    General.ShowMessageBox(Str(unchecked(-670620116 - 474158460) ^ -1144034418), ""
                        , MessageBoxButtons.OK,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        /// <summary>
        /// Saves the project boxes for the current party through Projects.Upsert, passing
        /// ProjectID, which is 0 after a clear or the id of the row last picked in the grid.
        /// Nothing happens while PartyID is 0. On success the boxes clear and the grid reloads; a
        /// result of 0 or less shows a message.
        /// </summary>
        private void btnSaveProject_Click(object sender, EventArgs e)
        {
            if (PartyID == 0) return;

            Projects rp = new Projects();
            rp.ProjectID = ProjectID;
            rp.PartyID = PartyID;
            rp.ProjectName = txtProjectName.Text;
            rp.Address1 = txtProjectAddress1.Text;
            rp.Address2 = txtProjectAddress2.Text;
            rp.Address3 = txtProjectAddress3.Text;
            if (rp.Upsert() > 0)
            {
                btnClearProject_Click(null, null);
                LoadProjects(PartyID);
            }
            else
            {
                General.ShowMessageBox(Str(-1211074905 ^ -1210381051), ""
                    , MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Copies the first selected grid row into the project boxes and keeps its id in ProjectID;
        /// the column names are looked-up strings. With no selected row, ra[0] throws, the inner
        /// catch sets found to false, and the boxes keep their text.
        /// </summary>
        void LoadProjectDetailsTocontrols()
        {
            try
            {
                int[] ra = dgvProject.GetSelectedRows();
                bool found = false;
                DataRowView dr = null;
                try
                {
                    dr = (DataRowView) dgvProject.GetRow(ra[0]);
                    ProjectID = Convert.ToInt64(dr[Str(-1662962619 ^ -1662837337)].ToString());
                    txtProjectName.Text = dr[Str(unchecked(-(-1420993334)) ^ 1420856062)].ToString();
                    txtProjectAddress1.Text = dr[Str(-1335724446 ^ -1335725996)]
                        .ToString();
                    txtProjectAddress2.Text = dr[Str(145833670 ^ 145854310)].ToString();
                    txtProjectAddress3.Text = dr[Str(unchecked(-(742741042)) ^ -742778246)].ToString();

                    // Both project buttons are enabled once a row has been loaded.
                    btnDeleteProject.Enabled = true;
                    btnSaveProject.Enabled = true;

                    found = true;
                }
                catch (Exception ex)
                {
                    found = false;
                }

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Focus changes and clicks on the grid both reload the project boxes from the selected
        /// row.
        /// </summary>
        private void dgvProject_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            LoadProjectDetailsTocontrols();
        }

        private void dgvProject_Click(object sender, EventArgs e)
        {
            LoadProjectDetailsTocontrols();
        }

        private void dgvProject_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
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
        /// Builds and lays out all controls and wires their events. Control names, captions, tags
        /// and resource keys are resolved through Str. The projects tab is created here and later
        /// removed by the constructors when it should not show. Layout stays suspended while
        /// controls are added and is resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmParties));
            chkActive = new CheckBox();
            lineSeprator2 = new LineSeprator();
            txtEmail = new TextBox();
            lblEmail = new Label();
            txtWebsite = new TextBox();
            lblWebsite = new Label();
            label3 = new Label();
            label4 = new Label();
            dtpStartDate = new DateTimePicker();
            dtpExpiryDate = new DateTimePicker();
            label8 = new Label();
            label9 = new Label();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            btnClear = new ClearButton();
            btnClose = new CloseButton();
            btnSave = new SaveButton();
            designButton1 = new DesignButton();
            label20 = new Label();
            cbPartyCategory = new ComboBox();
            cbpriceCategory1 = new PriceCategoryCombo();
            cbformType1 = new FormTypeCombo();
            label5 = new Label();
            cbSalesRoute = new SalesRouteCombo();
            tabMain = new TabControl();
            tbCustomer = new TabPage();
            btnPrintLabel = new Button();
            label25 = new Label();
            txtBankRemarks2 = new TextBox();
            label22 = new Label();
            txtbankAccName2 = new TextBox();
            label23 = new Label();
            txtBankAccNumber2 = new TextBox();
            label24 = new Label();
            txtBankRemarks1 = new TextBox();
            label21 = new Label();
            txtbankAccName1 = new TextBox();
            label19 = new Label();
            txtBankAccNumber1 = new TextBox();
            label16 = new Label();
            label15 = new Label();
            chkIsCommon = new CheckBox();
            txtCRNumber = new TextBox();
            label13 = new Label();
            txtTAX = new TextBox();
            label11 = new Label();
            chkBillwiseApplicable = new CheckBox();
            btnPartCat = new Button();
            cbDr = new ComboBox();
            lblOB = new Label();
            txtOpeningBalance = new NumericTextBox();
            txtCreditAmount = new NumericTextBox();
            txtCreditDay = new IntegerTextBox();
            label2 = new Label();
            label1 = new Label();
            txtMobilePhone = new TextBox();
            lblMobilePhone = new Label();
            txtAddress1 = new TextBox();
            lblAddress1 = new Label();
            cbLedger = new AccLedgerCombo();
            cbGroups = new ComboBox();
            label12 = new Label();
            label18 = new Label();
            label17 = new Label();
            txtArabicName = new TextBox();
            label32 = new Label();
            txtDisplayName = new TextBox();
            lblDisplayName = new Label();
            label10 = new Label();
            txtName = new TextBox();
            lblName = new Label();
            lblLedgerName = new Label();
            label7 = new Label();
            txtCode = new TextBox();
            lblCode = new Label();
            tabPage2 = new TabPage();
            chkStopCredit = new CheckBox();
            lnkDocument2 = new LinkLabel();
            lnkDocument1 = new LinkLabel();
            btnBrowseDocument2 = new Button();
            btnBrowseDocument1 = new Button();
            label27 = new Label();
            label26 = new Label();
            txtVisitSequence = new NumericTextBox();
            label6 = new Label();
            label14 = new Label();
            lblUploadPhoto = new LinkLabel();
            lnkWebCam = new LinkLabel();
            PbPartyImg = new PictureBox();
            txtFax = new TextBox();
            lblFax = new Label();
            txtContactPhone = new TextBox();
            lblContactPhone = new Label();
            txtAddress4 = new TextBox();
            lblAddress4 = new Label();
            txtAddress3 = new TextBox();
            lblAddress3 = new Label();
            txtWorkPhone = new TextBox();
            lblWorkPhone = new Label();
            txtOfficePhone = new TextBox();
            lblOfficePhone = new Label();
            txtAddress2 = new TextBox();
            lblAddress2 = new Label();
            tabProjects = new TabPage();
            btnClearProject = new ClearButton();
            btnSaveProject = new SaveButton();
            btnDeleteProject = new DeleteButton();
            gdProject = new GridControl();
            dgvProject = new GridView();
            txtProjectAddress2 = new TextBox();
            label28 = new Label();
            txtProjectAddress1 = new TextBox();
            label29 = new Label();
            txtProjectAddress3 = new TextBox();
            label30 = new Label();
            txtProjectName = new TextBox();
            label31 = new Label();
            tabMain.SuspendLayout();
            tbCustomer.SuspendLayout();
            tabPage2.SuspendLayout();
            ((ISupportInitialize)(PbPartyImg)).BeginInit();
            tabProjects.SuspendLayout();
            ((ISupportInitialize)(gdProject)).BeginInit();
            ((ISupportInitialize)(dgvProject)).BeginInit();
            this.SuspendLayout();
            // 
            // chkActive
            // 
            chkActive.AutoFoucsToNextControl = true;
            chkActive.AutoSize = true;
            chkActive.Checked = true;
            chkActive.CheckState = CheckState.Checked;
            chkActive.ControlCode = null;
            chkActive.ControlValue = null;
            chkActive.IsValueChanged = false;
            chkActive.Location = new Point(165, 390);
            chkActive.Name = Str(436475940 ^ 436444048);
            chkActive.Size = new Size(67, 19);
            chkActive.TabIndex = 14;
            chkActive.Tag = Str(-827944206 ^ -827463354);
            chkActive.Text = Str(-1211074905 ^ -1210380953);
            chkActive.UseVisualStyleBackColor = true;
            // 
            // lineSeprator2
            // 
            lineSeprator2.Location = new Point(-10, 430);
            lineSeprator2.Name = Str(1476130512 ^ 1476325738);
            lineSeprator2.Size = new Size(864, 11);
            lineSeprator2.TabIndex = 101;
            lineSeprator2.TabStop = false;
            // 
            // txtEmail
            // 
            txtEmail.AllowEmptyString = true;
            txtEmail.AutoFocusToPreviousControl = true;
            txtEmail.AutoFoucsToNextControl = true;
            txtEmail.ControlCode = null;
            txtEmail.ControlValue = null;
            txtEmail.HideSelection = false;
            txtEmail.IsValueChanged = false;
            txtEmail.Location = new Point(192, 181);
            txtEmail.MaxLength = 100;
            txtEmail.Name = Str(-1709479544 ^ -1709453940);
            txtEmail.Size = new Size(364, 21);
            txtEmail.TabIndex = 24;
            txtEmail.Tag = "";
            // 
            // lblEmail
            // 
            lblEmail.AutoSize = true;
            lblEmail.ControlCode = null;
            lblEmail.Location = new Point(14, 184);
            lblEmail.Name = Str(unchecked(1025599959 + -712121620) ^ 313141913);
            lblEmail.Size = new Size(39, 15);
            lblEmail.TabIndex = 96;
            lblEmail.Tag = "";
            lblEmail.Text = Str(1388102321 ^ 1388077383);
            // 
            // txtWebsite
            // 
            txtWebsite.AllowEmptyString = true;
            txtWebsite.AutoFocusToPreviousControl = true;
            txtWebsite.AutoFoucsToNextControl = true;
            txtWebsite.ControlCode = null;
            txtWebsite.ControlValue = null;
            txtWebsite.HideSelection = false;
            txtWebsite.IsValueChanged = false;
            txtWebsite.Location = new Point(192, 206);
            txtWebsite.MaxLength = 100;
            txtWebsite.Name = Str(1560881942 ^ 1560432834);
            txtWebsite.Size = new Size(364, 21);
            txtWebsite.TabIndex = 25;
            txtWebsite.Tag = "";
            // 
            // lblWebsite
            // 
            lblWebsite.AutoSize = true;
            lblWebsite.ControlCode = null;
            lblWebsite.Location = new Point(14, 209);
            lblWebsite.Name = Str(-1994914334 ^ -1995211250);
            lblWebsite.Size = new Size(53, 15);
            lblWebsite.TabIndex = 124;
            lblWebsite.Tag = "";
            lblWebsite.Text = Str(926270840 ^ 926857596);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Location = new Point(665, 12);
            label3.Name = Str(unchecked(-943309802 - 897154354) ^ -1840464978);
            label3.Size = new Size(87, 15);
            label3.TabIndex = 136;
            label3.Tag = "";
            label3.Text = Str(1388102321 ^ 1388079971);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ControlCode = null;
            label4.Location = new Point(666, 38);
            label4.Name = Str(603075279 ^ 603078177);
            label4.Size = new Size(64, 15);
            label4.TabIndex = 138;
            label4.Tag = "";
            label4.Text = Str(unchecked(-(1229278081)) ^ -1229435107);
            // 
            // dtpStartDate
            // 
            dtpStartDate.AutoFoucsToNextControl = true;
            dtpStartDate.ControlCode = null;
            dtpStartDate.CustomFormat = Str(-479540206 ^ 1938327752 ^ -1864207304);
            dtpStartDate.Format = DateTimePickerFormat.Custom;
            dtpStartDate.Location = new Point(193, 231);
            dtpStartDate.Name = Str(-1641914110 ^ -1641472748);
            dtpStartDate.Size = new Size(141, 21);
            dtpStartDate.TabIndex = 26;
            dtpStartDate.Tag = "";
            // 
            // dtpExpiryDate
            // 
            dtpExpiryDate.AutoFoucsToNextControl = true;
            dtpExpiryDate.ControlCode = null;
            dtpExpiryDate.CustomFormat = Str(163805408 ^ 163792898);
            dtpExpiryDate.Format = DateTimePickerFormat.Custom;
            dtpExpiryDate.Location = new Point(193, 256);
            dtpExpiryDate.Name = Str(unchecked(-2076295498 - -108198359) ^ -1967504193);
            dtpExpiryDate.Size = new Size(141, 21);
            dtpExpiryDate.TabIndex = 27;
            dtpExpiryDate.Tag = "";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ControlCode = null;
            label8.Location = new Point(14, 234);
            label8.Name = Str(171353070 ^ 171325350);
            label8.Size = new Size(61, 15);
            label8.TabIndex = 145;
            label8.Tag = "";
            label8.Text = Str(-1912518923 ^ -1911932251);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ControlCode = null;
            label9.Location = new Point(14, 259);
            label9.Name = Str(unchecked(-1490932268 + -2005003783) ^ 799024631);
            label9.Size = new Size(56, 15);
            label9.TabIndex = 146;
            label9.Tag = "";
            label9.Text = Str(-1662962619 ^ -1662932457);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = Str(752762334 >> 3 ^ 94055493);
            // 
            // btnClear
            // 
            btnClear.ButtonValue = null;
            btnClear.ControlCode = null;
            btnClear.Image = ((Image)(resources.GetObject(Str(-201448498 ^ -201669838))));
            btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            btnClear.Location = new Point(293, 471);
            btnClear.Name = Str(-1220528686 ^ -1220526208);
            btnClear.Size = new Size(80, 28);
            btnClear.TabIndex = 34;
            btnClear.Tag = Str(-1732983121 ^ -1732816417);
            btnClear.Text = Str(926270840 ^ 926396320);
            btnClear.TextAlign = ContentAlignment.MiddleRight;
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new EventHandler(btnClear_Click);
            // 
            // btnClose
            // 
            btnClose.ButtonValue = null;
            btnClose.ControlCode = null;
            btnClose.Image = ((Image)(resources.GetObject(Str(145833670 ^ 146012236))));
            btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            btnClose.Location = new Point(375, 471);
            btnClose.Name = Str(unchecked(-943309802 - 897154354) ^ -1840476268);
            btnClose.Size = new Size(80, 28);
            btnClose.TabIndex = 35;
            btnClose.Tag = Str(unchecked(1025599959 + -712121620) ^ 313490443);
            btnClose.Text = Str(187601191 >> 3 ^ 23454454);
            btnClose.TextAlign = ContentAlignment.MiddleRight;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click_1);
            // 
            // btnSave
            // 
            btnSave.ButtonValue = null;
            btnSave.ControlCode = null;
            btnSave.Image = ((Image)(resources.GetObject(Str(-1983204805 ^ -1982967001))));
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(210, 471);
            btnSave.Name = Str(unchecked(-1245844810 - 905989638) ^ 2143108870);
            btnSave.Size = new Size(80, 28);
            btnSave.TabIndex = 21;
            btnSave.Tag = Str(unchecked(-1490932268 + -2005003783) ^ 799254843);
            btnSave.Text = Str(-1335724446 ^ -1335697558);
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // designButton1
            // 
            designButton1.ButtonValue = null;
            designButton1.ControlCode = null;
            designButton1.Image = ((Image)(resources.GetObject(Str(-1970786033 << 3 ^ 1413779858))));
            designButton1.Location = new Point(9, 470);
            designButton1.Name = Str(-1752423660 ^ -1752614656);
            designButton1.Size = new Size(28, 28);
            designButton1.TabIndex = 90;
            designButton1.TabStop = false;
            designButton1.UseVisualStyleBackColor = true;
            designButton1.Visible = false;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.ControlCode = null;
            label20.Location = new Point(11, 163);
            label20.Name = Str(-1579115469 ^ -1579121311);
            label20.Size = new Size(86, 15);
            label20.TabIndex = 175;
            label20.Tag = "";
            label20.Text = Str(414346570 ^ 414612980);
            // 
            // cbPartyCategory
            // 
            cbPartyCategory.AllowDrop = true;
            cbPartyCategory.AllowEmptyString = false;
            cbPartyCategory.AllowNonListItem = false;
            cbPartyCategory.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbPartyCategory.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbPartyCategory.AutoFocusToPreviousControl = true;
            cbPartyCategory.AutoFoucsToNextControl = true;
            cbPartyCategory.BackColor = Color.White;
            cbPartyCategory.ControlCode = null;
            cbPartyCategory.ControlValue = null;
            cbPartyCategory.FormattingEnabled = true;
            cbPartyCategory.HasControlKeyPressed = false;
            cbPartyCategory.IsValueChanged = false;
            cbPartyCategory.Location = new Point(112, 160);
            cbPartyCategory.Name = Str(-1994914334 ^ -1995427716);
            cbPartyCategory.Size = new Size(377, 23);
            cbPartyCategory.TabIndex = 6;
            cbPartyCategory.KeyDown += new KeyEventHandler(cbPartyCategory_KeyDown);
            // 
            // cbpriceCategory1
            // 
            cbpriceCategory1.AllowDrop = true;
            cbpriceCategory1.AllowEmptyString = true;
            cbpriceCategory1.AllowNonListItem = false;
            cbpriceCategory1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbpriceCategory1.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbpriceCategory1.AutoFocusToPreviousControl = true;
            cbpriceCategory1.AutoFoucsToNextControl = true;
            cbpriceCategory1.ControlCode = null;
            cbpriceCategory1.ControlValue = null;
            cbpriceCategory1.FormattingEnabled = true;
            cbpriceCategory1.HasControlKeyPressed = false;
            cbpriceCategory1.IsValueChanged = false;
            cbpriceCategory1.Location = new Point(756, 9);
            cbpriceCategory1.Name = Str(-865793145 << 6 ^ 424254888);
            cbpriceCategory1.RefreshOnFocus = false;
            cbpriceCategory1.Size = new Size(147, 23);
            cbpriceCategory1.TabIndex = 28;
            // 
            // cbformType1
            // 
            cbformType1.AllowDrop = true;
            cbformType1.AllowEmptyString = true;
            cbformType1.AllowNonListItem = false;
            cbformType1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbformType1.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbformType1.AutoFocusToPreviousControl = true;
            cbformType1.AutoFoucsToNextControl = true;
            cbformType1.ControlCode = null;
            cbformType1.ControlValue = null;
            cbformType1.FormattingEnabled = true;
            cbformType1.HasControlKeyPressed = false;
            cbformType1.IsValueChanged = false;
            cbformType1.Location = new Point(756, 34);
            cbformType1.Name = Str(unchecked(-1447375287 + 983201951) ^ -463586716);
            cbformType1.RefreshOnFocus = false;
            cbformType1.Size = new Size(147, 23);
            cbformType1.TabIndex = 29;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ControlCode = null;
            label5.Location = new Point(11, 238);
            label5.Name = Str(-1709479544 ^ -1709480658);
            label5.Size = new Size(75, 15);
            label5.TabIndex = 176;
            label5.Text = Str(-694858977 ^ -695138611);
            // 
            // cbSalesRoute
            // 
            cbSalesRoute.AllowDrop = true;
            cbSalesRoute.AllowEmptyString = true;
            cbSalesRoute.AllowNonListItem = false;
            cbSalesRoute.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbSalesRoute.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbSalesRoute.AutoFocusToPreviousControl = true;
            cbSalesRoute.AutoFoucsToNextControl = true;
            cbSalesRoute.ControlCode = null;
            cbSalesRoute.ControlValue = null;
            cbSalesRoute.FormattingEnabled = true;
            cbSalesRoute.HasControlKeyPressed = false;
            cbSalesRoute.IsValueChanged = false;
            cbSalesRoute.Location = new Point(112, 233);
            cbSalesRoute.Name = Str(unchecked(-(1608570269)) ^ -1608996829);
            cbSalesRoute.RefreshOnFocus = false;
            cbSalesRoute.Size = new Size(209, 23);
            cbSalesRoute.TabIndex = 9;
            // 
            // tabMain
            // 
            tabMain.Controls.Add(tbCustomer);
            tabMain.Controls.Add(tabPage2);
            tabMain.Controls.Add(tabProjects);
            tabMain.Location = new Point(5, 4);
            tabMain.Name = Str(-1662962619 ^ -1662367517);
            tabMain.SelectedIndex = 0;
            tabMain.Size = new Size(957, 461);
            tabMain.TabIndex = 177;
            // 
            // tbCustomer
            // 
            tbCustomer.Controls.Add(btnPrintLabel);
            tbCustomer.Controls.Add(label25);
            tbCustomer.Controls.Add(txtBankRemarks2);
            tbCustomer.Controls.Add(label22);
            tbCustomer.Controls.Add(txtbankAccName2);
            tbCustomer.Controls.Add(label23);
            tbCustomer.Controls.Add(txtBankAccNumber2);
            tbCustomer.Controls.Add(label24);
            tbCustomer.Controls.Add(txtBankRemarks1);
            tbCustomer.Controls.Add(label21);
            tbCustomer.Controls.Add(txtbankAccName1);
            tbCustomer.Controls.Add(label19);
            tbCustomer.Controls.Add(txtBankAccNumber1);
            tbCustomer.Controls.Add(label16);
            tbCustomer.Controls.Add(label15);
            tbCustomer.Controls.Add(chkIsCommon);
            tbCustomer.Controls.Add(txtCRNumber);
            tbCustomer.Controls.Add(label13);
            tbCustomer.Controls.Add(txtTAX);
            tbCustomer.Controls.Add(label11);
            tbCustomer.Controls.Add(chkBillwiseApplicable);
            tbCustomer.Controls.Add(btnPartCat);
            tbCustomer.Controls.Add(cbDr);
            tbCustomer.Controls.Add(lblOB);
            tbCustomer.Controls.Add(txtOpeningBalance);
            tbCustomer.Controls.Add(txtCreditAmount);
            tbCustomer.Controls.Add(txtCreditDay);
            tbCustomer.Controls.Add(label2);
            tbCustomer.Controls.Add(label1);
            tbCustomer.Controls.Add(txtMobilePhone);
            tbCustomer.Controls.Add(lblMobilePhone);
            tbCustomer.Controls.Add(txtAddress1);
            tbCustomer.Controls.Add(lblAddress1);
            tbCustomer.Controls.Add(cbLedger);
            tbCustomer.Controls.Add(cbSalesRoute);
            tbCustomer.Controls.Add(label5);
            tbCustomer.Controls.Add(cbGroups);
            tbCustomer.Controls.Add(label12);
            tbCustomer.Controls.Add(label18);
            tbCustomer.Controls.Add(label17);
            tbCustomer.Controls.Add(label20);
            tbCustomer.Controls.Add(cbPartyCategory);
            tbCustomer.Controls.Add(txtArabicName);
            tbCustomer.Controls.Add(label32);
            tbCustomer.Controls.Add(txtDisplayName);
            tbCustomer.Controls.Add(lblDisplayName);
            tbCustomer.Controls.Add(label10);
            tbCustomer.Controls.Add(txtName);
            tbCustomer.Controls.Add(lblName);
            tbCustomer.Controls.Add(lblLedgerName);
            tbCustomer.Controls.Add(label7);
            tbCustomer.Controls.Add(chkActive);
            tbCustomer.Controls.Add(txtCode);
            tbCustomer.Controls.Add(lblCode);
            tbCustomer.Location = new Point(4, 24);
            tbCustomer.Name = Str(~-1359509720 ^ 1359152239);
            tbCustomer.Padding = new Padding(3);
            tbCustomer.Size = new Size(949, 433);
            tbCustomer.TabIndex = 0;
            tbCustomer.Text = Str(-1211179915 ^ -1211179831);
            tbCustomer.UseVisualStyleBackColor = true;
            // 
            // btnPrintLabel
            // 
            btnPrintLabel.ButtonValue = null;
            btnPrintLabel.ControlCode = null;
            btnPrintLabel.Location = new Point(664, 374);
            btnPrintLabel.Name = Str(-1721252522 >> 3 ^ -215513990);
            btnPrintLabel.Size = new Size(96, 22);
            btnPrintLabel.TabIndex = 226;
            btnPrintLabel.Text = Str(1836645930 ^ 1836286660);
            btnPrintLabel.UseVisualStyleBackColor = true;
            btnPrintLabel.Visible = false;
            btnPrintLabel.Click += new EventHandler(btnPrintLabel_Click);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.ControlCode = null;
            label25.Font = new Font(Str(~-1359509720 ^ 1359508083), 9F, FontStyle.Bold | FontStyle.Italic);
            label25.Location = new Point(596, 112);
            label25.Name = Str(1389269056 ^ 1389233444);
            label25.Size = new Size(89, 15);
            label25.TabIndex = 225;
            label25.Tag = "";
            label25.Text = Str(-751883856 ^ -752593736);
            // 
            // txtBankRemarks2
            // 
            txtBankRemarks2.AllowEmptyString = true;
            txtBankRemarks2.AutoFocusToPreviousControl = true;
            txtBankRemarks2.AutoFoucsToNextControl = true;
            txtBankRemarks2.CharacterCasing = CharacterCasing.Upper;
            txtBankRemarks2.ControlCode = null;
            txtBankRemarks2.ControlValue = null;
            txtBankRemarks2.HideSelection = false;
            txtBankRemarks2.IsValueChanged = false;
            txtBankRemarks2.Location = new Point(690, 179);
            txtBankRemarks2.MaxLength = 100;
            txtBankRemarks2.Name = Str(-1799207278 ^ -1798751302);
            txtBankRemarks2.Size = new Size(244, 21);
            txtBankRemarks2.TabIndex = 20;
            txtBankRemarks2.Tag = "";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.ControlCode = null;
            label22.Location = new Point(610, 184);
            label22.Name = Str(828087305 ^ 828048901);
            label22.Size = new Size(58, 15);
            label22.TabIndex = 224;
            label22.Tag = Str(-1709479544 ^ -1710148924);
            label22.Text = Str(-1780077430 ^ -1780074846);
            // 
            // txtbankAccName2
            // 
            txtbankAccName2.AllowEmptyString = true;
            txtbankAccName2.AutoFocusToPreviousControl = true;
            txtbankAccName2.AutoFoucsToNextControl = true;
            txtbankAccName2.CharacterCasing = CharacterCasing.Upper;
            txtbankAccName2.ControlCode = null;
            txtbankAccName2.ControlValue = null;
            txtbankAccName2.HideSelection = false;
            txtbankAccName2.IsValueChanged = false;
            txtbankAccName2.Location = new Point(690, 155);
            txtbankAccName2.MaxLength = 100;
            txtbankAccName2.Name = Str(1543335319 ^ 1542852829);
            txtbankAccName2.Size = new Size(244, 21);
            txtbankAccName2.TabIndex = 19;
            txtbankAccName2.Tag = "";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.ControlCode = null;
            label23.Location = new Point(610, 159);
            label23.Name = Str(586915885 ^ 586887751);
            label23.Size = new Size(63, 15);
            label23.TabIndex = 222;
            label23.Tag = Str(~-1135018045 ^ 1135434608);
            label23.Text = Str(-1209302347 ^ -1209991207);
            // 
            // txtBankAccNumber2
            // 
            txtBankAccNumber2.AllowEmptyString = true;
            txtBankAccNumber2.AutoFocusToPreviousControl = true;
            txtBankAccNumber2.AutoFoucsToNextControl = true;
            txtBankAccNumber2.CharacterCasing = CharacterCasing.Upper;
            txtBankAccNumber2.ControlCode = null;
            txtBankAccNumber2.ControlValue = null;
            txtBankAccNumber2.HideSelection = false;
            txtBankAccNumber2.IsValueChanged = false;
            txtBankAccNumber2.Location = new Point(690, 131);
            txtBankAccNumber2.MaxLength = 30;
            txtBankAccNumber2.Name = Str(-745542439 >> 6 ^ -12238285);
            txtBankAccNumber2.Size = new Size(244, 21);
            txtBankAccNumber2.TabIndex = 18;
            txtBankAccNumber2.Tag = "";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ControlCode = null;
            label24.Location = new Point(610, 134);
            label24.Name = Str(293006027 >> 1 ^ 146532331);
            label24.Size = new Size(74, 15);
            label24.TabIndex = 220;
            label24.Tag = Str(unchecked(1718329583 - 1186420164) ^ 532549735);
            label24.Text = Str(~-488717344 ^ 489308601);
            // 
            // txtBankRemarks1
            // 
            txtBankRemarks1.AllowEmptyString = true;
            txtBankRemarks1.AutoFocusToPreviousControl = true;
            txtBankRemarks1.AutoFoucsToNextControl = true;
            txtBankRemarks1.CharacterCasing = CharacterCasing.Upper;
            txtBankRemarks1.ControlCode = null;
            txtBankRemarks1.ControlValue = null;
            txtBankRemarks1.HideSelection = false;
            txtBankRemarks1.IsValueChanged = false;
            txtBankRemarks1.Location = new Point(690, 82);
            txtBankRemarks1.MaxLength = 100;
            txtBankRemarks1.Name = Str(-1319602322 ^ -1319957808);
            txtBankRemarks1.Size = new Size(244, 21);
            txtBankRemarks1.TabIndex = 17;
            txtBankRemarks1.Tag = "";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ControlCode = null;
            label21.Location = new Point(610, 87);
            label21.Name = Str(-1912518923 ^ -1912483693);
            label21.Size = new Size(58, 15);
            label21.TabIndex = 218;
            label21.Tag = Str(unchecked(-(1538497352)) ^ -1538899980);
            label21.Text = Str(~-488717344 ^ 488711735);
            // 
            // txtbankAccName1
            // 
            txtbankAccName1.AllowEmptyString = true;
            txtbankAccName1.AutoFocusToPreviousControl = true;
            txtbankAccName1.AutoFoucsToNextControl = true;
            txtbankAccName1.CharacterCasing = CharacterCasing.Upper;
            txtbankAccName1.ControlCode = null;
            txtbankAccName1.ControlValue = null;
            txtbankAccName1.HideSelection = false;
            txtbankAccName1.IsValueChanged = false;
            txtbankAccName1.Location = new Point(690, 58);
            txtbankAccName1.MaxLength = 100;
            txtbankAccName1.Name = Str(-1799207278 ^ -1798751374);
            txtbankAccName1.Size = new Size(244, 21);
            txtbankAccName1.TabIndex = 16;
            txtbankAccName1.Tag = "";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ControlCode = null;
            label19.Location = new Point(610, 62);
            label19.Name = Str(968539812 ^ 968503202);
            label19.Size = new Size(63, 15);
            label19.TabIndex = 216;
            label19.Tag = Str(-1211074905 ^ -1210438165);
            label19.Text = Str(-1209302347 ^ -1209991207);
            // 
            // txtBankAccNumber1
            // 
            txtBankAccNumber1.AllowEmptyString = true;
            txtBankAccNumber1.AutoFocusToPreviousControl = true;
            txtBankAccNumber1.AutoFoucsToNextControl = true;
            txtBankAccNumber1.CharacterCasing = CharacterCasing.Upper;
            txtBankAccNumber1.ControlCode = null;
            txtBankAccNumber1.ControlValue = null;
            txtBankAccNumber1.HideSelection = false;
            txtBankAccNumber1.IsValueChanged = false;
            txtBankAccNumber1.Location = new Point(690, 34);
            txtBankAccNumber1.MaxLength = 30;
            txtBankAccNumber1.Name = Str(-1468736424 ^ -1468030374);
            txtBankAccNumber1.Size = new Size(244, 21);
            txtBankAccNumber1.TabIndex = 15;
            txtBankAccNumber1.Tag = "";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.ControlCode = null;
            label16.Location = new Point(610, 37);
            label16.Name = Str(~-764925300 ^ 764892309);
            label16.Size = new Size(74, 15);
            label16.TabIndex = 214;
            label16.Tag = Str(1476130512 ^ 1475456412);
            label16.Text = Str(926270840 ^ 926857438);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.ControlCode = null;
            label15.Font = new Font(Str(-1834523978 ^ -1834522606), 9F, FontStyle.Bold | FontStyle.Italic);
            label15.Location = new Point(596, 13);
            label15.Name = Str(1388102321 ^ 1388069297);
            label15.Size = new Size(89, 15);
            label15.TabIndex = 212;
            label15.Tag = "";
            label15.Text = Str(unchecked(1718329583 - 1186420164) ^ 532624643);
            // 
            // chkIsCommon
            // 
            chkIsCommon.AutoFoucsToNextControl = true;
            chkIsCommon.AutoSize = true;
            chkIsCommon.ControlCode = null;
            chkIsCommon.ControlValue = null;
            chkIsCommon.IsValueChanged = false;
            chkIsCommon.Location = new Point(247, 390);
            chkIsCommon.Name = Str(-694858977 ^ -695048221);
            chkIsCommon.Size = new Size(91, 19);
            chkIsCommon.TabIndex = 211;
            chkIsCommon.Tag = Str(unchecked(-1723587819 - -407984809) ^ -1315043830);
            chkIsCommon.Text = Str(-1021964815 ^ -1022289811);
            chkIsCommon.UseVisualStyleBackColor = true;
            // 
            // txtCRNumber
            // 
            txtCRNumber.AllowEmptyString = true;
            txtCRNumber.AutoFocusToPreviousControl = true;
            txtCRNumber.AutoFoucsToNextControl = true;
            txtCRNumber.ControlCode = null;
            txtCRNumber.ControlValue = null;
            txtCRNumber.HideSelection = false;
            txtCRNumber.IsValueChanged = false;
            txtCRNumber.Location = new Point(112, 363);
            txtCRNumber.MaxLength = 20;
            txtCRNumber.Name = Str(1070534258 ^ 1069838394);
            txtCRNumber.Size = new Size(146, 21);
            txtCRNumber.TabIndex = 15;
            txtCRNumber.Tag = Str(-1799207278 ^ -1799207432);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ControlCode = null;
            label13.Location = new Point(11, 364);
            label13.Name = Str(-1211179915 ^ -1211212067);
            label13.Size = new Size(44, 15);
            label13.TabIndex = 210;
            label13.Tag = Str(-1615457486 ^ -1614975664);
            label13.Text = Str(unchecked(-943309802 - 897154354) ^ -1840791416);
            // 
            // txtTAX
            // 
            txtTAX.AllowEmptyString = true;
            txtTAX.AutoFocusToPreviousControl = true;
            txtTAX.AutoFoucsToNextControl = true;
            txtTAX.BackColor = Color.FromArgb(238, 244, 255);
            txtTAX.ControlCode = null;
            txtTAX.ControlValue = null;
            txtTAX.HideSelection = false;
            txtTAX.IsValueChanged = false;
            txtTAX.Location = new Point(112, 338);
            txtTAX.MaxLength = 20;
            txtTAX.Name = Str(-1021964815 ^ -1021480053);
            txtTAX.Size = new Size(146, 21);
            txtTAX.TabIndex = 14;
            txtTAX.Tag = "";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.ControlCode = null;
            label11.Location = new Point(11, 337);
            label11.Name = Str(1388102321 ^ 1388103695);
            label11.Size = new Size(46, 15);
            label11.TabIndex = 209;
            label11.Tag = "";
            label11.Text = Str(-1731946782 ^ -1731209288);
            // 
            // chkBillwiseApplicable
            // 
            chkBillwiseApplicable.AutoFoucsToNextControl = true;
            chkBillwiseApplicable.AutoSize = true;
            chkBillwiseApplicable.ControlCode = null;
            chkBillwiseApplicable.ControlValue = null;
            chkBillwiseApplicable.IsValueChanged = false;
            chkBillwiseApplicable.Location = new Point(14, 390);
            chkBillwiseApplicable.Name = Str(-1281613130 >> 3 ^ -159843620);
            chkBillwiseApplicable.Size = new Size(131, 19);
            chkBillwiseApplicable.TabIndex = 16;
            chkBillwiseApplicable.Tag = "";
            chkBillwiseApplicable.Text = Str(unchecked(-1723587819 - -407984809) ^ -1315038912);
            chkBillwiseApplicable.UseVisualStyleBackColor = true;
            // 
            // btnPartCat
            // 
            btnPartCat.ButtonValue = null;
            btnPartCat.ControlCode = null;
            btnPartCat.Location = new Point(495, 159);
            btnPartCat.Name = Str(-539000883 ^ 181166269 ^ -719822392);
            btnPartCat.Size = new Size(45, 23);
            btnPartCat.TabIndex = 206;
            btnPartCat.TabStop = false;
            btnPartCat.Text = Str(1820245473 << 3 ^ 1676985168);
            btnPartCat.UseVisualStyleBackColor = true;
            btnPartCat.Click += new EventHandler(btnPartCat_Click);
            // 
            // cbDr
            // 
            cbDr.AllowDrop = true;
            cbDr.AllowEmptyString = true;
            cbDr.AllowNonListItem = false;
            cbDr.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbDr.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbDr.AutoFocusToPreviousControl = true;
            cbDr.AutoFoucsToNextControl = true;
            cbDr.ControlCode = null;
            cbDr.ControlValue = null;
            cbDr.FormattingEnabled = true;
            cbDr.HasControlKeyPressed = false;
            cbDr.IsValueChanged = false;
            cbDr.Items.AddRange(new object[] {
                Str(-2051896165 ^ -2051874981),
                Str(-1805375411 ^ -1805354107)});
            cbDr.Location = new Point(203, 310);
            cbDr.Name = Str(1048623353 ^ 1049353665);
            cbDr.Size = new Size(55, 23);
            cbDr.TabIndex = 13;
            cbDr.Text = Str(1212800876 << 3 ^ 1112451232);
            // 
            // lblOB
            // 
            lblOB.AutoSize = true;
            lblOB.ControlCode = null;
            lblOB.Location = new Point(11, 313);
            lblOB.Name = Str(unchecked(-1404244029 - 549149581) ^ -1952780004);
            lblOB.Size = new Size(71, 15);
            lblOB.TabIndex = 205;
            lblOB.Tag = "";
            lblOB.Text = Str(unchecked(1718329583 - 1186420164) ^ 532624891);
            // 
            // txtOpeningBalance
            // 
            txtOpeningBalance.AllowEmptyString = true;
            txtOpeningBalance.AutoFocusToPreviousControl = true;
            txtOpeningBalance.AutoFoucsToNextControl = true;
            txtOpeningBalance.ControlCode = null;
            txtOpeningBalance.ControlValue = null;
            txtOpeningBalance.HideSelection = false;
            txtOpeningBalance.IsValueChanged = false;
            txtOpeningBalance.Location = new Point(112, 311);
            txtOpeningBalance.Name = Str(-1468736424 ^ -1468030288);
            txtOpeningBalance.Size = new Size(88, 21);
            txtOpeningBalance.TabIndex = 12;
            txtOpeningBalance.Tag = "";
            txtOpeningBalance.Text = Str(414346570 ^ 414345624);
            txtOpeningBalance.TextAlign = HorizontalAlignment.Right;
            // 
            // txtCreditAmount
            // 
            txtCreditAmount.AllowEmptyString = true;
            txtCreditAmount.AutoFocusToPreviousControl = true;
            txtCreditAmount.AutoFoucsToNextControl = true;
            txtCreditAmount.ControlCode = null;
            txtCreditAmount.ControlValue = null;
            txtCreditAmount.HideSelection = false;
            txtCreditAmount.IsValueChanged = false;
            txtCreditAmount.Location = new Point(112, 287);
            txtCreditAmount.Name = Str(968539812 ^ 967950762);
            txtCreditAmount.Size = new Size(88, 21);
            txtCreditAmount.TabIndex = 11;
            txtCreditAmount.Tag = "";
            txtCreditAmount.Text = Str(-705808684 ^ -705809914);
            txtCreditAmount.TextAlign = HorizontalAlignment.Right;
            // 
            // txtCreditDay
            // 
            txtCreditDay.AllowEmptyString = true;
            txtCreditDay.AutoFocusToPreviousControl = true;
            txtCreditDay.AutoFoucsToNextControl = true;
            txtCreditDay.ControlCode = null;
            txtCreditDay.ControlValue = null;
            txtCreditDay.HideSelection = false;
            txtCreditDay.IsValueChanged = false;
            txtCreditDay.Location = new Point(112, 262);
            txtCreditDay.Name = Str(-1702122673 ^ -1702833025);
            txtCreditDay.Size = new Size(88, 21);
            txtCreditDay.TabIndex = 10;
            txtCreditDay.Tag = "";
            txtCreditDay.Text = Str(-1702122673 ^ -1702121475);
            txtCreditDay.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Location = new Point(11, 289);
            label2.Name = Str(187601191 >> 3 ^ 23449844);
            label2.Size = new Size(84, 15);
            label2.TabIndex = 204;
            label2.Tag = "";
            label2.Text = Str(-1209302347 ^ -1209991687);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Location = new Point(11, 265);
            label1.Name = Str(671120384 ^ 671119776);
            label1.Size = new Size(71, 15);
            label1.TabIndex = 203;
            label1.Tag = "";
            label1.Text = Str(436475940 ^ 437217102);
            // 
            // txtMobilePhone
            // 
            txtMobilePhone.AllowEmptyString = true;
            txtMobilePhone.AutoFocusToPreviousControl = true;
            txtMobilePhone.AutoFoucsToNextControl = true;
            txtMobilePhone.ControlCode = null;
            txtMobilePhone.ControlValue = null;
            txtMobilePhone.HideSelection = false;
            txtMobilePhone.IsValueChanged = false;
            txtMobilePhone.Location = new Point(112, 210);
            txtMobilePhone.MaxLength = 30;
            txtMobilePhone.Name = Str(unchecked(-(742741042)) ^ -743189704);
            txtMobilePhone.Size = new Size(209, 21);
            txtMobilePhone.TabIndex = 8;
            txtMobilePhone.Tag = "";
            // 
            // lblMobilePhone
            // 
            lblMobilePhone.AutoSize = true;
            lblMobilePhone.ControlCode = null;
            lblMobilePhone.Location = new Point(11, 213);
            lblMobilePhone.Name = Str(-1607575574 ^ -1608044804);
            lblMobilePhone.Size = new Size(82, 15);
            lblMobilePhone.TabIndex = 195;
            lblMobilePhone.Tag = "";
            lblMobilePhone.Text = Str(603075279 ^ 603671439);
            // 
            // txtAddress1
            // 
            txtAddress1.AllowEmptyString = true;
            txtAddress1.AutoFocusToPreviousControl = true;
            txtAddress1.AutoFoucsToNextControl = true;
            txtAddress1.BackColor = Color.FromArgb(238, 244, 255);
            txtAddress1.CharacterCasing = CharacterCasing.Upper;
            txtAddress1.ControlCode = null;
            txtAddress1.ControlValue = null;
            txtAddress1.HideSelection = false;
            txtAddress1.IsValueChanged = false;
            txtAddress1.Location = new Point(112, 186);
            txtAddress1.MaxLength = 100;
            txtAddress1.Name = Str(-1468736424 ^ -1468941562);
            txtAddress1.Size = new Size(377, 21);
            txtAddress1.TabIndex = 7;
            txtAddress1.Tag = "";
            // 
            // lblAddress1
            // 
            lblAddress1.AutoSize = true;
            lblAddress1.ControlCode = null;
            lblAddress1.Location = new Point(11, 188);
            lblAddress1.Name = Str(-1732983121 ^ -1733189237);
            lblAddress1.Size = new Size(88, 15);
            lblAddress1.TabIndex = 189;
            lblAddress1.Tag = "";
            lblAddress1.Text = Str(-1369132047 ^ -1368404875);
            // 
            // cbLedger
            // 
            cbLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
            cbLedger.AllowDrop = true;
            cbLedger.AllowEmptyString = true;
            cbLedger.AllowNonListItem = true;
            cbLedger.AutoFocusToPreviousControl = true;
            cbLedger.AutoFoucsToNextControl = true;
            cbLedger.ControlCode = null;
            cbLedger.ControlValue = null;
            cbLedger.DisplayMember = Str(1695641379 ^ 1695673435);
            cbLedger.Enabled = false;
            cbLedger.FormattingEnabled = true;
            cbLedger.HasControlKeyPressed = false;
            cbLedger.IsValueChanged = false;
            cbLedger.Location = new Point(112, 107);
            cbLedger.MaxDropDownItems = 15;
            cbLedger.Name = Str(431530789 ^ 431830319);
            cbLedger.RefreshOnFocus = true;
            cbLedger.Size = new Size(427, 23);
            cbLedger.TabIndex = 4;
            cbLedger.ValueMember = Str(-428631740 ^ -428629838);
            // 
            // cbGroups
            // 
            cbGroups.AllowDrop = true;
            cbGroups.AllowEmptyString = true;
            cbGroups.AllowNonListItem = false;
            cbGroups.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbGroups.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbGroups.AutoFocusToPreviousControl = true;
            cbGroups.AutoFoucsToNextControl = true;
            cbGroups.ControlCode = null;
            cbGroups.ControlValue = null;
            cbGroups.Enabled = false;
            cbGroups.FormattingEnabled = true;
            cbGroups.HasControlKeyPressed = false;
            cbGroups.IsValueChanged = false;
            cbGroups.Location = new Point(112, 134);
            cbGroups.Name = Str(unchecked(1398967888 + -437381261) ^ 962320999);
            cbGroups.Size = new Size(427, 23);
            cbGroups.TabIndex = 5;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.ControlCode = null;
            label12.ForeColor = Color.Red;
            label12.Location = new Point(98, 139);
            label12.Name = Str(unchecked(-241154551 + 814166941) ^ 573044360);
            label12.Size = new Size(12, 15);
            label12.TabIndex = 185;
            label12.Text = Str(293006027 >> 1 ^ 146499695);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ControlCode = null;
            label18.Location = new Point(11, 138);
            label18.Name = Str(1175585614 ^ 1175618170);
            label18.Size = new Size(83, 15);
            label18.TabIndex = 184;
            label18.Tag = "";
            label18.Text = Str(-1491892237 >> 5 ^ -46924561);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.ControlCode = null;
            label17.ForeColor = Color.Red;
            label17.Location = new Point(98, 108);
            label17.Name = Str(unchecked(-887603307 + 7469695) ^ -880101320);
            label17.Size = new Size(12, 15);
            label17.TabIndex = 183;
            label17.Text = Str(926270840 ^ 926275698);
            // 
            // txtArabicName
            // 
            txtArabicName.AllowEmptyString = true;
            txtArabicName.AutoFocusToPreviousControl = true;
            txtArabicName.AutoFoucsToNextControl = true;
            txtArabicName.CharacterCasing = CharacterCasing.Upper;
            txtArabicName.ControlCode = null;
            txtArabicName.ControlValue = null;
            txtArabicName.Font = new Font(Str(-1732983121 ^ -1732981749), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtArabicName.HideSelection = false;
            txtArabicName.IsValueChanged = false;
            txtArabicName.Location = new Point(112, 82);
            txtArabicName.MaxLength = 80;
            txtArabicName.Name = Str(586915885 ^ 586989411);
            txtArabicName.Size = new Size(427, 22);
            txtArabicName.TabIndex = 3;
            txtArabicName.Tag = "";
            txtArabicName.TextAlign = HorizontalAlignment.Right;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.ControlCode = null;
            label32.Location = new Point(11, 86);
            label32.Name = Str(unchecked(687596410 + -2080646420) ^ -1393087096);
            label32.Size = new Size(78, 15);
            label32.TabIndex = 182;
            label32.Tag = "";
            label32.Text = Str(-513597112 ^ -513524188);
            // 
            // txtDisplayName
            // 
            txtDisplayName.AllowEmptyString = true;
            txtDisplayName.AutoFocusToPreviousControl = true;
            txtDisplayName.AutoFoucsToNextControl = true;
            txtDisplayName.CharacterCasing = CharacterCasing.Upper;
            txtDisplayName.ControlCode = null;
            txtDisplayName.ControlValue = null;
            txtDisplayName.HideSelection = false;
            txtDisplayName.IsValueChanged = false;
            txtDisplayName.Location = new Point(112, 58);
            txtDisplayName.MaxLength = 80;
            txtDisplayName.Name = Str(589326010 ^ 590027010);
            txtDisplayName.Size = new Size(427, 21);
            txtDisplayName.TabIndex = 3;
            txtDisplayName.Tag = "";
            // 
            // lblDisplayName
            // 
            lblDisplayName.AutoSize = true;
            lblDisplayName.ControlCode = null;
            lblDisplayName.Location = new Point(11, 62);
            lblDisplayName.Name = Str(unchecked(-670620116 - 474158460) ^ -1144033432);
            lblDisplayName.Size = new Size(85, 15);
            lblDisplayName.TabIndex = 182;
            lblDisplayName.Tag = "";
            lblDisplayName.Text = Str(-1799312288 ^ 640008626 ^ -1293018674);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ControlCode = null;
            label10.ForeColor = Color.Red;
            label10.Location = new Point(98, 37);
            label10.Name = Str(-1970786033 << 3 ^ 1413579670);
            label10.Size = new Size(12, 15);
            label10.TabIndex = 181;
            label10.Text = Str(-1579115469 ^ -1579122375);
            // 
            // txtName
            // 
            txtName.AllowEmptyString = true;
            txtName.AutoFocusToPreviousControl = true;
            txtName.AutoFoucsToNextControl = true;
            txtName.CharacterCasing = CharacterCasing.Upper;
            txtName.ControlCode = null;
            txtName.ControlValue = null;
            txtName.HideSelection = false;
            txtName.IsValueChanged = false;
            txtName.Location = new Point(112, 34);
            txtName.MaxLength = 80;
            txtName.Name = Str(163805408 ^ 163830680);
            txtName.Size = new Size(427, 21);
            txtName.TabIndex = 2;
            txtName.Tag = "";
            txtName.TextChanged += new EventHandler(txtName_TextChanged);
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.ControlCode = null;
            lblName.Location = new Point(11, 37);
            lblName.Name = Str(752762334 >> 3 ^ 94104593);
            lblName.Size = new Size(41, 15);
            lblName.TabIndex = 180;
            lblName.Tag = Str(-1468736424 ^ -1468102892);
            lblName.Text = Str(-291697380 ^ -291699790);
            // 
            // lblLedgerName
            // 
            lblLedgerName.AutoSize = true;
            lblLedgerName.ControlCode = null;
            lblLedgerName.Location = new Point(11, 112);
            lblLedgerName.Name = Str(1476130512 ^ 1475396908);
            lblLedgerName.Size = new Size(83, 15);
            lblLedgerName.TabIndex = 179;
            lblLedgerName.Tag = "";
            lblLedgerName.Text = Str(-694858977 ^ -694768161);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ControlCode = null;
            label7.ForeColor = Color.Red;
            label7.Location = new Point(98, 13);
            label7.Name = Str(671120384 ^ 671119582);
            label7.Size = new Size(12, 15);
            label7.TabIndex = 178;
            label7.Text = Str(-1468736424 ^ -1468743342);
            // 
            // txtCode
            // 
            txtCode.AllowEmptyString = true;
            txtCode.AutoFocusToPreviousControl = true;
            txtCode.AutoFoucsToNextControl = true;
            txtCode.BackColor = Color.White;
            txtCode.ControlCode = null;
            txtCode.ControlValue = null;
            txtCode.HideSelection = false;
            txtCode.IsValueChanged = true;
            txtCode.Location = new Point(112, 10);
            txtCode.MaxLength = 20;
            txtCode.Name = Str(-1641914110 ^ -1641584280);
            txtCode.Size = new Size(169, 21);
            txtCode.TabIndex = 0;
            txtCode.Tag = "";
            // 
            // lblCode
            // 
            lblCode.AutoSize = true;
            lblCode.ControlCode = null;
            lblCode.Location = new Point(11, 12);
            lblCode.Name = Str(1175585614 ^ 1175667050);
            lblCode.Size = new Size(37, 15);
            lblCode.TabIndex = 177;
            lblCode.Tag = "";
            lblCode.Text = Str(1348187117 << 5 ^ 192344586);
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(chkStopCredit);
            tabPage2.Controls.Add(lnkDocument2);
            tabPage2.Controls.Add(lnkDocument1);
            tabPage2.Controls.Add(btnBrowseDocument2);
            tabPage2.Controls.Add(btnBrowseDocument1);
            tabPage2.Controls.Add(label27);
            tabPage2.Controls.Add(label26);
            tabPage2.Controls.Add(txtVisitSequence);
            tabPage2.Controls.Add(label6);
            tabPage2.Controls.Add(label14);
            tabPage2.Controls.Add(lblUploadPhoto);
            tabPage2.Controls.Add(lnkWebCam);
            tabPage2.Controls.Add(PbPartyImg);
            tabPage2.Controls.Add(txtFax);
            tabPage2.Controls.Add(cbformType1);
            tabPage2.Controls.Add(cbpriceCategory1);
            tabPage2.Controls.Add(lblFax);
            tabPage2.Controls.Add(txtContactPhone);
            tabPage2.Controls.Add(label4);
            tabPage2.Controls.Add(lblContactPhone);
            tabPage2.Controls.Add(label3);
            tabPage2.Controls.Add(txtWebsite);
            tabPage2.Controls.Add(txtAddress4);
            tabPage2.Controls.Add(lblWebsite);
            tabPage2.Controls.Add(lblAddress4);
            tabPage2.Controls.Add(txtAddress3);
            tabPage2.Controls.Add(label9);
            tabPage2.Controls.Add(txtEmail);
            tabPage2.Controls.Add(lblAddress3);
            tabPage2.Controls.Add(lblEmail);
            tabPage2.Controls.Add(label8);
            tabPage2.Controls.Add(txtWorkPhone);
            tabPage2.Controls.Add(dtpExpiryDate);
            tabPage2.Controls.Add(lblWorkPhone);
            tabPage2.Controls.Add(dtpStartDate);
            tabPage2.Controls.Add(txtOfficePhone);
            tabPage2.Controls.Add(lblOfficePhone);
            tabPage2.Controls.Add(txtAddress2);
            tabPage2.Controls.Add(lblAddress2);
            tabPage2.Location = new Point(4, 24);
            tabPage2.Name = Str(unchecked(-1490932268 + -2005003783) ^ 799030717);
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(949, 433);
            tabPage2.TabIndex = 1;
            tabPage2.Text = Str(~-1135018045 ^ 1135050828);
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkStopCredit
            // 
            chkStopCredit.AutoFoucsToNextControl = true;
            chkStopCredit.AutoSize = true;
            chkStopCredit.ControlCode = null;
            chkStopCredit.ControlValue = null;
            chkStopCredit.IsValueChanged = false;
            chkStopCredit.Location = new Point(18, 352);
            chkStopCredit.Name = Str(-134687515 ^ -135025891);
            chkStopCredit.Size = new Size(87, 19);
            chkStopCredit.TabIndex = 227;
            chkStopCredit.Tag = Str(430246505 ^ 430862813);
            chkStopCredit.Text = Str(-1970786033 << 3 ^ 1414137966);
            chkStopCredit.UseVisualStyleBackColor = true;
            // 
            // lnkDocument2
            // 
            lnkDocument2.AutoSize = true;
            lnkDocument2.ControlCode = null;
            lnkDocument2.Location = new Point(106, 317);
            lnkDocument2.Name = Str(~2075076331 ^ -2074388188);
            lnkDocument2.Size = new Size(16, 15);
            lnkDocument2.TabIndex = 208;
            lnkDocument2.TabStop = true;
            lnkDocument2.Tag = "";
            lnkDocument2.Text = Str(-1702122673 ^ -1702161095);
            lnkDocument2.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkDocument2_LinkClicked);
            // 
            // lnkDocument1
            // 
            lnkDocument1.AutoSize = true;
            lnkDocument1.ControlCode = null;
            lnkDocument1.Location = new Point(106, 286);
            lnkDocument1.Name = Str(-775750605 << 1 ^ -1550944214);
            lnkDocument1.Size = new Size(16, 15);
            lnkDocument1.TabIndex = 207;
            lnkDocument1.TabStop = true;
            lnkDocument1.Tag = "";
            lnkDocument1.Text = Str(unchecked(1398967888 + -437381261) ^ 961551285);
            lnkDocument1.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkDocument1_LinkClicked);
            // 
            // btnBrowseDocument2
            // 
            btnBrowseDocument2.ButtonValue = null;
            btnBrowseDocument2.ControlCode = null;
            btnBrowseDocument2.Location = new Point(270, 310);
            btnBrowseDocument2.Name = Str(-1721252522 >> 3 ^ -215516990);
            btnBrowseDocument2.Size = new Size(64, 22);
            btnBrowseDocument2.TabIndex = 206;
            btnBrowseDocument2.Text = Str(unchecked(-1245844810 - 905989638) ^ 2142827550);
            btnBrowseDocument2.UseVisualStyleBackColor = true;
            btnBrowseDocument2.Click += new EventHandler(btnBrowseDocument2_Click);
            // 
            // btnBrowseDocument1
            // 
            btnBrowseDocument1.ButtonValue = null;
            btnBrowseDocument1.ControlCode = null;
            btnBrowseDocument1.Location = new Point(270, 282);
            btnBrowseDocument1.Name = Str(unchecked(-1245844810 - 905989638) ^ 2142641184);
            btnBrowseDocument1.Size = new Size(64, 22);
            btnBrowseDocument1.TabIndex = 205;
            btnBrowseDocument1.Text = Str(-1771582746 ^ -1771920824);
            btnBrowseDocument1.UseVisualStyleBackColor = true;
            btnBrowseDocument1.Click += new EventHandler(btnBrowseDocument1_Click);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.ControlCode = null;
            label27.Location = new Point(15, 313);
            label27.Name = Str(810360135 ^ 810389307);
            label27.Size = new Size(74, 15);
            label27.TabIndex = 204;
            label27.Tag = "";
            label27.Text = Str(unchecked(1398967888 + -437381261) ^ 962274683);
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.ControlCode = null;
            label26.Location = new Point(14, 286);
            label26.Name = Str(unchecked(917494612 + 1729351190) ^ -1648151902);
            label26.Size = new Size(74, 15);
            label26.TabIndex = 202;
            label26.Tag = "";
            label26.Text = Str(~-764925300 ^ 765220259);
            // 
            // txtVisitSequence
            // 
            txtVisitSequence.AllowEmptyString = true;
            txtVisitSequence.AutoFocusToPreviousControl = true;
            txtVisitSequence.AutoFoucsToNextControl = true;
            txtVisitSequence.ControlCode = null;
            txtVisitSequence.ControlValue = null;
            txtVisitSequence.HideSelection = false;
            txtVisitSequence.IsValueChanged = false;
            txtVisitSequence.Location = new Point(756, 60);
            txtVisitSequence.Name = Str(-1752423660 ^ -1752718340);
            txtVisitSequence.Size = new Size(79, 21);
            txtVisitSequence.TabIndex = 30;
            txtVisitSequence.Text = Str(unchecked(-(742741042)) ^ -742740196);
            txtVisitSequence.TextAlign = HorizontalAlignment.Right;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ControlCode = null;
            label6.Location = new Point(666, 65);
            label6.Name = Str(1212800876 << 3 ^ 1112473152);
            label6.Size = new Size(74, 15);
            label6.TabIndex = 200;
            label6.Text = Str(~502274519 ^ -503027932);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ControlCode = null;
            label14.Location = new Point(798, 230);
            label14.Name = Str(603075279 ^ 603107353);
            label14.Size = new Size(20, 15);
            label14.TabIndex = 199;
            label14.Tag = "";
            label14.Text = Str(163805408 ^ 163975220);
            // 
            // lblUploadPhoto
            // 
            lblUploadPhoto.AutoSize = true;
            lblUploadPhoto.ControlCode = null;
            lblUploadPhoto.Location = new Point(771, 212);
            lblUploadPhoto.Name = Str(-1709479544 ^ -1710167904);
            lblUploadPhoto.Size = new Size(82, 15);
            lblUploadPhoto.TabIndex = 31;
            lblUploadPhoto.TabStop = true;
            lblUploadPhoto.Tag = "";
            lblUploadPhoto.Text = Str(unchecked(1025599959 + -712121620) ^ 312790411);
            lblUploadPhoto.LinkClicked += new LinkLabelLinkClickedEventHandler(lblUploadPhoto_LinkClicked);
            // 
            // lnkWebCam
            // 
            lnkWebCam.AutoSize = true;
            lnkWebCam.ControlCode = null;
            lnkWebCam.Location = new Point(781, 245);
            lnkWebCam.Name = Str(unchecked(-(742741042)) ^ -742407312);
            lnkWebCam.Size = new Size(62, 15);
            lnkWebCam.TabIndex = 32;
            lnkWebCam.TabStop = true;
            lnkWebCam.Tag = "";
            lnkWebCam.Text = Str(524290102 ^ 524643022);
            lnkWebCam.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkWebCam_LinkClicked);
            // 
            // PbPartyImg
            // 
            PbPartyImg.BackgroundImage = ((Image)(resources.GetObject(Str(-1491892237 >> 5 ^ -46981797))));
            PbPartyImg.BackgroundImageLayout = ImageLayout.Stretch;
            PbPartyImg.BorderStyle = BorderStyle.Fixed3D;
            PbPartyImg.InitialImage = null;
            PbPartyImg.Location = new Point(756, 88);
            PbPartyImg.Name = Str(-1970786033 << 3 ^ 1414138340);
            PbPartyImg.Size = new Size(120, 115);
            PbPartyImg.TabIndex = 196;
            PbPartyImg.TabStop = false;
            // 
            // txtFax
            // 
            txtFax.AllowEmptyString = true;
            txtFax.AutoFocusToPreviousControl = true;
            txtFax.AutoFoucsToNextControl = true;
            txtFax.ControlCode = null;
            txtFax.ControlValue = null;
            txtFax.HideSelection = false;
            txtFax.IsValueChanged = false;
            txtFax.Location = new Point(192, 156);
            txtFax.MaxLength = 30;
            txtFax.Name = Str(~-835557004 ^ 834989603);
            txtFax.Size = new Size(364, 21);
            txtFax.TabIndex = 23;
            txtFax.Tag = "";
            // 
            // lblFax
            // 
            lblFax.AutoSize = true;
            lblFax.ControlCode = null;
            lblFax.Location = new Point(14, 159);
            lblFax.Name = Str(278517871 ^ 1078604920 ^ 1356446135);
            lblFax.Size = new Size(65, 15);
            lblFax.TabIndex = 195;
            lblFax.Tag = "";
            lblFax.Text = Str(1476130512 ^ 1475376996);
            // 
            // txtContactPhone
            // 
            txtContactPhone.AllowEmptyString = true;
            txtContactPhone.AutoFocusToPreviousControl = true;
            txtContactPhone.AutoFoucsToNextControl = true;
            txtContactPhone.ControlCode = null;
            txtContactPhone.ControlValue = null;
            txtContactPhone.HideSelection = false;
            txtContactPhone.IsValueChanged = false;
            txtContactPhone.Location = new Point(192, 131);
            txtContactPhone.MaxLength = 30;
            txtContactPhone.Name = Str(-1369132047 ^ -1368464225);
            txtContactPhone.Size = new Size(364, 21);
            txtContactPhone.TabIndex = 22;
            txtContactPhone.Tag = "";
            // 
            // lblContactPhone
            // 
            lblContactPhone.AutoSize = true;
            lblContactPhone.ControlCode = null;
            lblContactPhone.Location = new Point(14, 134);
            lblContactPhone.Name = Str(unchecked(-670620116 - 474158460) ^ -1144109280);
            lblContactPhone.Size = new Size(88, 15);
            lblContactPhone.TabIndex = 194;
            lblContactPhone.Tag = "";
            lblContactPhone.Text = Str(278517871 ^ 1078604920 ^ 1356446629);
            // 
            // txtAddress4
            // 
            txtAddress4.AllowEmptyString = true;
            txtAddress4.AutoFocusToPreviousControl = true;
            txtAddress4.AutoFoucsToNextControl = true;
            txtAddress4.ControlCode = null;
            txtAddress4.ControlValue = null;
            txtAddress4.HideSelection = false;
            txtAddress4.IsValueChanged = false;
            txtAddress4.Location = new Point(192, 56);
            txtAddress4.MaxLength = 100;
            txtAddress4.Name = Str(unchecked(-(1538497352)) ^ -1538470464);
            txtAddress4.Size = new Size(364, 21);
            txtAddress4.TabIndex = 19;
            txtAddress4.Tag = "";
            // 
            // lblAddress4
            // 
            lblAddress4.AutoSize = true;
            lblAddress4.ControlCode = null;
            lblAddress4.Location = new Point(14, 59);
            lblAddress4.Name = Str(-892907769 ^ -892528583);
            lblAddress4.Size = new Size(130, 15);
            lblAddress4.TabIndex = 192;
            lblAddress4.Tag = "";
            lblAddress4.Text = Str(-534132858 ^ -534624690);
            // 
            // txtAddress3
            // 
            txtAddress3.AllowEmptyString = true;
            txtAddress3.AutoFocusToPreviousControl = true;
            txtAddress3.AutoFoucsToNextControl = true;
            txtAddress3.ControlCode = null;
            txtAddress3.ControlValue = null;
            txtAddress3.HideSelection = false;
            txtAddress3.IsValueChanged = false;
            txtAddress3.Location = new Point(192, 31);
            txtAddress3.MaxLength = 100;
            txtAddress3.Name = Str(-1281613130 >> 3 ^ -160223746);
            txtAddress3.Size = new Size(364, 21);
            txtAddress3.TabIndex = 18;
            txtAddress3.Tag = "";
            // 
            // lblAddress3
            // 
            lblAddress3.AutoSize = true;
            lblAddress3.ControlCode = null;
            lblAddress3.Location = new Point(14, 34);
            lblAddress3.Name = Str(-1468736424 ^ -1468941694);
            lblAddress3.Size = new Size(104, 15);
            lblAddress3.TabIndex = 191;
            lblAddress3.Tag = "";
            lblAddress3.Text = Str(-140861387 >> 6 ^ -2757770);
            // 
            // txtWorkPhone
            // 
            txtWorkPhone.AllowEmptyString = true;
            txtWorkPhone.AutoFocusToPreviousControl = true;
            txtWorkPhone.AutoFoucsToNextControl = true;
            txtWorkPhone.ControlCode = null;
            txtWorkPhone.ControlValue = null;
            txtWorkPhone.HideSelection = false;
            txtWorkPhone.IsValueChanged = false;
            txtWorkPhone.Location = new Point(192, 106);
            txtWorkPhone.MaxLength = 30;
            txtWorkPhone.Name = Str(-1805375411 ^ -1804698219);
            txtWorkPhone.Size = new Size(364, 21);
            txtWorkPhone.TabIndex = 21;
            txtWorkPhone.Tag = "";
            // 
            // lblWorkPhone
            // 
            lblWorkPhone.AutoSize = true;
            lblWorkPhone.ControlCode = null;
            lblWorkPhone.Location = new Point(14, 109);
            lblWorkPhone.Name = Str(-1456673748 ^ -1457033678);
            lblWorkPhone.Size = new Size(75, 15);
            lblWorkPhone.TabIndex = 190;
            lblWorkPhone.Tag = "";
            lblWorkPhone.Text = Str(-1319602322 ^ -1319897772);
            // 
            // txtOfficePhone
            // 
            txtOfficePhone.AllowEmptyString = true;
            txtOfficePhone.AutoFocusToPreviousControl = true;
            txtOfficePhone.AutoFoucsToNextControl = true;
            txtOfficePhone.ControlCode = null;
            txtOfficePhone.ControlValue = null;
            txtOfficePhone.HideSelection = false;
            txtOfficePhone.IsValueChanged = false;
            txtOfficePhone.Location = new Point(192, 81);
            txtOfficePhone.MaxLength = 30;
            txtOfficePhone.Name = Str(unchecked(-241154551 + 814166941) ^ 573386666);
            txtOfficePhone.Size = new Size(364, 21);
            txtOfficePhone.TabIndex = 20;
            txtOfficePhone.Tag = "";
            // 
            // lblOfficePhone
            // 
            lblOfficePhone.AutoSize = true;
            lblOfficePhone.ControlCode = null;
            lblOfficePhone.Location = new Point(14, 84);
            lblOfficePhone.Name = Str(1048623353 ^ 1049292501);
            lblOfficePhone.Size = new Size(77, 15);
            lblOfficePhone.TabIndex = 189;
            lblOfficePhone.Tag = "";
            lblOfficePhone.Text = Str(679400795 ^ 1691153376 ^ 1287155959);
            // 
            // txtAddress2
            // 
            txtAddress2.AllowEmptyString = true;
            txtAddress2.AutoFocusToPreviousControl = true;
            txtAddress2.AutoFoucsToNextControl = true;
            txtAddress2.BackColor = Color.FromArgb(238, 244, 255);
            txtAddress2.ControlCode = null;
            txtAddress2.ControlValue = null;
            txtAddress2.HideSelection = false;
            txtAddress2.IsValueChanged = true;
            txtAddress2.Location = new Point(192, 6);
            txtAddress2.MaxLength = 100;
            txtAddress2.Name = Str(-140861387 >> 6 ^ -2178154);
            txtAddress2.Size = new Size(364, 21);
            txtAddress2.TabIndex = 17;
            txtAddress2.Tag = "";
            // 
            // lblAddress2
            // 
            lblAddress2.AutoSize = true;
            lblAddress2.ControlCode = null;
            lblAddress2.Location = new Point(14, 9);
            lblAddress2.Name = Str(-1319602322 ^ -1319301020);
            lblAddress2.Size = new Size(86, 15);
            lblAddress2.TabIndex = 188;
            lblAddress2.Tag = "";
            lblAddress2.Text = Str(unchecked(-1723587819 - -407984809) ^ -1314979862);
            // 
            // tabProjects
            // 
            tabProjects.Controls.Add(btnClearProject);
            tabProjects.Controls.Add(btnSaveProject);
            tabProjects.Controls.Add(btnDeleteProject);
            tabProjects.Controls.Add(gdProject);
            tabProjects.Controls.Add(txtProjectAddress2);
            tabProjects.Controls.Add(label28);
            tabProjects.Controls.Add(txtProjectAddress1);
            tabProjects.Controls.Add(label29);
            tabProjects.Controls.Add(txtProjectAddress3);
            tabProjects.Controls.Add(label30);
            tabProjects.Controls.Add(txtProjectName);
            tabProjects.Controls.Add(label31);
            tabProjects.Location = new Point(4, 24);
            tabProjects.Name = Str(1560881942 ^ 1560455522);
            tabProjects.Padding = new Padding(3);
            tabProjects.Size = new Size(949, 433);
            tabProjects.TabIndex = 2;
            tabProjects.Text = Str(-694858977 ^ -694236783);
            tabProjects.UseVisualStyleBackColor = true;
            // 
            // btnClearProject
            // 
            btnClearProject.ButtonValue = null;
            btnClearProject.ControlCode = null;
            btnClearProject.Image = ((Image)(resources.GetObject(Str(-2108085056 ^ -719111177 ^ 1467061661))));
            btnClearProject.ImageAlign = ContentAlignment.MiddleLeft;
            btnClearProject.Location = new Point(252, 136);
            btnClearProject.Name = Str(-1335724446 ^ -1335233350);
            btnClearProject.Size = new Size(80, 28);
            btnClearProject.TabIndex = 205;
            btnClearProject.Tag = Str(-1319602322 ^ -1319378914);
            btnClearProject.Text = Str(unchecked(-887603307 + 7469695) ^ -880258868);
            btnClearProject.TextAlign = ContentAlignment.MiddleRight;
            btnClearProject.UseVisualStyleBackColor = true;
            btnClearProject.Click += new EventHandler(btnClearProject_Click);
            // 
            // btnSaveProject
            // 
            btnSaveProject.ButtonValue = null;
            btnSaveProject.ControlCode = null;
            btnSaveProject.Image = ((Image)(resources.GetObject(Str(~-932488315 ^ 933176960))));
            btnSaveProject.ImageAlign = ContentAlignment.MiddleLeft;
            btnSaveProject.Location = new Point(80, 136);
            btnSaveProject.Name = Str(~-488717344 ^ 489340729);
            btnSaveProject.Size = new Size(80, 28);
            btnSaveProject.TabIndex = 204;
            btnSaveProject.Tag = Str(187601191 >> 3 ^ 23479506);
            btnSaveProject.Text = Str(-291697380 ^ -291658732);
            btnSaveProject.TextAlign = ContentAlignment.MiddleRight;
            btnSaveProject.UseVisualStyleBackColor = true;
            btnSaveProject.Click += new EventHandler(btnSaveProject_Click);
            // 
            // btnDeleteProject
            // 
            btnDeleteProject.ButtonValue = null;
            btnDeleteProject.ControlCode = null;
            btnDeleteProject.Image = ((Image)(resources.GetObject(Str(-1486004615 ^ -1486430913))));
            btnDeleteProject.ImageAlign = ContentAlignment.MiddleLeft;
            btnDeleteProject.Location = new Point(166, 136);
            btnDeleteProject.Name = Str(-1209302347 ^ -1210056253);
            btnDeleteProject.Size = new Size(80, 28);
            btnDeleteProject.TabIndex = 202;
            btnDeleteProject.Tag = Str(-775750605 << 1 ^ -1551470848);
            btnDeleteProject.Text = Str(~-863008554 ^ 863116783);
            btnDeleteProject.TextAlign = ContentAlignment.MiddleRight;
            btnDeleteProject.UseVisualStyleBackColor = true;
            btnDeleteProject.Click += new EventHandler(btnDeleteProject_Click);
            // 
            // gdProject
            // 
            gdProject.Location = new Point(481, 6);
            gdProject.MainView = dgvProject;
            gdProject.Name = Str(752762334 >> 3 ^ 93340705);
            gdProject.Size = new Size(427, 379);
            gdProject.TabIndex = 201;
            gdProject.ViewCollection.AddRange(new BaseView[] {
            dgvProject});
            // 
            // dgvProject
            // 
            dgvProject.GridControl = gdProject;
            dgvProject.HorzScrollVisibility = ScrollVisibility.Always;
            dgvProject.Name = Str(-705808684 ^ -706366108);
            dgvProject.OptionsBehavior.AutoExpandAllGroups = true;
            dgvProject.OptionsBehavior.ReadOnly = true;
            dgvProject.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            dgvProject.OptionsMenu.ShowFooterItem = true;
            dgvProject.OptionsPrint.AllowMultilineHeaders = true;
            dgvProject.OptionsPrint.PrintPreview = true;
            dgvProject.OptionsView.ColumnAutoWidth = false;
            dgvProject.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
            dgvProject.OptionsView.ShowAutoFilterRow = true;
            dgvProject.OptionsView.ShowChildrenInGroupPanel = true;
            dgvProject.OptionsView.ShowFooter = true;
            dgvProject.OptionsView.ShowGroupedColumns = true;
            dgvProject.OptionsView.ShowGroupPanel = false;
            dgvProject.FocusedRowChanged += new FocusedRowChangedEventHandler(dgvProject_FocusedRowChanged);
            dgvProject.FocusedColumnChanged += new FocusedColumnChangedEventHandler(dgvProject_FocusedColumnChanged);
            dgvProject.Click += new EventHandler(dgvProject_Click);
            // 
            // txtProjectAddress2
            // 
            txtProjectAddress2.AllowEmptyString = true;
            txtProjectAddress2.AutoFocusToPreviousControl = true;
            txtProjectAddress2.AutoFoucsToNextControl = true;
            txtProjectAddress2.ControlCode = null;
            txtProjectAddress2.ControlValue = null;
            txtProjectAddress2.HideSelection = false;
            txtProjectAddress2.IsValueChanged = false;
            txtProjectAddress2.Location = new Point(106, 67);
            txtProjectAddress2.MaxLength = 100;
            txtProjectAddress2.Name = Str(1070534258 ^ 1069845946);
            txtProjectAddress2.Size = new Size(355, 21);
            txtProjectAddress2.TabIndex = 195;
            txtProjectAddress2.Tag = "";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.ControlCode = null;
            label28.Location = new Point(12, 70);
            label28.Name = Str(1050892980 ^ 504293443 ^ 548218707);
            label28.Size = new Size(60, 15);
            label28.TabIndex = 200;
            label28.Tag = "";
            label28.Text = Str(-892907769 ^ -892862809);
            // 
            // txtProjectAddress1
            // 
            txtProjectAddress1.AllowEmptyString = true;
            txtProjectAddress1.AutoFocusToPreviousControl = true;
            txtProjectAddress1.AutoFoucsToNextControl = true;
            txtProjectAddress1.ControlCode = null;
            txtProjectAddress1.ControlValue = null;
            txtProjectAddress1.HideSelection = false;
            txtProjectAddress1.IsValueChanged = false;
            txtProjectAddress1.Location = new Point(106, 42);
            txtProjectAddress1.MaxLength = 100;
            txtProjectAddress1.Name = Str(926270840 ^ 926828168);
            txtProjectAddress1.Size = new Size(355, 21);
            txtProjectAddress1.TabIndex = 194;
            txtProjectAddress1.Tag = "";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.ControlCode = null;
            label29.Location = new Point(12, 45);
            label29.Name = Str(187601191 >> 3 ^ 23413026);
            label29.Size = new Size(60, 15);
            label29.TabIndex = 199;
            label29.Tag = "";
            label29.Text = Str(1212800876 << 3 ^ 1112472918);
            // 
            // txtProjectAddress3
            // 
            txtProjectAddress3.AllowEmptyString = true;
            txtProjectAddress3.AutoFocusToPreviousControl = true;
            txtProjectAddress3.AutoFoucsToNextControl = true;
            txtProjectAddress3.ControlCode = null;
            txtProjectAddress3.ControlValue = null;
            txtProjectAddress3.HideSelection = false;
            txtProjectAddress3.IsValueChanged = false;
            txtProjectAddress3.Location = new Point(106, 92);
            txtProjectAddress3.MaxLength = 30;
            txtProjectAddress3.Name = Str(-1727461985 ^ -1727889017);
            txtProjectAddress3.Size = new Size(355, 21);
            txtProjectAddress3.TabIndex = 196;
            txtProjectAddress3.Tag = "";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.ControlCode = null;
            label30.Location = new Point(12, 95);
            label30.Name = Str(414346570 ^ 414381882);
            label30.Size = new Size(60, 15);
            label30.TabIndex = 198;
            label30.Tag = "";
            label30.Text = Str(-705808684 ^ -705788064);
            // 
            // txtProjectName
            // 
            txtProjectName.AllowEmptyString = true;
            txtProjectName.AutoFocusToPreviousControl = true;
            txtProjectName.AutoFoucsToNextControl = true;
            txtProjectName.BackColor = Color.White;
            txtProjectName.ControlCode = null;
            txtProjectName.ControlValue = null;
            txtProjectName.HideSelection = false;
            txtProjectName.IsValueChanged = false;
            txtProjectName.Location = new Point(106, 17);
            txtProjectName.MaxLength = 100;
            txtProjectName.Name = Str(414346570 ^ 414837002);
            txtProjectName.Size = new Size(355, 21);
            txtProjectName.TabIndex = 193;
            txtProjectName.Tag = "";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.ControlCode = null;
            label31.Location = new Point(12, 20);
            label31.Name = Str(1348187117 << 5 ^ 192341590);
            label31.Size = new Size(82, 15);
            label31.TabIndex = 197;
            label31.Tag = "";
            label31.Text = Str(-1914705291 << 4 ^ -571137232);
            // 
            // frmParties
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(963, 505);
            this.Controls.Add(tabMain);
            this.Controls.Add(lineSeprator2);
            this.Controls.Add(btnClear);
            this.Controls.Add(btnClose);
            this.Controls.Add(btnSave);
            this.Controls.Add(designButton1);
            this.Font = new Font(Str(~-835557004 ^ 835558447), 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = Str(-775750605 << 1 ^ -1551491466);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = Str(unchecked(-1245844810 - 905989638) ^ 2142640332);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Str(~-764925300 ^ 765243339);
            this.FormClosing += new FormClosingEventHandler(frmParties_FormClosing);
            this.Load += new EventHandler(frmParties_Load);
            this.Shown += new EventHandler(frmParties_Shown);
            tabMain.ResumeLayout(false);
            tbCustomer.ResumeLayout(false);
            tbCustomer.PerformLayout();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ((ISupportInitialize)(PbPartyImg)).EndInit();
            tabProjects.ResumeLayout(false);
            tabProjects.PerformLayout();
            ((ISupportInitialize)(gdProject)).EndInit();
            ((ISupportInitialize)(dgvProject)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
