using System;

namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        private void chkSystemGeneratedBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt64(cbUnit2.SelectedValue) > 0 && txtBarcode2.Text == "")
            {
                txtBarcode2.Text = GetNextSystemGeneratedBarcode();
            }
            if (Convert.ToInt64(cbUnit3.SelectedValue) > 0 && txtBarCode3.Text == "")
            {
                txtBarCode3.Text = GetNextSystemGeneratedBarcode();
            }
            if (Convert.ToInt64(cbUnit4.SelectedValue) > 0 && txtBarCode4.Text == "")
            {
                txtBarCode4.Text = GetNextSystemGeneratedBarcode();
            }
            if (Convert.ToInt64(cbUnit5.SelectedValue) > 0 && txtBarCode5.Text == "")
            {
                txtBarCode5.Text = GetNextSystemGeneratedBarcode();
            }
            if (Convert.ToInt64(cbUnit6.SelectedValue) > 0 && txtBarCode6.Text == "")
            {
                txtBarCode6.Text = GetNextSystemGeneratedBarcode();
            }
            if (Convert.ToInt64(cbUnit7.SelectedValue) > 0 && txtBarCode7.Text == "")
            {
                txtBarCode7.Text = GetNextSystemGeneratedBarcode();
            }
            if (Convert.ToInt64(cbUnit8.SelectedValue) > 0 && txtBarCode8.Text == "")
            {
                txtBarCode8.Text = GetNextSystemGeneratedBarcode();
            }
            if (Convert.ToInt64(cbUnit9.SelectedValue) > 0 && txtBarCode9.Text == "")
            {
                txtBarCode9.Text = GetNextSystemGeneratedBarcode();
            }
            if (Convert.ToInt64(cbUnit10.SelectedValue) > 0 && txtBarCode10.Text == "")
            {
                txtBarCode10.Text = GetNextSystemGeneratedBarcode();
            }
        }

        private void chkMannualBarcodeGenerate_CheckedChanged(object sender, EventArgs e)
        {
            if (txtManualBarcode.Text == "") txtManualBarcode.Text = GetNextSystemGeneratedBarcode();
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer Variables

        #endregion

    }
}
