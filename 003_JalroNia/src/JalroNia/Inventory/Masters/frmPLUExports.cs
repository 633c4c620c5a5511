/*
 * Exports the weighing-scale product list to a text file, one line per product, for the scale
 * brand picked on this form. Each button's Click handler calls one of four export methods. Each
 * method reads the products from Products().GetWeighingScaleProducts(), overwrites the file at
 * MainSettings.PLUPath, and shows a message when it finishes. ExportPlu, ExportPlu13Digit and
 * ExportPlu6DigitBarcode build identical lines. ExportPluRongta reorders the fields and splits the
 * barcode.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Inventory.Masters
{
    using Form = System.Windows.Forms.Form;
    using General = ZenbeVia.General;
    //=========================================================================================
    public class frmPLUExports : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds all ten scale buttons in two columns; the whole form is this one group box.
        /// </summary>
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Button btnRongta;
        private ZenbeVia.Windows.Forms.Button btnDigi;
        private ZenbeVia.Windows.Forms.Button btnACom;
        private ZenbeVia.Windows.Forms.Button btnMaster;
        private ZenbeVia.Windows.Forms.Button btnEssay;
        private ZenbeVia.Windows.Forms.Button btnAclas;
        private ZenbeVia.Windows.Forms.Button btnGMS;
        private ZenbeVia.Windows.Forms.Button btnCAS;
        /// <summary>
        /// Has no Click handler of its own: InitializeComponent wires it to btnAclas_Click, so
        /// Bizerba and Aclas produce the same file.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnBizerba;
        private ZenbeVia.Windows.Forms.Button btnMetterToledo;

        //---------------------------------------------------------------------------------------
        public frmPLUExports()
        {
            // Only builds and wires the controls; no products are read until a button is clicked.
            InitializeComponent();
        }
        //---------------------------------------------------------------------------------------
        private void btnAclas_Click(object sender, EventArgs e)
        {
            // Also runs for the Bizerba button.
            ExportPlu13Digit();
        }
        /// <summary>
        /// Writes lines of the form ProductCode, Barcode, ProductName, each followed by the literal
        /// "&lt;sep&gt;" marker, then the weighable flag and the PLU; used by the Essay and GMS
        /// buttons.
        /// </summary>
        private void ExportPlu()
        {
            DataSet dsProduct = new DataSet();
            // The empty DataSet is replaced at once, and only Tables[0] is read; a result with no
            // tables throws inside the try below.
            dsProduct = new Products().GetWeighingScaleProducts();

            // Opening the writer truncates any existing file at that path, and it happens before
            // the try, so a bad path throws straight out to the click handler.
            StreamWriter sw = new StreamWriter(MainSettings.PLUPath);
            try
            {
                string ProductCode;
                string Barcode;
                string ItemName;
                string IsWeighable;
                string PLU;
                string strData = "";

                // With zero rows the file is left empty and the success message is still shown.
                for (int i = 0; i < dsProduct.Tables[0].Rows.Count; i++)
                {
                    ProductCode = dsProduct.Tables[0].Rows[i]["ProductCode"].ToString();
                    Barcode = dsProduct.Tables[0].Rows[i]["Barcode"].ToString();
                    ItemName = dsProduct.Tables[0].Rows[i]["ProductName"].ToString();
                    IsWeighable = dsProduct.Tables[0].Rows[i]["IsWeighable"].ToString();
                    PLU = dsProduct.Tables[0].Rows[i]["PLU"].ToString();

                    PLU = dsProduct.Tables[0].Rows[i]["PLU"].ToString();

                    strData = "";
                    strData = strData + ProductCode + "<sep>";
                    strData = strData + Barcode + "<sep>";
                    strData = strData + ItemName + "<sep>";
                    // The test ignores case, so "y", "Yes" and "YES" give "F"; any other value,
                    // including an empty or null column, gives "P".
                    if (IsWeighable.ToUpper() == "Y" || IsWeighable.ToUpper() == "YES")
                    {
                        strData += "F";
                    }
                    else
                    {
                        strData += "P";
                    }
                    // The PLU follows the flag with no separator, so weighable row 100, 2000017,
                    // "Apples", PLU 42 becomes "100<sep>2000017<sep>Apples<sep>F42".
                    strData += PLU;

                    sw.WriteLine(strData);
                }

                // The file is closed, and so flushed, before the success message appears.
                sw.Close();

                General.ShowMessageBox("File has been successfully saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            {
                // A failure closes the file with no message; lines already written stay in it.
                sw.Close();
            }
        }
        /// <summary>
        /// Builds the same lines as ExportPlu; it is reached from the Aclas, Bizerba, Digi, Master
        /// and Metter Toledo buttons.
        /// </summary>
        private void ExportPlu13Digit()
        {
            DataSet dsProduct = new DataSet();
            dsProduct = new Products().GetWeighingScaleProducts();

            StreamWriter sw = new StreamWriter(MainSettings.PLUPath);
            try
            {
                string ProductCode;
                string Barcode;
                string ItemName;
                string IsWeighable;
                string PLU;
                string strData = "";

                for (int i = 0; i < dsProduct.Tables[0].Rows.Count; i++)
                {
                    ProductCode = dsProduct.Tables[0].Rows[i]["ProductCode"].ToString();
                    Barcode = dsProduct.Tables[0].Rows[i]["Barcode"].ToString();
                    ItemName = dsProduct.Tables[0].Rows[i]["ProductName"].ToString();
                    IsWeighable = dsProduct.Tables[0].Rows[i]["IsWeighable"].ToString();
                    PLU = dsProduct.Tables[0].Rows[i]["PLU"].ToString();

                    PLU = dsProduct.Tables[0].Rows[i]["PLU"].ToString();

                    strData = "";
                    strData = strData + ProductCode + "<sep>";
                    strData = strData + Barcode + "<sep>";
                    strData = strData + ItemName + "<sep>";

                    if (IsWeighable.ToUpper() == "Y" || IsWeighable.ToUpper() == "YES")
                    {
                        strData += "F";
                    }
                    else
                    {
                        strData += "P";
                    }
                    strData += PLU;

                    sw.WriteLine(strData);
                }

                sw.Close();

                General.ShowMessageBox("File has been successfully saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            {
                sw.Close();
            }
        }
        /// <summary>
        /// Builds Rongta lines: product code, literal "&lt;prefix&gt;" plus the barcode's first
        /// character, barcode characters two to six, name, then the flag joined to the formatted
        /// PLU.
        /// </summary>
        private void ExportPluRongta()
        {
            DataSet dsProduct = new DataSet();
            dsProduct = new Products().GetWeighingScaleProducts();

            StreamWriter sw = new StreamWriter(MainSettings.PLUPath);
            try
            {
                string ProductCode;
                string Barcode;
                string ItemName;
                string IsWeighable;
                string PLU;
                string PLU1;
                string strData1 = "";
                string strData = "";

                for (int i = 0; i < dsProduct.Tables[0].Rows.Count; i++)
                {
                    ProductCode = dsProduct.Tables[0].Rows[i]["ProductCode"].ToString();
                    // Takes the five characters after the first one, so the barcode must have at
                    // least six characters; for "2123456" this gives "12345". A shorter barcode
                    // throws, the catch closes the file and shows the error message.
                    Barcode = dsProduct.Tables[0].Rows[i]["Barcode"].ToString().Substring(1, 5);
                    ItemName = dsProduct.Tables[0].Rows[i]["ProductName"].ToString();
                    IsWeighable = dsProduct.Tables[0].Rows[i]["IsWeighable"].ToString();
                    // Here PLU holds the product code, which becomes the first field of the line.
                    PLU = dsProduct.Tables[0].Rows[i]["ProductCode"].ToString();

                    // The PLU column is parsed as a double and rewritten with the format from
                    // General.GetNumericFormat(); an empty or non-numeric value throws and ends
                    // the export through the catch.
                    PLU1 = Convert.ToDouble(dsProduct.Tables[0].Rows[i]["PLU"].ToString()).ToString(General.GetNumericFormat());
                    // Together with the Substring(1, 5) above, this splits the barcode into its
                    // first character and the next five; an empty barcode throws here as well.
                    strData1 = "<prefix>" + dsProduct.Tables[0].Rows[i]["Barcode"].ToString().Substring(0, 1);

                    strData = "";
                    strData = strData + PLU + "<sep>";
                    strData = strData + strData1 + "<sep>";
                    strData = strData + Barcode + "<sep>";
                    strData = strData + ItemName + "<sep>";

                    if (IsWeighable.ToUpper() == "Y" || IsWeighable.ToUpper() == "YES")
                    {
                        strData += "F";
                    }
                    else
                    {
                        strData += "P";
                    }
                    // For product 100, barcode "2123456", "Apples", weighable, the line starts
                    // "100<sep><prefix>2<sep>12345<sep>Apples<sep>F", then the formatted PLU.
                    strData += PLU1;

                    sw.WriteLine(strData);
                }

                sw.Close();

                General.ShowMessageBox("File has been successfully saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception ex)
            {
                sw.Close();
                // Unlike the other three exports, this one reports the exception text; rows
                // written before the failure remain in the file.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Writes the full barcode unchanged, giving the same lines as ExportPlu; it is used by the
        /// AGCom and CAS buttons.
        /// </summary>
        private void ExportPlu6DigitBarcode()
        {
            DataSet dsProduct = new DataSet();
            dsProduct = new Products().GetWeighingScaleProducts();

            StreamWriter sw = new StreamWriter(MainSettings.PLUPath);
            try
            {
                string ProductCode;
                string Barcode;
                string ItemName;
                string IsWeighable;
                string PLU;
                string strData = "";

                for (int i = 0; i < dsProduct.Tables[0].Rows.Count; i++)
                {
                    ProductCode = dsProduct.Tables[0].Rows[i]["ProductCode"].ToString();
                    Barcode = dsProduct.Tables[0].Rows[i]["Barcode"].ToString();
                    ItemName = dsProduct.Tables[0].Rows[i]["ProductName"].ToString();
                    IsWeighable = dsProduct.Tables[0].Rows[i]["IsWeighable"].ToString();
                    PLU = dsProduct.Tables[0].Rows[i]["PLU"].ToString();

                    PLU = dsProduct.Tables[0].Rows[i]["PLU"].ToString();

                    strData = "";
                    strData = strData + ProductCode + "<sep>";
                    strData = strData + Barcode + "<sep>";
                    strData = strData + ItemName + "<sep>";

                    if (IsWeighable.ToUpper() == "Y" || IsWeighable.ToUpper() == "YES")
                    {
                        strData += "F";
                    }
                    else
                    {
                        strData += "P";
                    }
                    strData += PLU;

                    sw.WriteLine(strData);
                }

                sw.Close();

                General.ShowMessageBox("File has been successfully saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            catch (Exception)
            {
                sw.Close();
            }
        }
        //======================================================================================================================
        private void btnRongta_Click(object sender, EventArgs e)
        {
            // Rongta is the only button whose output differs in field order and barcode handling.
            ExportPluRongta();
        }

        private void btnEssay_Click(object sender, EventArgs e)
        {
            ExportPlu();
        }

        private void btnMaster_Click(object sender, EventArgs e)
        {
            ExportPlu13Digit();
        }

        private void btnAGCom_Click(object sender, EventArgs e)
        {
            ExportPlu6DigitBarcode();
        }

        private void btnDigi_Click(object sender, EventArgs e)
        {
            ExportPlu13Digit();
        }
        private void btnGMS_Click(object sender, EventArgs e)
        {
            ExportPlu();
        }

        private void btnCAS_Click(object sender, EventArgs e)
        {
            ExportPlu6DigitBarcode();
        }

        private void btnMetterToledo_Click(object sender, EventArgs e)
        {
            ExportPlu13Digit();
        }
        //======================================================================================================================
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose, not from the finalizer path, and
            // only if the designer created it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the buttons in two columns inside groupBox1 and wires each Click event; all
        /// buttons share TabIndex 0, so tab order follows the order they were added.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnRongta = new ZenbeVia.Windows.Forms.Button();
            this.btnDigi = new ZenbeVia.Windows.Forms.Button();
            this.btnACom = new ZenbeVia.Windows.Forms.Button();
            this.btnMaster = new ZenbeVia.Windows.Forms.Button();
            this.btnEssay = new ZenbeVia.Windows.Forms.Button();
            this.btnGMS = new ZenbeVia.Windows.Forms.Button();
            this.btnCAS = new ZenbeVia.Windows.Forms.Button();
            this.btnBizerba = new ZenbeVia.Windows.Forms.Button();
            this.btnMetterToledo = new ZenbeVia.Windows.Forms.Button();
            this.btnAclas = new ZenbeVia.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.btnRongta);
            this.groupBox1.Controls.Add(this.btnDigi);
            this.groupBox1.Controls.Add(this.btnACom);
            this.groupBox1.Controls.Add(this.btnMaster);
            this.groupBox1.Controls.Add(this.btnEssay);
            this.groupBox1.Controls.Add(this.btnGMS);
            this.groupBox1.Controls.Add(this.btnCAS);
            this.groupBox1.Controls.Add(this.btnBizerba);
            this.groupBox1.Controls.Add(this.btnMetterToledo);
            this.groupBox1.Controls.Add(this.btnAclas);
            this.groupBox1.Location = new System.Drawing.Point(5, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(271, 270);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Weighing Scales";
            // 
            // btnRongta
            // 
            this.btnRongta.ButtonValue = null;
            this.btnRongta.ControlCode = null;
            this.btnRongta.Location = new System.Drawing.Point(138, 208);
            this.btnRongta.Name = "btnRongta";
            this.btnRongta.Size = new System.Drawing.Size(126, 42);
            this.btnRongta.TabIndex = 0;
            this.btnRongta.Text = "Rongta";
            this.btnRongta.UseVisualStyleBackColor = true;
            this.btnRongta.Click += new System.EventHandler(this.btnRongta_Click);
            // 
            // btnDigi
            // 
            this.btnDigi.ButtonValue = null;
            this.btnDigi.ControlCode = null;
            this.btnDigi.Location = new System.Drawing.Point(6, 208);
            this.btnDigi.Name = "btnDigi";
            this.btnDigi.Size = new System.Drawing.Size(126, 42);
            this.btnDigi.TabIndex = 0;
            this.btnDigi.Text = "Digi";
            this.btnDigi.UseVisualStyleBackColor = true;
            this.btnDigi.Click += new System.EventHandler(this.btnDigi_Click);
            // 
            // btnACom
            // 
            this.btnACom.ButtonValue = null;
            this.btnACom.ControlCode = null;
            this.btnACom.Location = new System.Drawing.Point(6, 163);
            this.btnACom.Name = "btnACom";
            this.btnACom.Size = new System.Drawing.Size(126, 42);
            this.btnACom.TabIndex = 0;
            this.btnACom.Text = "AGCom";
            this.btnACom.UseVisualStyleBackColor = true;
            this.btnACom.Click += new System.EventHandler(this.btnAGCom_Click);
            // 
            // btnMaster
            // 
            this.btnMaster.ButtonValue = null;
            this.btnMaster.ControlCode = null;
            this.btnMaster.Location = new System.Drawing.Point(6, 115);
            this.btnMaster.Name = "btnMaster";
            this.btnMaster.Size = new System.Drawing.Size(126, 42);
            this.btnMaster.TabIndex = 0;
            this.btnMaster.Text = "Master";
            this.btnMaster.UseVisualStyleBackColor = true;
            this.btnMaster.Click += new System.EventHandler(this.btnMaster_Click);
            // 
            // btnEssay
            // 
            this.btnEssay.ButtonValue = null;
            this.btnEssay.ControlCode = null;
            this.btnEssay.Location = new System.Drawing.Point(6, 67);
            this.btnEssay.Name = "btnEssay";
            this.btnEssay.Size = new System.Drawing.Size(126, 42);
            this.btnEssay.TabIndex = 0;
            this.btnEssay.Text = "Essay";
            this.btnEssay.UseVisualStyleBackColor = true;
            this.btnEssay.Click += new System.EventHandler(this.btnEssay_Click);
            // 
            // btnGMS
            // 
            this.btnGMS.ButtonValue = null;
            this.btnGMS.ControlCode = null;
            this.btnGMS.Location = new System.Drawing.Point(138, 163);
            this.btnGMS.Name = "btnGMS";
            this.btnGMS.Size = new System.Drawing.Size(126, 42);
            this.btnGMS.TabIndex = 0;
            this.btnGMS.Text = "GMS";
            this.btnGMS.UseVisualStyleBackColor = true;
            this.btnGMS.Click += new System.EventHandler(this.btnGMS_Click);
            // 
            // btnCAS
            // 
            this.btnCAS.ButtonValue = null;
            this.btnCAS.ControlCode = null;
            this.btnCAS.Location = new System.Drawing.Point(138, 115);
            this.btnCAS.Name = "btnCAS";
            this.btnCAS.Size = new System.Drawing.Size(126, 42);
            this.btnCAS.TabIndex = 0;
            this.btnCAS.Text = "CAS";
            this.btnCAS.UseVisualStyleBackColor = true;
            this.btnCAS.Click += new System.EventHandler(this.btnCAS_Click);
            // 
            // btnBizerba
            // 
            this.btnBizerba.ButtonValue = null;
            this.btnBizerba.ControlCode = null;
            this.btnBizerba.Location = new System.Drawing.Point(138, 67);
            this.btnBizerba.Name = "btnBizerba";
            this.btnBizerba.Size = new System.Drawing.Size(126, 42);
            this.btnBizerba.TabIndex = 0;
            this.btnBizerba.Text = "Bizerba";
            this.btnBizerba.UseVisualStyleBackColor = true;
            this.btnBizerba.Click += new System.EventHandler(this.btnAclas_Click);
            // 
            // btnMetterToledo
            // 
            this.btnMetterToledo.ButtonValue = null;
            this.btnMetterToledo.ControlCode = null;
            this.btnMetterToledo.Location = new System.Drawing.Point(138, 19);
            this.btnMetterToledo.Name = "btnMetterToledo";
            this.btnMetterToledo.Size = new System.Drawing.Size(126, 42);
            this.btnMetterToledo.TabIndex = 0;
            this.btnMetterToledo.Text = "Metter Toledo";
            this.btnMetterToledo.UseVisualStyleBackColor = true;
            this.btnMetterToledo.Click += new System.EventHandler(this.btnMetterToledo_Click);
            // 
            // btnAclas
            // 
            this.btnAclas.ButtonValue = null;
            this.btnAclas.ControlCode = null;
            this.btnAclas.Location = new System.Drawing.Point(6, 19);
            this.btnAclas.Name = "btnAclas";
            this.btnAclas.Size = new System.Drawing.Size(126, 42);
            this.btnAclas.TabIndex = 0;
            this.btnAclas.Text = "Aclas";
            this.btnAclas.UseVisualStyleBackColor = true;
            this.btnAclas.Click += new System.EventHandler(this.btnAclas_Click);
            // 
            // frmPLUExports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 288);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPLUExports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PLU Exports";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
