/*
 * Shows a form for registering online paid service requests and for confirming pending ones with a
 * key. Saving a request sends the form fields to the OnlinePaidServices object and, only if that
 * reports affected rows, writes them again through a stored procedure. The pending tab lists
 * requests by status in a grid. Clicking a row stores its service id and generated code, and the
 * update button checks a typed key against a key derived from that code before marking the
 * request. On construction, UpdateOnlinePaidServiceStatus syncs completed requests into the local
 * database and lowers a shared counter of unpaid requests in ZenbeVia.General.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ProductRegistrations;
namespace JalroNia.General
{
    using Form = System.Windows.Forms.Form;
    public class frmOnlinePaidService : Form
    {
        /// <summary>
        /// Holds the last key computed by btnUpdateService_Click from the selected generated code.
        /// </summary>
        private string NewKey = "";
        private int ServiceID = 0;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlHeader;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.CheckBox chkIAgree;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Panel pnlRegisterService;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtClientName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.TextBox txtVersion;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtEmail;
        private ZenbeVia.Windows.Forms.TextBox txtPhone;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.ComboBox cbApplication;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.TextBox txtSystemCode;
        private ZenbeVia.Windows.Forms.TextBox txtProductSerial;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox txtServiceMan;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblGeneratedCode;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.TabControl tbServices;
        private System.Windows.Forms.TabPage tabNewService;
        private System.Windows.Forms.TabPage tabPendingService;
        private ZenbeVia.Windows.Forms.LinkLabel lnkPendingServices;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingServices;
        private ZenbeVia.Windows.Forms.Button btnUpdateService;
        private ZenbeVia.Windows.Forms.TextBox txtKey;
        private ZenbeVia.Windows.Forms.GroupBox groupServiceType;
        private ZenbeVia.Windows.Forms.RadioButton rbtnPaid;
        private ZenbeVia.Windows.Forms.RadioButton rbtnUnpaid;
        private ZenbeVia.Windows.Forms.Label lblSelectedGnCode;
		/// <summary>
		/// Shows the form collapsed to 240 pixels and fills the read-only product serial before
		/// generating the request code.
		/// </summary>
		public frmOnlinePaidService()
        {
            InitializeComponent();
            this.Height = 240;
            txtProductSerial.Text = (ZenbeVia.General.PRODUCTSERIAL);
			GenerateCode();
			UpdateOnlinePaidServiceStatus();
		}
        /// <summary>
        /// Opens directly on the pending tab by calling the link handler with null arguments, which
        /// it doesn't read; unlike the other constructor it doesn't fill txtProductSerial.
        /// </summary>
        public frmOnlinePaidService(bool ShowPending)
        {
            InitializeComponent();
            this.Height = 240;
            UpdateOnlinePaidServiceStatus();
            GenerateCode();
            lnkPendingServices_Click(null, null);
        }
        /// <summary>
        /// Builds the request code from the current time as a whole number of seconds since a fixed
        /// reference date. Convert.ToInt64 rounds the fractional seconds, and a clock set before
        /// the reference date gives a negative count, which is flipped to positive.
        /// </summary>
        private void GenerateCode()
        {
            Int64 GenCode = 0;
            GenCode =Convert.ToInt64((DateTime.Now - new DateTime(2010, 1, 01)).TotalSeconds);
            if (GenCode < 0) GenCode = GenCode * -1;
            lblGeneratedCode.Text =Convert.ToString(GenCode);
        }
        /// <summary>
        /// Checking the box reveals the registration panel and grows the form to 415 pixels.
        /// Unchecking hides the panel and collapses the form back to 240.
        /// </summary>
        private void chkIAgree_CheckedChanged(object sender, EventArgs e)
        {
            
            if (chkIAgree.Checked)
            {
               pnlRegisterService.Visible = true;
               this.Height = 415;
            }
            else
            {
               pnlRegisterService.Visible = false;
               this.Height = 240;
            }
        }
        /// <summary>
        /// Resets the entry fields after a successful save. Restoring the product serial and
        /// calling GenerateCode mean the next request starts with a fresh code. cbApplication is
        /// left as it was.
        /// </summary>
        private void ClearControls()
        {           
           
            txtClientName.Text = "";
            txtRemarks.Text = "";
            txtAddress1.Text = "";
            txtPhone.Text = "";
            txtEmail.Text = "";
            txtVersion.Text = "";
            txtProductSerial.Text = (ZenbeVia.General.PRODUCTSERIAL);
            txtSystemCode.Text = "";
            GenerateCode();
            txtServiceMan.Text = "";
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            Int64 AffectedRows = 0;
            // Only name, address and service man are required; whitespace-only input counts as
            // empty.
            if (txtClientName.Text.Trim() == "" || txtAddress1.Text.Trim() == "" ||  txtServiceMan.Text.Trim() == "")
            {
                ZenbeVia.General.ShowMessageBox(("Please fill all Mandatory information"), ("Incomplete Data"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ProductRegistrations.OnlinePaidServices obj = new ProductRegistrations.OnlinePaidServices();
            obj.ClientName = txtClientName.Text;
            obj.remarks = txtRemarks.Text;
            obj.Address = txtAddress1.Text;
            obj.Phone = txtPhone.Text;
            obj.Email = txtEmail.Text;
            obj.Version = txtVersion.Text;
            obj.ProductSerial = txtProductSerial.Text;
            obj.systemCode = txtSystemCode.Text;
            obj.GeneratedCode = lblGeneratedCode.Text;
            obj.Employeename = txtServiceMan.Text;
            // The local copy below is written only when this save reports at least one affected
            // row, so a failed save leaves both stores untouched.
            AffectedRows = obj.SaveOnlinePaidServiceDetails();
            if (AffectedRows > 0)
            {
                // Unlike obj, this call also sends the application chosen in cbApplication.
                SaveToClientDB();
                ZenbeVia.General.ShowMessageBox(("Your request has been successfully Submitted"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClearControls();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox(("OOPs!Something went wrong"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Writes the same request to the local database with activation set to 0 and the current
        /// time as registration date. Any exception is caught and discarded, so the success message
        /// in btnSave_Click still shows whether or not this write worked.
        /// </summary>
        private void SaveToClientDB()
        {
            Int64 returnId = 0;
            try
            {
                DataSet ds = new DataSet();
                object[,] param = {
              
              {"@RegisteredDate", DateTime.Now },
              {   "@IsActivated", 0 },
              {   "@Remarks", txtRemarks.Text },
        { "@CustomerName", txtClientName.Text },
        { "@Address",txtAddress1.Text},
        { "@Phone", txtPhone.Text },
        { "@Email", txtEmail.Text },
        { "@Application", cbApplication.Text },
        { "@ApplicationVersion",txtVersion.Text },
        { "@ProductSerial", txtProductSerial.Text },
        { "@SystemCode", txtSystemCode.Text },
        { "@GeneratedCode", lblGeneratedCode.Text },
        { "@ContactPerson", "" },
        { "@ServiceMan", txtServiceMan.Text }
    };
                returnId = Convert.ToInt64(DB.ExecuteScalar_SP("sp_CreateOnlinePaidService", param));
            }
            catch (Exception)
            {
            }
        }
      
        private void lnkPendingServices_Click(object sender, EventArgs e)
        {
            tbServices.SelectedTab = tabPendingService;
            LoadServicesByStatus("PENDING");
            this.Height = 415;
            
        }
        /// <summary>
        /// Reads the local requests, then asks OnlinePaidServices for each one's status by serial
        /// and system code. For each request whose first status row is "DONE", it lowers
        /// ZenbeVia.General.NoofUnpaidPendingOnlineCustomerService by one. At zero it clears
        /// UnpaidCustomerCareServiceExists, and it copies the answer, notes and service man into
        /// the local record. Any exception stops the loop silently. Records already handled can be
        /// counted again on a later call.
        /// </summary>
        public void UpdateOnlinePaidServiceStatus()
        {
            try
            {

                object[,] Params2 = { { "@ProductSerial", ""} };
                DataSet dsMYServiceSerial = new DataSet();
                dsMYServiceSerial = DB.ExecuteQuery_SP("st_SelectMyOnlinePaidService", Params2);               
                if (dsMYServiceSerial.Tables.Count > 0 && dsMYServiceSerial.Tables[0].Rows.Count > 0)
                {
                    ProductRegistrations.OnlinePaidServices objrg = new ProductRegistrations.OnlinePaidServices();
                    for (int j = 0; j < dsMYServiceSerial.Tables[0].Rows.Count; j++)
                    {
                        DataTable dtServiceStatus = objrg.SelectOnlinePaidServicesStatus(dsMYServiceSerial.Tables[0].Rows[j]["CCSerial"].ToString(), dsMYServiceSerial.Tables[0].Rows[j]["SystemCode"].ToString());
                        if (dtServiceStatus.Rows.Count > 0)
                        {
                            if (dtServiceStatus.Rows[0]["Status"].ToString() == "DONE")
                                
                            {
                                ZenbeVia.General.NoofUnpaidPendingOnlineCustomerService -= 1;
                                if (ZenbeVia.General.NoofUnpaidPendingOnlineCustomerService == 0)
                                    ZenbeVia.General.UnpaidCustomerCareServiceExists = false;

                                object[,] Params1 = { { "@MyServiceId",dsMYServiceSerial.Tables[0].Rows[j]["ServiceId"].ToString () }, { "@ClientKey", dtServiceStatus.Rows[0]["Remarks"].ToString () }, { "@Answer", dtServiceStatus.Rows[0]["Answer"].ToString () }, { "CrDate", dtServiceStatus.Rows[0]["EntryDate"].ToString () }, { "@ServiceManNote", dtServiceStatus.Rows[0]["ServiceRemarks"].ToString () }, { "@Report", ""}, { "@ServiceMan", dtServiceStatus.Rows[0]["ServiceMan"].ToString () } };
                                DB.ExecuteNonQuery_SP("st_UpdateMyPaidService", Params1);
                            }                         
                        }                 
                    }              
                }              
            
            }
            catch (Exception)
            {
            }
        }
      
        /// <summary>
        /// Binds the first table returned for the given status to the grid. If no rows come back,
        /// the grid is cleared. If the query throws, the grid keeps its previous contents.
        /// </summary>
        private void LoadServicesByStatus(string status)
        {
            try
            {
                object[,] Params1 = { { "@Status", status } };
                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("st_SelectOnlinePaidServicesByStatus", Params1);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dgvPendingServices.DataSource = ds.Tables[0];
                    dgvPendingServices.LoadGridViewDesignSettings();

                }
                else
                {
                    dgvPendingServices.DataSource = null;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Derives the confirmation key from the code's digits, left to right: add the digit, then
        /// multiply by it unless it is 0. Finally add 7410. For "203": 0+2=2, ×2=4; 4+0=4; 4+3=7,
        /// ×3=21; 21+7410=7431. A non-digit character throws inside the try, and the partial sum is
        /// returned without the final 7410. Long codes can overflow Int64 silently, since the
        /// arithmetic is unchecked.
        /// </summary>
        public Int64 GetPaidServiceKey(string GeneratedCode)
        {
            Int64 Key1 = 0;
            Int64 KeyData = 0;
            int i = 0;
            try
            {
                for (i = 1; i <= GeneratedCode.Length; i++)
                {
                    KeyData = Convert.ToInt64(GeneratedCode.Substring(i - 1, 1));
                    Key1 += KeyData;
                    if (KeyData > 0)
                        Key1 *= KeyData;
                }
                Key1 += 7410;
            }
            catch (Exception)
            {
            }
            return Key1;
        }

        /// <summary>
        /// Any failure here, such as a missing column or a null cell, is swallowed, leaving
        /// ServiceID and lblSelectedGnCode from the previous click.
        /// </summary>
        private void dgvPendingServices_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string CurrentGenCode = dgvPendingServices.CurrentRow.Cells["GeneratedCode"].Value.ToString();
                ServiceID =Convert.ToInt32( dgvPendingServices.CurrentRow.Cells["ServiceID"].Value);
                lblSelectedGnCode.Text = CurrentGenCode;
              
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Updates the request only when the typed key exactly matches the key computed from
        /// lblSelectedGnCode. An empty key, a mismatch or a failed update gives no message. On
        /// success the pending list reloads and both the code and key are cleared, so the same key
        /// can't be reused without a new selection.
        /// </summary>
        private void btnUpdateService_Click(object sender, EventArgs e)
        {
            bool result = false;
            if (txtKey.Text != "")
            {
                 NewKey = GetPaidServiceKey (lblSelectedGnCode.Text).ToString();
                 if (txtKey.Text == NewKey)
                 {
                     object[,] Params2 = { { "@ServiceID", Convert.ToInt64(ServiceID) }, { "@SystemCode", "" }, { "@Activated", 0 }, { "@ActivatedDate", "" }, { "@ActivatedBy", "" }, { "@Phone", "" }, { "@ServiceMan", txtServiceMan.Text} };
                     result = DB.ExecuteNonQuery_SP("st_UpdateOnlinePaidService", Params2);
                     if (result == true)
                     {
                         LoadServicesByStatus("PENDING");
                         ZenbeVia.General.ShowMessageBox(("Request completed Successfully"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                         lblSelectedGnCode.Text = "";
                         txtKey.Text = "";
                     }
                 }
            }
        }

        /// <summary>
        /// Index 1 is the pending tab and always reloads pending requests. Index 0 restores the
        /// height that matches the agreement checkbox, so the registration panel is never cut off
        /// or shown in an oversized form.
        /// </summary>
        private void tbServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tbServices.SelectedIndex == 1)
            {
                tbServices.SelectedTab = tabPendingService;
                LoadServicesByStatus("PENDING");
                this.Height = 415;
            }
            else if (tbServices.SelectedIndex==0)
            {
                if (chkIAgree.Checked)
                {
                  this.Height = 415;
                }
                else
                {
                   this.Height = 240;
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires both for the button being cleared and for the button being set.
        /// Switching options therefore runs both this handler and rbtnPaid_CheckedChanged, loading
        /// the grid twice.
        /// </summary>
        private void rbtnUnpaid_CheckedChanged(object sender, EventArgs e)
        {
            LoadServicesByStatus("PENDING");
        }

        private void rbtnPaid_CheckedChanged(object sender, EventArgs e)
        {
            LoadServicesByStatus("PAID");
        }    

        /// <summary>
        /// Disposes the designer's component container before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their events. The two tabs share the 580-wide
        /// tab control, and txtKey accepts at most 12 characters. rbtnUnpaid is marked checked
        /// before its CheckedChanged handler is attached, so no grid load happens during
        /// construction.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlHeader = new ZenbeVia.Windows.Forms.Panel();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.chkIAgree = new ZenbeVia.Windows.Forms.CheckBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.pnlRegisterService = new ZenbeVia.Windows.Forms.Panel();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.lblGeneratedCode = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtSystemCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtProductSerial = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.cbApplication = new ZenbeVia.Windows.Forms.ComboBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.txtVersion = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPhone = new ZenbeVia.Windows.Forms.TextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtClientName = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtServiceMan = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.tbServices = new ZenbeVia.Windows.Forms.TabControl();
            this.tabNewService = new System.Windows.Forms.TabPage();
            this.lnkPendingServices = new ZenbeVia.Windows.Forms.LinkLabel();
            this.tabPendingService = new System.Windows.Forms.TabPage();
            this.lblSelectedGnCode = new ZenbeVia.Windows.Forms.Label();
            this.groupServiceType = new ZenbeVia.Windows.Forms.GroupBox();
            this.rbtnPaid = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnUnpaid = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnUpdateService = new ZenbeVia.Windows.Forms.Button();
            this.txtKey = new ZenbeVia.Windows.Forms.TextBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.dgvPendingServices = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlHeader.SuspendLayout();
            this.pnlRegisterService.SuspendLayout();
            this.tbServices.SuspendLayout();
            this.tabNewService.SuspendLayout();
            this.tabPendingService.SuspendLayout();
            this.groupServiceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingServices)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            this.pnlHeader.ControlCode = null;
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlHeader.Size = new System.Drawing.Size(579, 44);
            this.pnlHeader.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(164, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(262, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("", 13F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(195, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "";
            // 
            // chkIAgree
            // 
            this.chkIAgree.AutoFoucsToNextControl = true;
            this.chkIAgree.AutoSize = true;
            this.chkIAgree.ControlCode = null;
            this.chkIAgree.ControlValue = null;
            this.chkIAgree.Location = new System.Drawing.Point(272, 111);
            this.chkIAgree.Name = "chkIAgree";
            this.chkIAgree.Size = new System.Drawing.Size(287, 17);
            this.chkIAgree.TabIndex = 2;
            this.chkIAgree.Text = "";
            this.chkIAgree.UseVisualStyleBackColor = true;
            this.chkIAgree.CheckedChanged += new System.EventHandler(this.chkIAgree_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(15, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(439, 64);
            this.label3.TabIndex = 3;
            this.label3.Text = "";
            // 
            // pnlRegisterService
            // 
            this.pnlRegisterService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRegisterService.ControlCode = null;
            this.pnlRegisterService.Controls.Add(this.btnSave);
            this.pnlRegisterService.Controls.Add(this.lblGeneratedCode);
            this.pnlRegisterService.Controls.Add(this.label14);
            this.pnlRegisterService.Controls.Add(this.label12);
            this.pnlRegisterService.Controls.Add(this.txtRemarks);
            this.pnlRegisterService.Controls.Add(this.label10);
            this.pnlRegisterService.Controls.Add(this.txtSystemCode);
            this.pnlRegisterService.Controls.Add(this.txtProductSerial);
            this.pnlRegisterService.Controls.Add(this.label11);
            this.pnlRegisterService.Controls.Add(this.cbApplication);
            this.pnlRegisterService.Controls.Add(this.label8);
            this.pnlRegisterService.Controls.Add(this.txtVersion);
            this.pnlRegisterService.Controls.Add(this.label9);
            this.pnlRegisterService.Controls.Add(this.label6);
            this.pnlRegisterService.Controls.Add(this.txtEmail);
            this.pnlRegisterService.Controls.Add(this.txtPhone);
            this.pnlRegisterService.Controls.Add(this.label7);
            this.pnlRegisterService.Controls.Add(this.label4);
            this.pnlRegisterService.Controls.Add(this.txtAddress1);
            this.pnlRegisterService.Controls.Add(this.txtClientName);
            this.pnlRegisterService.Controls.Add(this.label5);
            this.pnlRegisterService.Location = new System.Drawing.Point(4, 134);
            this.pnlRegisterService.Name = "pnlRegisterService";
            this.pnlRegisterService.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlRegisterService.Size = new System.Drawing.Size(562, 174);
            this.pnlRegisterService.TabIndex = 4;
            this.pnlRegisterService.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(476, 128);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 42);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblGeneratedCode
            // 
            this.lblGeneratedCode.AutoSize = true;
            this.lblGeneratedCode.ControlCode = null;
            this.lblGeneratedCode.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneratedCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblGeneratedCode.Location = new System.Drawing.Point(313, 140);
            this.lblGeneratedCode.Name = "lblGeneratedCode";
            this.lblGeneratedCode.Size = new System.Drawing.Size(70, 25);
            this.lblGeneratedCode.TabIndex = 30;
            this.lblGeneratedCode.Text = "";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(144, 138);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(168, 25);
            this.label14.TabIndex = 29;
            this.label14.Text = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(277, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(349, 77);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(209, 20);
            this.txtRemarks.TabIndex = 25;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(277, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "";
            // 
            // txtSystemCode
            // 
            this.txtSystemCode.AllowEmptyString = true;
            this.txtSystemCode.AutoFocusToPreviousControl = true;
            this.txtSystemCode.AutoFoucsToNextControl = true;
            this.txtSystemCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSystemCode.ControlCode = null;
            this.txtSystemCode.ControlValue = null;
            this.txtSystemCode.HideSelection = false;
            this.txtSystemCode.Location = new System.Drawing.Point(349, 51);
            this.txtSystemCode.Name = "txtSystemCode";
            this.txtSystemCode.Size = new System.Drawing.Size(137, 20);
            this.txtSystemCode.TabIndex = 22;
            // 
            // txtProductSerial
            // 
            this.txtProductSerial.AllowEmptyString = true;
            this.txtProductSerial.AutoFocusToPreviousControl = true;
            this.txtProductSerial.AutoFoucsToNextControl = true;
            this.txtProductSerial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductSerial.ControlCode = null;
            this.txtProductSerial.ControlValue = null;
            this.txtProductSerial.HideSelection = false;
            this.txtProductSerial.Location = new System.Drawing.Point(349, 28);
            this.txtProductSerial.Name = "txtProductSerial";
            this.txtProductSerial.ReadOnly = true;
            this.txtProductSerial.Size = new System.Drawing.Size(137, 20);
            this.txtProductSerial.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(277, 32);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "";
            // 
            // cbApplication
            // 
            this.cbApplication.AllowDrop = true;
            this.cbApplication.AllowEmptyString = true;
            this.cbApplication.AllowNonListItem = false;
            this.cbApplication.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbApplication.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbApplication.AutoFocusToPreviousControl = true;
            this.cbApplication.AutoFoucsToNextControl = true;
            this.cbApplication.ControlCode = null;
            this.cbApplication.ControlValue = null;
            this.cbApplication.FormattingEnabled = true;
            this.cbApplication.HasControlKeyPressed = false;
            this.cbApplication.Items.AddRange(new object[] {
            "",
            ""});
            this.cbApplication.Location = new System.Drawing.Point(79, 97);
            this.cbApplication.Name = "cbApplication";
            this.cbApplication.Size = new System.Drawing.Size(188, 21);
            this.cbApplication.TabIndex = 17;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(277, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "";
            // 
            // txtVersion
            // 
            this.txtVersion.AllowEmptyString = true;
            this.txtVersion.AutoFocusToPreviousControl = true;
            this.txtVersion.AutoFoucsToNextControl = true;
            this.txtVersion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVersion.ControlCode = null;
            this.txtVersion.ControlValue = null;
            this.txtVersion.HideSelection = false;
            this.txtVersion.Location = new System.Drawing.Point(349, 5);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(137, 20);
            this.txtVersion.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(7, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(7, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "";
            // 
            // txtEmail
            // 
            this.txtEmail.AllowEmptyString = true;
            this.txtEmail.AutoFocusToPreviousControl = true;
            this.txtEmail.AutoFoucsToNextControl = true;
            this.txtEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmail.ControlCode = null;
            this.txtEmail.ControlValue = null;
            this.txtEmail.HideSelection = false;
            this.txtEmail.Location = new System.Drawing.Point(79, 74);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(188, 20);
            this.txtEmail.TabIndex = 13;
            // 
            // txtPhone
            // 
            this.txtPhone.AllowEmptyString = true;
            this.txtPhone.AutoFocusToPreviousControl = true;
            this.txtPhone.AutoFoucsToNextControl = true;
            this.txtPhone.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhone.ControlCode = null;
            this.txtPhone.ControlValue = null;
            this.txtPhone.HideSelection = false;
            this.txtPhone.Location = new System.Drawing.Point(79, 51);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(188, 20);
            this.txtPhone.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(7, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(7, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "";
            // 
            // txtAddress1
            // 
            this.txtAddress1.AllowEmptyString = true;
            this.txtAddress1.AutoFocusToPreviousControl = true;
            this.txtAddress1.AutoFoucsToNextControl = true;
            this.txtAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress1.ControlCode = null;
            this.txtAddress1.ControlValue = null;
            this.txtAddress1.HideSelection = false;
            this.txtAddress1.Location = new System.Drawing.Point(79, 28);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(188, 20);
            this.txtAddress1.TabIndex = 9;
            // 
            // txtClientName
            // 
            this.txtClientName.AllowEmptyString = true;
            this.txtClientName.AutoFocusToPreviousControl = true;
            this.txtClientName.AutoFoucsToNextControl = true;
            this.txtClientName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClientName.ControlCode = null;
            this.txtClientName.ControlValue = null;
            this.txtClientName.HideSelection = false;
            this.txtClientName.Location = new System.Drawing.Point(79, 5);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Size = new System.Drawing.Size(188, 20);
            this.txtClientName.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(7, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "";
            // 
            // txtServiceMan
            // 
            this.txtServiceMan.AllowEmptyString = true;
            this.txtServiceMan.AutoFocusToPreviousControl = true;
            this.txtServiceMan.AutoFoucsToNextControl = true;
            this.txtServiceMan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtServiceMan.ControlCode = null;
            this.txtServiceMan.ControlValue = null;
            this.txtServiceMan.HideSelection = false;
            this.txtServiceMan.Location = new System.Drawing.Point(84, 111);
            this.txtServiceMan.Name = "txtServiceMan";
            this.txtServiceMan.Size = new System.Drawing.Size(142, 20);
            this.txtServiceMan.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(7, 114);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "";
            // 
            // tbServices
            // 
            this.tbServices.Controls.Add(this.tabNewService);
            this.tbServices.Controls.Add(this.tabPendingService);
            this.tbServices.Location = new System.Drawing.Point(1, 46);
            this.tbServices.Name = "tbServices";
            this.tbServices.SelectedIndex = 0;
            this.tbServices.Size = new System.Drawing.Size(580, 337);
            this.tbServices.TabIndex = 29;
            this.tbServices.SelectedIndexChanged += new System.EventHandler(this.tbServices_SelectedIndexChanged);
            // 
            // tabNewService
            // 
            this.tabNewService.Controls.Add(this.lnkPendingServices);
            this.tabNewService.Controls.Add(this.label2);
            this.tabNewService.Controls.Add(this.pnlRegisterService);
            this.tabNewService.Controls.Add(this.label3);
            this.tabNewService.Controls.Add(this.chkIAgree);
            this.tabNewService.Controls.Add(this.txtServiceMan);
            this.tabNewService.Controls.Add(this.label13);
            this.tabNewService.Location = new System.Drawing.Point(4, 22);
            this.tabNewService.Name = "tabNewService";
            this.tabNewService.Padding = new System.Windows.Forms.Padding(3);
            this.tabNewService.Size = new System.Drawing.Size(572, 311);
            this.tabNewService.TabIndex = 0;
            this.tabNewService.Text = "";
            this.tabNewService.UseVisualStyleBackColor = true;
            // 
            // lnkPendingServices
            // 
            this.lnkPendingServices.AutoSize = true;
            this.lnkPendingServices.ControlCode = null;
            this.lnkPendingServices.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkPendingServices.Location = new System.Drawing.Point(451, 74);
            this.lnkPendingServices.Name = "lnkPendingServices";
            this.lnkPendingServices.Size = new System.Drawing.Size(118, 17);
            this.lnkPendingServices.TabIndex = 29;
            this.lnkPendingServices.TabStop = true;
            this.lnkPendingServices.Text = "";
            this.lnkPendingServices.Click += new System.EventHandler(this.lnkPendingServices_Click);
            // 
            // tabPendingService
            // 
            this.tabPendingService.Controls.Add(this.lblSelectedGnCode);
            this.tabPendingService.Controls.Add(this.groupServiceType);
            this.tabPendingService.Controls.Add(this.btnUpdateService);
            this.tabPendingService.Controls.Add(this.txtKey);
            this.tabPendingService.Controls.Add(this.label15);
            this.tabPendingService.Controls.Add(this.dgvPendingServices);
            this.tabPendingService.Location = new System.Drawing.Point(4, 22);
            this.tabPendingService.Name = "tabPendingService";
            this.tabPendingService.Padding = new System.Windows.Forms.Padding(3);
            this.tabPendingService.Size = new System.Drawing.Size(572, 311);
            this.tabPendingService.TabIndex = 1;
            this.tabPendingService.Text = "";
            this.tabPendingService.UseVisualStyleBackColor = true;
            // 
            // lblSelectedGnCode
            // 
            this.lblSelectedGnCode.AutoSize = true;
            this.lblSelectedGnCode.ControlCode = null;
            this.lblSelectedGnCode.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedGnCode.ForeColor = System.Drawing.Color.Red;
            this.lblSelectedGnCode.Location = new System.Drawing.Point(7, 214);
            this.lblSelectedGnCode.Name = "lblSelectedGnCode";
            this.lblSelectedGnCode.Size = new System.Drawing.Size(157, 25);
            this.lblSelectedGnCode.TabIndex = 34;
            this.lblSelectedGnCode.Text = "";
            // 
            // groupServiceType
            // 
            this.groupServiceType.ControlCode = null;
            this.groupServiceType.Controls.Add(this.rbtnPaid);
            this.groupServiceType.Controls.Add(this.rbtnUnpaid);
            this.groupServiceType.Location = new System.Drawing.Point(429, 5);
            this.groupServiceType.Name = "groupServiceType";
            this.groupServiceType.Size = new System.Drawing.Size(135, 38);
            this.groupServiceType.TabIndex = 33;
            this.groupServiceType.TabStop = false;
            this.groupServiceType.Text = "";
            // 
            // rbtnPaid
            // 
            this.rbtnPaid.AutoFoucsToNextControl = true;
            this.rbtnPaid.AutoSize = true;
            this.rbtnPaid.ControlCode = null;
            this.rbtnPaid.ControlValue = null;
            this.rbtnPaid.Location = new System.Drawing.Point(71, 15);
            this.rbtnPaid.Name = "rbtnPaid";
            this.rbtnPaid.Size = new System.Drawing.Size(45, 17);
            this.rbtnPaid.TabIndex = 1;
            this.rbtnPaid.Text = "";
            this.rbtnPaid.UseVisualStyleBackColor = true;
            this.rbtnPaid.CheckedChanged += new System.EventHandler(this.rbtnPaid_CheckedChanged);
            // 
            // rbtnUnpaid
            // 
            this.rbtnUnpaid.AutoFoucsToNextControl = true;
            this.rbtnUnpaid.AutoSize = true;
            this.rbtnUnpaid.Checked = true;
            this.rbtnUnpaid.ControlCode = null;
            this.rbtnUnpaid.ControlValue = null;
            this.rbtnUnpaid.Location = new System.Drawing.Point(6, 15);
            this.rbtnUnpaid.Name = "rbtnUnpaid";
            this.rbtnUnpaid.Size = new System.Drawing.Size(58, 17);
            this.rbtnUnpaid.TabIndex = 0;
            this.rbtnUnpaid.TabStop = true;
            this.rbtnUnpaid.Text = "";
            this.rbtnUnpaid.UseVisualStyleBackColor = true;
            this.rbtnUnpaid.CheckedChanged += new System.EventHandler(this.rbtnUnpaid_CheckedChanged);
            // 
            // btnUpdateService
            // 
            this.btnUpdateService.ButtonValue = null;
            this.btnUpdateService.ControlCode = null;
            this.btnUpdateService.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateService.Location = new System.Drawing.Point(394, 248);
            this.btnUpdateService.Name = "btnUpdateService";
            this.btnUpdateService.Size = new System.Drawing.Size(172, 30);
            this.btnUpdateService.TabIndex = 32;
            this.btnUpdateService.Text = "";
            this.btnUpdateService.UseVisualStyleBackColor = true;
            this.btnUpdateService.Click += new System.EventHandler(this.btnUpdateService_Click);
            // 
            // txtKey
            // 
            this.txtKey.AllowEmptyString = true;
            this.txtKey.AutoFocusToPreviousControl = true;
            this.txtKey.AutoFoucsToNextControl = true;
            this.txtKey.ControlCode = null;
            this.txtKey.ControlValue = null;
            this.txtKey.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKey.ForeColor = System.Drawing.Color.Blue;
            this.txtKey.HideSelection = false;
            this.txtKey.Location = new System.Drawing.Point(394, 213);
            this.txtKey.MaxLength = 12;
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(172, 29);
            this.txtKey.TabIndex = 31;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(283, 213);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(109, 25);
            this.label15.TabIndex = 30;
            this.label15.Text = "";
            // 
            // dgvPendingServices
            // 
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingServices.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvPendingServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingServices.ControlCode = null;
            this.dgvPendingServices.CustomeErrorText = "";
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("", 8F);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingServices.DefaultCellStyle = defaultCellStyle;
            this.dgvPendingServices.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingServices.GridViewCode = "";
            this.dgvPendingServices.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingServices.Location = new System.Drawing.Point(5, 47);
            this.dgvPendingServices.MoveToNextOnEnterKey = true;
            this.dgvPendingServices.Name = "dgvPendingServices";
            this.dgvPendingServices.RequiredColumnIndex = 0;
            this.dgvPendingServices.ShowAutoSummary = false;
            this.dgvPendingServices.ShowSummaryRow = false;
            this.dgvPendingServices.Size = new System.Drawing.Size(562, 159);
            this.dgvPendingServices.TabIndex = 0;
            this.dgvPendingServices.UserNavigation = false;
            this.dgvPendingServices.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingServices_CellClick);
            // 
            // frmOnlinePaidService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 382);
            this.Controls.Add(this.tbServices);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmOnlinePaidService";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.TopMost = true;
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlRegisterService.ResumeLayout(false);
            this.pnlRegisterService.PerformLayout();
            this.tbServices.ResumeLayout(false);
            this.tabNewService.ResumeLayout(false);
            this.tabNewService.PerformLayout();
            this.tabPendingService.ResumeLayout(false);
            this.tabPendingService.PerformLayout();
            this.groupServiceType.ResumeLayout(false);
            this.groupServiceType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingServices)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
