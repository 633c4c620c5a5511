/*
 * Offers the printers installed on this machine as the items of a combo box. Each constructor
 * wires the Enter and KeyPress handlers and then calls LoadPrinters, which copies the names from
 * PrinterSettings.InstalledPrinters into an array and binds it as the DataSource. RefreshPrinter
 * turns off non-list items and reloads the same way. The refreshItems flag starts true, is cleared
 * after each load attempt, and is read or written by callers through RefreshOnFocus.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


namespace ZenleTo
{
    /// <summary>
    /// Description : Printer settings Combobox
    /// </summary>
    public class PrinterCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Inner combo created and set up by InitializeComponent, which hooks it to the same Enter
        /// and KeyPress handlers as the control itself.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbPrinter;

        public PrinterCombo()
        {
            InitializeComponent();
            refreshItems = true;
            this.Enter += new System.EventHandler(cbPrinter_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cbPrinter_KeyPress);
            LoadPrinters();
        }

        /// <summary>
        /// Designer constructor: the control is added to the given container first, so a null
        /// container throws before anything is loaded.
        /// </summary>
        public PrinterCombo(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            refreshItems = true;
            InitializeComponent();
            this.Enter += new System.EventHandler(cbPrinter_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cbPrinter_KeyPress);
            LoadPrinters();
        }

        public bool RefreshOnFocus
        {
            set
            {
                refreshItems = value;
            }
            get
            {
                return refreshItems;
            }
        }

        public void RefreshPrinter()
        {
            this.AllowNonListItem = false;
            this.LoadPrinters();
        }

        private void cbPrinter_Enter(object sender, System.EventArgs e)
        {
            // Selecting all text on entry lets the first keystroke replace the printer name shown.
            this.SelectAll();
        }

        private void cbPrinter_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Each typed character is passed to ZenbeVia.General.SetFocustoNextControl; the
            // handler does nothing else with it.
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        /// <summary> 
        /// Load All printers available
        /// </summary>

        private void LoadPrinters()
        {
            try
            {
                int pCount = 0;
                // The array is sized from Count up front and filled in enumeration order, so with
                // three printers the names land at indexes 0, 1 and 2.
                string[] pArray = new string[PrinterSettings.InstalledPrinters.Count];
                foreach (string s in PrinterSettings.InstalledPrinters)
                {
                    pArray[pCount] = s;
                    pCount = pCount + 1;
                }
                // The names fill this control's list.
                this.DataSource = pArray;

            }
            catch(Exception)
            { }
            // Runs even when reading printers throws, because the catch swallows every exception;
            // a failure before binding leaves the earlier list in place but still clears the flag.
            refreshItems = false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // The container is disposed only when disposing is true, meaning an explicit
                    // Dispose call rather than finalization.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbPrinter = new ZenbeVia.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // cbPrinter
            // 
            this.cbPrinter.AllowEmptyString = true;
            this.cbPrinter.AllowNonListItem = false;
            this.cbPrinter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrinter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrinter.AutoFoucsToNextControl = true;
            this.cbPrinter.ControlCode = null;
            this.cbPrinter.ControlValue = null;
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.HasControlKeyPressed = false;
            this.cbPrinter.Location = new System.Drawing.Point(0, 0);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Size = new System.Drawing.Size(121, 21);
            this.cbPrinter.TabIndex = 0;
            this.cbPrinter.Enter += new System.EventHandler(this.cbPrinter_Enter);
            this.cbPrinter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPrinter_KeyPress);
            // 
            // PrinterCombo
            // 
            this.ResumeLayout(false);

        }

    }
}
