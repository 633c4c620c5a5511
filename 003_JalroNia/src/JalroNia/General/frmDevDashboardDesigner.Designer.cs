namespace JalroNia.General
{
    partial class frmDevDashboardDesigner
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.DashboardWin.DashboardDesigner dashboardDesigner1;
        private string filePath;
        private string TemplateName;
        private long DatasoreID;
        private bool FromDB;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dashboardDesigner1 = new DevExpress.DashboardWin.DashboardDesigner();
            this.SuspendLayout();
            this.dashboardDesigner1.Name = "dashboardDesigner1";
            this.dashboardDesigner1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.dashboardDesigner1);
            this.dashboardDesigner1.DashboardSaving += this.dashboardDesigner1_DashboardSaving;
            this.dashboardDesigner1.DashboardOpening += this.dashboardDesigner1_DashboardOpening;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 300);
            this.Name = "frmDevDashboardDesigner";
            this.Text = "Dev Dashboard Designer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
