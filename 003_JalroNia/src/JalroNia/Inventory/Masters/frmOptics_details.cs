/*
 * Shows one party's vision details in a three-row grid (Distance, Near, Add) with a shared remarks
 * box, loading them through Optics_Details.LoadVisionDetails and saving each grid row through
 * Optics_Details.Upsert. Both constructors run InitializeComponent and then Initialize, so the
 * three rows exist before any data is loaded. Only the two-argument constructor sets PartyID and
 * loads data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public partial class frmOptics_details : Form
    {
        /// <summary>
        /// Party key read by both loading and saving; it stays 0 when the parameterless constructor
        /// is used.
        /// </summary>
        public int PartyID = 0;
        public string PartyName = "";

        public frmOptics_details()
        {
            InitializeComponent();
            Initialize();

        }

        public frmOptics_details(int _PartyID, string PartyName)
        {
            InitializeComponent();
            Initialize();

            // PartyID must be assigned before LoadVisionDetails, which passes it to the query.
            PartyID = _PartyID;
            lblCustomer.Text = PartyName;
            LoadVisionDetails();
        }

        /// <summary>
        /// Copies the first table of the returned DataSet into the grid, matching rows by position
        /// rather than by CType, so table row 0 fills the Distance row, row 1 Near and row 2 Add.
        /// </summary>
        private void LoadVisionDetails()
        {

            DataSet dsMaster = new DataSet();
            dsMaster = new Optics_Details().LoadVisionDetails(PartyID);

            if (dsMaster.Tables.Count > 0)
            {
                if (dsMaster.Tables[0].Rows.Count > 0)
                {
                    // Remarks are stored on every record but read only from the first row.
                    txtRemarks.Text = dsMaster.Tables[0].Rows[0]["REMARKS"].ToString();

                    for (int i = 0; i < dsMaster.Tables[0].Rows.Count; i++)
                    {
                        dgvGridDetails.Rows[i].Cells["CType"].Value = dsMaster.Tables[0].Rows[i]["CType"].ToString();
                        dgvGridDetails.Rows[i].Cells["RE_SPH"].Value = dsMaster.Tables[0].Rows[i]["RE_SPH"].ToString();
                        dgvGridDetails.Rows[i].Cells["RE_CYL"].Value = dsMaster.Tables[0].Rows[i]["RE_CYL"].ToString();
                        dgvGridDetails.Rows[i].Cells["RE_Axis"].Value = dsMaster.Tables[0].Rows[i]["RE_AXIS"].ToString();
                        dgvGridDetails.Rows[i].Cells["RE_Vn"].Value = dsMaster.Tables[0].Rows[i]["RE_VN"].ToString();

                        dgvGridDetails.Rows[i].Cells["LE_SPH"].Value = dsMaster.Tables[0].Rows[i]["LE_SPH"].ToString();
                        dgvGridDetails.Rows[i].Cells["LE_CYL"].Value = dsMaster.Tables[0].Rows[i]["LE_CYL"].ToString();
                        dgvGridDetails.Rows[i].Cells["LE_Axis"].Value = dsMaster.Tables[0].Rows[i]["LE_AXIS"].ToString();
                        dgvGridDetails.Rows[i].Cells["LE_Vn"].Value = dsMaster.Tables[0].Rows[i]["LE_VN"].ToString();
                    }
                }
            }

        }

        /// <summary>
        /// Creates the fixed rows that LoadVisionDetails and btnSave_Click index into, so it must
        /// run before either of them.
        /// </summary>
        private void Initialize()
        {
            dgvGridDetails.Rows.Add(3);
            dgvGridDetails.Rows[0].Cells["CType"].Value = "Distance";
            dgvGridDetails.Rows[1].Cells["CType"].Value = "Near";
            dgvGridDetails.Rows[2].Cells["CType"].Value = "Add";

            // Row labels are set here only, so the column is locked against edits.
            dgvGridDetails.Columns["CType"].ReadOnly = true;
        }

        private void frmOptics_details_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends one Upsert per grid row, and every call carries the same PartyID and remarks.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                int intGetID;                
                IxdeNex.Masters.Optics_Details obj = new IxdeNex.Masters.Optics_Details();
                obj.PartyID = PartyID;
                obj.REMARKS = txtRemarks.Text;
                for (int i = 0; i < dgvGridDetails.Rows.Count; i++)
                {

                    // The cell text is prefixed with "1" before conversion: an empty ID cell gives
                    // "1", so ID is 1, while a cell holding 7 gives "17", so ID is 17.
                    obj.ID = Convert.ToInt32("1" + dgvGridDetails.Rows[i].Cells["ID"].FormattedValue.ToString());
                    obj.Ctype = dgvGridDetails.Rows[i].Cells["CType"].FormattedValue.ToString();
                    obj.RE_SPH = dgvGridDetails.Rows[i].Cells["RE_SPH"].FormattedValue.ToString();
                    obj.RE_CYL = dgvGridDetails.Rows[i].Cells["RE_CYL"].FormattedValue.ToString();
                    obj.RE_AXIS = dgvGridDetails.Rows[i].Cells["RE_Axis"].FormattedValue.ToString();
                    obj.RE_VN = dgvGridDetails.Rows[i].Cells["RE_Vn"].FormattedValue.ToString();
                    obj.LE_SPH = dgvGridDetails.Rows[i].Cells["LE_SPH"].FormattedValue.ToString();
                    obj.LE_CYL = dgvGridDetails.Rows[i].Cells["LE_CYL"].FormattedValue.ToString();
                    obj.LE_AXIS = dgvGridDetails.Rows[i].Cells["LE_Axis"].FormattedValue.ToString();
                    obj.LE_VN = dgvGridDetails.Rows[i].Cells["LE_Vn"].FormattedValue.ToString();

                    // The same object is reused, so each iteration overwrites every field set
                    // above before calling Upsert.
                    intGetID = obj.Upsert();
                }

                General.ShowMessageBox("Saved Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                // Any exception ends the loop with an error message, and the Upsert calls made for
                // earlier rows have already run by then.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
    }
}
