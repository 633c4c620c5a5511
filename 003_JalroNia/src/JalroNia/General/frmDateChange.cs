/*
 * Dialog that shows the current software date in a picker and, after a Yes confirmation, saves the
 * chosen day, clears the automatic next-day date change flag and closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalroNia.General
{
	public class frmDateChange : ZenbeVia.Windows.Forms.Form
	{
		private IContainer components;
		private ZenbeVia.Windows.Forms.Label label1;
		public ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
		private ZenbeVia.Windows.Forms.Button btnSet;

		public frmDateChange()
		{
			components = null;
			InitializeComponent();
			// Preloads the picker, so pressing Set without editing keeps the current day.
			dtpDate.Value = ZenbeVia.General.SoftwareDate.Date;
		}

		private void btnSet_Click(object sender, EventArgs e)
		{
			// Answering No leaves the date unchanged and the dialog open.
			if (ZenbeVia.General.ShowMessageBox("You want to change the software date ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
			{
				// .Date drops any time of day, so only the calendar day is stored.
				ZenbeVia.General.SoftwareDate = dtpDate.Value.Date;
				ZenbeVia.General.AutoChangeSoftwareDateByNextDay = false;
				Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			label1 = new ZenbeVia.Windows.Forms.Label();
			dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			btnSet = new ZenbeVia.Windows.Forms.Button();
			SuspendLayout();
			label1.AutoSize = true;
			label1.ControlCode = null;
			label1.Location = new System.Drawing.Point(20, 26);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(30, 13);
			label1.TabIndex = 0;
			label1.Text = "Date";
			dtpDate.AutoFoucsToNextControl = true;
			dtpDate.ControlCode = null;
			dtpDate.CustomFormat = "dd-MM-yyyy";
			dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			dtpDate.Location = new System.Drawing.Point(71, 26);
			dtpDate.Name = "dtpDate";
			dtpDate.Size = new System.Drawing.Size(100, 20);
			dtpDate.TabIndex = 92;
			btnSet.ButtonValue = null;
			btnSet.ControlCode = null;
			btnSet.Location = new System.Drawing.Point(196, 20);
			btnSet.Name = "btnCancel";
			btnSet.Size = new System.Drawing.Size(85, 36);
			btnSet.TabIndex = 93;
			btnSet.Text = "&Set";
			btnSet.UseVisualStyleBackColor = true;
			btnSet.Click += new System.EventHandler(btnSet_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(309, 88);
			Controls.Add(btnSet);
			Controls.Add(dtpDate);
			Controls.Add(label1);
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmDateChange";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Date Change";
			TopMost = true;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
