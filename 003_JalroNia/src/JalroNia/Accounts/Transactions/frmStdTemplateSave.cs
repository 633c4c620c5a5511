/*
 * Stores a report layout as a named template, keyed by a category built from three combo boxes.
 * The constructor that takes a report maps the incoming category onto the voucher, form and
 * customer type combos, shows it in the title label and turns saving on. Each of the three combos
 * rebuilds the category from their texts when its selection changes, and a voucher type change
 * first reloads the form types from a stored procedure. Save turns the report layout into bytes
 * and upserts a DataStore record with the category, template name and default flag.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;



namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStdTemplateSave : ZenbeVia.Windows.Forms.Form
        {
        /// <summary>
        /// The key written on save: set from the constructor argument, then replaced by
        /// SetDesignName whenever a combo changes and again just before saving.
        /// </summary>
        private string Category = null;
        private string TemplateName = null;
        DevExpress.XtraReports.UI.XtraReport xtraReport;
        /// <summary>
        /// Only the report-taking constructor sets this to true; with the parameterless constructor
        /// the save button does nothing.
        /// </summary>
        private bool SaveToDB = false;

        public frmStdTemplateSave()

            {
            InitializeComponent();
            this.SaveToDB = false;
            }
        public frmStdTemplateSave(DevExpress.XtraReports.UI.XtraReport _xtraReport,  string _Category, string _TemplateName)
            {
            InitializeComponent();
            this.Category =this.lblVoucher.Text = _Category;
            this.TemplateName = this.txtTemplateName.Text = _TemplateName;

            // Maps a category onto the three combos, e.g. "SalesInvoiceGST" gives SI, GST and B2C,
            // while a bare "PI" sets only the voucher type.
            switch (_Category)
                {
                case "SI":
                    this.cbVoucherType.Text = "SI";
                    break;

                case "Sales Invoice":
                    this.cbVoucherType.Text = "SI";
                    this.cbFormType.Text = "GST";
                    this.cbCustomerType.Text = "";
                    break;
                case "FormSalesInvoiceGST":
                    this.cbVoucherType.Text = "SI";
                    this.cbFormType.Text = "GST";
                    // Here _Category is the 19-character "FormSalesInvoiceGST", so this length
                    // test holds and B2B is chosen.
                    if (_Category.Length>5)
                        {
                        this.cbCustomerType.Text = "B2B";

                        }
                    
                    break;
                case "SalesInvoiceGST":
                    this.cbVoucherType.Text = "SI";
                    this.cbFormType.Text = "GST";
                    this.cbCustomerType.Text = "B2C";
                    break;

                case "SQ":
                    this.cbVoucherType.Text = "SQ";
                    break;

                case "Sales Quote":
                    this.cbVoucherType.Text = "SQ";
                    this.cbFormType.Text = "GST";
                    this.cbCustomerType.Text = "";
                    break;
                case "FormSalesQuoteGST":
                    this.cbVoucherType.Text = "SQ";
                    this.cbFormType.Text = "GST";
                    this.cbCustomerType.Text = "B2B";
                    
                    break;
                case "QuoteGST":
                    this.cbVoucherType.Text = "SQ";
                    this.cbFormType.Text = "GST";
                    this.cbCustomerType.Text = "B2C";
                    
                    break;

                case "PI":
                    this.cbVoucherType.Text = "PI";
                    break;

                case "Purchase Invoice":
                    this.cbVoucherType.Text = "PI";
                    this.cbFormType.Text = "GST";
                    this.cbCustomerType.Text = "";
                    break;

                case "PR":
                    this.cbVoucherType.Text = "PR";
                    break;

                case "Production Receipt":
                    this.cbVoucherType.Text = "PR";
                    this.cbFormType.Text = "GST";
                    this.cbCustomerType.Text = "";
                    break;
                case "ProductionReceiptGST":
                    this.cbVoucherType.Text = "PR";
                    this.cbFormType.Text = "GST";
                    this.cbCustomerType.Text = "B2C";
                    break;
                case "FormProductionReceiptGST":
                    this.cbVoucherType.Text = "PR";
                    this.cbFormType.Text = "GST";
                    this.cbCustomerType.Text = "B2B";
                    break;



                // An unlisted category is copied as the voucher type text, and the form and
                // customer types keep their current values.
                default:
                   
                    this.cbVoucherType.Text = _Category;
                    break;
                }

            this.xtraReport = _xtraReport;
            this.SaveToDB = true;
            }

        private void cbVoucherType_SelectedIndexChanged(object sender, EventArgs e)
            {
            LoadFormTypes();
            SetDesignName();

            }


        /// <summary>
        /// Joins the three combo texts with no separator, e.g. "SI" + "GST" + "B2B" gives
        /// "SIGSTB2B", and an empty customer type gives "SIGST"; the form type uses its displayed
        /// text, not its FormTypeID value.
        /// </summary>
        private void SetDesignName()
            {
            this.Category=
            this.lblVoucher.Text = cbVoucherType.Text + cbFormType.Text + cbCustomerType.Text;
            
            }

        /// <summary>
        /// Does nothing while the voucher type is empty, so the form type list keeps its old
        /// contents.
        /// </summary>
        private void LoadFormTypes()
            {
            if (this.cbVoucherType.Text != "")
                {
                // Unbinds the old list first, so a failed query below leaves the combo with no
                // data source rather than stale rows.
                this.cbFormType.DataSource = null;
                System.Data.DataSet dsData = new System.Data.DataSet();
                try
                    {
                    object[,] SPParams ={
                    {"BranchID",General.BRANCHID},
                    {"FinacialYearID",General.FINANCIALYEARID},
                    {"VoucherType",this.cbVoucherType.Text},
                };

                    try
                        {
                        // Binds the first result table for the current branch, financial year and
                        // voucher type; the list shows FormType and gives FormTypeID as its value.
                        dsData = DB.ExecuteQuery_SP("spNgFormType_Select2", SPParams);
                        cbFormType.DataSource = dsData.Tables[0];
                        cbFormType.DisplayMember = "FormType";
                        cbFormType.ValueMember = "FormTypeID";

                        }
                    catch (Exception e)
                        {


                        }


                    }
                catch (Exception e)
                    {


                    }



                }
            }
        /// <summary>
        /// Does nothing unless SaveToDB is set; otherwise it writes one template record and reports
        /// success only when Upsert returns a positive ID, with no message for zero or less.
        /// </summary>
        private void saveButton1_Click(object sender, EventArgs e)
            {
            try
                {
                if(this.SaveToDB==true)
                    {
                    // Recomputes the category from the combos, so the saved key follows what is on
                    // screen rather than the constructor argument.
                    this.SetDesignName();
                    DataStore ds = new DataStore();
                    ds.Category = this.Category;
                    ds.TemplateName = this.txtTemplateName.Text;
                    ds.IsDefault = this.chkSetDefault.Checked;
                    ds.DataStoreID = 0;

                    byte[] imageData;
                    MemoryStream stream = new MemoryStream();
                    // ToArray copies the whole stream whatever its position, so the stream needs
                    // no rewind after SaveLayout.
                    xtraReport.SaveLayout(stream);
                    imageData = new byte[stream.Length];
                    imageData =stream.ToArray();

                    ds.contents = imageData;

                    int ID = 0;


                    ID = ds.Upsert();


                    if (ID > 0)
                        {
                        General.ShowMessageBox("Template Saved Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }



                    }




                }
            catch (Exception ex)
                {
                // Any failure, including a null report or a database error, is shown with the full
                // exception text and nothing is retried.
                General.ShowMessageBox("Template not Saved" + ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }



        private void load()
            {
            }

        /// <summary>
        /// Keeps the category and title label in step with a new form type.
        /// </summary>
        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
            {
            this.SetDesignName();
            }

        /// <summary>
        /// Keeps the category and title label in step with a new customer type.
        /// </summary>
        private void cbCustomerType_SelectedIndexChanged(object sender, EventArgs e)
            {
            this.SetDesignName();
            }

        private void closeButton1_Click(object sender, EventArgs e)
            {
            this.Close();
            }

        }
}
