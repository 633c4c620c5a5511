/*
 * Shows one branch's sales or sales-return summary for a single day in a grid, ending in a bold
 * total row. The constructor sets the date picker to the software date and loads at once. The
 * previous and next buttons shift the date by one day, and switching between the two radio buttons
 * reloads. Each load runs a stored procedure with the branch and the picked date and binds the
 * result table that matches the selected radio button. It then appends a blank row and fills it
 * with column sums. Any exception during a load is caught in ShowSummary and not reported.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public class frmSalesSummaryForAccountPosting : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent has to run before the picker is touched. The date is set before
        /// ShowSummary because getReport reads the query date from the picker.
        /// </summary>
        public frmSalesSummaryForAccountPosting()
        {
            components = null;
            InitializeComponent();
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate.Date;
            ShowSummary();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // Only the date part is used, so the time is dropped: 5 Mar 14:30 becomes 6 Mar 00:00.
            dtpTransDate.Value = dtpTransDate.Value.Date.AddDays(+1);
            ShowSummary();
        }
        /// <summary>
        /// The whole fetch, bind and format sequence runs inside one try. A failure at any step
        /// stops the rest, and the grid may be left only partly formatted.
        /// </summary>
        private void ShowSummary()
        {
            try
            {
                DataSet _dsRpt = new DataSet();
                _dsRpt = getReport();
                FormatReport(_dsRpt);
            }
            catch (Exception)
            {
              
            }
        }
        private DataSet getReport()
        {
            DataSet _ds = new DataSet();
            // Rows are name and value pairs for the procedure. COUNTER is passed the same date
            // value as TRANSDATE.
            object[,] _paramNameValueList =
            {
                {"BRANCHID",ZenbeVia.General.BRANCHID},
                {"TRANSDATE",dtpTransDate.Value.Date},
                {"COUNTER", dtpTransDate.Value.Date}
            };
            _ds = ZenbeVia.DB.ExecuteQuery_SP("proc_InvTrans_Sales_Summary", _paramNameValueList);
            return _ds;
        }

        private void FormatReport(DataSet ds)
        {
            // If the procedure returns no tables, the grid keeps whatever it was showing before.
            if(ds.Tables .Count >0)
            {
                // Table 0 is shown for sales and table 1 for returns. If only one table comes back
                // while returns are selected, Tables[1] throws, and ShowSummary catches it.
                DataTable _dtBound = rdSales.Checked == true ? ds.Tables[0] : ds.Tables[1];
                // The blank row is added to the data table before binding so that it shows as the
                // grid's last row to hold the totals. Each load uses a new DataSet, so total rows
                // never pile up.
                DataRow dr = _dtBound.NewRow();
                _dtBound.Rows.Add(dr); 
                if(rdSales.Checked==true)
                {
                    dgvCashSales.DataSource = ds.Tables[0]; 
                }
                else

                {
                    dgvCashSales.DataSource = ds.Tables[1];
                }

                dgvCashSales.Columns["BRANCHID"].Visible = false;
                dgvCashSales.Columns["ACCCODE"].Width=50; 
                dgvCashSales.Columns["OECODE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCashSales.Columns["Sales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 
                dgvCashSales.Columns["VATAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCashSales.Columns["Discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCashSales.Columns["DiscountReceived"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCashSales.Columns["SalesReturn"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCashSales.Columns["Due"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCashSales.Columns["Received"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCashSales.Columns["CollectionVatAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCashSales.Columns["VatCollection"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCashSales.Columns["OtherAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCashSales.Columns["OtherCharge"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvCashSales.Columns["Total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; 

                // The row written here is the one appended above, on the expectation that it is
                // the grid's last row.
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["ACCNAME"].Value = "Total";
                // Each sum is stored as text in "N" format, for example 1234.5 becomes "1,234.50"
                // under an en-US culture.
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["Sales"].Value = dgvCashSales.CalculateColumnSum("Sales").ToString("N");
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["Vatamount"].Value = dgvCashSales.CalculateColumnSum("Vatamount").ToString("N");
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["Discount"].Value = dgvCashSales.CalculateColumnSum("Discount").ToString("N");
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["DiscountReceived"].Value = dgvCashSales.CalculateColumnSum("DiscountReceived").ToString("N");

                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["SalesReturn"].Value = dgvCashSales.CalculateColumnSum("SalesReturn").ToString("N"); ;
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["VatAmountReturn"].Value = dgvCashSales.CalculateColumnSum("VatAmountReturn").ToString("N");
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["Due"].Value = dgvCashSales.CalculateColumnSum("Due").ToString("N");
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["Received"].Value = dgvCashSales.CalculateColumnSum("Received").ToString("N");
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["CollectionVATAmount"].Value = dgvCashSales.CalculateColumnSum("CollectionVATAmount").ToString("N");
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["VatCollection"].Value = dgvCashSales.CalculateColumnSum("VatCollection").ToString("N");
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["OtherAmount"].Value = dgvCashSales.CalculateColumnSum("OtherAmount").ToString("N");
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["Othercharge"].Value = dgvCashSales.CalculateColumnSum("Othercharge").ToString("N"); 
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["Total"].Value = dgvCashSales.CalculateColumnSum("Total").ToString("N");
                dgvCashSales.Rows[dgvCashSales.Rows.Count - 1].Cells["Total"].Value = dgvCashSales.CalculateColumnSum("Total").ToString("N");
                dgvCashSales.SetRowBold(dgvCashSales.Rows.Count - 1); 
            }
        }

        private void btnPrevDay_Click(object sender, EventArgs e)
        {
            // Mirrors the next-day handler: the date moves back one day, with the time dropped.
            dtpTransDate.Value = dtpTransDate.Value.Date.AddDays(-1);
            ShowSummary();
        }
        void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// rdSales and rdSalesReturn share the form as their container, so checking either one
        /// changes rdSalesReturn. That means this single handler reloads for both directions of the
        /// switch.
        /// </summary>
        private void rdSalesReturn_CheckedChanged(object sender, EventArgs e)
        {
            ShowSummary();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this method wires btnNextDay to button2_Click, btnPrevDay to
        /// btnPrevDay_Click and rdSalesReturn to its CheckedChanged handler. rdSales starts
        /// checked, so the first load shows sales.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnNextDay = new ZenbeVia.Windows.Forms.Button();
            this.btnPrevDay = new ZenbeVia.Windows.Forms.Button();
            this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvCashSales = new ZenbeVia.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.rdSales = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdSalesReturn = new ZenbeVia.Windows.Forms.RadioButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashSales)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = "d/MMM/yyyy";
            this.dtpTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(574, 10);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(152, 32);
            this.dtpTransDate.TabIndex = 35;
            // 
            // btnNextDay
            // 
            this.btnNextDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnNextDay.ButtonValue = null;
            this.btnNextDay.ControlCode = null;
            this.btnNextDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNextDay.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.btnNextDay.Location = new System.Drawing.Point(733, 10);
            this.btnNextDay.Margin = new System.Windows.Forms.Padding(4);
            this.btnNextDay.Name = "btnNextDay";
            this.btnNextDay.Size = new System.Drawing.Size(66, 32);
            this.btnNextDay.TabIndex = 36;
            this.btnNextDay.Text = ">";
            this.btnNextDay.UseVisualStyleBackColor = false;
            this.btnNextDay.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnPrevDay
            // 
            this.btnPrevDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnPrevDay.ButtonValue = null;
            this.btnPrevDay.ControlCode = null;
            this.btnPrevDay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrevDay.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.btnPrevDay.Location = new System.Drawing.Point(501, 10);
            this.btnPrevDay.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrevDay.Name = "btnPrevDay";
            this.btnPrevDay.Size = new System.Drawing.Size(66, 32);
            this.btnPrevDay.TabIndex = 37;
            this.btnPrevDay.Text = "<";
            this.btnPrevDay.UseVisualStyleBackColor = false;
            this.btnPrevDay.Click += new System.EventHandler(this.btnPrevDay_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 48);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(954, 467);
            this.tabControl1.TabIndex = 39;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvCashSales);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(946, 441);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Report";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvCashSales
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvCashSales.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCashSales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCashSales.BackgroundColor = System.Drawing.Color.White;
            this.dgvCashSales.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvCashSales.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCashSales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCashSales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCashSales.ControlCode = null;
            this.dgvCashSales.CustomeErrorText = "";
            this.dgvCashSales.FirstVisibleWritableColumnIndex = 2;
            this.dgvCashSales.GridViewCode = "QuotationDetailsSetup";
            this.dgvCashSales.LastKey = System.Windows.Forms.Keys.None;
            this.dgvCashSales.Location = new System.Drawing.Point(4, 0);
            this.dgvCashSales.Margin = new System.Windows.Forms.Padding(4);
            this.dgvCashSales.MoveToNextOnEnterKey = true;
            this.dgvCashSales.MultiSelect = false;
            this.dgvCashSales.Name = "dgvCashSales";
            this.dgvCashSales.ReadOnly = true;
            this.dgvCashSales.RequiredColumnIndex = 1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCashSales.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCashSales.RowHeadersVisible = false;
            this.dgvCashSales.RowHeadersWidth = 60;
            this.dgvCashSales.RowTemplate.Height = 30;
            this.dgvCashSales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCashSales.ShowAutoSummary = false;
            this.dgvCashSales.ShowSummaryRow = true;
            this.dgvCashSales.Size = new System.Drawing.Size(935, 440);
            this.dgvCashSales.TabIndex = 39;
            this.dgvCashSales.UserNavigation = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(946, 441);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Control Center";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // rdSales
            // 
            this.rdSales.AutoFoucsToNextControl = true;
            this.rdSales.AutoSize = true;
            this.rdSales.Checked = true;
            this.rdSales.ControlCode = null;
            this.rdSales.ControlValue = null;
            this.rdSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.rdSales.Location = new System.Drawing.Point(239, 18);
            this.rdSales.Name = "rdSales";
            this.rdSales.Size = new System.Drawing.Size(63, 23);
            this.rdSales.TabIndex = 40;
            this.rdSales.TabStop = true;
            this.rdSales.Text = "Sales";
            this.rdSales.UseVisualStyleBackColor = true;
            // 
            // rdSalesReturn
            // 
            this.rdSalesReturn.AutoFoucsToNextControl = true;
            this.rdSalesReturn.AutoSize = true;
            this.rdSalesReturn.ControlCode = null;
            this.rdSalesReturn.ControlValue = null;
            this.rdSalesReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.rdSalesReturn.Location = new System.Drawing.Point(308, 19);
            this.rdSalesReturn.Name = "rdSalesReturn";
            this.rdSalesReturn.Size = new System.Drawing.Size(115, 23);
            this.rdSalesReturn.TabIndex = 41;
            this.rdSalesReturn.Text = "Sales Return";
            this.rdSalesReturn.UseVisualStyleBackColor = true;
            this.rdSalesReturn.CheckedChanged += new System.EventHandler(this.rdSalesReturn_CheckedChanged);
            // 
            // frmSalesSummaryForAccountPosting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 520);
            this.Controls.Add(this.rdSalesReturn);
            this.Controls.Add(this.rdSales);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnPrevDay);
            this.Controls.Add(this.btnNextDay);
            this.Controls.Add(this.dtpTransDate);
            this.KeyPreview = true;
            this.Name = "frmSalesSummaryForAccountPosting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Summary YEAR- CATEGORY";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashSales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Never assigned anything but null here, so Dispose skips it and only the base disposal
        /// runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Button btnNextDay;
        private ZenbeVia.Windows.Forms.Button btnPrevDay;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZenbeVia.Windows.Forms.DataGridView dgvCashSales;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.RadioButton rdSales;
        private ZenbeVia.Windows.Forms.RadioButton rdSalesReturn;
    }
}
