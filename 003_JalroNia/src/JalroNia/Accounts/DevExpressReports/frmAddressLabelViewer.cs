/*
 * ShowReport builds a table with one identical row of the public party, address, contact and
 * voucher fields per label, sets it as the report data and hands over to the base viewer, so set
 * those fields first.
 */
using System.Data;

namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>
    /// Prints AddressLabelcount copies of one party's address label, one row a label, in the
    /// AddressLabel layout.
    /// </summary>
    public class frmAddressLabelViewer : frmReportViewer
    {
        public int AddressLabelcount = 1;
        public string PartyCode = "", PartyName = "", DisplayName = "", Addresss1 = "", Address2 = "", Address3 = "", Address4 = "";
        public string Mobile = "", Phone = "", VoucherNumber = "", DeliveryDate = "", Note1 = "", Notes2 = "";

        /// <summary>
        /// LocationCode goes unused; only the layout name and company code reach the base viewer.
        /// </summary>
        public frmAddressLabelViewer(string LocationCode, string CompanyCode) : base("AddressLabel", null, CompanyCode)
        {
        }

        public override void ShowReport()
        {
            DataTable dt = new DataTable();
            string[] columns = { "PartyCode", "PartyName", "DisplayName", "Address1", "Address2", "Address3", "Address4", "Mobile", "Phone", "VoucherNumber", "DeliveryDate", "Note1", "Note2" };
            foreach (string c in columns)
                dt.Columns.Add(c);
            // A count of 3 gives three identical rows; zero or less gives an empty table.
            for (int i = 0; i < AddressLabelcount; i++)
                dt.Rows.Add(PartyCode, PartyName, DisplayName, Addresss1, Address2, Address3, Address4, Mobile, Phone, VoucherNumber, DeliveryDate, Note1, Notes2);
            dtReport = dt;
            base.ShowReport();
        }
    }
}
