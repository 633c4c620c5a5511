/*
 * Opens a window titled with the product name and shows a stretched PNG for one product batch. The
 * file path is built from the configured inventory image folder, the current branch id and the
 * batch id.
 */
using ZenbeVia;
using System;
using System.Windows.Forms;


namespace JalroNia.General
{
    public class frmProductImageView : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.PictureBox pbProduct;

        public frmProductImageView()
        {
            InitializeComponent();
        }
        public frmProductImageView(string ProductName, string ProductBatchID)
        {
            InitializeComponent();
            this.Text = ProductName;
            ShowProductImage(ProductBatchID);
        }
        private void ShowProductImage(string ProductBatchID)
        {
            try
            {
                string path = ZenbeVia.Settings.InventorySettings.ProductImagePath;
                // With folder "C:\img", branch 2 and batch "15", the location is
                // "C:\img/ITEM_IMAGE_2_15.png".
                pbProduct.ImageLocation = path + @"/ITEM_IMAGE_" + ZenbeVia.General.BRANCHID + "_" + ProductBatchID.ToString()+".png";
                pbProduct.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            catch (Exception ex)
            {

            }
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
            this.pbProduct = new ZenbeVia.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // pbProduct
            // 
            this.pbProduct.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbProduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbProduct.ImageLocation = "";
            this.pbProduct.InitialImage = null;
            this.pbProduct.Location = new System.Drawing.Point(0, 0);
            this.pbProduct.Name = "pbProduct";
            this.pbProduct.Size = new System.Drawing.Size(847, 495);
            this.pbProduct.TabIndex = 126;
            this.pbProduct.TabStop = false;
            // 
            // frmProductImageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 495);
            this.Controls.Add(this.pbProduct);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmProductImageView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Image";
            ((System.ComponentModel.ISupportInitialize)(this.pbProduct)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
