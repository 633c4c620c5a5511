/*
 * Loads and saves per-machine settings kept in small text files beside the executable: three
 * printer files (BarCode.PRN, BarCodeTag.PRN, Voucher.PRN) and a sync server file (urlTxt.PRN).
 * The constructor fills the three printer combos from the installed printers, then reads each file
 * back into its text boxes and combo. Each Save button rewrites one file from the current control
 * values. A printer file holds one line, "PRINTER |" followed by file name, port and printer name
 * separated by '>'. The sync file holds "PortN:" followed by IP and port separated by ':'.
 */
using System;
using System.Data;
using System.IO;
using ZenbeVia;
using System.Windows.Forms;


namespace JalroNia.General
{
    public partial class frmLocalSettings : Form
    {
        #region   _fields

        #endregion

        #region _constructor

        public frmLocalSettings()
        {
            InitializeComponent();
            
            // The combos are filled before the read methods assign their Text, so a saved printer
            // name can be matched against the listed items.
            LoadPriterCombo();
            ReadBarcodePrn();
            ReadVoucherPrn();

            ReadSyncUrl();


        }

        #endregion

        #region  _events

        /// <summary>
        /// Only exceptions rethrown by SaveBarcodePrn reach this catch; it reports the exception
        /// text and returns so the success message is not also shown.
        /// </summary>
        private void btnSaveBarcodePrint_Click(object sender, EventArgs e)
        {
            try
            {
                SaveBarcodePrn();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Barcode Printer Details could not be saved: " + ex.Message);
                return;
            }

            ZenbeVia.General.ShowMessageBox("Barcode Printer Details Saved to Local System Only.");
        }

        #endregion

        #region _methods


