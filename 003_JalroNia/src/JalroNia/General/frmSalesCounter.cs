/*
 * Shows a small dialog for choosing the working sales counter. The constructor stores the counter
 * ID to preselect. For users whose type code is neither "A" nor "A1", it also locks the combo and
 * hides the change and set-default controls. On load the combo is set to that ID. OK copies the
 * selection into the shared global counter ID and closes the dialog. Set Default writes the
 * selected value to a text file beside the executable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia.Windows;

namespace JalroNia.General
{
    using Form = System.Windows.Forms.Form;
    public class frmSalesCounter : Form
    {
        private string DEFALT_COUNTER_ID = "-1";

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenleTo.CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.CheckBox chkChangeCounter;
        private ZenbeVia.Windows.Forms.Button btnSetDefault;
        private ZenbeVia.Windows.Forms.Button btnOK;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | 0x200;
                return cp;
            }

        }


        public frmSalesCounter(string CounterID)
        {
            InitializeComponent();
            // The field's initial "-1" is always replaced here before the Load handler reads it.
            DEFALT_COUNTER_ID = CounterID;

            //if not admin user
            if (ZenbeVia.General.USERTYPECODE != "A" & ZenbeVia.General.USERTYPECODE != "A1")
            {
                cbCounter.Enabled = false;
                chkChangeCounter.Visible = false;
                btnSetDefault.Visible = false;
            }
        }


        /// <summary>
        /// The only path that enables the combo after setup; unchecking locks it again.
        /// </summary>
        private void chkChangeCounter_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkChangeCounter.Checked == true)
                cbCounter.Enabled = true;
            else
                cbCounter.Enabled = false;
        }

        private void btnSetDefault_Click(object sender, System.EventArgs e)
        {
            string filepath = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\DefaultCounterInfo.txt";
            // StreamWriter with just a path replaces any earlier file content, so the file holds
            // only the latest default.
            System.IO.TextWriter tw = new System.IO.StreamWriter(filepath);
            tw.WriteLine(cbCounter.SelectedValue.ToString());
            tw.Close();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            //Getting Working Counter ID
            ZenbeVia.General.COUNTERID = Convert.ToInt64(cbCounter.SelectedValue);
            // The designer gives this button DialogResult.Cancel, so a modal caller sees Cancel
            // here as well; the chosen counter is passed on through the global ID.
            this.Close();
        }
        private void frmSalesCounter_Load(object sender, System.EventArgs e)
        {
            // Runs after the constructor, so it preselects the ID passed in.
            cbCounter.SelectedValue = DEFALT_COUNTER_ID;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo starts disabled, so admins must tick the checkbox before changing the counter.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbCounter = new ZenleTo.CounterCombo();
            this.btnOK = new ZenbeVia.Windows.Forms.Button();
            this.btnSetDefault = new ZenbeVia.Windows.Forms.Button();
            this.chkChangeCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.SuspendLayout();
            // 
            // cbCounter
            // 
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.Enabled = false;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(84, 10);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(167, 21);
            this.cbCounter.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.ButtonValue = null;
            this.btnOK.ControlCode = null;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(160, 69);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(91, 26);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.ButtonValue = null;
            this.btnSetDefault.ControlCode = null;
            this.btnSetDefault.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSetDefault.Location = new System.Drawing.Point(13, 67);
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(88, 27);
            this.btnSetDefault.TabIndex = 3;
            this.btnSetDefault.Text = "Set Default";
            this.btnSetDefault.UseVisualStyleBackColor = true;
            this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
            // 
            // chkChangeCounter
            // 
            this.chkChangeCounter.AutoFoucsToNextControl = true;
            this.chkChangeCounter.AutoSize = true;
            this.chkChangeCounter.ControlCode = null;
            this.chkChangeCounter.ControlValue = null;
            this.chkChangeCounter.Location = new System.Drawing.Point(17, 47);
            this.chkChangeCounter.Name = "chkChangeCounter";
            this.chkChangeCounter.Size = new System.Drawing.Size(103, 17);
            this.chkChangeCounter.TabIndex = 2;
            this.chkChangeCounter.Text = "Change Counter";
            this.chkChangeCounter.UseVisualStyleBackColor = true;
            this.chkChangeCounter.CheckedChanged += new System.EventHandler(this.chkChangeCounter_CheckedChanged);
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(7, 11);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(71, 19);
            this.titleLabel1.TabIndex = 0;
            this.titleLabel1.Text = "Counter";
            // 
            // frmSalesCounter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(259, 108);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnSetDefault);
            this.Controls.Add(this.chkChangeCounter);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.titleLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmSalesCounter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Counter";
            this.Load += new System.EventHandler(this.frmSalesCounter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
