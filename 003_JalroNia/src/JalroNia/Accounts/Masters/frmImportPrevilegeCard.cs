/*
 * Imports privilege cards from the first worksheet of an Excel workbook the user picks, saving
 * them as new card records in one database transaction. The click handler first copies the sheet's
 * used range into a DataTable whose column names come from the first row. A finally block closes
 * and releases Excel before any database work starts. It then builds a card object for each table
 * row, fills in fixed defaults, clamps negative balances to zero and saves the card. The
 * transaction is committed only if every save succeeds; otherwise it is rolled back and the
 * failing row numbers are shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CydaVo.Masters;
using ZenbeVia;
using ValvoLio;
using Microsoft.Office;
using Excel = Microsoft.Office.Interop.Excel;


namespace JalroNia.Accounts.Masters
{
    public partial class frmImportPrevilegeCard : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Column positions read from each DataTable row, so the sheet must keep this order, with
        /// the serial number first and the amount seventh.
        /// </summary>
        private enum PrivelegeCardCols
        {
            SI_Col = 0,
            CardNumber_Col,
            CustomerName_Col,
            Address1_Col,
            Mobile_Col,
            CardType_Col,
            Amount_Col
        }
        #region Constructors
        public frmImportPrevilegeCard()
        {
            components = null;
            InitializeComponent();
        }
        #endregion Constructors
        #region Button Connection
        /// <summary>
        /// Works in two phases: it reads Excel into dt, then writes dt to the database. If the
        /// first phase fails, the handler shows the message and returns, so no transaction is ever
        /// started.
        /// </summary>
        private void BtnImport_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Declared outside the try so the finally block can close and release them even when
            // opening or reading throws.
            Excel._Application app = null;
            Excel._Workbook workbook = null;

            try
            {
                System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);

                String FILENAME = "";
                openFileDialog1.Filter = JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144029702);
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) FILENAME = openFileDialog1.FileName;
                app = new Excel.Application();
                workbook = app.Workbooks.Open(FILENAME, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                Excel._Worksheet worksheet = (Excel.Worksheet)workbook.Sheets[1];
                Excel.Range range = worksheet.UsedRange;

                // Value2 of a multi-cell range is a 1-based two-dimensional array, which is why
                // the loops below start their indexes at 1.
                object[,] valueArray = (object[,])range.Value2;
                long rowCount = valueArray.GetLength(0);
                if (rowCount > 0)
                {
                    long colCount = valueArray.GetLength(1);
                    if (colCount > 0)
                    {
                        for (int j = 1; j <= colCount; j++)
                        {
                            // Row 1 of the sheet supplies the DataTable column names, and each
                            // header cell is cast to string.
                            dt.Columns.Add(new DataColumn((string)valueArray[1, j]));
                        }
                        // Data starts at sheet row 2, so a used range of 11 rows gives 10
                        // DataTable rows.
                        for (int i = 2; i <= rowCount; i++)
                        {
                            DataRow r = dt.NewRow();
                            // Only the first seven sheet columns are copied, one for each
                            // PrivelegeCardCols position.
                            for (int j = 1; j <= 7; j++)
                            {
                                r[(string)valueArray[1, j]] = valueArray[i, j];
                            }
                            dt.Rows.Add(r);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            finally
            {
                // The workbook is closed without saving and released before Excel quits and is
                // released, so no Excel instance is left behind after the import.
                if (workbook != null) { workbook.Close(false, Type.Missing, Type.Missing); System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook); }
                if (app != null) { app.Quit(); System.Runtime.InteropServices.Marshal.ReleaseComObject(app); }
            }
            // Tracks whether a transaction is open, so the catch below rolls back only after
            // BeginTrans has succeeded and before any commit or rollback.
            bool inTrans = false;
            try
            {
                int cntFailed = 0;
                int done = 0;
                bool Result = true;
                string strFail = "";
                ZenbeVia.DB.BeginTrans("");
                inTrans = true;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    CydaVo.Masters.PrivilageCard Pc = new CydaVo.Masters.PrivilageCard();
                    Pc.PrivilageCardsID = 0;
                    Pc.CardNumber = dt.Rows[i][Convert.ToInt32(PrivelegeCardCols.CardNumber_Col)].ToString();
                    Pc.CardHolderName = dt.Rows[i][Convert.ToInt32(PrivelegeCardCols.CustomerName_Col)].ToString();
                    Pc.Address1 = dt.Rows[i][Convert.ToInt32(PrivelegeCardCols.Address1_Col)].ToString();
                    Pc.Address2 = "";
                    Pc.Mobile = dt.Rows[i][Convert.ToInt32(PrivelegeCardCols.Mobile_Col)].ToString();
                    Pc.Phone = "";
                    Pc.CardType = dt.Rows[i][Convert.ToInt32(PrivelegeCardCols.CardType_Col)].ToString();
                    Pc.PriceCategoryID = 1;
                    // The activation date is one year before today and the expiry date five years
                    // after, giving every imported card a six-year span around the import day.
                    Pc.ActivateDate = System.DateTime.Today.AddYears(-1);
                    Pc.ExpiryDate = System.DateTime.Today.AddYears(5);
                    // Val turns the amount text into a number, and negative results are clamped to
                    // zero, so -250 is stored as 0.
                    Pc.OPBalance = ZenbeVia.General.Val(dt.Rows[i][Convert.ToInt32(PrivelegeCardCols.Amount_Col)].ToString());
                    if (Pc.OPBalance < 0) Pc.OPBalance = 0;


                    // Any card type other than the four accepted values is replaced by one default
                    // type, so each saved card ends up with one of the known types.
                    if (Pc.CardType!= JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -681770097)
                        && Pc.CardType!= JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~886006903 ^ -885709384)
                        && Pc.CardType!= JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543314747)
                        && Pc.CardType!= JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -533871886))
                    {
                        Pc.CardType=JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 547884209);
                    }
                    // A return of 0 counts as a failure. The loop keeps going so that every
                    // failing row is collected, reported by 1-based number: table row 0, which is
                    // sheet row 2, is reported as 1.
                    done = Pc.Save();
                    if (done == 0)
                    {
                        Result = false;
                        strFail = strFail + (i + 1).ToString() + JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94103091);
                    }
                }
                // All or nothing: a single failed save rolls back every row saved earlier in the
                // same import.
                if (Result == true)
                {
                    ZenbeVia.DB.CommitTrans();
                    inTrans = false;
                    ZenbeVia.General.ShowMessageBox(JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -18966816), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                    inTrans = false;
                    ZenbeVia.General.ShowMessageBox(JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1967499933) + strFail, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
                // inTrans is cleared after a commit or rollback, so an exception thrown
                // afterwards, for example by the message box, never triggers a second rollback.
                if (inTrans) ZenbeVia.DB.RollbackTrans();
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion Button Connection
        #region Disposal
        /// <summary>
        /// Disposes the designer container's components before the base form.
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
        /// Builds the import button, the picture box and the label, stretches the picture box's
        /// background image loaded from the form's resources, and wires the button's Click to
        /// BtnImport_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalroNia.Accounts.Masters.frmImportPrevilegeCard));
            this.btnImport = new ZenbeVia.Windows.Forms.Button();
            this.pictureBox1 = new ZenbeVia.Windows.Forms.PictureBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.btnImport.ButtonValue = null;
            this.btnImport.ControlCode = null;
            this.btnImport.Location = new System.Drawing.Point(150, 206);
            this.btnImport.Name = JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -893230319);
            this.btnImport.Size = new System.Drawing.Size(234, 55);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662703945);
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.BtnImport_Click);
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603064069))));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(12, 25);
            this.pictureBox1.Name = JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222189475);
            this.pictureBox1.Size = new System.Drawing.Size(594, 162);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590278368);
            this.label1.Size = new System.Drawing.Size(103, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578372495);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 264);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnImport);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2142696156);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = JalroNia.lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1911936919);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Button btnImport;
        private ZenbeVia.Windows.Forms.PictureBox pictureBox1;
        private ZenbeVia.Windows.Forms.Label label1;
    }
}
