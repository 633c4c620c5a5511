/*
 * Shows the product list in a read-only grid with a row of filter text boxes over its first row,
 * and narrows the list as the user types. LoadList fetches the products, inserts a blank row at
 * index 0 and binds the table. SetupGrid hides the id columns and sizes and aligns the rest. Once
 * the form is shown, SetSearchBox creates one text box per visible column over that blank row,
 * which DataBindingComplete freezes. Each keystroke rebuilds a row filter on dtMaster and rebinds,
 * and ArrangeSearchBox, gated by isLoaded, keeps the boxes lined up when the grid scrolls or a
 * column is resized.
 */
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public class frmItemList : ZenbeVia.Windows.Forms.Form
    {
        public frmItemList()
        {
            InitializeComponent();
            LoadList();
        }
        public frmItemList(ZenbeVia.Windows.Forms.DataGridView objDatagridview)
        {
            InitializeComponent();
            LoadList();
            dgv = objDatagridview;
        }
        /// <summary>
        /// Full unfiltered product table, blank first row included; every search filters its
        /// DefaultView, not the grid's current source.
        /// </summary>
        System.Data.DataTable dtMaster = new System.Data.DataTable();
        DataRow DrFirst;
        /// <summary>
        /// Indexed by grid column position; only visible columns get a box, so entries for hidden
        /// columns stay null and every loop checks Visible before touching one.
        /// </summary>
        System.Windows.Forms.TextBox[] txtSearch;
        int ColCount = 0;
        ZenbeVia.Windows.Forms.DataGridView dgv;

        /// <summary>
        /// False while the grid is being rebound, so width events raised mid-rebind don't move
        /// boxes; true once SetupGrid has finished.
        /// </summary>
        bool isLoaded = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dataGridView1;
        private ZenbeVia.Windows.Forms.Button btnExcel;
        private ZenbeVia.Windows.Forms.Button btnPrint;

        /// <summary>
        /// Any failure here, including a missing column name in SetupGrid, lands in the empty catch
        /// and leaves the grid as far as it got.
        /// </summary>
        private void LoadList()
        {
            try
            {
                System.Data.DataTable dtMaster1 = new Products().LoadProductsForList().Tables[0];
                this.dtMaster = dtMaster1;
                // Placeholder row at index 0 that the search boxes cover, so real products start
                // at row 1.
                DataRow _with1 = dtMaster1.NewRow();
                dtMaster1.Rows.InsertAt(_with1, 0);
                dataGridView1.DataSource = dtMaster1;
                dataGridView1.SetColumnSortable(false);
                ColCount = dtMaster1.Columns.Count;
                dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
                txtSearch = new System.Windows.Forms.TextBox[dataGridView1.Columns.Count];
                SetupGrid();
            }
            catch (Exception ex)
            {
            }


        }

        /// <summary>
        /// Needs the grid on screen, because GetCellDisplayRectangle returns an empty rectangle for
        /// cells that are not displayed; that is why it runs from Shown rather than from the
        /// constructor.
        /// </summary>
        private void SetSearchBox()
        {
            try
            {
                for (int i = 0; i <= dataGridView1.Columns.Count - 1; i++)
                {
                    if (dataGridView1.Columns[i].Visible == true)
                    {
                        txtSearch[i] = new System.Windows.Forms.TextBox();
                        txtSearch[i].Visible = true;
                        txtSearch[i].TextChanged += new EventHandler(this.txtSearch_TextChanged);
                        // The header text is used as the column name in the row filter, so
                        // filtering works only while header text matches the DataTable column
                        // name.
                        txtSearch[i].Tag = dataGridView1.Columns[i].HeaderText;
                        txtSearch[i].BorderStyle = BorderStyle.Fixed3D;
                        txtSearch[i].Font = new System.Drawing.Font("Calibri", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        System.Drawing.Rectangle c = dataGridView1.GetCellDisplayRectangle(i, 0, true);
                        txtSearch[i].Left = c.Left + 1;
                        txtSearch[i].Width = c.Width;
                        // Offset one row-template height below the grid's top edge, aiming at the
                        // blank row 0.
                        txtSearch[i].Top = dataGridView1.Top + (dataGridView1.RowTemplate.Height);

                        txtSearch[i].BringToFront();
                        this.Controls.Add(txtSearch[i]);
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                SetSearchResult();
            }
            catch (Exception ex)
            {
            }


        }
        /// <summary>
        /// Expects columns ProductID, ProductGroupID, BARCODE, ITEMNAME, PRODUCTGROUPNAME, UOM,
        /// ALERT QTY, STOCK and CP; a missing name yields a null column and a
        /// NullReferenceException. It runs after every rebind, so the newly bound columns get the
        /// same layout.
        /// </summary>
        private void SetupGrid()
        {
            DataGridViewColumn _with2 = dataGridView1.Columns["ProductID"];
            _with2.Visible = false;

            DataGridViewColumn _with3 = dataGridView1.Columns["ProductGroupID"];
            _with3.Visible = false;

            DataGridViewColumn _with4 = dataGridView1.Columns["BARCODE"];
            _with4.Width = 100;

            DataGridViewColumn _with5 = dataGridView1.Columns["ITEMNAME"];
            _with5.Width = 300;
            DataGridViewColumn _with6 = dataGridView1.Columns["PRODUCTGROUPNAME"];
            _with6.Width = 200;



            DataGridViewColumn _with9 = dataGridView1.Columns["UOM"];
            _with9.Width = 40;
            DataGridViewColumn _with7 = dataGridView1.Columns["ALERT QTY"];
            _with7.Width = 60;
            DataGridViewColumn _with8 = dataGridView1.Columns["STOCK"];
            _with8.Width = 75;
            DataGridViewColumn _with10 = dataGridView1.Columns["CP"];
            _with10.Width = 75;

            DataGridViewColumn _with11 = dataGridView1.Columns["CP"];
            _with11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn _with12 = dataGridView1.Columns["ALERT QTY"];
            _with12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewColumn _with13 = dataGridView1.Columns["STOCK"];
            _with13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Runs after the fixed widths, so whatever it applies can replace them; isLoaded is
            // raised only afterwards, then the boxes are aligned in one pass.
            dataGridView1.LoadGridViewDesignSettings();
            isLoaded = true;
            ArrangeSearchBox();
        }
        /// <summary>
        /// Builds one LIKE clause per non-empty box and joins them with AND. For example, 'milk'
        /// under ITEMNAME and 'kg' under UOM give [ITEMNAME] like '%milk%' AND [UOM] like '%kg%'.
        /// Single quotes are doubled so a typed apostrophe stays inside the literal.
        /// </summary>
        private void SetSearchResult()
        {
            System.Data.DataTable TDB = dtMaster;
            DataView dv = TDB.DefaultView;

            isLoaded = false;
            string SearchString = "";
            for (int i = 0; i < ColCount; i++)
            {
                if (dataGridView1.Columns[i].Visible == true)
                {
                    if (txtSearch[i].Text != "")
                    {
                        SearchString = SearchString + "[" + txtSearch[i].Tag + "] like '%" + txtSearch[i].Text.Replace("'", "''") + "%' AND ";
                    }
                }
            }
            if (SearchString.EndsWith(" AND "))
            {
                SearchString = SearchString.Substring(0, SearchString.Length - 5);
            }
            dv.RowFilter = SearchString;


            // ToTable copies only the matching rows. The blank placeholder fails any LIKE, so it
            // is re-inserted when a filter is active; with no filter, dtMaster's own blank row
            // comes through.
            System.Data.DataTable fetchData = dv.ToTable();
            if (SearchString != "")
            {
                DataRow Dr = fetchData.NewRow();
                fetchData.Rows.InsertAt(Dr, 0);
            }
            dataGridView1.DataSource = fetchData;
            SetupGrid();
        }
        /// <summary>
        /// Freezing row 0 keeps the blank row under the boxes during vertical scrolling; an empty
        /// grid throws on Rows[0], and the catch absorbs it.
        /// </summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                dataGridView1.Rows[0].Frozen = true;
            }
            catch (Exception ex)
            {
            }


        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Creates the boxes now that cells have real rectangles, then puts the grid behind them so
        /// they draw on top.
        /// </summary>
        private void frmItemList_Shown(object sender, EventArgs e)
        {
            SetSearchBox();
            dataGridView1.SendToBack();
            isLoaded = true;
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            ArrangeSearchBox();
        }
        /// <summary>
        /// Recomputes each box's left edge and width from row 0's current cell rectangle; this
        /// keeps the boxes following horizontal scrolling and column resizing.
        /// </summary>
        private void ArrangeSearchBox()
        {
            if (isLoaded == true)
            {
                for (int i = 0; i < ColCount; i++)
                {
                    if (dataGridView1.Columns[i].Visible == true)
                    {
                        System.Drawing.Rectangle c = dataGridView1.GetCellDisplayRectangle(i, 0, true);
                        txtSearch[i].Left = c.Left + 1;
                        txtSearch[i].Width = c.Width - 1;
                    }
                }
            }
        }

        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
            ArrangeSearchBox();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            dataGridView1.ToExcel("ITEM SEARCH");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            dataGridView1.Print();
        }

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnExcel = new ZenbeVia.Windows.Forms.Button();
            this.btnPrint = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ControlCode = null;
            this.dataGridView1.CustomeErrorText = "";
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridView1.FirstVisibleWritableColumnIndex = 0;
            this.dataGridView1.GridViewCode = "ITEM_SEARCH";
            this.dataGridView1.LastKey = System.Windows.Forms.Keys.None;
            this.dataGridView1.Location = new System.Drawing.Point(1, 60);
            this.dataGridView1.MoveToNextOnEnterKey = true;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RequiredColumnIndex = 0;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.ShowAutoSummary = false;
            this.dataGridView1.ShowSummaryRow = false;
            this.dataGridView1.Size = new System.Drawing.Size(958, 436);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.UserNavigation = false;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.dataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView1_Scroll);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonValue = null;
            this.btnExcel.ControlCode = null;
            this.btnExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnExcel.Location = new System.Drawing.Point(25, 13);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(99, 41);
            this.btnExcel.TabIndex = 1;
            this.btnExcel.Text = "Excel";
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrint.Location = new System.Drawing.Point(130, 13);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(99, 41);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(962, 494);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.dataGridView1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmItemList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ITEM SEARCH";
            this.Shown += new System.EventHandler(this.frmItemList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
