/*
 * A small form with a grid and an Export button; on Load it runs the spGetInfoBranch stored
 * procedure for the current General.BRANCHID and binds the first returned table to the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;


namespace ZenbeVia.Windows
{
    public class test : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Button Export;
        private ZenbeVia.Windows.Forms.DataGridView testgridview;

        public test()
        {
            InitializeComponent();
        }

        private void test_Load(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Each row of this array pairs a parameter name with its value.
            object[,] param = { { "@BRANCHID", General.BRANCHID } };
            ds = DB.ExecuteQuery_SP("spGetInfoBranch", param);
            // Expects the procedure to return at least one table.
            testgridview.DataSource = ds.Tables[0];
        }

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
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.testgridview = new ZenbeVia.Windows.Forms.DataGridView();
            this.Export = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.testgridview)).BeginInit();
            this.SuspendLayout();
            // 
            // testgridview
            // 
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.testgridview.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.testgridview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.testgridview.ControlCode = null;
            this.testgridview.GridViewCode = null;
            this.testgridview.LastKey = System.Windows.Forms.Keys.None;
            this.testgridview.Location = new System.Drawing.Point(12, 83);
            this.testgridview.Name = "testgridview";
            this.testgridview.Size = new System.Drawing.Size(438, 265);
            this.testgridview.TabIndex = 1;
            // 
            // Export
            // 
            this.Export.ControlCode = null;
            this.Export.Location = new System.Drawing.Point(12, 29);
            this.Export.Name = "Export";
            this.Export.Size = new System.Drawing.Size(75, 23);
            this.Export.TabIndex = 0;
            this.Export.Text = "Export";
            this.Export.UseVisualStyleBackColor = true;
            // 
            // test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 376);
            this.Controls.Add(this.testgridview);
            this.Controls.Add(this.Export);
            this.Name = "test";
            this.Text = "test";
            this.Load += new System.EventHandler(this.test_Load);
            ((System.ComponentModel.ISupportInitialize)(this.testgridview)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
