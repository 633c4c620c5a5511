using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace JalroNia.General
{
    /// <summary>
    /// Prints a saved inventory transaction through a report layout. The layout is
    /// PrintLayouts\LayoutName.repx under the application folder (or a layout kept in the data
    /// store, chosen in PrintVoucher_Std); the transaction's master and detail rows are its data.
    /// </summary>
    public partial class frmInvoicePrintDevExpress : ZenbeVia.Windows.Forms.Form
    {
        public bool ShowPreview = true;
        public string PrinterName = "";
        public string DocumentName = "";
        public long InvTransactionMasterID = 0;
        private string ReportID = "";
        private string LayoutName = "";
        private byte[] LayoutContents;

        public frmInvoicePrintDevExpress()
        {
            InitializeComponent();
        }

        public frmInvoicePrintDevExpress(string ReportID, string LayoutName) : this()
        {
            this.ReportID = ReportID;
            this.LayoutName = LayoutName;
            Text = LayoutName;
        }

        /// <summary>
        /// Lets the user choose one of the transaction's print designs, then prints the
        /// transaction with it. Nothing is printed when the choice is cancelled.
        /// </summary>
        public void PrintVoucher_Std(long InvTransMasterID, string VoucherType, string FormType, string CustomerType, string VoucherPrefix, string VoucherNumber, bool Preview)
        {
            new Accounts.Transactions.frmStdPrintTemplate(VoucherType, FormType, CustomerType).ShowDialog();
            string template = ZenbeVia.General.PRINT_STD_TEMPLATE_SELECTED;
            if (template == "" || template == "None")
                return;
            LayoutName = template;
            // The chosen ID is "1" followed by the data store ID; "10" marks a file template.
            int storeID = Convert.ToInt32("0" + ZenbeVia.General.PRINT_STD_TEMPLATE_ID_SELECTED.ToString().Substring(1));
            if (storeID > 0)
            {
                DataTable dt = new ZenbeVia.DataStore().SelectDatasoreByID(storeID);
                if (dt.Rows.Count > 0 && dt.Columns.Contains("FileBinaryContent"))
                    LayoutContents = dt.Rows[0]["FileBinaryContent"] as byte[];
            }
            ShowPreview = Preview;
            InvTransactionMasterID = InvTransMasterID;
            DocumentName = VoucherType + FormType + " " + VoucherPrefix + VoucherNumber;
            ShowReport("");
        }

        /// <summary>
        /// Builds the report for InvTransactionMasterID and previews or prints it. A layout file
        /// path given here is used instead of the layout name.
        /// </summary>
        public void ShowReport(string LayoutFile)
        {
            XtraReport rpt = new XtraReport();
            rpt.Name = LayoutName;
            if (LayoutFile == "")
                LayoutFile = ZenbeVia.General.APPLICATIONFOLDER + "\\PrintLayouts\\" + LayoutName.Trim('\\') + ".repx";
            if (LayoutContents != null)
                rpt.LoadLayout(new MemoryStream(LayoutContents));
            else if (File.Exists(LayoutFile))
                rpt.LoadLayout(LayoutFile);
            rpt.DisplayName = DocumentName;
            rpt.DataSource = LoadTransaction();
            rpt.DataMember = "Details";
            Parameter p = rpt.Parameters["ReportID"];
            if (p == null)
                rpt.Parameters.Add(p = new Parameter { Name = "ReportID", Visible = false });
            p.Value = ReportID;
            rpt.CreateDocument();
            if (ShowPreview)
            {
                documentViewer1.DocumentSource = rpt;
                Text = DocumentName;
                Show();
            }
            else
                rpt.Print();
        }

        private DataSet LoadTransaction()
        {
            DataSet ds = new DataSet();
            object[,] Params = { { "@InvTransMasterID", InvTransactionMasterID }, { "@BranchID", ZenbeVia.General.BRANCHID }, { "@TransDate", ZenbeVia.General.SoftwareDate.Date } };
            DataSet master = ZenbeVia.DB.ExecuteQuery_SP("STSP_IV_GETTRANSMASTER_DATA", Params);
            DataSet details = ZenbeVia.DB.ExecuteQuery_SP("STSP_IV_GETTRANSDETAILS_DATA", Params);
            ds.Tables.Add(master.Tables.Count > 0 ? master.Tables[0].Copy() : new DataTable());
            ds.Tables[0].TableName = "Master";
            ds.Tables.Add(details.Tables.Count > 0 ? details.Tables[0].Copy() : new DataTable());
            ds.Tables[1].TableName = "Details";
            return ds;
        }
    }
}
