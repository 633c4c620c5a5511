/*
 * KitchenPrint stores a transaction id, voucher type and form type, then runs PrintVoucher on its
 * own thread so the caller returns at once. PrintVoucher first calls the edit-print update
 * procedure, then picks a print route by voucher type. Sales invoices load a multi-table DataSet
 * and read text files in the working directory (PrinterSelection plus device code, PrinterCover,
 * SinglePrint) to choose each job's voucher type and an extra printer. Each route creates
 * PrintTrans objects, mostly with a 500 ms pause between them, and any exception silently ends the
 * run. frmTestForm is a small form holding a label and a grid.
 */
using System;
using System.Data;
using JalroNia.Accounts.Transactions;

namespace JalroNia.General
{
    public class KitchenPrint
    {
        //To use in Thread
        long InvTransactionMasterID;
        string VoucherType;
        string FormType;


        /// <summary>
        /// Leaves the fields at their defaults and starts no thread; since PrintVoucher is private,
        /// such an instance prints nothing.
        /// </summary>
        public KitchenPrint()
        { }
        /// <summary>
        /// Print vauchers 
        /// </summary>
        /// <param name="InvTransactionMasterID"></param>
        /// <param name="VoucherType"></param>
        /// <param name="FormType"></param>
        public KitchenPrint(long InvTransactionMasterID, string VoucherType, string FormType)
        {
            this.InvTransactionMasterID = InvTransactionMasterID;
            this.VoucherType = VoucherType;
            this.FormType = FormType;
            //Print in a Thread
            try
            {
                // A new Thread is a foreground thread by default, so the process keeps running
                // until printing finishes.
                System.Threading.Thread T1 = new System.Threading.Thread(this.PrintVoucher);
                T1.Start();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the device code for the transaction as a string, or "" if the query fails or
        /// yields null or DBNull. With code "3" the selection file becomes PrinterSelection3.txt;
        /// with "" it is PrinterSelection.txt.
        /// </summary>
        private string GetDeviceCode(long InvTransactionMasterID)
        {
            string DevCode = "";
            try
            {
                DataSet DS = new DataSet();
                object[,] Params = new object[,] { { "BranchID", ZenbeVia.General.BRANCHID }, { "InvTransactionMasterID", InvTransactionMasterID } };
                DevCode = Convert.ToString(ZenbeVia.DB.ExecuteScalar_SP("frmInvTransaction_SelectDeviceCode", Params));
            }
            catch (Exception)
            {
            }
            return DevCode;
        }
        private void PrintVoucher()
        {
            try
            {
                DataSet DS = new DataSet();
                //To Check Direct Print or Not  started here
                object[,] EParams2 = new object[,] { { "BranchID", ZenbeVia.General.BRANCHID }, { "InvTransactionMasterID", InvTransactionMasterID } };
                // Runs for every voucher type before any branch, and its result is not checked.
                bool x = ZenbeVia.DB.ExecuteNonQuery_SP("frmInvTransaction_UpdateEditPrint", EParams2);
                //end here
                
                if (this.VoucherType=="SalesInvoice")
                {
                    //To Know Whether this is Direct Print or Not ended here
                    object[,] Params = new object[,] { { "BranchID", ZenbeVia.General.BRANCHID }, { "InvTransactionMasterID", InvTransactionMasterID } };
                    // Tables[0] supplies DevicePath, CopyPrint and Department per job, Tables[1]
                    // DeviceID and Tables[2] DevicePath and CopyPrint. Tables[0] is read outside
                    // any inner try, so a missing table aborts all printing through the outer
                    // catch.
                    DS = ZenbeVia.DB.ExecuteQuery_SP("frmInvTransactionMaster_SelectKitchenPrintFlag", Params);

                    string DevCode = GetDeviceCode(InvTransactionMasterID);
                    string DevPath = "";
                    // Environment.CurrentDirectory is the process working directory, not
                    // necessarily the program folder. Only the file's existence matters here; its
                    // contents are never read.
                    DevPath = Environment.CurrentDirectory.ToString() + @"\PrinterSelection" + DevCode + ".txt";
                    System.IO.FileInfo file = new System.IO.FileInfo(DevPath);

                    //for single cover printing
                    int SelectedPrinter = -1;
                    bool SinglePrint = false;
                    string SinglePrintPath = Environment.CurrentDirectory.ToString() + @"\SinglePrint.txt";
                    try
                    {
                        // The first line is a device id, and SinglePrint becomes true only if it
                        // equals some DeviceID in Tables[1]. A missing file, a non-numeric line or
                        // a missing table leaves it false. An empty file gives ReadLine null,
                        // which Convert.ToInt32 turns into 0.
                        System.IO.StreamReader file2 = new System.IO.StreamReader(SinglePrintPath);
                        SelectedPrinter = Convert.ToInt32(file2.ReadLine());
                        file2.Close();//close the file
                        for (int i = 0; i < DS.Tables[1].Rows.Count; i++)
                        {
                            if (SelectedPrinter == Convert.ToInt32(DS.Tables[1].Rows[i]["DeviceID"]))
                            {
                                SinglePrint = true;
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    { }
                    // for single cover printing ended here

                    //added for  cover printing
                    if (file.Exists)
                    {
                        // Without this file all four values stay -1, and the Exists test below
                        // sends every row to the device-coded branch.
                        string CoverPath = Environment.CurrentDirectory.ToString() + @"\PrinterCover.txt";
                        int CDEpartment = -1, CoverFormal = -1, CoverInformal = -1, CoverNoLogo=-1;
                        try
                        {
                            // Lines are read in a fixed order. If the file has only two lines, the
                            // later ReadLine calls return null and give 0, so CoverInformal and
                            // CoverNoLogo become 0. An empty line throws, keeping the values read
                            // before it and leaving the rest at -1.
                            System.IO.StreamReader file1 = new System.IO.StreamReader(CoverPath);
                            CDEpartment = Convert.ToInt32(file1.ReadLine());
                            CoverFormal = Convert.ToInt32(file1.ReadLine());
                            CoverInformal = Convert.ToInt32(file1.ReadLine());
                            CoverNoLogo = Convert.ToInt32(file1.ReadLine());
                            file1.Close();//close the file
                        }
                        catch (Exception)
                        { }
                        for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                        {
                            // A row whose CopyPrint equals one of the cover values prints as plain
                            // "SalesInvoice". Any other row prints as "SalesInvoice" plus the
                            // device code, e.g. DevCode "2" and CopyPrint 7 give "SalesInvoice2".
                            // A blank CopyPrint makes Convert.ToInt32("") throw and stops all
                            // printing.
                            if (new System.IO.FileInfo(CoverPath).Exists && (Convert.ToInt32(DS.Tables[0].Rows[i]["CopyPrint"].ToString()) == CDEpartment || Convert.ToInt32(DS.Tables[0].Rows[i]["CopyPrint"].ToString()) == CoverFormal || Convert.ToInt32(DS.Tables[0].Rows[i]["CopyPrint"].ToString()) == CoverInformal || Convert.ToInt32(DS.Tables[0].Rows[i]["CopyPrint"].ToString()) == CoverNoLogo))
                            {
                                // Cover rows never reach the single-printer pass, so if every row
                                // matches a cover value, no Tables[2] copies are printed on this
                                // route.
                                new PrintTrans(InvTransactionMasterID, "SalesInvoice", this.FormType, DS.Tables[0].Rows[i]["DevicePath"].ToString(), true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(DS.Tables[0].Rows[i]["CopyPrint"].ToString()), DS.Tables[0].Rows[i]["Department"].ToString(),0);
                            }
                            else
                            {
                                new PrintTrans(InvTransactionMasterID, "SalesInvoice" + "" + DevCode, this.FormType, DS.Tables[0].Rows[i]["DevicePath"].ToString(), true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(DS.Tables[0].Rows[i]["CopyPrint"].ToString()), DS.Tables[0].Rows[i]["Department"].ToString(),0);
                                // The single-printer pass sits inside the per-row loop, so it
                                // clears SinglePrint after its first run and the extra printer
                                // receives the Tables[2] copies only once.
                                if (SinglePrint)
                                {
                                    bool Printed = false;
                                    // Only Tables[2] rows whose CopyPrint string matches no
                                    // Tables[0] row are sent, to SelectedPrinter with copy 0 and
                                    // no department. Example: Tables[0] CopyPrint {1,2} and
                                    // Tables[2] {2,3} print only the row with 3.
                                    for (int k = 0; k < DS.Tables[2].Rows.Count; k++)
                                    {
                                        Printed = false;
                                        for (int m = 0; m < DS.Tables[0].Rows.Count; m++)
                                        {
                                            if (DS.Tables[2].Rows[k]["CopyPrint"].ToString() == DS.Tables[0].Rows[m]["CopyPrint"].ToString()) { Printed = true; break; }
                                        }
                                        if (!Printed)
                                        {
                                            new PrintTrans(InvTransactionMasterID, "SalesInvoice" + "" + DevCode, this.FormType, DS.Tables[2].Rows[k]["DevicePath"].ToString(), true, false, DateTime.Today.ToShortDateString(), false, 0, "", SelectedPrinter);
                                            System.Threading.Thread.Sleep(500);
                                        }
                                    }
                                    SinglePrint = false;

                                }

                            }
                            // Runs after both branches, so each Tables[0] row adds half a second:
                            // three rows take at least 1.5 s, plus any single-printer jobs.
                            System.Threading.Thread.Sleep(500);

                        }
                    }//ended for cover printing
                    else
                    {
                        // Without a selection file every row prints as plain "SalesInvoice". The
                        // single-printer pass then runs once after all rows, also with plain
                        // "SalesInvoice" rather than the device-coded type.
                        for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                        {
                            new PrintTrans(InvTransactionMasterID, "SalesInvoice", this.FormType, DS.Tables[0].Rows[i]["DevicePath"].ToString(), true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(DS.Tables[0].Rows[i]["CopyPrint"].ToString()), DS.Tables[0].Rows[i]["Department"].ToString(),0);
                            System.Threading.Thread.Sleep(500);
                        }
                        if (SinglePrint)
                        {
                            bool Printed = false;
                            for (int k = 0; k < DS.Tables[2].Rows.Count; k++)
                            {
                                Printed = false;
                                for (int m = 0; m < DS.Tables[0].Rows.Count; m++)
                                {
                                    if (DS.Tables[2].Rows[k]["CopyPrint"].ToString() == DS.Tables[0].Rows[m]["CopyPrint"].ToString()) { Printed = true; break; }
                                }
                                if (!Printed)
                                {
                                    new PrintTrans(InvTransactionMasterID, "SalesInvoice", this.FormType, DS.Tables[2].Rows[k]["DevicePath"].ToString(), true, false, DateTime.Today.ToShortDateString(), false, 0, "", SelectedPrinter);
                                    System.Threading.Thread.Sleep(500);
                                }
                            }

                        }
                    }
                }

                //for Old Sales Invoice
                if (VoucherType == "OldSalesInvoice")
                {
                    // Runs the same query as sales invoices but only walks Tables[0], with no file
                    // checks and no single-printer pass.
                    object[,] Params = new object[,] { { "BranchID", ZenbeVia.General.BRANCHID }, { "InvTransactionMasterID", InvTransactionMasterID } };
                    DS = ZenbeVia.DB.ExecuteQuery_SP("frmInvTransactionMaster_SelectKitchenPrintFlag", Params);
                    for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                    {
                        new PrintTrans(InvTransactionMasterID, "OldSalesInvoice", this.FormType, DS.Tables[0].Rows[i]["DevicePath"].ToString(), true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(DS.Tables[0].Rows[i]["CopyPrint"].ToString()), DS.Tables[0].Rows[i]["Department"].ToString(),0);
                        System.Threading.Thread.Sleep(500);
                    }
                }
                //for Purchase
                else if (VoucherType == "Purchase")
                {
                    object[,] Params = new object[,] { { "BranchID", ZenbeVia.General.BRANCHID }, { "InvTransactionMasterID", InvTransactionMasterID } };
                    DS = ZenbeVia.DB.ExecuteQuery_SP("frmInvTransactionMaster_SelectKitchenPrintFlag", Params);
                    for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                    {
                        new PrintTrans(InvTransactionMasterID, "Purchase", this.FormType, DS.Tables[0].Rows[i]["DevicePath"].ToString(), true, false, DateTime.Today.ToShortDateString(), false, Convert.ToInt32(DS.Tables[0].Rows[i]["CopyPrint"].ToString()), DS.Tables[0].Rows[i]["Department"].ToString(),0);
                        System.Threading.Thread.Sleep(500);
                    }
                }
                //for InternalReceipt & InternalIssue
                else if (VoucherType == "InternalReceipt" || VoucherType == "InternalIssue")
                {
                    // Issues one job and no DataSet query. The type is "KitchenPrint" plus the
                    // device code when that code's selection file exists, else "KitchenPrint0".
                    string DevCode = GetDeviceCode(InvTransactionMasterID);
                    string DevPath = "";
                    DevPath = Environment.CurrentDirectory.ToString() + @"\PrinterSelection" + DevCode + ".txt";
                    System.IO.FileInfo file = new System.IO.FileInfo(DevPath);
                    if (file.Exists)
                    {
                        new PrintTrans(InvTransactionMasterID, ("KitchenPrint" + DevCode), "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false,0);

                    }
                    else
                    {
                        new PrintTrans(InvTransactionMasterID, "KitchenPrint0", "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false,0);

                    }
                }
                //for all other cases other than OSI,PU, I/R, I/I
                else
                {
                    // A "SalesInvoice" voucher also reaches this branch, because its block above
                    // is a separate if, not part of this chain. It therefore gets this extra job
                    // with its own voucher and form type.
                    new PrintTrans(InvTransactionMasterID, VoucherType, FormType, true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false,0);
                }

            }
            catch (Exception)
            { }


        }
    }



    /// <summary>
    /// Form that lays out one label and one DataGridView, with no data binding or event handlers.
    /// </summary>
    public class frmTestForm : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set to null in the constructor; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DataGridView dataGridView1;
        


        /// <summary>
        /// components must be set before InitializeComponent, which builds the two controls and
        /// sets the form size and title.
        /// </summary>
        public frmTestForm() {
            this.components = null;
            InitializeComponent(); 
        }

        protected override void Dispose(Boolean disposing)
        {
            // Managed components are released only on an explicit Dispose, not from a finalizer;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //component initialize
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dataGridView1 = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(33, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "DataGridview Test";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ControlCode = null;
            this.dataGridView1.CustomeErrorText = "";
            this.dataGridView1.FirstVisibleWritableColumnIndex = 0;
            this.dataGridView1.GridViewCode = null;
            this.dataGridView1.LastKey = System.Windows.Forms.Keys.None;
            this.dataGridView1.Location = new System.Drawing.Point(36, 82);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RequiredColumnIndex = 0;
            this.dataGridView1.ShowAutoSummary = false;
            this.dataGridView1.ShowSummaryRow = false;
            this.dataGridView1.Size = new System.Drawing.Size(226, 121);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.UserNavigation = false;
            // 
            // frmTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 286);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DataGridView Test Form";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
