namespace GarteFen.Transactions
{
    partial class frmKitchenMessage
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lblOrderNo;
        public System.Windows.Forms.Label lblTableNo;
        public System.Windows.Forms.Label lblSeatNo;
        public System.Windows.Forms.Label lblToken;
        public System.Windows.Forms.Label lblWaiter;
        public System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;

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
            this.lblOrderNo = new System.Windows.Forms.Label();
            this.lblTableNo = new System.Windows.Forms.Label();
            this.lblSeatNo = new System.Windows.Forms.Label();
            this.lblToken = new System.Windows.Forms.Label();
            this.lblWaiter = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblOrderNo, lblTableNo, lblSeatNo, lblToken, lblWaiter, lblType
            // 
            this.lblOrderNo.Location = new System.Drawing.Point(12, 10);
            this.lblOrderNo.Name = "lblOrderNo";
            this.lblOrderNo.Size = new System.Drawing.Size(130, 20);
            this.lblTableNo.Location = new System.Drawing.Point(148, 10);
            this.lblTableNo.Name = "lblTableNo";
            this.lblTableNo.Size = new System.Drawing.Size(130, 20);
            this.lblSeatNo.Location = new System.Drawing.Point(284, 10);
            this.lblSeatNo.Name = "lblSeatNo";
            this.lblSeatNo.Size = new System.Drawing.Size(130, 20);
            this.lblToken.Location = new System.Drawing.Point(12, 34);
            this.lblToken.Name = "lblToken";
            this.lblToken.Size = new System.Drawing.Size(130, 20);
            this.lblWaiter.Location = new System.Drawing.Point(148, 34);
            this.lblWaiter.Name = "lblWaiter";
            this.lblWaiter.Size = new System.Drawing.Size(130, 20);
            this.lblType.Location = new System.Drawing.Point(284, 34);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(130, 20);
            // 
            // txtMessage
            // 
            this.txtMessage.Font = new System.Drawing.Font("Tahoma", 12F);
            this.txtMessage.Location = new System.Drawing.Point(12, 60);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(402, 100);
            this.txtMessage.TabIndex = 0;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(188, 168);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(110, 38);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(304, 168);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 38);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmKitchenMessage
            // 
            this.ClientSize = new System.Drawing.Size(426, 216);
            this.Controls.Add(this.lblOrderNo);
            this.Controls.Add(this.lblTableNo);
            this.Controls.Add(this.lblSeatNo);
            this.Controls.Add(this.lblToken);
            this.Controls.Add(this.lblWaiter);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmKitchenMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kitchen Message";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
