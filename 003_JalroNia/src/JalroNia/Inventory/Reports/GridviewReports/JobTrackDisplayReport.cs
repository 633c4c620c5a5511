/*
 * Shows two grids, assigned and finished jobs, filled from one stored-procedure call filtered by
 * the current branch. The first result table goes to dgvAssigned and the second to dgvFinished.
 * The constructor loads the grids once after InitializeComponent has created the controls. A timer
 * running at 60000 ms (one minute) then reloads them on every tick. The Resize handler splits the
 * form's width between the two group boxes, and Dispose stops the timer before releasing it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
#region SystemDefinedNameSpaces

#endregion 

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class JobTrackDisplayReport : ZenbeVia.Windows.Forms.Form
    {
        #region Default Constructor
        private System.ComponentModel.IContainer components;

        public JobTrackDisplayReport()
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            generateReport();

        }

        /// <summary>
        /// With only one table returned, dgvFinished keeps whatever it was bound to before, and any
        /// tables past the second are ignored.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            object[,] param = new object[,] { {"@BranchId", ZenbeVia.General.BRANCHID} };

            ds = ZenbeVia.DB.ExecuteQuery_SP("PaJobTracker", param);
            // Each grid is replaced by its table, so a list that has become empty empties its grid.
            if (ds.Tables.Count > 0)
            {
                dgvAssigned.DataSource = ds.Tables[0];
                // Setting these colours after each bind replaces the pale-blue alternating colour
                // that InitializeComponent gave both grids.
                dgvAssigned.RowsDefaultCellStyle.BackColor = Color.White;
                dgvAssigned.AlternatingRowsDefaultCellStyle.BackColor = Color.Gold;
            }
            if (ds.Tables.Count > 1)
            {
                dgvFinished.DataSource = ds.Tables[1];
                dgvFinished.RowsDefaultCellStyle.BackColor = Color.White;
                dgvFinished.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGreen;
            }

        }

        private void JobTrackDisplayReport_Resize(object sender, EventArgs e)
        {
            // Example: a form Width of 1240 gives grpAssigned 595 and grpFinished 610, because
            // each half is 620.
            grpAssigned.Width = this.Width / 2 - 25;
            grpFinished.Width = this.Width / 2 - 10;
            grpFinished.Height = this.Height - 60;
            grpAssigned.Height = this.Height - 60;
            // This must follow the width change above, since Right depends on it. With grpAssigned
            // at left 8 and width 595, Right is 603, so grpFinished starts at 613.
            grpFinished.Left = grpAssigned.Right + 10;
            // Each grid stays 14 px narrower and 30 px shorter than its group box, leaving room
            // for the box's caption.
            dgvAssigned.Width = grpAssigned.Width - 14;
            dgvFinished.Width = grpFinished.Width - 14;
            dgvAssigned.Height = grpAssigned.Height - 30;
            dgvFinished.Height = grpFinished.Height - 30;
        }

        #endregion

        private void tmrJobTrack_Tick(object sender, EventArgs e)
        {
            generateReport();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Disabling the timer first stops further ticks from reloading grids on a form that is
            // being torn down.
            if (disposing && (tmrJobTrack != null))
            {
                tmrJobTrack.Enabled = false;
                tmrJobTrack.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpAssigned = new ZenbeVia.Windows.Forms.GroupBox();
            this.dgvAssigned = new ZenbeVia.Windows.Forms.DataGridView();
            this.grpFinished = new ZenbeVia.Windows.Forms.GroupBox();
            this.dgvFinished = new ZenbeVia.Windows.Forms.DataGridView();
            this.tmrJobTrack = new ZenbeVia.Windows.Forms.Timer();
            this.grpAssigned.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssigned)).BeginInit();
            this.grpFinished.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinished)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAssigned
            // 
            this.grpAssigned.ControlCode = null;
            this.grpAssigned.Controls.Add(this.dgvAssigned);
            this.grpAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAssigned.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpAssigned.Location = new System.Drawing.Point(8, 8);
            this.grpAssigned.Name = "grpAssigned";
            this.grpAssigned.Size = new System.Drawing.Size(597, 405);
            this.grpAssigned.TabIndex = 0;
            this.grpAssigned.TabStop = false;
            this.grpAssigned.Text = "Assigned";
            // 
            // dgvAssigned
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvAssigned.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAssigned.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssigned.ControlCode = null;
            this.dgvAssigned.CustomeErrorText = "";
            this.dgvAssigned.FirstVisibleWritableColumnIndex = 0;
            this.dgvAssigned.GridViewCode = "testtest";
            this.dgvAssigned.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAssigned.Location = new System.Drawing.Point(6, 26);
            this.dgvAssigned.MoveToNextOnEnterKey = true;
            this.dgvAssigned.Name = "dgvAssigned";
            this.dgvAssigned.RequiredColumnIndex = 0;
            this.dgvAssigned.ShowAutoSummary = false;
            this.dgvAssigned.ShowSummaryRow = false;
            this.dgvAssigned.Size = new System.Drawing.Size(585, 375);
            this.dgvAssigned.TabIndex = 2;
            this.dgvAssigned.UserNavigation = false;
            // 
            // grpFinished
            // 
            this.grpFinished.ControlCode = null;
            this.grpFinished.Controls.Add(this.dgvFinished);
            this.grpFinished.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFinished.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grpFinished.Location = new System.Drawing.Point(611, 8);
            this.grpFinished.Name = "grpFinished";
            this.grpFinished.Size = new System.Drawing.Size(597, 405);
            this.grpFinished.TabIndex = 1;
            this.grpFinished.TabStop = false;
            this.grpFinished.Text = "Finished";
            // 
            // dgvFinished
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvFinished.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvFinished.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFinished.ControlCode = null;
            this.dgvFinished.CustomeErrorText = "";
            this.dgvFinished.FirstVisibleWritableColumnIndex = 0;
            this.dgvFinished.GridViewCode = "QuoTaskListReportColumns";
            this.dgvFinished.LastKey = System.Windows.Forms.Keys.None;
            this.dgvFinished.Location = new System.Drawing.Point(7, 26);
            this.dgvFinished.MoveToNextOnEnterKey = true;
            this.dgvFinished.Name = "dgvFinished";
            this.dgvFinished.RequiredColumnIndex = 0;
            this.dgvFinished.ShowAutoSummary = false;
            this.dgvFinished.ShowSummaryRow = false;
            this.dgvFinished.Size = new System.Drawing.Size(585, 375);
            this.dgvFinished.TabIndex = 1;
            this.dgvFinished.UserNavigation = false;
            // 
            // tmrJobTrack
            // 
            this.tmrJobTrack.ControlCode = null;
            this.tmrJobTrack.Enabled = true;
            this.tmrJobTrack.Interval = 60000;
            this.tmrJobTrack.Tick += new System.EventHandler(this.tmrJobTrack_Tick);
            // 
            // JobTrackDisplayReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 415);
            this.Controls.Add(this.grpFinished);
            this.Controls.Add(this.grpAssigned);
            this.FormCode = "DTR0008L";
            this.KeyPreview = true;
            this.Name = "JobTrackDisplayReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Job Track - Display Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Resize += new System.EventHandler(this.JobTrackDisplayReport_Resize);
            this.grpAssigned.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssigned)).EndInit();
            this.grpFinished.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinished)).EndInit();
            this.ResumeLayout(false);

        }

        #region Component
        private ZenbeVia.Windows.Forms.GroupBox grpAssigned;
        private ZenbeVia.Windows.Forms.GroupBox grpFinished;
        private ZenbeVia.Windows.Forms.DataGridView dgvAssigned;
        private ZenbeVia.Windows.Forms.DataGridView dgvFinished;
        private ZenbeVia.Windows.Forms.Timer tmrJobTrack;

        #endregion
    }
}
