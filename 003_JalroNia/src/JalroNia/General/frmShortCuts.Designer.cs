using System;
namespace JalroNia.General
{
    public class frmShortCuts: System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.DataGridView dgvShortCuts;
        public frmShortCuts()
            : base()
        {
            this.components = null;
            InitializeComponent();
        }

        void LoadDataTable()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Short Cut Key");
            dt.Columns.Add("Function");

            System.Data.DataRow dr;
            for (int i = 0; i < 100; i++)
            {
                dr = dt.NewRow();
                dt.Rows.Add(dr);
            }

            dt.Rows[0][0] = "Navigation Keys";

            dt.Rows[2][0] = "F10";
            dt.Rows[2][1] = "Save";

            dt.Rows[3][0] = "F11";
            dt.Rows[3][1] = "Clear";

            dt.Rows[4][0] = "CTRL + F";
            dt.Rows[4][1] = "Search";

            dt.Rows[5][0] = "Right";
            dt.Rows[5][1] = "Next Control";

            dt.Rows[6][0] = "Alt + .";
            dt.Rows[6][1] = "Next Tab";

            dt.Rows[7][0] = "Left";
            dt.Rows[7][1] = "Previous Control";

            dt.Rows[8][0] = "Alt + ,";
            dt.Rows[8][1] = "Previous Tab";

            dt.Rows[9][0] = "Ctrl + J";
            dt.Rows[9][1] = "Next Page";

            dt.Rows[10][0] = "Ctrl + I";
            dt.Rows[10][1] = "Previous Page";

            dt.Rows[11][0] = "Page Up";
            dt.Rows[11][1] = "Move To First Page In Grid";

            dt.Rows[12][0] = "Page Down";
            dt.Rows[12][1] = "Move To Last Page In Grid";

            dt.Rows[13][0] = "Shift + End";
            dt.Rows[13][1] = "Move To Last Row In Grid";

            dt.Rows[14][0] = "Alt + ,";
            dt.Rows[14][1] = "Edit Current Selected Value In Grid";

            dt.Rows[15][0] = "F5";
            dt.Rows[15][1] = "Refresh Current Grid";

            dt.Rows[16][0] = "Shift + Page Down";
            dt.Rows[16][1] = "Move To First Row In Grid";

            dt.Rows[17][0] = "Shift + Page Up";
            dt.Rows[17][1] = "Move To Last Row In Grid";

            dt.Rows[18][0] = "Ctrl + Tab";
            dt.Rows[18][1] = "Next Active Control";

            dt.Rows[19][0] = "Alt + Right";
            dt.Rows[19][1] = "° (Small Degree Symbol)";

            dt.Rows[21][0] = "Common Keys";

            dt.Rows[23][0] = "Shift + Del";
            dt.Rows[23][1] = "Remove Other Users Lock";

            dt.Rows[24][0] = "F6";
            dt.Rows[24][1] = "Quick Transactions(HappyHours)";

            dt.Rows[25][0] = "F1";
            dt.Rows[25][1] = "Enable GST Editing";

            dt.Rows[26][0] = "Alt + C";
            dt.Rows[26][1] = "Invoice Level Discount(Enable)";

            dt.Rows[27][0] = "Ctrl + L";
            dt.Rows[27][1] = "Item Ledger(Sales,Purchase)";

            dt.Rows[28][0] = "Ctrl + A";
            dt.Rows[28][1] = "Add Row To Grid";

            dt.Rows[29][0] = "Ctrl + D";
            dt.Rows[29][1] = "Remove Current Row From Grid";

            dt.Rows[31][0] = "S.O - Sales Order";

            dt.Rows[33][0] = "Alt + L";
            dt.Rows[33][1] = "Show Inter Warehouse Transfers";

            dt.Rows[34][0] = "Shift + End";
            dt.Rows[34][1] = "Expand/Collapse Quantity In Grid";

            dt.Rows[35][0] = "Ctrl + H";
            dt.Rows[35][1] = "Upload Sales Order Scan Copy";

            dt.Rows[36][0] = "Ctrl + Left/Right";
            dt.Rows[36][1] = "Previous/Next Edits";

            dt.Rows[37][0] = "Ctrl + P";
            dt.Rows[37][1] = "Print Current Transaction";

            dt.Rows[38][0] = "Shift + Up";
            dt.Rows[38][1] = "Scroll Down In Grid";

