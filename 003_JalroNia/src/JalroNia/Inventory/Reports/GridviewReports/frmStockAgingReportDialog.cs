/*
 * Collects the options for a stock aging report (an as-on date, up to six ascending period
 * boundaries, and a product group, product or category filter) and passes them to a new
 * frmStockAging window. A caller may preset the public P1–P6 and dtAson fields and then call
 * AssingValues to push them into the controls. Otherwise the designer's defaults of 10, 15, 30,
 * 45, 60 and 90 are shown. Show runs Validate, derives P7 as the largest boundary, copies every
 * value onto frmStockAging, opens it and closes this dialog. Load Defaults rewrites the boundary
 * boxes with one of two fixed sets.
 */
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using Label = ZenbeVia.Windows.Forms.Label;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using RadioButton = ZenbeVia.Windows.Forms.RadioButton;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
   public class frmStockAgingReportDialog : ZenbeVia.Windows.Forms.Form
   {
       /// <summary>
       /// Period boundaries P1 to P6 are read only by AssingValues, which writes them into txtP1 to
       /// txtP6. Show reads the boxes, not these fields, and never writes them back.
       /// </summary>
       public int P1 = 0;
       public int P2 = 0;
       public int P3 = 0;
       public int P4 = 0;
       public int P5 = 0;
       public int P6 = 0;
       /// <summary>
       /// P7 is overwritten in Show with the largest of the six boundary boxes and is then passed
       /// on as frm.P7.
       /// </summary>
       public int P7 = 0;
       public int SalesRouteID = -1;
       /// <summary>
       /// AssingValues copies this into dtpTo. Show sends dtpTo.Value, so changing this field has
       /// no effect unless AssingValues runs afterwards.
       /// </summary>
       public DateTime dtAson = DateTime.Today.Date;
       public string AgingType = "OUTSTANDING";
       public string     RouteName = "";
       #region      VARIABLES     ======================================================================================--- Other    
      

          private IContainer components;
       public CheckBox chkLoadDefaults;
       private IntegerTextBox txtP6;
       private Label label7;
       private IntegerTextBox txtP5;
       private Label label6;
       private Label label5;
       private Label label4;
       private Label label3;
       private Label label1;
       public DateTimePicker dtpTo;
       private Label label2;
       private CloseButton btnClose;
       private ShowButton btnShow;
       private TitleLabel titleLabel1;
       private LineSeprator lineSeprator2;
       private LineSeprator lineSeprator1;
       public RadioButton rbProductGroup;
       public RadioButton rbProductCategory;
       public ZenleTo.ProductCategoryCombo cbProductCategory;
       public ZenleTo.ProductGroupCombo cbProductGroup;
       public RadioButton rbProducts;
       public ZenleTo.ProductCombo cbProducts;
       public IntegerTextBox txtP4;
       public IntegerTextBox txtP3;
       public IntegerTextBox txtP2;
       public IntegerTextBox txtP1;
       #endregion
       /// <summary>
       /// components stays null, so Dispose only reaches the base form's own cleanup.
       /// </summary>
       public frmStockAgingReportDialog()
        {
            
            components = null;
            InitializeComponent();
        }
        /// <summary>
        /// Does the same setup as the parameterless constructor, then keeps the given aging type in
        /// the AgingType field.
        /// </summary>
        public frmStockAgingReportDialog(string AgingType)
        {
           
       {
     
                 components = null;
                 InitializeComponent();
            this.AgingType = AgingType;
        }
     }
       #region FUNCTIONS ======================================================================================     ========================     --- Other     
       
       /// <summary>
       /// Call this after setting P1–P6 and dtAson and before showing the dialog. It also fills the
       /// hidden boxes txtP4–txtP6, and Show still sends their values to the report.
       /// </summary>
       public void AssingValues()
        {
            this.AgingType =     AgingType;
        
            txtP1.Text = P1.ToString();
            txtP2.Text = P2.ToString();
            txtP3.Text = P3.ToString();
            txtP4.Text = P4.ToString();
            txtP5.Text = P5.ToString();
            txtP6.Text = P6.ToString();
            dtpTo.Value = dtAson.Date;
        }
        #endregion
        #region    EVENTS     ======================================================================================     ========================     --- Other      
       private void btnShow_Click(object sender, EventArgs e)
        {
            if (!Validate()) return;
            // P7 starts at Period 1, and each later box replaces it only when strictly larger, so
            // it ends as the maximum. With the designer defaults 10, 15, 30, 45, 60 and 90, P7
            // becomes 90, even though Periods 4–6 are hidden from the user.
            P7 = Convert.ToInt32(General.Val(txtP1.Text));
            if (Convert.ToInt32(General.Val(txtP2.Text)) > P7) P7 = Convert.ToInt32(    General.Val(txtP2.Text));
            if (Convert.ToInt32(        General.Val(txtP3.Text)) > P7) P7 = Convert.ToInt32(General.Val(txtP3.Text));
            if (Convert.ToInt32(        General.Val(txtP4.Text)) > P7) P7 = Convert.ToInt32(General.Val(txtP4.Text));
            if (Convert.ToInt32(        General.Val(txtP5.Text)) > P7) P7 = Convert.ToInt32(General.Val(txtP5.Text));
            if (Convert.ToInt32(        General.Val(txtP6.Text)) > P7) P7 = Convert.ToInt32(General.Val(txtP6.Text));
             
            frmStockAging frm = new frmStockAging();
            frm.dtAson = dtpTo.Value;
            frm.P1 = Convert.ToInt32(General.Val(txtP1.Text));
            frm.P2 = Convert.ToInt32(General.Val(txtP2.Text));
            frm.P3 = Convert.ToInt32(General.Val(txtP3.Text));
            frm.P4 = Convert.ToInt32(General.Val(txtP4.Text));
            frm.P5 = Convert.ToInt32(General.Val(txtP5.Text));
            frm.P6 = Convert.ToInt32(General.Val(txtP6.Text));
            frm.P7 = P7;
            // Only the filter whose radio button is checked sends its combo's SelectedValue, and
            // the others send -1. A null SelectedValue converts to 0 rather than -1.
            frm.ProductCategoryID = rbProductCategory.Checked ? Convert.ToInt64(cbProductCategory.SelectedValue) : -1;
            frm.ProductGroupID = rbProductGroup.Checked ? Convert.ToInt64(cbProductGroup.SelectedValue) : -1;
            frm.ProductID = rbProducts.Checked ? Convert.ToInt64(cbProducts.SelectedValue) : -1;
            // The report form is shown modelessly and this dialog closes right after, so nothing
            // here waits for the report.
            frm.Show();
            Close();
        }
        /// <summary>
        /// Checks each pair from Period 2 to Period 6. A period above zero needs the one before it
        /// to be above zero and not larger than itself, so equal neighbours pass. Every check runs,
        /// so one click can raise several messages, and any failure makes the result false.
        /// Example: P1=10 and P2=5 give the "Period 2 Greater" message. A later period of zero
        /// skips its own check, so 10, 15, 0, 0, 0, 0 passes.
        /// </summary>
        private bool Validate()
        {
            var valid = true;
            if (General.Val(txtP2.Text) > 0)
            {
                if (General.Val(txtP1.Text) <= 0)
                {
                    General.ShowMessageBox("Please enter Period 1 to period 2...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    valid = false;
                }
                if (General.Val(txtP2.Text) < General.Val(txtP1.Text))
                {
                    General.ShowMessageBox("Please select Period 2 Greater than Period 1...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    valid = false;
                }
            }

            if (General.Val(txtP3.Text) > 0)
            {
                if (General.Val(txtP2.Text) <= 0)
                {
                    General.ShowMessageBox("Please enter Period 2 to period 3...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    valid = false;
                }
                if (General.Val(txtP3.Text) < General.Val(txtP2.Text))
                {
                    General.ShowMessageBox("Please select Period 3 Greater than Period 2...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    valid = false;
                }
            }

            if (General.Val(txtP4.Text) > 0)
            {
                if (General.Val(txtP3.Text) <= 0)
                {
                    General.ShowMessageBox("Please enter Period 3 to period 4...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    valid = false;
                }
                if (General.Val(txtP4.Text) < General.Val(txtP3.Text))
                {
                    General.ShowMessageBox("Please select Period 4 Greater than Period 3...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    valid = false;
                }
            }

            if (General.Val(txtP5.Text) > 0)
            {
                if (General.Val(txtP4.Text) <= 0)
                {
                    General.ShowMessageBox("Please enter Period 4 to period 5...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    valid = false;
                }
                if (General.Val(txtP5.Text) < General.Val(txtP4.Text))
                {
                    General.ShowMessageBox("Please select Period 5 Greater than Period 4...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    valid = false;
                }
            }

            if (General.Val(txtP6.Text) > 0)
            {
                if (General.Val(txtP5.Text) <= 0)
                {
                    General.ShowMessageBox("Please enter Period 5 to period 6...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    valid = false;
                }
                if (General.Val(txtP6.Text) < General.Val(txtP5.Text))
                {
                    General.ShowMessageBox("Please select Period 6 Greater than Period 5...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    valid = false;
                }
            }

            return valid;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Checking the box sets Periods 1–4 to 7, 15, 30 and 45 and leaves Periods 5 and 6 as they
        /// were. Unchecking it resets all six to 1, 10, 15, 30, 60 and 90, an ascending set that
        /// passes Validate.
        /// </summary>
        private void chkLoadDefaults_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLoadDefaults.Checked)
            {
                txtP1.Text = "7";
                txtP2.Text = "15";
                txtP3.Text = "30";
                txtP4.Text = "45";
            }
            else
            {
                txtP1.Text = "1";
                txtP2.Text = "10";
                txtP3.Text = "15";
                txtP4.Text = "30";
                txtP5.Text = "60";
                txtP6.Text = "90";
            }
        }
        #endregion
        #region      OTHER EVENTS   ======================================================================================     ========================     --- Other       
        
        /// <summary>
        /// Releases components when disposing managed resources, then lets the base form dispose
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. Periods 4–6 with their labels, and the category radio
        /// button and combo, are created hidden. Product Group starts checked, and KeyPreview lets
        /// the form see key presses before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockAgingReportDialog));
            this.chkLoadDefaults = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtP6 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtP5 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtP4 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtP3 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtP2 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtP1 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.rbProductGroup = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbProductCategory = new ZenbeVia.Windows.Forms.RadioButton();
            this.cbProductCategory = new ZenleTo.ProductCategoryCombo();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.rbProducts = new ZenbeVia.Windows.Forms.RadioButton();
            this.cbProducts = new ZenleTo.ProductCombo();
            this.SuspendLayout();
            // chkLoadDefaults
            this.chkLoadDefaults.AutoFoucsToNextControl = true;
            this.chkLoadDefaults.AutoSize = true;
            this.chkLoadDefaults.ControlCode = null;
            this.chkLoadDefaults.ControlValue = null;
            this.chkLoadDefaults.Location = new System.Drawing.Point(37, 282);
            this.chkLoadDefaults.Name = "chkLoadDefaults";
            this.chkLoadDefaults.Size = new System.Drawing.Size(92, 17);
            this.chkLoadDefaults.TabIndex = 72;
            this.chkLoadDefaults.Text = "Load Defaults";
            this.chkLoadDefaults.UseVisualStyleBackColor = true;
            this.chkLoadDefaults.CheckedChanged += new System.EventHandler(this.chkLoadDefaults_CheckedChanged);
            // txtP6
            this.txtP6.AllowEmptyString = true;
            this.txtP6.AutoFocusToPreviousControl = true;
            this.txtP6.AutoFoucsToNextControl = true;
            this.txtP6.ControlCode = null;
            this.txtP6.ControlValue = null;
            this.txtP6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP6.HideSelection = false;
            this.txtP6.Location = new System.Drawing.Point(258, 239);
            this.txtP6.Name = "txtP6";
            this.txtP6.Size = new System.Drawing.Size(46, 23);
            this.txtP6.TabIndex = 71;
            this.txtP6.Text = "90";
            this.txtP6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP6.Visible = false;
            // label7
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(186, 242);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 17);
            this.label7.TabIndex = 70;
            this.label7.Text = "Period 6";
            this.label7.Visible = false;
            // txtP5
            this.txtP5.AllowEmptyString = true;
            this.txtP5.AutoFocusToPreviousControl = true;
            this.txtP5.AutoFoucsToNextControl = true;
            this.txtP5.ControlCode = null;
            this.txtP5.ControlValue = null;
            this.txtP5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP5.HideSelection = false;
            this.txtP5.Location = new System.Drawing.Point(124, 236);
            this.txtP5.Name = "txtP5";
            this.txtP5.Size = new System.Drawing.Size(46, 23);
            this.txtP5.TabIndex = 69;
            this.txtP5.Text = "60";
            this.txtP5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP5.Visible = false;
            // label6
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(52, 239);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 17);
            this.label6.TabIndex = 68;
            this.label6.Text = "Period 5";
            this.label6.Visible = false;
            // txtP4
            this.txtP4.AllowEmptyString = true;
            this.txtP4.AutoFocusToPreviousControl = true;
            this.txtP4.AutoFoucsToNextControl = true;
            this.txtP4.ControlCode = null;
            this.txtP4.ControlValue = null;
            this.txtP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP4.HideSelection = false;
            this.txtP4.Location = new System.Drawing.Point(258, 210);
            this.txtP4.Name = "txtP4";
            this.txtP4.Size = new System.Drawing.Size(46, 23);
            this.txtP4.TabIndex = 67;
            this.txtP4.Text = "45";
            this.txtP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP4.Visible = false;
            // label5
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(186, 213);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 17);
            this.label5.TabIndex = 66;
            this.label5.Text = "Period 4";
            this.label5.Visible = false;
            // txtP3
            this.txtP3.AllowEmptyString = true;
            this.txtP3.AutoFocusToPreviousControl = true;
            this.txtP3.AutoFoucsToNextControl = true;
            this.txtP3.ControlCode = null;
            this.txtP3.ControlValue = null;
            this.txtP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP3.HideSelection = false;
            this.txtP3.Location = new System.Drawing.Point(124, 207);
            this.txtP3.Name = "txtP3";
            this.txtP3.Size = new System.Drawing.Size(46, 23);
            this.txtP3.TabIndex = 65;
            this.txtP3.Text = "30";
            this.txtP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // label4
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(52, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 17);
            this.label4.TabIndex = 64;
            this.label4.Text = "Period 3";
            // txtP2
            this.txtP2.AllowEmptyString = true;
            this.txtP2.AutoFocusToPreviousControl = true;
            this.txtP2.AutoFoucsToNextControl = true;
            this.txtP2.ControlCode = null;
            this.txtP2.ControlValue = null;
            this.txtP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP2.HideSelection = false;
            this.txtP2.Location = new System.Drawing.Point(258, 181);
            this.txtP2.Name = "txtP2";
            this.txtP2.Size = new System.Drawing.Size(46, 23);
            this.txtP2.TabIndex = 63;
            this.txtP2.Text = "15";
            this.txtP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // label3
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(187, 181);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 17);
            this.label3.TabIndex = 62;
            this.label3.Text = "Period 2";
            // txtP1
            this.txtP1.AllowEmptyString = true;
            this.txtP1.AutoFocusToPreviousControl = true;
            this.txtP1.AutoFoucsToNextControl = true;
            this.txtP1.ControlCode = null;
            this.txtP1.ControlValue = null;
            this.txtP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP1.HideSelection = false;
            this.txtP1.Location = new System.Drawing.Point(124, 178);
            this.txtP1.Name = "txtP1";
            this.txtP1.Size = new System.Drawing.Size(46, 23);
            this.txtP1.TabIndex = 61;
            this.txtP1.Text = "10";
            this.txtP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // label1
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(52, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 17);
            this.label1.TabIndex = 60;
            this.label1.Text = "Period 1";
            // dtpTo
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(124, 63);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(146, 20);
            this.dtpTo.TabIndex = 59;
            // label2
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(26, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "As on Date ";
            // titleLabel1
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(101, 9);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(158, 26);
            this.titleLabel1.TabIndex = 53;
            this.titleLabel1.Text = "Stock AGING";
            // lineSeprator2
            this.lineSeprator2.Location = new System.Drawing.Point(-36, 305);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(455, 11);
            this.lineSeprator2.TabIndex = 52;
            this.lineSeprator2.TabStop = false;
            // lineSeprator1
            this.lineSeprator1.Location = new System.Drawing.Point(-51, 46);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(445, 11);
            this.lineSeprator1.TabIndex = 51;
            this.lineSeprator1.TabStop = false;
            // btnClose
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(224, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 55;
            this.btnClose.Tag = "5";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // btnShow
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(138, 322);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 54;
            this.btnShow.Tag = "6";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // rbProductGroup
            this.rbProductGroup.AutoFoucsToNextControl = true;
            this.rbProductGroup.AutoSize = true;
            this.rbProductGroup.Checked = true;
            this.rbProductGroup.ControlCode = null;
            this.rbProductGroup.ControlValue = null;
            this.rbProductGroup.Location = new System.Drawing.Point(21, 91);
            this.rbProductGroup.Name = "rbProductGroup";
            this.rbProductGroup.Size = new System.Drawing.Size(94, 17);
            this.rbProductGroup.TabIndex = 73;
            this.rbProductGroup.TabStop = true;
            this.rbProductGroup.Text = "Product Group";
            this.rbProductGroup.UseVisualStyleBackColor = true;
            // rbProductCategory
            this.rbProductCategory.AutoFoucsToNextControl = true;
            this.rbProductCategory.AutoSize = true;
            this.rbProductCategory.ControlCode = null;
            this.rbProductCategory.ControlValue = null;
            this.rbProductCategory.Location = new System.Drawing.Point(21, 148);
            this.rbProductCategory.Name = "rbProductCategory";
            this.rbProductCategory.Size = new System.Drawing.Size(104, 17);
            this.rbProductCategory.TabIndex = 73;
            this.rbProductCategory.Text = "Product Category";
            this.rbProductCategory.UseVisualStyleBackColor = true;
            this.rbProductCategory.Visible = false;
            // cbProductCategory
            this.cbProductCategory.AllowDrop = true;
            this.cbProductCategory.AllowEmptyString = true;
            this.cbProductCategory.AllowNonListItem = false;
            this.cbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductCategory.AutoFocusToPreviousControl = true;
            this.cbProductCategory.AutoFoucsToNextControl = true;
            this.cbProductCategory.ControlCode = null;
            this.cbProductCategory.ControlValue = null;
            this.cbProductCategory.FormattingEnabled = true;
            this.cbProductCategory.HasControlKeyPressed = false;
            this.cbProductCategory.Location = new System.Drawing.Point(124, 144);
            this.cbProductCategory.Name = "cbProductCategory";
            this.cbProductCategory.RefreshOnFocus = false;
            this.cbProductCategory.Size = new System.Drawing.Size(330, 21);
            this.cbProductCategory.TabIndex = 74;
            this.cbProductCategory.Visible = false;
            // cbProductGroup
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(124, 90);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(330, 21);
            this.cbProductGroup.TabIndex = 75;
            // rbProducts
            this.rbProducts.AutoFoucsToNextControl = true;
            this.rbProducts.AutoSize = true;
            this.rbProducts.ControlCode = null;
            this.rbProducts.ControlValue = null;
            this.rbProducts.Location = new System.Drawing.Point(21, 118);
            this.rbProducts.Name = "rbProducts";
            this.rbProducts.Size = new System.Drawing.Size(67, 17);
            this.rbProducts.TabIndex = 73;
            this.rbProducts.Text = "Products";
            this.rbProducts.UseVisualStyleBackColor = true;
            // cbProducts
            this.cbProducts.AllowDrop = true;
            this.cbProducts.AllowEmptyString = false;
            this.cbProducts.AllowNonListItem = false;
            this.cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProducts.AutoFocusToPreviousControl = true;
            this.cbProducts.AutoFoucsToNextControl = true;
            this.cbProducts.ControlCode = null;
            this.cbProducts.ControlValue = null;
            this.cbProducts.FormattingEnabled = true;
            this.cbProducts.HasControlKeyPressed = false;
            this.cbProducts.Location = new System.Drawing.Point(123, 117);
            this.cbProducts.Name = "cbProducts";
            this.cbProducts.Size = new System.Drawing.Size(330, 21);
            this.cbProducts.TabIndex = 76;
            // frmStockAgingReportDialog
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 366);
            this.Controls.Add(this.cbProducts);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.cbProductCategory);
            this.Controls.Add(this.rbProducts);
            this.Controls.Add(this.rbProductCategory);
            this.Controls.Add(this.rbProductGroup);
            this.Controls.Add(this.chkLoadDefaults);
            this.Controls.Add(this.txtP6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtP5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtP4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtP3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtP2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtP1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.KeyPreview = true;
            this.Name = "frmStockAgingReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Aging Report Options";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
   

}
