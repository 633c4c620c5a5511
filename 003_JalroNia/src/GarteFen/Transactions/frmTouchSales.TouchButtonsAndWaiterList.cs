/*
 * Defines button subclasses for the touch sales screen, along with a text box with empty focus
 * handlers and a static initializer that zeroes frmTouchSales.OpenedWindowCount. Each button
 * subclass carries product, batch, table, unit or split data in public fields. frmWaiterList runs
 * spLoadWaiters for the current branch and lays out one TouchSittingTables button per returned
 * row, four to a row. A click on one of these buttons copies its WaiterID into the owning
 * frmTouchSales's cbwaiter, disables that combo and closes the list. Clicks rely on objTouchSa,
 * which only the constructor taking a frmTouchSales sets.
 */
using Microsoft.Win32;
using ZenbeVia;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Reports;
using System.Net.NetworkInformation;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The static constructor runs once before the type is first used, so OpenedWindowCount
        /// starts at 0.
        /// </summary>
        static frmTouchSales()
        {
            frmTouchSales.OpenedWindowCount = 0;
        }
    }
    /// <summary>
    /// Every touch button starts with Value -1 and Rate 0.0 and uses a 12 point font until the
    /// caller changes them.
    /// </summary>
    public class TouchButton : ZenbeVia.Windows.Forms.Button
    {
        public TouchButton()
        {
            this.Value = -1L;
            this.Rate = 0.0;
            base.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
        }

        public double Rate;

        public long Value;
    }
    public class TouchProductGroup : TouchButton
    {
        public TouchProductGroup()
        {
            this.Rate = 0.0;
            this.UnitID = 0;
            this.UnitName = "";
            this.TaxPerc = 0.0;
            this.GroupName = "";
        }

        /// <summary>
        /// This Rate hides TouchButton.Rate. Code that holds the object as a TouchButton reads the
        /// base field, which stays 0.0, and the same holds in TouchProductButton and
        /// TouchProductBatches.
        /// </summary>
        public double Rate;

        public int UnitID;

        public string UnitName;

        public double TaxPerc;

        public string GroupName;
    }
    public class TouchProductButton : TouchButton
    {
        public TouchProductButton()
        {
            this.Rate = 0.0;
            this.ProductID = 0;
            this.ProductBatchID = 0;
            this.UnitID = 0;
            this.UnitName = "";
            this.TaxPerc = 0.0;
            this.PriceCategoryID = 0;
            this.BatchCount = 0;
            this.ProductGroupID = 0;
            this.ProductCode = "";
            this.ProdName = "";
        }

        public double Rate;

        public int ProductID;

        public int ProductBatchID;

        public int UnitID;

        public string UnitName;

        public double TaxPerc;

        public int PriceCategoryID;

        public int BatchCount;

        public int ProductGroupID;

        public string ProductCode;

        public string ProdName;
    }
    public class TouchProductBatches : TouchButton
    {
        public TouchProductBatches()
        {
            this.Rate = 0.0;
            this.ProductID = 0;
            this.ProductBatchID = 0;
            this.UnitID = 0;
            this.UnitName = "";
            this.TaxPerc = 0.0;
            this.PriceCategoryID = 0;
        }

        public double Rate;

        public int ProductID;

        public int ProductBatchID;

        public int UnitID;

        public string UnitName;

        public double TaxPerc;

        public int PriceCategoryID;
    }
    public class TouchSittingTables : TouchButton
    {
        public TouchSittingTables()
        {
            this.TableID = 0;
            this.PriceCategoryID = 0;
            this.occupied = false;
            this.WaiterID = 0;
            this.UnitID = 0;
            this.WaiterName = "";
            this.TableLocation = "";
            this.TableNumber = "";
            this.OrderNumber = "";
            this.TokenNumber = "";
            this.EatType = "";
            this.VoucherType = "";
            this.PartyName = "";
            this.Mobile = "";
            this.UnitName = "";
            this.Price = "";
            // Seats starts as eight null entries.
            this.Seats = new string[8];
        }

        public int TableID;

        public int PriceCategoryID;

        public bool occupied;

        public int WaiterID;

        public int UnitID;

        public string WaiterName;

        public string TableLocation;

        public string TableNumber;

        public string OrderNumber;

        public string TokenNumber;

        public string EatType;

        public string VoucherType;

        public string PartyName;

        public string Mobile;

        public string UnitName;

        /// <summary>
        /// Price is kept as text rather than as a number, like SPrice in ProductUnitButton.
        /// </summary>
        public string Price;

        public string[] Seats;
    }
    public class ProductUnitButton : TouchButton
    {
        public ProductUnitButton()
        {
            this.UnitID = 0;
            this.UnitName = "";
            this.SPrice = "";
        }

        public int UnitID;

        public string UnitName;

        public string SPrice;
    }
    /// <summary>
    /// Besides its table, a split-table button keeps the InvTransactionMasterID and an occupied
    /// flag, which start at 0 and false.
    /// </summary>
    public class TouchTablesToSplit : TouchButton
    {
        public TouchTablesToSplit()
        {
            this.TableID = 0;
            this.InvTransactionMasterID = 0L;
            this.occupied = false;
        }

        public int TableID;

        public long InvTransactionMasterID;

        public bool occupied;
    }
    /// <summary>
    /// TouchTablesToMerge adds no members, so its instances differ from TouchButton only by type.
    /// </summary>
    public class TouchTablesToMerge : TouchButton
    {
    }
    public class TouchTextBox3 : ZenbeVia.Windows.Forms.TextBox
    {
        /// <summary>
        /// Enter and Leave are hooked here, but both handlers have empty bodies, so focus changes
        /// do nothing extra.
        /// </summary>
        public TouchTextBox3()
        {
            base.Enter += new EventHandler(this.TouchTextBox_Enter);
            base.Leave += new EventHandler(this.TouchTextBox_Leave);
        }

        private void TouchTextBox_Leave(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        private void TouchTextBox_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

    }
    public class frmWaiterList : Form
    {
        /// <summary>
        /// This constructor leaves objTouchSa null, so clicking a waiter button here ends in the
        /// caught exception and the form stays open.
        /// </summary>
        public frmWaiterList()
        {
            this.components = null;
            this.InitializeComponent();
            this.LoadWaiters();
        }
        public frmWaiterList(frmTouchSales objTS)
        {
            this.components = null;
            this.InitializeComponent();
            this.objTouchSa = objTS;
            this.LoadWaiters();
        }
        private void BtnWaiter_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast holds because BtnWaiter_Click is attached only to the
                // TouchSittingTables buttons built in LoadWaiters.
                TouchSittingTables objTable = (TouchSittingTables)sender;
                // SelectedValue takes the int WaiterID, so cbwaiter picks the item whose value
                // matches it. The combo is then locked against further changes.
                this.objTouchSa.cbwaiter.SelectedValue = objTable.WaiterID;
                this.objTouchSa.cbwaiter.Enabled = false;
                base.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns an empty DataTable with no columns when the procedure yields no rows or throws,
        /// so LoadWaiters builds no buttons.
        /// </summary>
        private DataTable LoadWaiterList()
        {
            DataTable xWaiterTable = new DataTable();
            try
            {
                object[,] queryParameters;
                DataSet dsResult = new DataSet();
                // The single parameter passes General.BRANCHID, so only waiters for the current
                // branch come back.
                queryParameters = new object[,]{ { "@BranchID", General.BRANCHID } };
                dsResult = DB.ExecuteQuery_SP("spLoadWaiters", queryParameters);
                if (dsResult.Tables[0].Rows.Count > 0)
                {
                    xWaiterTable = dsResult.Tables[0];
                }
            }
            catch (Exception)
            {
            }
            return (xWaiterTable);
        }
        private void LoadWaiters()
        {
            int xHorSpace = 8;
            int xVerticletSpace = 8;

            int rowET = 1;
            int rowETT = 1;
            int xLeft, xTop;
            DataTable dtTable = new DataTable();
            dtTable = LoadWaiterList();
            // Clear also removes the hidden template btnWaiter from the panel. Its Size is still
            // read from the field below.
            pnlWaiters.Controls.Clear();
            for (int i = 0; i < Convert.ToInt32(dtTable.Rows.Count); i++)
            {
                TouchSittingTables btnWaiter = new TouchSittingTables();
                // Every waiter button copies the template's 149 by 60 size.
                btnWaiter.Size = this.btnWaiter.Size;
                btnWaiter.BackColor = System.Drawing.Color.FromArgb(86, 100, 120);
                btnWaiter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                btnWaiter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                btnWaiter.ForeColor = System.Drawing.Color.White;
                btnWaiter.Visible = true;
                pnlWaiters.Controls.Add(btnWaiter);

                btnWaiter.Click += new EventHandler(this.BtnWaiter_Click);

                // rowET is the 1-based column and rowETT the 1-based row. Column k sits at left
                // 157*(k-1)+8, giving 8, 165, 322 and 479, and row r sits at top 68*(r-1)+8,
                // giving 8, 76 and 144.
                if (rowET <= 4)
                {
                    xLeft = (xHorSpace + this.btnWaiter.Width) * (rowET - 1) + xHorSpace;
                    xTop = (xVerticletSpace + this.btnWaiter.Height) * (rowETT - 1) + xVerticletSpace;
                    btnWaiter.Left = xLeft;
                    btnWaiter.Top = xTop;
                    rowET = rowET + 1;
                }
                else
                {
                    // The fifth button goes to column 1 of a new row, so rowET is set to 2 for the
                    // next button. Buttons 5 to 8 then fill the second row the same way.
                    rowET = 2;
                    rowETT = rowETT + 1;
                    xLeft = xHorSpace;
                    xTop = (xVerticletSpace + this.btnWaiter.Height) * (rowETT - 1) + xVerticletSpace;

                    btnWaiter.Left = xLeft;
                    btnWaiter.Top = xTop;
                }
                btnWaiter.WaiterName = dtTable.Rows[i]["WaiterName"].ToString();
                btnWaiter.Text = btnWaiter.WaiterName;
                // WaiterID goes through Convert.ToInt32, and no catch surrounds LoadWaiters, so a
                // value that cannot convert throws out of the constructor.
                btnWaiter.WaiterID = Convert.ToInt32(dtTable.Rows[i]["WaiterID"]);
            }

        }

        /// <summary>
        /// Handler for the hidden template button, which is never shown, so its empty body is never
        /// reached through the UI.
        /// </summary>
        private void btnWaiter_Click_1(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlWaiters = new ZenbeVia.Windows.Forms.Panel();
            this.btnWaiter = new ZenbeVia.Windows.Forms.Button();
            this.pnlWaiters.SuspendLayout();
            base.SuspendLayout();
            this.pnlWaiters.ControlCode = null;
            this.pnlWaiters.Controls.Add(this.btnWaiter);
            this.pnlWaiters.Location = new System.Drawing.Point(0, 0);
            this.pnlWaiters.Name = "pnlWaiters";
            this.pnlWaiters.Size = new System.Drawing.Size(613, 390);
            this.pnlWaiters.TabIndex = 26;
            this.btnWaiter.ButtonValue = null;
            this.btnWaiter.ControlCode = null;
            this.btnWaiter.Location = new System.Drawing.Point(12, 12);
            this.btnWaiter.Name = "btnWaiter";
            this.btnWaiter.Size = new System.Drawing.Size(149, 60);
            this.btnWaiter.TabIndex = 1;
            this.btnWaiter.Text = "button1";
            this.btnWaiter.UseVisualStyleBackColor = true;
            this.btnWaiter.Visible = false;
            this.btnWaiter.Click += new EventHandler(this.btnWaiter_Click_1);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(620, 395);
            base.ControlBox = false;
            base.Controls.Add(this.pnlWaiters);
            base.Name = "frmWaiterList";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Waiter";
            this.pnlWaiters.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The owning touch sales form whose cbwaiter receives the chosen waiter.
        /// </summary>
        private frmTouchSales objTouchSa;

        private System.ComponentModel.IContainer components;

        private ZenbeVia.Windows.Forms.Panel pnlWaiters;

        /// <summary>
        /// Hidden template button that serves only as the source of the size for the generated
        /// waiter buttons.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnWaiter;
    }
}
