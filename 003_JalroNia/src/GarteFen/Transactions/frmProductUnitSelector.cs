/*
 * Pops up one button per unit of a product batch. Clicking a button writes that unit's id, name
 * and rate into the frmTouchSales instance passed in, then closes the form. Only the two-argument
 * constructor fills the panel. The hidden designer button btnUnit is used purely as a size
 * template for laying out the generated ProductUnitButton controls.
 */
using System;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace GarteFen.Transactions
{
    public partial class frmProductUnitSelector : ZenbeVia.Windows.Forms.Form
    {
        long ProductBatchID = 0;
        frmTouchSales objSales;

        public frmProductUnitSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the buttons during construction, so they are already in place when the caller
        /// shows the form.
        /// </summary>
        public frmProductUnitSelector(frmTouchSales objS, long _ProductBatchID)
        {
            InitializeComponent();
            ProductBatchID = _ProductBatchID;
            objSales = objS;
            LoadProductUnits();
        }


        private void LoadProductUnits()
        {
            try
            {
                int x = 3;
                int y = 3;
                int lefttobe = 1;
                int toptobe = 1;
                int colcount = 1;
                int i;
                int j;

                System.Data.DataTable tbl1 = new System.Data.DataTable();
                System.Data.DataSet ds = new System.Data.DataSet();
                IxdeNex.Masters.ProductUnits objPro;
                objPro = new IxdeNex.Masters.ProductUnits();
                objPro.ProductBatchID = ProductBatchID;
                ds = objPro.LoadProductUnitsForKOT(ProductBatchID);
                tbl1 = ds.Tables[0];
                pnlUnits.Top = 0;
                // This also removes btnUnit from the panel, but its Size, Width and Height are
                // still read as the template for each new button.
                pnlUnits.Controls.Clear();
                // With zero rows the panel stays empty and nothing can be chosen.
                for (int counter = 0; counter < Convert.ToInt32(tbl1.Rows.Count); counter++)
                {
                    ProductUnitButton objB;
                    objB = new ProductUnitButton();
                    objB.Size = btnUnit.Size;
                    objB.BackColor = Color.FromArgb(86, 56, 168);
                    objB.BackgroundImageLayout = ImageLayout.Stretch;
                    objB.FlatStyle = FlatStyle.Flat;
                    objB.Font = new Font(Briterel.Utility.TextResources.Get(17), 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    objB.ForeColor = Color.White;
                    objB.Visible = true;
                    pnlUnits.Controls.Add(objB);
                    // Places three buttons per row. With x = y = 3 and a 135×57 template, the
                    // first row sits at top 3 with lefts 3, 141 and 279. The fourth button enters
                    // the else branch, which starts row two at left 3 and top (3+57)*1+3 = 63.
                    // Setting lefttobe to 2 there makes the next button land at left 141.
                    if (lefttobe <= 3)
                    {
                        i = (x + btnUnit.Width) * (lefttobe - 1) + x;
                        j = (y + btnUnit.Height) * (toptobe - 1) + y;
                        objB.Left = i;
                        objB.Top = j;
                        lefttobe++;
                    }
                    else
                    {
                        lefttobe = 2;
                        toptobe++;
                        i = x;
                        j = (y + btnUnit.Height) * (toptobe - 1) + y;
                        objB.Left = i;
                        objB.Top = j;
                    }
                    objB.Click += new System.EventHandler(this.B_Click);

                    // The caption is one column, a line break, the currency short name, a resource
                    // string, and then a price formatted with General.GetNumericFormat(). A
                    // non-numeric price throws here; the catch stops the loop and leaves the
                    // buttons created so far.
                    objB.Text = tbl1.Rows[counter][Briterel.Utility.TextResources.Get(18)].ToString() + System.Environment.NewLine + General.Currency_ShortName + Briterel.Utility.TextResources.Get(19) + Convert.ToDouble(tbl1.Rows[counter][Briterel.Utility.TextResources.Get(20)].ToString()).ToString(General.GetNumericFormat());
                    objB.UnitName = tbl1.Rows[counter][Briterel.Utility.TextResources.Get(21)].ToString();
                    objB.UnitID = Convert.ToInt32(tbl1.Rows[counter][Briterel.Utility.TextResources.Get(22)]);
                    // The rate is kept as text and converted to a number only when the button is
                    // clicked.
                    objB.SPrice = tbl1.Rows[counter][Briterel.Utility.TextResources.Get(23)].ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Every generated button shares this handler, and the sender cast identifies which unit
        /// was picked.
        /// </summary>
        private void B_Click(object sender, EventArgs e)
        {
            try
            {
                
                objSales.MULTI_UNIT_ID = ((ProductUnitButton)sender).UnitID;
                objSales.MULTI_UNIT_NAME = ((ProductUnitButton)sender).UnitName;
                objSales.MULTI_UNIT_RATE = Convert.ToDouble(((ProductUnitButton)sender).SPrice);
                
                // Reached only after all three values are assigned. If the rate fails to convert,
                // the form stays open.
                this.Close();
            }
            catch (Exception ex)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void frmProductUnitSelector_Load(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