            dt.Rows[39][0] = "CTRL + F";
            dt.Rows[39][1] = "Search A Sales Order Number";

            dt.Rows[40][0] = "Ctrl + Q";
            dt.Rows[40][1] = "Common Pool";

            dt.Rows[41][0] = "Shift + Alt + F";
            dt.Rows[41][1] = "Search Customer";

            dt.Rows[42][0] = "Ctrl + Y";
            dt.Rows[42][1] = "Copy Sales Order";

            dt.Rows[43][0] = "Alt + Up";
            dt.Rows[43][1] = "Edit Sales Order Created Previous Day";

            dt.Rows[44][0] = "Ctrl + F6";
            dt.Rows[44][1] = "Edit Quantity Pending Sales Order";

            dt.Rows[45][0] = "F12";
            dt.Rows[45][1] = "F12";

            dt.Rows[46][0] = "Ctrl + F12";
            dt.Rows[46][1] = "Edit Next Sales Order";

            dt.Rows[47][0] = "F12";
            dt.Rows[47][1] = "Shift + F12";

            dt.Rows[48][0] = "Ctrl + F12";
            dt.Rows[48][1] = "Edit Previous Sales Order";

            dt.Rows[49][0] = "Ctrl + Alt + P";
            dt.Rows[49][1] = "Party Wise Print";

            dt.Rows[50][0] = "F4";
            dt.Rows[50][1] = "Color Print";

            dt.Rows[51][0] = "Alt + F7";
            dt.Rows[51][1] = "Color";

            dt.Rows[52][0] = "Shift + F7";
            dt.Rows[52][1] = "Size";

            dt.Rows[53][0] = "Ctrl + Shift + A";
            dt.Rows[53][1] = "Select All Items";

            dt.Rows[54][0] = "Ctrl + Alt + Up";
            dt.Rows[54][1] = "Move Current Row Up In Grid";

            dt.Rows[55][0] = "Alt + W";
            dt.Rows[55][1] = "Rotate Image If Any";

            dt.Rows[56][0] = "Ctrl + F6";
            dt.Rows[56][1] = "Edit Order Quantity";

            dt.Rows[57][0] = "Ctrl + Alt + Down";
            dt.Rows[57][1] = "Move Current Row Down In Grid";

            dt.Rows[58][0] = "Shift + Up";
            dt.Rows[58][1] = "Previous Sales Order";

            dt.Rows[59][0] = "Alt + Del/Back";
            dt.Rows[59][1] = "Remove Selection In Party Wise Print";

            dt.Rows[60][0] = "Alt + Up";
            dt.Rows[60][1] = "Edit Previous Day Or Last Save Only";

            dt.Rows[61][0] = "F9";
            dt.Rows[61][1] = "Order Image";

            dt.Rows[62][0] = "Ctrl + I";
            dt.Rows[62][1] = "Remove Other Users Row Lock";

            dt.Rows[63][0] = "Shift + F3";
            dt.Rows[63][1] = "Lead Time";

            dt.Rows[64][0] = "Alt + F6";
            dt.Rows[64][1] = "Edit All Pending Orders";

            dt.Rows[65][0] = "Shift + Down";
            dt.Rows[65][1] = "Next Sales Order";

            dt.Rows[66][0] = "F3";
            dt.Rows[66][1] = "Add Item To Design Or Sales Or Estimate";

            dt.Rows[67][0] = "Alt + V";
            dt.Rows[67][1] = "Two Color Wastage Print";

            dt.Rows[68][0] = "Alt + E";
            dt.Rows[68][1] = "One Color Wastage Print";

            dt.Rows[69][0] = "Ctrl + Shift + S";
            dt.Rows[69][1] = "Confirm Sales Order";

            dt.Rows[70][0] = "Ctrl + M";
            dt.Rows[70][1] = "Enable Multi Line Color";

            dt.Rows[71][0] = "Ctrl + B";
            dt.Rows[71][1] = "Print Output Jacquard";

            dt.Rows[72][0] = "Ctrl + Alt + Enter";
            dt.Rows[72][1] = "Add CKD Or SKD Packing Details To All Items";

            dt.Rows[73][0] = "CTRL + F";
            dt.Rows[73][1] = "Generate Ready To Bill";

