/*
 * Lists products in the inherited master-view grid. The constructor builds the form, sets the
 * grid-view code, then calls ShowProducts. ShowProducts binds the first table returned by
 * Products.SelectProductForGridview and then restores the saved grid layout.
 */
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    public class frmProductMaster : ZenbeVia.Windows.Forms.frmMasterViewAdvanced
    {
        private System.ComponentModel.IContainer components = null;

        public frmProductMaster()
        {
            InitializeComponent();
            GridViewCode = "INVMSTPR";
            ShowProducts();
        }

        private void ShowProducts()
        {
            DataSet CompanyDetails = new DataSet();
            CompanyDetails = new Products().SelectProductForGridview();
            // Only the first table of the returned set is bound. Any further tables are ignored.
            gdMaster.DataSource = CompanyDetails.Tables[0];
            // This is called after binding, once the grid holds its bound columns.
            RestoreLayout();
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // frmProductMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 423);
            this.Name = "frmProductMaster";
            this.Text = "Product Master";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
