/*
 * Builds an editable VAT return as a grid of 18 fixed rows and fills it from a stored procedure
 * for the current branch and a chosen date range. The constructor picks a local currency code from
 * the country setting before the grid is laid out, because the column headers include that code.
 * Clicking Show picks one of two query-and-bind pairs by database ID and writes amounts into fixed
 * cells. It then runs four calculations in order, each reading cells written by the step before.
 * The binding and calculation methods share hard-coded row and column indices, so the grid layout
 * is a contract among them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Windows.Forms;
using DataRow = System.Data.DataRow;
using DataSet = System.Data.DataSet;
using Label = ZenbeVia.Windows.Forms.Label;
using Font = System.Drawing.Font;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;
using MessageBox = System.Windows.Forms.MessageBox;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using UserControl = System.Windows.Forms.UserControl;
using System.Data;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using Briterel;
using JalroNia.Inventory;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class VATReturnForm : ReportForm
    {
        /// <summary>
        /// Stays empty when the country ID matches no case in SetupCurrencyCode, and the amount
        /// headers then carry no code.
        /// </summary>
        private String CurrencyCode;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// SetupCurrencyCode must run before InitializeGrid because the headers join CurrencyCode
        /// into column names once, at build time; setting it later would not rename the columns.
        /// </summary>
        public VATReturnForm()
        {
            CurrencyCode = "";
            InitializeComponent();

            SetupCurrencyCode();

            InitializeGrid();

            dgvReport.GridViewCode = Briterel.Reports.ReportsHandler.EMEA_VAT_RETURN_DRIVER;
            // Leaving the grid editable lets users type amounts, for example into rows 15 and 16,
            // which the net VAT calculation reads; DgvReport_CellClick then decides read-only per
            // cell.
            dgvReport.ReadOnly = false;
            dgvReport.CellClick += new DataGridViewCellEventHandler(DgvReport_CellClick);
            dgvReport.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        /// <summary>
        /// Maps the numeric country ID to a local currency setting; any unlisted ID falls to
        /// default and leaves CurrencyCode as it was.
        /// </summary>
        private void SetupCurrencyCode()
        {
            switch (ZenbeVia.Settings.MainSettings.CountryID)
            {
                case 1:
                    CurrencyCode = ZenbeVia.Settings.MainSettings.CURRENCY_LOCAL_UAE;
                    break;
                case 120:
                    CurrencyCode = ZenbeVia.Settings.MainSettings.CURRENCY_LOCAL_KSA;
                    break;
                case 122:
                    CurrencyCode = ZenbeVia.Settings.MainSettings.CURRENCY_LOCAL_OMAN;
                    break;
                case 124:
                    CurrencyCode = ZenbeVia.Settings.MainSettings.CURRENCY_LOCAL_BAHRAIN;
                    break;
                case 118:
                    CurrencyCode = ZenbeVia.Settings.MainSettings.CURRENCY_LOCAL_QATAR;
                    break;
                case 104:
                    CurrencyCode = ZenbeVia.Settings.MainSettings.CURRENCY_LOCAL_KUWAIT;
                    break;
                default:
                    break;
            }
        }

       
        /// <summary>
        /// Marks the current cell read-only only when its column's Name equals "Standard Rates
        /// Percentages", and editable otherwise.
        /// </summary>
        private void DgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index comes from clicking the row header, which has no column to
            // look up in Columns.
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (dgvReport.Columns[e.ColumnIndex].Name != "Standard Rates Percentages")
            {
                dgvReport.CurrentCell.ReadOnly = false;
            }
            else
            {
                dgvReport.CurrentCell.ReadOnly = true;
            }
        }

        /// <summary>
        /// Lays out four columns and 18 rows. Row 0 heads the sales section, rows 1–5 are sales
        /// inputs and row 6 is the sales total. Row 7 heads the purchase section, rows 8–12 are
        /// purchase inputs and row 13 is the purchase total. Row 14 is VAT due, rows 15–16 are
        /// adjustments and row 17 is net VAT due. Every index used by the binding and calculation
        /// methods depends on this order.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 4;
            dgvReport.Rows.Add(18);
            dgvReport.Columns[0].Name = "Reporting Schemes and Standard Rates";
            dgvReport.Columns[0].Width = 460;
            // The padding spaces and the currency code are part of the column Name itself, so any
            // lookup by column name must match the full padded text.
            dgvReport.Columns[1].Name =  "     Taxable Amount "+ CurrencyCode + "      ";
            dgvReport.Columns[1].Width = 130;
            dgvReport.Columns[2].Name = "        VAT Amount "+ CurrencyCode +"        ";
            dgvReport.Columns[2].Width = 130;
            dgvReport.Columns[3].Name = "     VAT Amount " + CurrencyCode + "    ";
            dgvReport.Columns[3].Width = 130;
            dgvReport.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Row 0 is a section banner; only its first cell is styled, and its amount cells fall
            // outside both summing loops.
            dgvReport.Rows[0].Cells[0].Value = "Standard Rates Percentages";
            dgvReport.Rows[0].Cells[1].Value = "";
            dgvReport.Rows[0].Cells[2].Value = "";
            dgvReport.Rows[0].Cells[3].Value = "";
            dgvReport.Rows[0].Cells[0].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[0].Cells[0].Style.ForeColor = Color.White;
            dgvReport.Rows[0].Cells[0].Style.BackColor = Color.Green;

            dgvReport.Rows[1].Cells[0].Value = "            A. Sales Excluding Zero Rated Supplies";
            dgvReport.Rows[1].Cells[1].Value = "";
            dgvReport.Rows[1].Cells[2].Value = "";
            dgvReport.Rows[1].Cells[3].Value = "";

            dgvReport.Rows[2].Cells[0].Value = "5%";
            dgvReport.Rows[2].Cells[1].Value = "";
            dgvReport.Rows[2].Cells[2].Value = "";
            dgvReport.Rows[2].Cells[3].Value = "";

            dgvReport.Rows[3].Cells[0].Value = "12%";
            dgvReport.Rows[3].Cells[1].Value = "";
            dgvReport.Rows[3].Cells[2].Value = "";
            dgvReport.Rows[3].Cells[3].Value = "";

            dgvReport.Rows[4].Cells[0].Value = "15%";
            dgvReport.Rows[4].Cells[1].Value = "";
            dgvReport.Rows[4].Cells[2].Value = "";
            dgvReport.Rows[4].Cells[3].Value = "";

            dgvReport.Rows[5].Cells[0].Value = "            B. Sales Including Zero Rated Supplies";
            dgvReport.Rows[5].Cells[1].Value = "";
            dgvReport.Rows[5].Cells[2].Value = "";
            dgvReport.Rows[5].Cells[3].Value = "";

            // Row 6 is output only; CalculateTotalSales overwrites its three amount cells on every
            // Show.
            dgvReport.Rows[6].Cells[0].Value = "TOTAL SALES (A+B)";
            dgvReport.Rows[6].Cells[1].Value = "";
            dgvReport.Rows[6].Cells[2].Value = "";
            dgvReport.Rows[6].Cells[3].Value = "";
            dgvReport.Rows[6].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[6].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[6].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[6].Cells[3].Style.ForeColor = System.Drawing.Color.Red;

            dgvReport.Rows[6].Cells[0].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[6].Cells[1].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[6].Cells[2].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[6].Cells[3].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);

            // Row 7 is a second banner between the sections; the sales loop stops at row 5 and the
            // purchase loop starts at row 8, so its cells are never summed.
            dgvReport.Rows[7].Cells[0].Value = "Purchase Reverse Charge";
            dgvReport.Rows[7].Cells[1].Value = "";
            dgvReport.Rows[7].Cells[2].Value = "";
            dgvReport.Rows[7].Cells[3].Value = "";
            dgvReport.Rows[7].Cells[0].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[7].Cells[0].Style.ForeColor = Color.White;
            dgvReport.Rows[7].Cells[0].Style.BackColor = Color.Orange;

            dgvReport.Rows[8].Cells[0].Value = "            C. Purchase Excluding Reverse Charge";
            dgvReport.Rows[8].Cells[1].Value = "";
            dgvReport.Rows[8].Cells[2].Value = "";
            dgvReport.Rows[8].Cells[3].Value = "";

            dgvReport.Rows[9].Cells[0].Value = "Zero Rated Purchase";
            dgvReport.Rows[9].Cells[1].Value = "";
            dgvReport.Rows[9].Cells[2].Value = "";
            dgvReport.Rows[9].Cells[3].Value = "";

            dgvReport.Rows[10].Cells[0].Value = "Exempt Purchase";
            dgvReport.Rows[10].Cells[1].Value = "";
            dgvReport.Rows[10].Cells[2].Value = "";
            dgvReport.Rows[10].Cells[3].Value = "";

            dgvReport.Rows[11].Cells[0].Value = "Standard Rate Purchase";
            dgvReport.Rows[11].Cells[1].Value = "";
            dgvReport.Rows[11].Cells[2].Value = "";
            dgvReport.Rows[11].Cells[3].Value = "";

            dgvReport.Rows[12].Cells[0].Value = "Purchase Reverse Charge";
            dgvReport.Rows[12].Cells[1].Value = "";
            dgvReport.Rows[12].Cells[2].Value = "";
            dgvReport.Rows[12].Cells[3].Value = "";

            // Row 13 receives the column-by-column sum of rows 8–12 from CalculateTotalPurchase.
            dgvReport.Rows[13].Cells[0].Value = "TOTAL PURCHASE (7+C)";
            dgvReport.Rows[13].Cells[1].Value = "";
            dgvReport.Rows[13].Cells[2].Value = "";
            dgvReport.Rows[13].Cells[3].Value = "";
            dgvReport.Rows[13].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[13].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[13].Cells[2].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[13].Cells[3].Style.ForeColor = System.Drawing.Color.Red;

            dgvReport.Rows[13].Cells[0].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[13].Cells[1].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[13].Cells[2].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[13].Cells[3].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);

            // Only column 3 is styled here because CalculateVATDueForCurrentPeriod writes this
            // row's VAT cell alone.
            dgvReport.Rows[14].Cells[0].Value = "VAT DUE FOR CURRENT PERIOD (H – 13)";
            dgvReport.Rows[14].Cells[1].Value = "";
            dgvReport.Rows[14].Cells[2].Value = "";
            dgvReport.Rows[14].Cells[3].Value = "";
            dgvReport.Rows[14].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[14].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[14].Cells[0].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[14].Cells[3].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);

            // Neither binding method writes rows 15 and 16, so their column 3 values come only
            // from user input and survive a second Show.
            dgvReport.Rows[15].Cells[0].Value = "Voucher(s) for FTA Payment";
            dgvReport.Rows[15].Cells[1].Value = "";
            dgvReport.Rows[15].Cells[2].Value = "";
            dgvReport.Rows[15].Cells[3].Value = "";

            dgvReport.Rows[16].Cells[0].Value = "Refundable Input VAT";
            dgvReport.Rows[16].Cells[1].Value = "";
            dgvReport.Rows[16].Cells[2].Value = "";
            dgvReport.Rows[16].Cells[3].Value = "";

            dgvReport.Rows[17].Cells[0].Value = "NET VAT DUE (=14-(15-16))";
            dgvReport.Rows[17].Cells[1].Value = "";
            dgvReport.Rows[17].Cells[2].Value = "";
            dgvReport.Rows[17].Cells[3].Value = "";
            dgvReport.Rows[17].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
            
            dgvReport.Rows[17].Cells[3].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[17].Cells[0].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            
            dgvReport.Rows[17].Cells[3].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// Sums rows 1–5 separately in columns 1, 2 and 3 and writes the three totals into row 6.
        /// For example, column 1 values 1000, 200 and 300 give 1500. Results are stored as text in
        /// the numeric format from General.GetNumericFormat, so later steps parse them back through
        /// General.Val.
        /// </summary>
        private void CalculateTotalSales()
        {
            double Total1_TaxableAmount = 0;
            double Total2_TaxableAmount = 0;
            double Total1_VatAmount = 0;

            // The bounds 1 and 5 are tied to the row layout; inserting a sales row means moving
            // both this range and the total row 6.
            for (int k = 1; k <= 5; k++)
            {
                Total1_TaxableAmount += General.Val(dgvReport.Rows[k].Cells[1].Value);
                Total2_TaxableAmount += General.Val(dgvReport.Rows[k].Cells[2].Value);
                Total1_VatAmount += General.Val(dgvReport.Rows[k].Cells[3].Value);
            }
            dgvReport.Rows[6].Cells[1].Value = Total1_TaxableAmount.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[6].Cells[2].Value = Total2_TaxableAmount.ToString(General.GetNumericFormat()); ;
            dgvReport.Rows[6].Cells[3].Value = Total1_VatAmount.ToString(General.GetNumericFormat()); ;
        }

        /// <summary>
        /// Same summing as CalculateTotalSales but over purchase rows 8–12, writing into row 13, so
        /// the banner row 7 is left out.
        /// </summary>
        private void CalculateTotalPurchase()
        {
            double Total1_TaxableAmount = 0;
            double Total2_TaxableAmount = 0;
            double Total1_VatAmount = 0;

            for (int k = 8; k <= 12; k++)
            {
                Total1_TaxableAmount += General.Val(dgvReport.Rows[k].Cells[1].Value);
                Total2_TaxableAmount += General.Val(dgvReport.Rows[k].Cells[2].Value);
                Total1_VatAmount += General.Val(dgvReport.Rows[k].Cells[3].Value);
            }
            dgvReport.Rows[13].Cells[1].Value = Total1_TaxableAmount.ToString(General.GetNumericFormat());
            dgvReport.Rows[13].Cells[2].Value = Total2_TaxableAmount.ToString(General.GetNumericFormat());
            dgvReport.Rows[13].Cells[3].Value = Total1_VatAmount.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// VAT due is sales VAT (row 6, column 3) minus purchase VAT (row 13, column 3); for
        /// example, 750 − 300 gives 450. Both totals must be computed first, or stale text from the
        /// previous Show is read.
        /// </summary>
        private void CalculateVATDueForCurrentPeriod()
        {
            dgvReport.Rows[14].Cells[3].Value = (General.Val(dgvReport.Rows[6].Cells[3].Value) -
                  General.Val(dgvReport.Rows[13].Cells[3].Value)).ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Net VAT due is row 14 − (row 15 − row 16) in column 3; for example, 450 − (100 − 40)
        /// gives 390. It reads row 14, so it must follow CalculateVATDueForCurrentPeriod.
        /// </summary>
        private void CalculateNetVATDue()
        {
            dgvReport.Rows[17].Cells[3].Value = (General.Val(dgvReport.Rows[14].Cells[3].Value) -
                 (General.Val(dgvReport.Rows[15].Cells[3].Value) - General.Val(dgvReport.Rows[16].Cells[3].Value))).ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// The trimmed database ID selects the procedure and its matching binder as a pair; each
        /// binder expects the field names and table order of its own procedure.
        /// </summary>
        private void GenerateReport()
        {
            DataSet dss = new DataSet();
            if (ZenbeVia.General.DBID_VALUE.Trim() == ZenbeVia.Settings.MainSettings.DB_GARVITOR)
            {
                dss = GetVATReport_Garvitor();
                BindGrid_Garvitor(dss);
            }
            else
            {
                dss = GetVATReport();
                BindGrid(dss);
            }
        }

        private DataSet GetVATReport()
        {
            DataSet dss = new DataSet();
            // Parameters are name/value pairs in a two-column array; the date values are filled in
            // below.
            object[,] parameters = { { "@Branch", ZenbeVia.General.BRANCHID }, { "@FromDate", null }, { "@ToDate", null } };

            // Taking .Date drops the time of day, so both ends of the range are whole calendar
            // dates.
            parameters[1, 1] = Convert.ToDateTime(dtpDateFrom.Value.Date);
            parameters[2, 0] = "@ToDate";
            parameters[2, 1] = Convert.ToDateTime(dtpTo.Value.Date);

            dss = DB.ExecuteQuery_SP("spRptEMEATaxVATReturn", parameters);
            // The title shows the same dates that were passed to the query, in short date format.
            lblReportTitle.Text = "From the Selected Date : " + dtpDateFrom.Value.ToShortDateString() + " To the Selected Date : " + dtpTo.Value.ToShortDateString();

            return dss;
        }

        private DataSet GetVATReport_Garvitor()
        {
            DataSet dss = new DataSet();
            // Builds the same branch and date parameters as GetVATReport; only the procedure name
            // differs.
            object[,] parameters = { { "@Branch", ZenbeVia.General.BRANCHID }, { "@FromDate", null }, { "@ToDate", null } };
            parameters[1, 1] = Convert.ToDateTime(dtpDateFrom.Value.Date);
            parameters[2, 0] = "@ToDate";
            parameters[2, 1] = Convert.ToDateTime(dtpTo.Value.Date);
            dss = DB.ExecuteQuery_SP("spRptEMEATaxVATReturn_Garvitor", parameters);
            lblReportTitle.Text = "From the Selected Date : " + dtpDateFrom.Value.ToShortDateString() + " To the Selected Date : " + dtpTo.Value.ToShortDateString();
            return dss;
        }

        /// <summary>
        /// Expects at least ten result tables, each with a first row. Table 0 feeds grid row 1,
        /// tables 1–4 feed rows 2–5, and tables 5–9 feed rows 8–12. Column 1 is filled for all of
        /// them and column 3 only for rows 1 and 8; other cells keep their previous values,
        /// including any the user typed.
        /// </summary>
        private void BindGrid(DataSet dss)
        {
            dgvReport.Rows[1].Cells[1].Value = dss.Tables[0].Rows[0]["Total"].ToString();
            dgvReport.Rows[1].Cells[3].Value = dss.Tables[0].Rows[0]["Total_Vat"].ToString();

            dgvReport.Rows[2].Cells[1].Value = dss.Tables[1].Rows[0]["Total"].ToString();

            dgvReport.Rows[3].Cells[1].Value = dss.Tables[2].Rows[0]["Total"].ToString();

            dgvReport.Rows[4].Cells[1].Value = dss.Tables[3].Rows[0]["Total"].ToString();

            dgvReport.Rows[5].Cells[1].Value = dss.Tables[4].Rows[0]["Total"].ToString();

            dgvReport.Rows[8].Cells[1].Value = dss.Tables[5].Rows[0]["Total"].ToString();
            dgvReport.Rows[8].Cells[3].Value = dss.Tables[5].Rows[0]["Total_Vat"].ToString();

            dgvReport.Rows[9].Cells[1].Value = dss.Tables[6].Rows[0]["Total"].ToString();

            dgvReport.Rows[10].Cells[1].Value = dss.Tables[7].Rows[0]["Total"].ToString();

            dgvReport.Rows[11].Cells[1].Value = dss.Tables[8].Rows[0]["Total"].ToString();

            dgvReport.Rows[12].Cells[1].Value = dss.Tables[9].Rows[0]["Total"].ToString();

            // Columns 2 and 3 are set editable after binding, so the user can change amounts.
            // Totals are recomputed only on the next Show, which overwrites the bound cells again.
            dgvReport.Columns[2].ReadOnly = false;
            dgvReport.Columns[3].ReadOnly = false;

            dgvReport.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
        }

        /// <summary>
        /// Fills the same rows as BindGrid from the same table order, but also writes column 2 for
        /// rows 1, 3, 8 and 11 and column 3 for rows 1, 8 and 9, using this procedure's own field
        /// names.
        /// </summary>
        private void BindGrid_Garvitor(DataSet dss)
        {
            dgvReport.Rows[1].Cells[1].Value = dss.Tables[0].Rows[0]["Total"].ToString();
            dgvReport.Rows[1].Cells[2].Value = dss.Tables[0].Rows[0]["CreditNoteAmount"].ToString();

            dgvReport.Rows[1].Cells[3].Value = dss.Tables[0].Rows[0]["Total_Vat"].ToString();

            dgvReport.Rows[2].Cells[1].Value = dss.Tables[1].Rows[0]["Total"].ToString();
            dgvReport.Rows[3].Cells[1].Value = dss.Tables[2].Rows[0]["Total"].ToString();
            dgvReport.Rows[3].Cells[2].Value = dss.Tables[2].Rows[0]["Total_UAE_Vat"].ToString();

            dgvReport.Rows[4].Cells[1].Value = dss.Tables[3].Rows[0]["Total"].ToString();
            dgvReport.Rows[5].Cells[1].Value = dss.Tables[4].Rows[0]["Total"].ToString();

            dgvReport.Rows[8].Cells[1].Value = dss.Tables[5].Rows[0]["Total"].ToString();

            dgvReport.Rows[8].Cells[2].Value = dss.Tables[5].Rows[0]["DiscountAmount"].ToString();

            dgvReport.Rows[8].Cells[3].Value = dss.Tables[5].Rows[0]["Total_NonUAE_Vat"].ToString();

            dgvReport.Rows[9].Cells[1].Value = dss.Tables[6].Rows[0]["Total"].ToString();
            dgvReport.Rows[9].Cells[3].Value = dss.Tables[6].Rows[0]["Total_UAE_Vat"].ToString();

            dgvReport.Rows[10].Cells[1].Value = dss.Tables[7].Rows[0]["Total"].ToString();

            dgvReport.Rows[11].Cells[1].Value = dss.Tables[8].Rows[0]["Total"].ToString();
            dgvReport.Rows[11].Cells[2].Value = dss.Tables[8].Rows[0]["Total_Vat"].ToString();

            dgvReport.Rows[12].Cells[1].Value = dss.Tables[9].Rows[0]["Total"].ToString();

            dgvReport.Columns[2].ReadOnly = false;
            dgvReport.Columns[3].ReadOnly = false;

            dgvReport.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
        }

        /// <summary>
        /// Order matters: the data must be bound before the totals, the totals before VAT due, and
        /// VAT due before net VAT due, because each step reads cells the previous one wrote.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            GenerateReport();
            CalculateTotalSales();
            CalculateTotalPurchase();
            CalculateVATDueForCurrentPeriod();
            CalculateNetVATDue();
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base form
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
        /// Creates the From and To date pickers, the Show button and their labels, and wires Show
        /// to btnShow_Click. Each SetChildIndex call moves a control to the front, so these
        /// controls sit above those already on the base form.
        /// </summary>
        private void InitializeComponent()
        {
            label4 = new Label();
            dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            btnShow = new ZenbeVia.Windows.Forms.Button();
            label5 = new Label();
            SuspendLayout();


            //label4
            label4.AutoSize = true;
            label4.ControlCode = null;
            label4.Location = new System.Drawing.Point(679, 13);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(20, 15);
            label4.TabIndex = 27;
            label4.Text = "To:";
            //dtpTo
            dtpTo.AutoFoucsToNextControl = true;
            dtpTo.ControlCode = null;
            dtpTo.Format = DateTimePickerFormat.Short;
            dtpTo.Location = new System.Drawing.Point(706, 10);
            dtpTo.Name = "dtpTo";
            dtpTo.Size = new System.Drawing.Size(103, 21);
            dtpTo.TabIndex = 26;
            //dtpDateFrom
            dtpDateFrom.AutoFoucsToNextControl = true;
            dtpDateFrom.ControlCode = null;
            dtpDateFrom.Format = DateTimePickerFormat.Short;
            dtpDateFrom.Location = new System.Drawing.Point(568, 10);
            dtpDateFrom.Name = "dtpDateFrom";
            dtpDateFrom.Size = new System.Drawing.Size(103, 21);
            dtpDateFrom.TabIndex = 25;
            //btnShow
            btnShow.ButtonValue = null;
            btnShow.ControlCode = null;
            btnShow.Location = new System.Drawing.Point(815, 8);
            btnShow.Name = "btnShow";
            btnShow.Size = new System.Drawing.Size(86, 23);
            btnShow.TabIndex = 24;
            btnShow.Text = "Show";
            btnShow.UseVisualStyleBackColor = true;
            btnShow.Click += btnShow_Click;
            //label5
            label5.AutoSize = true;
            label5.ControlCode = null;
            label5.Location = new System.Drawing.Point(528, 13);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(36, 15);
            label5.TabIndex = 28;
            label5.Text = "From:";
            //VATReturnForm
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1139, 569);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(dtpTo);
            Controls.Add(dtpDateFrom);
            Controls.Add(btnShow);
            Name = "VATReturnForm";
            Text = "VAT Return";
            Controls.SetChildIndex(btnShow, 0);
            Controls.SetChildIndex(dtpDateFrom, 0);
            Controls.SetChildIndex(dtpTo, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(label5, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// dtpTo and dtpDateFrom are read directly by both query methods when Show is clicked; no
        /// range check is made between them.
        /// </summary>
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Button btnShow;
        private ZenbeVia.Windows.Forms.Label label5;
    }
}