            dt.Rows[74][0] = "Ctrl + Alt + Enter";
            dt.Rows[74][1] = "Add Ready To Bill To All Items";

            dt.Rows[75][0] = "Shift + F6";
            dt.Rows[75][1] = "Edit Cancelled Qty";

            dt.Rows[76][0] = "Ctrl + B";
            dt.Rows[76][1] = "Ready To Bill";

            dt.Rows[77][0] = "Alt + R";
            dt.Rows[77][1] = "Packing Details";

            dt.Rows[78][0] = "Ctrl + W";
            dt.Rows[78][1] = "Season";

            dt.Rows[79][0] = "Shift + Insert";
            dt.Rows[79][1] = "Insert CKD/SKD Row In Grid";

            dt.Rows[80][0] = "Shift + Insert";
            dt.Rows[80][1] = "Insert Row In Grid";

            dt.Rows[81][0] = "Alt + F6";
            dt.Rows[81][1] = "Modify Available Stock";

            dt.Rows[82][0] = "Ctrl + Shift + D";
            dt.Rows[82][1] = "Deselect All Items";

            dt.Rows[83][0] = "Ctrl + K";
            dt.Rows[83][1] = "Print CKD Packing Details";

            dt.Rows[84][0] = "Alt + I";
            dt.Rows[84][1] = "Enable Item Dimension";

            dt.Rows[85][0] = "Alt + Down";
            dt.Rows[85][1] = "Edit Current Or Next Day Order Only";

            dt.Rows[86][0] = "Alt + Down";
            dt.Rows[86][1] = "Edit Previous Or Current Day Only";

            dt.Rows[87][0] = "Ctrl + J";
            dt.Rows[87][1] = "Preselect Item Column";

            dt.Rows[88][0] = "Alt + Enter";
            dt.Rows[88][1] = "Save Or Confirm Sales Order";

            dt.Rows[89][0] = "Ctrl + Insert";
            dt.Rows[89][1] = "Insert Row Above Current Position In Grid";

            dt.Rows[90][0] = "Ctrl + Shift + Enter";
            dt.Rows[90][1] = "Preview Order";

            dt.Rows[91][0] = "F5";
            dt.Rows[91][1] = "Add Multiple Rows In Grid Same As Previous One";

            dt.Rows[92][0] = "Ctrl + Enter";
            dt.Rows[92][1] = "Insert Row Below Current Position In Grid";

            this.dgvShortCuts.DataSource = dt;
            dgvShortCuts.Columns[0].Width = 200;
            dgvShortCuts.Columns[1].Width = 400;
        }

        private void frmShortCuts_Load(object sender, EventArgs e)
        {
            LoadDataTable();
        }

        private void frmShortCuts_Shown(object sender, EventArgs e)
        {
            dgvShortCuts.SetRowBold(0);
            dgvShortCuts.SetRowBold(21);
            dgvShortCuts.SetRowBold(31);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvShortCuts = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShortCuts)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvShortCuts
            // 
            this.dgvShortCuts.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvShortCuts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvShortCuts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShortCuts.ControlCode = null;
            this.dgvShortCuts.CustomeErrorText = "";
            this.dgvShortCuts.FirstVisibleWritableColumnIndex = ((short)(0));
            this.dgvShortCuts.GridViewCode = null;
            this.dgvShortCuts.LastKey = System.Windows.Forms.Keys.None;
            this.dgvShortCuts.Location = new System.Drawing.Point(1, 3);
            this.dgvShortCuts.MoveToNextOnEnterKey = true;
            this.dgvShortCuts.Name = "dgvShortCuts";
            this.dgvShortCuts.ReadOnly = true;
            this.dgvShortCuts.RequiredColumnIndex = ((short)(0));
            this.dgvShortCuts.ShowAutoSummary = false;
            this.dgvShortCuts.ShowSummaryRow = false;
            this.dgvShortCuts.Size = new System.Drawing.Size(668, 515);
            this.dgvShortCuts.TabIndex = 0;
            this.dgvShortCuts.UserNavigation = false;
            // 
            // frmShortCuts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 520);
            this.Controls.Add(this.dgvShortCuts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmShortCuts";
            this.Text = "Short Cut Keys";
            this.Load += new System.EventHandler(this.frmShortCuts_Load);
            this.Shown += new System.EventHandler(this.frmShortCuts_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShortCuts)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