        /// <summary>
        /// Reads both BarCode.PRN and BarCodeTag.PRN. Example: "PRINTER |Label1&gt;LPT1&gt;Office"
        /// becomes "Label1&gt;LPT1&gt;Office" after the prefix is removed, then splits into file
        /// name, port and printer.
        /// </summary>
        private void ReadBarcodePrn()
        {
            try
            {
                    // A missing file, an empty file (ReadLine gives null, so Replace throws) or a
                    // line with fewer than two fields is swallowed by the outer catch, leaving the
                    // controls blank or, with one field, only the file name filled.
                    StreamReader rdr = new StreamReader(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\BarCode.PRN");

                    string strUSB = "";
                    strUSB = rdr.ReadLine();
                    rdr.Close();
                    strUSB = strUSB.Replace("PRINTER |", "").Trim();
                    string[] sArray = strUSB.Split('>');
                    txtBarcodeFileName.Text = sArray[0].Trim();
                    txtBarcodePrinter.Text = sArray[1].Trim();

                // The printer field is optional; a two-field line throws here and leaves the combo
                // unchanged without discarding the two values already set.
                try
                {
                    cbPrinterBarcode.Text = sArray[2].Trim();
                }
                catch(Exception) { }


            }
            catch (Exception)
            {
            }

            // A separate try block, so a failure reading BarCode.PRN does not stop the tag file
            // from loading.
            try
            {
                StreamReader rdr = new StreamReader(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\BarCodeTag.PRN");

                string strUSB = "";
                strUSB = rdr.ReadLine();
                rdr.Close();
                strUSB = strUSB.Replace("PRINTER |", "").Trim();
                string[] sArray = strUSB.Split('>');
                txtBarcodeTagFileName.Text = sArray[0].Trim();
                txtTagBarcodePrinter.Text = sArray[1].Trim();

                try
                {
                    cbPrinterBarcodeTag.Text = sArray[2].Trim();
                }
                catch (Exception) { }
            }
            catch (Exception)
            {
            }




        }

        /// <summary>
        /// Adds each installed printer name to all three combos in the same order; an exception
        /// during enumeration keeps whatever names were added before it.
        /// </summary>
        private void LoadPriterCombo()
        {
            DataSet urlDs = new DataSet();
            try
            {
                int i = 0;
                string[] printer_name = new string[20];
                //Get the list of printer's name to combo box
                foreach (String printer_name_loop in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                {
                    cbPrinterBarcode.Items.Add(printer_name_loop.ToString());
                    cbPrinterBarcodeTag.Items.Add(printer_name_loop.ToString());
                    cbPrinterVoucher.Items.Add(printer_name_loop.ToString());

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same line format and failure handling as ReadBarcodePrn, applied to Voucher.PRN.
        /// </summary>
        private void ReadVoucherPrn()
        {
            try
            {
                StreamReader rdr = new StreamReader(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Voucher.PRN");

                string strUSB = "";
                strUSB = rdr.ReadLine();
                rdr.Close();
                strUSB = strUSB.Replace("PRINTER |", "").Trim();
                string[] sArray = strUSB.Split('>');
                txtVoucherFileName.Text = sArray[0].Trim();
                txtVoucherPrinter.Text = sArray[1].Trim();

                try
                {
                    cbPrinterVoucher.Text = sArray[2].Trim();
                }
                catch (Exception) { }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each StreamWriter here replaces BarCode.PRN rather than appending, so the file ends with
        /// a single line. Any exception is rethrown for the click handler to report.
        /// </summary>
        private void SaveBarcodePrn()
        {
            try
            {
                StreamWriter wtr = new StreamWriter(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\BarCode.PRN");
                // A '>' typed into any of these fields would split into extra fields when
                // ReadBarcodePrn reads the line back.
                wtr.WriteLine("PRINTER |" + txtBarcodeFileName.Text + ">" + txtBarcodePrinter.Text + ">" + cbPrinterBarcode.Text);
                wtr.Close();
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                StreamWriter wtr1 = new StreamWriter(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\BarCode.PRN");
                wtr1.WriteLine("PRINTER |" + txtBarcodeFileName.Text + ">" + txtBarcodePrinter.Text + ">" + cbPrinterBarcode.Text);
                wtr1.Close();
            }
            catch (Exception)
            {
                throw;
            }

            try
            {
                StreamWriter wtr2 = new StreamWriter(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\BarCode.PRN");
                wtr2.WriteLine("PRINTER |" + txtBarcodeFileName.Text + ">" + txtBarcodePrinter.Text + ">" + cbPrinterBarcode.Text);
                wtr2.Close();


            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites Voucher.PRN with one line in the same '&gt;'-separated format that
        /// ReadVoucherPrn parses; errors go to btnSaveVoucher_Click.
        /// </summary>
        private void SaveVoucherPrn()
        {
            try
            {
                StreamWriter wtr = new StreamWriter(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\Voucher.PRN");
                wtr.WriteLine("PRINTER |" + txtVoucherFileName.Text + ">" + txtVoucherPrinter.Text + ">" + cbPrinterVoucher.Text);
                wtr.Close();


            }
            catch (Exception)
            {
                throw;
            }


        }

        /// <summary>
        /// Example: IP "srv" and port " 8080 " produce "PortN:srv:8080". Only the port is trimmed
        /// here; ReadSyncUrl trims both parts on read.
        /// </summary>
        private void SaveSyncUrl()
        {
            try
            {
                StreamWriter wtr = new StreamWriter(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\urlTxt.PRN");
                wtr.WriteLine("PortN:" + txtSyncIP.Text + ":" + txtSyncPort.Text.Trim() + "");
                wtr.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes either a "PortN:" or "UrlErp:" prefix, then splits on ':' and uses the first two
        /// parts. "PortN:srv:8080" gives "srv" and "8080". A value that itself contains ':' is cut
        /// at that colon. A missing or malformed file leaves the fields empty.
        /// </summary>
        private void ReadSyncUrl()
        {
            try
            {
                StreamReader rdr = new StreamReader(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\urlTxt.PRN");

                string urlTxt = "";
                urlTxt = rdr.ReadLine();
                rdr.Close();
                urlTxt = urlTxt.Replace("PortN:", "").Trim();
                urlTxt = urlTxt.Replace("UrlErp:", "").Trim();
                string[] urlArray = urlTxt.Split(':');
                txtSyncIP.Text = urlArray[0].Trim();
                txtSyncPort.Text = urlArray[1].Trim();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Same report-and-return pattern as the barcode save handler, using SaveVoucherPrn.
        /// </summary>
        private void btnSaveVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                SaveVoucherPrn();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Voucher Printer Details could not be saved: " + ex.Message);
                return;
            }
            ZenbeVia.General.ShowMessageBox("Voucher Printer Details Saved to Local System Only.");
        }

        /// <summary>
        /// Reports any exception rethrown from SaveSyncUrl; the success message appears only when
        /// the file was written.
        /// </summary>
        private void btnSyncUrlSave_Click(object sender, EventArgs e)
        {
            try
            {
                SaveSyncUrl();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Sync servr Details could not be saved: " + ex.Message);
                return;
            }
            ZenbeVia.General.ShowMessageBox("Sync servr Details Saved to Local System Only.");
        }

        /// <summary>
        /// Each check uses a new SyncFramework instance. Example: connected, matching system code,
        /// database "Main", same time zone gives "Server Connected to Main".
        /// </summary>
        private void lnkCheckconnection_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string message = "";

            if (new SyncFramework().CheckServerConnected())
            {
                message = "Server Connected";
                string syncDBName = "";

                // The database name is looked up only when the connected database name equals
                // ZenbeVia.General.SYSTEMCODE; otherwise syncDBName stays empty.
                if (ZenbeVia.General.SYSTEMCODE == new SyncFramework().GetConnectedDBName())
                {
                    syncDBName = new SyncFramework().Get_ConnectedDB();
                }

                if (syncDBName != "")
                {
                    message = message + " to " + syncDBName;
                }
                else
                {
                    message += "";

                }

                // The time zone text is appended whenever the zones differ, whether or not a
                // database name was added.
                if (new SyncFramework().IsServerTimeZoneEqual()==false)
                {
                    message = message + " with differnt TimeZone: " + new SyncFramework().GetServerTimeZone() ;
                }

                ZenbeVia.General.ShowMessageBox(message);
            }
            else
            {
                // Shown whenever CheckServerConnected returns false; no other detail is given.
                ZenbeVia.General.ShowMessageBox("Problem in SyncClient. Contact your adminstrator");
            }
        }

        /// <summary>
        /// Writes BarCodeTag.PRN directly in the handler, in the same format that ReadBarcodePrn's
        /// second block reads back.
        /// </summary>
        private void btnSaveBarcodeTagPrinter_Click(object sender, EventArgs e)
        {
            try
            {
               
                StreamWriter wtr = new StreamWriter(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + @"\BarCodeTag.PRN");
                wtr.WriteLine("PRINTER |" + txtBarcodeTagFileName.Text + ">" + txtTagBarcodePrinter.Text + ">" + cbPrinterBarcodeTag.Text);
                wtr.Close();
               
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox("Barcode Tag Printer Details could not be saved: " + ex.Message);
                return;
            }

            ZenbeVia.General.ShowMessageBox("Barcode Tag Printer Printer Details Saved to Local System Only.");
        }
    }
}
