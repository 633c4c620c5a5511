using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using Label = ZenbeVia.Windows.Forms.Label;

namespace JalroNia.HR.GridViewReports
{
    using Form = System.Windows.Forms.Form;
   
    public class frmSalaryReportDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private CloseButton btnClose;
        private ShowButton btnShow;
        private LineSeprator lineSeprator1;
        public DateTimePicker dtpToDate;
        public DateTimePicker dtpFromDate;
        private Label lblToDate;
        private Label lblFromDate;
        private TitleLabel lblTitle;
        private LineSeprator lineSeprator2;

        public frmSalaryReportDialog()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK();
            components = null;
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmSalaryReport frm = new frmSalaryReport();
            frm.FromDate = dtpFromDate.Value;
            frm.ToDate = dtpToDate.Value;
            // Dates are set before Show so the report has its range when it first loads.
            frm.Show();
            // The report is shown without an owner, so closing this dialog leaves it open.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and this check keeps
            // Dispose from throwing.
            if (disposing && components != null)
            {
                components.Dispose();
                // Dispose of the component
            }
            base.Dispose(disposing);
            // Clean up resources
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof(frmSalaryReportDialog));
            // Create a ComponentResourceManager object
            btnClose = new CloseButton();
            // Create a close button
            btnShow = new ShowButton();
            // Create a show button
            lineSeprator1 = new LineSeprator();
            // Create a line separator
            dtpToDate = new DateTimePicker();
            // Create a date picker for the end date
            dtpFromDate = new DateTimePicker();
            // Create a date picker for the start date
            lblToDate = new Label();
            // Create a label for the end date
            lblFromDate = new Label();
            // Create a label for the start date
            lblTitle = new TitleLabel();
            // Create a title label
            lineSeprator2 = new LineSeprator();
            // Create another line separator
            this.SuspendLayout();
            // Suspend the layout logic
            //
            // btnClose
            //
            btnClose.ButtonValue = null;
            btnClose.ControlCode = null;
            btnClose.Image = ((System.Drawing.Image) (resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(
                    -1211074905 ^ -1210929107))));
            // Set the image of the close button
            btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Set the image alignment of the close button
            btnClose.Location = new System.Drawing.Point(192, 126);
            // Set the location of the close button
            btnClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359497639);
            // Set the name of the close button
            btnClose.Size = new System.Drawing.Size(80, 28);
            // Set the size of the close button
            btnClose.TabIndex = 57;
            // Set the tab index of the close button
            btnClose.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834528130);
            // Set the tag of the close button
            btnClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771570636);
            // Set the text of the close button
            btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Set the text alignment of the close button
            btnClose.UseVisualStyleBackColor = true;
            // Use visual style back color for the close button
            btnClose.Click += btnClose_Click;
            // Add a click event handler for the close button
            //
            // btnShow
            //
            btnShow.ButtonValue = null;
            btnShow.ControlCode = null;
            btnShow.Image = ((System.Drawing.Image) (resources.GetObject(
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 547933165))));
            // Set the image of the show button
            btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Set the image alignment of the show button
            btnShow.Location = new System.Drawing.Point(110, 127);
            // Set the location of the show button
            btnShow.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430195817);
            // Set the name of the show button
            btnShow.Size = new System.Drawing.Size(80, 28);
            // Set the size of the show button
            btnShow.TabIndex = 56;
            // Set the tab index of the show button
            btnShow.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021994319);
            // Set the tag of the show button
            btnShow.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578956031);
            // Set the text of the show button
            btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Set the text alignment of the show button
            btnShow.UseVisualStyleBackColor = true;
            // Use visual style back color for the show button
            btnShow.Click += btnShow_Click;
            // Add a click event handler for the show button
            //
            // lineSeprator1
            //
            lineSeprator1.Location = new System.Drawing.Point(2, 109);
            // Set the location of the line separator
            lineSeprator1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572355172);
            // Set the name of the line separator
            lineSeprator1.Size = new System.Drawing.Size(381, 11);
            // Set the size of the line separator
            lineSeprator1.TabIndex = 97;
            // Set the tab index of the line separator
            lineSeprator1.TabStop = false;
            // Do not allow focus on the line separator
            //
            // dtpToDate
            //
            dtpToDate.AutoFoucsToNextControl = true;
            // Allow automatic focus to next control
            dtpToDate.ControlCode = null;
            // Set the control code of the date picker
            dtpToDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -160188164);
            // Set the custom format of the date picker
            dtpToDate.Format = DateTimePickerFormat.Custom;
            // Set the format of the date picker
            dtpToDate.Location = new System.Drawing.Point(97, 78);
            // Set the location of the date picker
            dtpToDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1871118950);
            // Set the name of the date picker
            dtpToDate.Size = new System.Drawing.Size(151, 20);
            // Set the size of the date picker
            dtpToDate.TabIndex = 96;
            // Set the tab index of the date picker
            //
            // dtpFromDate
            //
            dtpFromDate.AutoFoucsToNextControl = true;
            // Allow automatic focus to next control  
            dtpFromDate.ControlCode = null;
            // Set the control code of the date picker  
            dtpFromDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467624349);
            // Set the custom format of the date picker  
            dtpFromDate.Format = DateTimePickerFormat.Custom;
            // Set the format of the date picker  
            dtpFromDate.Location = new System.Drawing.Point(97, 47);
            // Set the location of the date picker  
            dtpFromDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 707039852);
            // Set the name of the date picker  
            dtpFromDate.Size = new System.Drawing.Size(151, 20);
            // Set the size of the date picker  
            dtpFromDate.TabIndex = 95;
            // Set the tab index of the date picker  
            //
            // lblToDate
            //
            lblToDate.AutoSize = true;
            // Allow automatic resizing of the label  
            lblToDate.ControlCode = null;
            // Set the control code of the label  
            lblToDate.Location = new System.Drawing.Point(32, 81);
            // Set the location of the label  
            lblToDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1287065845);
            // Set the name of the label  
            lblToDate.Size = new System.Drawing.Size(52, 13);
            // Set the size of the label  
            lblToDate.TabIndex = 98;
            // Set the tab index of the label  
            lblToDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104603367);
            // Set the text of the label  
            //
            // lblFromDate
            //
            lblFromDate.AutoSize = true;
            // Allow automatic resizing of the label  
            lblFromDate.ControlCode = null;
            // Set the control code of the label  
            lblFromDate.Location = new System.Drawing.Point(23, 50);
            // Set the location of the label  
            lblFromDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584893046);
            // Set the name of the label  
            lblFromDate.Size = new System.Drawing.Size(62, 13);
            // Set the size of the label  
            lblFromDate.TabIndex = 99;
            // Set the tab index of the label  
            lblFromDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -681755191);
            // Set the text of the label  
            //
            // lblTitle
            //
            lblTitle.AutoSize = true;
            // Allow automatic resizing of the title label  
            lblTitle.ControlCode = null;
            // Set the control code of the title label  
            lblTitle.Font = new System.Drawing.Font(
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356064435), 14.25F,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte) 0); 
            // Set the font of the title label  
            lblTitle.ForeColor = System.Drawing.Color.Blue;
            // Set the text color of the title label  
            lblTitle.Location = new System.Drawing.Point(78, 5);
            // Set the location of the title label  
            lblTitle.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531714555);
            // Set the name of the title label  
            lblTitle.Size = new System.Drawing.Size(136, 22);
            // Set the size of the title label  
            lblTitle.TabIndex = 100;
            // Set the tab index of the title label  
            lblTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201672798);
            // Set the text of the title label  
            lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // Set the text alignment of the title label  
            //
            // lineSeprator2
            //
            lineSeprator2.Location = new System.Drawing.Point(-19, 28);
            // Set the location of the line separator  
            lineSeprator2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389074426);
            // Set the name of the line separator  
            lineSeprator2.Size = new System.Drawing.Size(381, 11);
            // Set the size of the line separator  
            lineSeprator2.TabIndex = 97;
            // Set the tab index of the line separator  
            lineSeprator2.TabStop = false;
            // Do not allow focus on the line separator  
            //
            // frmSalaryReportDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 166);
            this.Controls.Add(btnClose);
            this.Controls.Add(btnShow);
            this.Controls.Add(lineSeprator2);
            this.Controls.Add(lineSeprator1);
            this.Controls.Add(dtpToDate);
            this.Controls.Add(dtpFromDate);
            this.Controls.Add(lblToDate);
            this.Controls.Add(lblFromDate);
            this.Controls.Add(lblTitle);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 424110040);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144940810);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
