/*
 * Builds a product description in a dialog. The user picks an optional qualifier (With, Without or
 * Only), then a head from a grid of buttons loaded by a stored procedure, then a description under
 * that head, and each pick is appended to a running text joined by hyphens. The second constructor
 * fills in the product labels and the head grid. A head click rebuilds the description grid, and a
 * description click composes one entry and passes it straight to btnAdd_Click. The fields
 * WithOrWithoutOnly, DescriptinHead and SelectedDescription hold the current pick and are reset by
 * ClearAll after every add, and SELECT copies the running text to the calling sales form.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;

namespace GarteFen.Transactions
{
    public class frmDescriptionBuilder : ZenbeVia.Windows.Forms.Form
    {
        System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label lblQty;
        private Label lblProductName;
        private Panel pnlWith;
        private Panel pnlDescriptionHead;
        private Panel pnlDescription;
        private ZenbeVia.Windows.Forms.Button btnOnly;
        private ZenbeVia.Windows.Forms.Button btnWithout;
        private ZenbeVia.Windows.Forms.Button btnWith;
        /// <summary>
        /// The hidden btnHead acts as a template: its Size sets the size of each generated head
        /// button, and its BackColor is the "unselected" color that every reset restores.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnHead;
        private ZenbeVia.Windows.Forms.Button btnDescription;
        private TextBox txtDescriptionAll;
        private TextBox txtDescription;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnSelect;
        private Label lblRate;
        /// <summary>
        /// Qualifier text taken from the With, Without or Only button; it is empty until one is
        /// clicked and again after each add.
        /// </summary>
        string WithOrWithoutOnly;
        string DescriptinHead;
        string SelectedDescription;
        /// <summary>
        /// The sales form that receives the final text; only the four-argument constructor sets it,
        /// so btnSelect_Click relies on that constructor.
        /// </summary>
        private frmTouchSales objSales;

        #region CONSTRUCTORS

        public frmDescriptionBuilder()
        {
            WithOrWithoutOnly = "";
            DescriptinHead = "";
            SelectedDescription = "";
            InitializeComponent();
        }

        /// <summary>
        /// The heads are loaded after InitializeComponent because LoadDescriptionHeads reads
        /// btnHead's size, and btnHead exists only once InitializeComponent has run.
        /// </summary>
        public frmDescriptionBuilder(frmTouchSales objSal, string ProductName, string Qty, string rate)
        {
            WithOrWithoutOnly = "";
            DescriptinHead = "";
            SelectedDescription = "";
            InitializeComponent();
            objSales = objSal;
            lblProductName.Text = ProductName;
            lblQty.Text = "Qty " + Qty;
            lblRate.Text = "Qty " + rate;
            LoadDescriptionHeads();
        }

        #endregion

        #region USER DEFINED FUNCTIONS

        /// <summary>
        /// Runs after each add to start the next entry: it clears the three pick fields and paints
        /// every qualifier, head and description button back to btnHead's color, leaving the
        /// running text untouched.
        /// </summary>
        void ClearAll()
        {
            WithOrWithoutOnly = "";
            DescriptinHead = "";
            SelectedDescription = "";
            btnWith.BackColor = btnWithout.BackColor = btnOnly.BackColor = btnHead.BackColor;
            txtDescription.Focus();
            // Each recolor loop has its own try block, so an exception in the head panel loop
            // still lets the description panel loop run.
            try
            {
                for (int i = 0; i < pnlDescriptionHead.Controls.Count; i++)
                {
                    pnlDescriptionHead.Controls[i].BackColor = btnHead.BackColor;
                }
            }
            catch (Exception ex)
            {
            }
            try
            {
                for (int i = 0; i < pnlDescription.Controls.Count; i++)
                {
                    pnlDescription.Controls[i].BackColor = btnHead.BackColor;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the heads for the current branch, or an empty table when the procedure returns
        /// no rows or the call throws, so the caller then builds no buttons.
        /// </summary>
        DataTable LoadDescriptionHead()
        {
            DataTable dt = new DataTable();
            try
            {
                object[,] ParameterArray;
                DataSet Ds = new DataSet();
                ParameterArray = new object[,] { { "@BranchId", General.BRANCHID } };
                Ds = DB.ExecuteQuery_SP("USP_DESCRIPTION_PREDEFINED", ParameterArray);
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    dt = Ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
            return dt;
        }

        /// <summary>
        /// Works like LoadDescriptionHead, but filters by the chosen head text as well as by the
        /// branch.
        /// </summary>
        DataTable LoadDescriptionUsingHead(string Head)
        {
            DataTable dt = new DataTable();
            try
            {
                object[,] ParameterArray;
                DataSet Ds = new DataSet();
                ParameterArray = new object[,] { { "@BranchId", General.BRANCHID }, { "@DescriptionHead", Head } };
                Ds = DB.ExecuteQuery_SP("USP_DESCRIPTION_PREDEFINED_DESCRIPTION", ParameterArray);
                if (Ds.Tables[0].Rows.Count > 0)
                {
                    dt = Ds.Tables[0];
                }
            }
            catch (Exception ex)
            {
            }
            return dt;
        }

        #endregion

        #region USER DEFINED EVENTS

        /// <summary>
        /// Lays the heads out six per row, each cell the template size plus a 3-pixel gap. With
        /// btnHead at 135x25, the third button sits at left (3+135)*2+3 = 279, and the seventh
        /// starts row two at left 3, top (3+25)*1+3 = 31.
        /// </summary>
        private void LoadDescriptionHeads()
        {
            int caLeft = 3, caTop = 3;
            int i = 1, j = 1, k = 1;
            int iLeftPosition;
            int iTopPosition;
            DataTable dt = new DataTable();
            dt = LoadDescriptionHead();
            // Clearing also removes the hidden btnHead from the panel; the field still holds it,
            // so its Size and BackColor stay usable afterwards.
            pnlDescriptionHead.Controls.Clear();
            for (int ii = 0; ii < Convert.ToInt32(dt.Rows.Count); ii++)
            {
                ZenbeVia.Windows.Forms.Button btnDlocation = new ZenbeVia.Windows.Forms.Button();
                btnDlocation.Size = btnHead.Size;
                btnDlocation.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                btnDlocation.Visible = true;
                pnlDescriptionHead.Controls.Add(btnDlocation);
                btnDlocation.Click += new System.EventHandler(BtnDescriptionHead_Click);
                // i is the 1-based column of the next button. When a seventh button arrives, the
                // else branch puts it in column one of a new row and sets i to 2, so the next
                // button lands in column two.
                if (i <= 6)
                {
                    iLeftPosition = (caLeft + btnDlocation.Width) * (i - 1) + caLeft;
                    iTopPosition = (caTop + btnDlocation.Height) * (j - 1) + caTop;
                    btnDlocation.Left = iLeftPosition;
                    btnDlocation.Top = iTopPosition;
                    i = i + 1;
                }
                else
                {
                    i = 2;
                    j = j + 1;
                    iLeftPosition = caLeft;
                    iTopPosition = (caTop + btnDlocation.Height) * (j - 1) + caTop;
                    btnDlocation.Left = iLeftPosition;
                    btnDlocation.Top = iTopPosition;
                }
                btnDlocation.Text = dt.Rows[ii]["DescriptionHead"].ToString();
            }
        }

        /// <summary>
        /// Resets the other heads, highlights the clicked one in aqua, stores its text as
        /// DescriptinHead, and rebuilds the description grid for that head using the same
        /// six-per-row layout as LoadDescriptionHeads.
        /// </summary>
        private void BtnDescriptionHead_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    for (int h = 0; h < pnlDescriptionHead.Controls.Count; h++)
                    {
                        pnlDescriptionHead.Controls[h].BackColor = btnHead.BackColor;
                    }
                }
                catch (Exception ex)
                {
                }
                ZenbeVia.Windows.Forms.Button btn = (ZenbeVia.Windows.Forms.Button)sender;
                btn.BackColor = Color.Aqua;
                DataTable dt = new DataTable();
                dt = LoadDescriptionUsingHead(btn.Text);
                DescriptinHead = ((ZenbeVia.Windows.Forms.Button)sender).Text;
                // Clearing drops the previous head's buttons along with the btnDescription
                // template, whose Size is still read through the field.
                pnlDescription.Controls.Clear();
                int caLeft = 3, caTop = 3;
                int i = 1, j = 1, k = 1;
                int iLeftPosition;
                int iTopPosition;
                for (int ii = 0; ii < Convert.ToInt32(dt.Rows.Count); ii++)
                {
                    ZenbeVia.Windows.Forms.Button btnDlocation = new ZenbeVia.Windows.Forms.Button();
                    btnDlocation.Size = btnDescription.Size;
                    btnDlocation.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    btnDlocation.Visible = true;
                    pnlDescription.Controls.Add(btnDlocation);
                    btnDlocation.Click += new System.EventHandler(BtnDescription_Click);
                    if (i <= 6)
                    {
                        iLeftPosition = (caLeft + btnDlocation.Width) * (i - 1) + caLeft;
                        iTopPosition = (caTop + btnDlocation.Height) * (j - 1) + caTop;
                        btnDlocation.Left = iLeftPosition;
                        btnDlocation.Top = iTopPosition;
                        i = i + 1;
                    }
                    else
                    {
                        i = 2;
                        j = j + 1;
                        iLeftPosition = caLeft;
                        iTopPosition = (caTop + btnDlocation.Height) * (j - 1) + caTop;
                        btnDlocation.Left = iLeftPosition;
                        btnDlocation.Top = iTopPosition;
                    }
                    // The caption is read from the DescriptionHead column of the description
                    // query's result.
                    btnDlocation.Text = dt.Rows[ii]["DescriptionHead"].ToString();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Choosing a description completes an entry at once: the description is prefixed by the
        /// qualifier and a space and appended through btnAdd_Click, without pressing ADD.
        /// </summary>
        private void BtnDescription_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    for (int i = 0; i < pnlDescription.Controls.Count; i++)
                    {
                        pnlDescription.Controls[i].BackColor = btnHead.BackColor;
                    }
                    ((ZenbeVia.Windows.Forms.Button)sender).BackColor = Color.Aqua;
                    SelectedDescription = ((ZenbeVia.Windows.Forms.Button)sender).Text;
                    // With qualifier "Without" and description "Onion" this gives "Without Onion";
                    // with no qualifier chosen the text begins with a space.
                    txtDescription.Text = WithOrWithoutOnly + " " + SelectedDescription;
                    btnAdd_Click(null, null);
                }
                catch (Exception ex)
                {
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Appends the current entry to the running text, separating entries with a hyphen. If the
        /// running text is "With Cheese" and the entry is "Without Onion", the result is "With
        /// Cheese-Without Onion"; an empty running text simply takes the entry.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtDescriptionAll.Text == "")
            {
                txtDescriptionAll.Text = txtDescription.Text;
            }
            else
            {
                txtDescriptionAll.Text = txtDescriptionAll.Text + "-" + txtDescription.Text;
            }
            txtDescription.Text = "";
            // Resets the picks, so the next entry needs a new qualifier and description.
            ClearAll();
        }

        /// <summary>
        /// Shared Click handler for the With, Without and Only buttons: the clicked button's text
        /// becomes the qualifier, and only that button stays highlighted.
        /// </summary>
        private void btnOnly_Click(object sender, EventArgs e)
        {
            WithOrWithoutOnly = ((Button)sender).Text;
            btnWith.BackColor = btnWithout.BackColor = btnOnly.BackColor = btnHead.BackColor;
            ((Button)sender).BackColor = Color.Aqua;
        }

        /// <summary>
        /// Passes the running text, not the single-entry box, to the sales form before closing.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            objSales.SelectedProductDescription = txtDescriptionAll.Text;
            this.Close();
        }

        /// <summary>
        /// Closes without writing anything back to the sales form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region USER CODE

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this form, so the null check keeps Dispose from
            // calling into a null container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblQty = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.pnlWith = new System.Windows.Forms.Panel();
            this.btnOnly = new ZenbeVia.Windows.Forms.Button();
            this.btnWithout = new ZenbeVia.Windows.Forms.Button();
            this.btnWith = new ZenbeVia.Windows.Forms.Button();
            this.pnlDescriptionHead = new System.Windows.Forms.Panel();
            this.btnHead = new ZenbeVia.Windows.Forms.Button();
            this.pnlDescription = new System.Windows.Forms.Panel();
            this.btnDescription = new ZenbeVia.Windows.Forms.Button();
            this.txtDescriptionAll = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.btnCancel = new ZenbeVia.Windows.Forms.Button();
            this.btnSelect = new ZenbeVia.Windows.Forms.Button();
            this.lblRate = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnlWith.SuspendLayout();
            this.pnlDescriptionHead.SuspendLayout();
            this.pnlDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblRate);
            this.panel1.Controls.Add(this.lblQty);
            this.panel1.Controls.Add(this.lblProductName);
            this.panel1.Location = new System.Drawing.Point(25, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(854, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblQty.ForeColor = System.Drawing.Color.Maroon;
            this.lblQty.Location = new System.Drawing.Point(595, 6);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(58, 19);
            this.lblQty.TabIndex = 0;
            this.lblQty.Text = "label1";
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblProductName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblProductName.Location = new System.Drawing.Point(3, 6);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(119, 19);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "ProductName";
            // 
            // pnlWith
            // 
            this.pnlWith.Controls.Add(this.btnOnly);
            this.pnlWith.Controls.Add(this.btnWithout);
            this.pnlWith.Controls.Add(this.btnWith);
            this.pnlWith.Location = new System.Drawing.Point(25, 36);
            this.pnlWith.Name = "pnlWith";
            this.pnlWith.Size = new System.Drawing.Size(854, 42);
            this.pnlWith.TabIndex = 1;
            // 
            // btnOnly
            // 
            this.btnOnly.ButtonValue = null;
            this.btnOnly.ControlCode = null;
            this.btnOnly.Location = new System.Drawing.Point(544, 3);
            this.btnOnly.Name = "btnOnly";
            this.btnOnly.Size = new System.Drawing.Size(160, 36);
            this.btnOnly.TabIndex = 443;
            this.btnOnly.Text = "Only";
            this.btnOnly.UseVisualStyleBackColor = true;
            this.btnOnly.Click += new System.EventHandler(this.btnOnly_Click);
            // 
            // btnWithout
            // 
            this.btnWithout.ButtonValue = null;
            this.btnWithout.ControlCode = null;
            this.btnWithout.Location = new System.Drawing.Point(342, 3);
            this.btnWithout.Name = "btnWithout";
            this.btnWithout.Size = new System.Drawing.Size(160, 36);
            this.btnWithout.TabIndex = 442;
            this.btnWithout.Text = "Without";
            this.btnWithout.UseVisualStyleBackColor = true;
            this.btnWithout.Click += new System.EventHandler(this.btnOnly_Click);
            // 
            // btnWith
            // 
            this.btnWith.ButtonValue = null;
            this.btnWith.ControlCode = null;
            this.btnWith.Location = new System.Drawing.Point(140, 3);
            this.btnWith.Name = "btnWith";
            this.btnWith.Size = new System.Drawing.Size(160, 36);
            this.btnWith.TabIndex = 441;
            this.btnWith.Text = "With";
            this.btnWith.UseVisualStyleBackColor = true;
            this.btnWith.Click += new System.EventHandler(this.btnOnly_Click);
            // 
            // pnlDescriptionHead
            // 
            this.pnlDescriptionHead.Controls.Add(this.btnHead);
            this.pnlDescriptionHead.Location = new System.Drawing.Point(25, 80);
            this.pnlDescriptionHead.Name = "pnlDescriptionHead";
            this.pnlDescriptionHead.Size = new System.Drawing.Size(854, 61);
            this.pnlDescriptionHead.TabIndex = 2;
            // 
            // btnHead
            // 
            this.btnHead.ButtonValue = null;
            this.btnHead.ControlCode = null;
            this.btnHead.Location = new System.Drawing.Point(3, 3);
            this.btnHead.Name = "btnHead";
            this.btnHead.Size = new System.Drawing.Size(135, 25);
            this.btnHead.TabIndex = 442;
            this.btnHead.Text = "--Head--";
            this.btnHead.UseVisualStyleBackColor = true;
            this.btnHead.Visible = false;
            // 
            // pnlDescription
            // 
            this.pnlDescription.Controls.Add(this.btnDescription);
            this.pnlDescription.Location = new System.Drawing.Point(28, 142);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(851, 273);
            this.pnlDescription.TabIndex = 3;
            // 
            // btnDescription
            // 
            this.btnDescription.ButtonValue = null;
            this.btnDescription.ControlCode = null;
            this.btnDescription.Location = new System.Drawing.Point(3, 3);
            this.btnDescription.Name = "btnDescription";
            this.btnDescription.Size = new System.Drawing.Size(135, 25);
            this.btnDescription.TabIndex = 444;
            this.btnDescription.Text = "--Head--";
            this.btnDescription.UseVisualStyleBackColor = true;
            // 
            // txtDescriptionAll
            // 
            this.txtDescriptionAll.Location = new System.Drawing.Point(28, 446);
            this.txtDescriptionAll.Multiline = true;
            this.txtDescriptionAll.Name = "txtDescriptionAll";
            this.txtDescriptionAll.Size = new System.Drawing.Size(851, 37);
            this.txtDescriptionAll.TabIndex = 4;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(28, 421);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(707, 20);
            this.txtDescription.TabIndex = 5;
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(748, 421);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(131, 24);
            this.btnAdd.TabIndex = 445;
            this.btnAdd.Text = "ADD";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.Location = new System.Drawing.Point(760, 489);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(119, 38);
            this.btnCancel.TabIndex = 446;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btnSelect.ButtonValue = null;
            this.btnSelect.ControlCode = null;
            this.btnSelect.Location = new System.Drawing.Point(28, 489);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(206, 38);
            this.btnSelect.TabIndex = 447;
            this.btnSelect.Text = "SELECT";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblRate.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblRate.Location = new System.Drawing.Point(703, 6);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(69, 19);
            this.lblRate.TabIndex = 1;
            this.lblRate.Text = "lblRate";
            // 
            // frmDescriptionBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 539);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtDescriptionAll);
            this.Controls.Add(this.pnlDescription);
            this.Controls.Add(this.pnlDescriptionHead);
            this.Controls.Add(this.pnlWith);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmDescriptionBuilder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Description";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlWith.ResumeLayout(false);
            this.pnlDescriptionHead.ResumeLayout(false);
            this.pnlDescription.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
