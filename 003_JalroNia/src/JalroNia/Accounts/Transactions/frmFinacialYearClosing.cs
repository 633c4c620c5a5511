/*
 * A window for ending the current financial year. It loads the shared period from General into two
 * date pickers. Process and Close write the current year back as PROCESSED or CLOSED and, when the
 * box is ticked, add the following year as OPEN; the window closes only if that succeeds. Continue
 * instead reopens the current year with its end moved two months later, then always closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeVia;

using CydaVo;
using CydaVo.Masters;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
	public class frmFinacialYearClosing : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>

		private System.ComponentModel.IContainer components = null;

		private ZenbeVia.Windows.Forms.DateTimePicker	dtpFrom;
		private ZenbeVia.Windows.Forms.Label			lblDate;
		private ZenbeVia.Windows.Forms.Label			label1;
		private ZenbeVia.Windows.Forms.DateTimePicker	dtpTo;
		private ZenbeVia.Windows.Forms.Button			btnYearClose;
		private ZenbeVia.Windows.Forms.Button			btnYearProcess;
		private ZenbeVia.Windows.Forms.CheckBox chkNewFianacialYear;
		private ZenbeVia.Windows.Forms.Button btnContinue;

		protected override System.Windows.Forms.CreateParams CreateParams 
		{
			get 
			{ 
				//
				//Hide the close button
				//
				System.Windows.Forms.CreateParams cp = base.CreateParams; 

				// OR-ing keeps every style the base form already sets and only adds this bit.
				cp.ClassStyle = cp.ClassStyle | 0x200; 

				return cp; 
			} 
		}

		public frmFinacialYearClosing()
		{
		
			
			//
			// Required for Windows Form Designer support
			//
			
			InitializeComponent();
				
			InitializeForm();
		}
		private void InitializeForm()
		{
			//
			//Set thr Financial Year Dates
			//
			dtpFrom.Value = General.FINANCIALPERIODFROM;
			// These pickers are the only source of dates for every later write, so edits the user
			// makes here are what get saved.
			dtpTo.Value	  = General.FINANCIALPERIODTO;
		}
		/// <summary>
		/// Updates the current Financial Year status and optionally adds the next Financial Year
		/// </summary>
		private bool ChangeFinacialYear(string Status)
		{
			// Any exception from Edit or Save lands in the catch, so callers only ever see true or
			// false.
			try
			{
				FinancialYear FinYear = new FinancialYear();
				FinYear.FinancialYearID = General.FINANCIALYEARID;

				FinYear.DateFrom		=  dtpFrom.Value.Date;
				FinYear.DateTo			=  dtpTo.Value.Date;
				FinYear.FStatus			= Status;
				FinYear.Remarks			= "";
				FinYear.VisibleOnStartUp = true;
				// The current year is updated before the next is saved. If Save fails (0), that
				// update stays and the method still returns false.
				FinYear.Edit();
				// Add New Finacial Year
				
				if(chkNewFianacialYear.Checked == true)
				{
					// Inclusive month count of the current year, e.g. from month 4 to month 3 of
					// the next calendar year gives 1*12 + 3 - 4 + 1 = 12.
					int NumberOfMonths = (dtpTo.Value.Date.Year - dtpFrom.Value.Date.Year) * 12 + dtpTo.Value.Date.Month - dtpFrom.Value.Date.Month + 1;
					// The new year begins the day after the current one ends, leaving no gap or
					// overlap.
					FinYear.DateFrom		=  dtpTo.Value.Date.AddDays(1);
					// Adding the same month count to the old end gives a year of equal length;
					// AddMonths clamps the day to the target month's last day.
					FinYear.DateTo			=  dtpTo.Value.AddMonths(NumberOfMonths);
					FinYear.FStatus			= "OPEN";
					FinYear.Remarks			= "";
					FinYear.VisibleOnStartUp = true;
					if(FinYear.Save() == 0)
						throw new Exception("The next financial year was not saved.");
				}
				return true;
			}
			catch(Exception ex)
			{
				// The caller gets false and leaves the window open so the user can retry.
				General.ShowMessageBox(ex.Message, Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false);
				return false;
			}
		}

		private void btnYearProcess_Click(object sender, System.EventArgs e)
		{
			// Nothing is written unless the user answers Yes.
			if(General.ShowMessageBox("Do you want to process the date?", Application.ProductName,MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false) == DialogResult.Yes)
            {
				if(ChangeFinacialYear("PROCESSED"))
					this.Close();

			}
		}

		private void btnYearClose_Click(object sender, System.EventArgs e)
		{
			if(General.ShowMessageBox("Do you want to close the Financial Year?", Application.ProductName,MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false) == DialogResult.Yes)
            {
				if(ChangeFinacialYear("CLOSED"))
					this.Close();

			}
		}

		private void btnContinue_Click(object sender, System.EventArgs e)
		{
			FinancialYear FinYear = new FinancialYear();
			FinYear.FinancialYearID = General.FINANCIALYEARID;

			FinYear.DateFrom =  dtpFrom.Value.Date;
			// Only the end date moves, two months past the picker value; the start stays as shown.
			FinYear.DateTo	 = dtpTo.Value.Date.AddMonths(2);
			FinYear.FStatus	 = "OPEN";
			FinYear.Remarks	 = "";
			FinYear.VisibleOnStartUp = true;
			// This path writes without the confirmation prompt or the try/catch used by the other
			// two buttons.
			FinYear.Edit();


			this.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFinacialYearClosing));
			this.chkNewFianacialYear = new ZenbeVia.Windows.Forms.CheckBox();
			this.btnYearProcess = new ZenbeVia.Windows.Forms.Button();
			this.btnYearClose = new ZenbeVia.Windows.Forms.Button();
			this.label1 = new ZenbeVia.Windows.Forms.Label();
			this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.lblDate = new ZenbeVia.Windows.Forms.Label();
			this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.btnContinue = new ZenbeVia.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// chkNewFianacialYear
			// 
			this.chkNewFianacialYear.AutoFoucsToNextControl = true;
			resources.ApplyResources(this.chkNewFianacialYear, "chkNewFianacialYear");
			this.chkNewFianacialYear.Checked = true;
			this.chkNewFianacialYear.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkNewFianacialYear.ControlCode = null;
			this.chkNewFianacialYear.ControlValue = null;
			this.chkNewFianacialYear.Name = "chkNewFianacialYear";
			this.chkNewFianacialYear.UseVisualStyleBackColor = true;
			// 
			// btnYearProcess
			// 
			this.btnYearProcess.ButtonValue = null;
			this.btnYearProcess.ControlCode = null;
			resources.ApplyResources(this.btnYearProcess, "btnYearProcess");
			this.btnYearProcess.Name = "btnYearProcess";
			this.btnYearProcess.UseVisualStyleBackColor = true;
			this.btnYearProcess.Click += new System.EventHandler(this.btnYearProcess_Click);
			// 
			// btnYearClose
			// 
			this.btnYearClose.ButtonValue = null;
			this.btnYearClose.ControlCode = null;
			resources.ApplyResources(this.btnYearClose, "btnYearClose");
			this.btnYearClose.Name = "btnYearClose";
			this.btnYearClose.UseVisualStyleBackColor = true;
			this.btnYearClose.Click += new System.EventHandler(this.btnYearClose_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ControlCode = null;
			this.label1.Name = "label1";
			// 
			// dtpTo
			// 
			this.dtpTo.AutoFoucsToNextControl = true;
			this.dtpTo.ControlCode = null;
			resources.ApplyResources(this.dtpTo, "dtpTo");
			this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTo.Name = "dtpTo";
			// 
			// lblDate
			// 
			resources.ApplyResources(this.lblDate, "lblDate");
			this.lblDate.ControlCode = null;
			this.lblDate.Name = "lblDate";
			// 
			// dtpFrom
			// 
			this.dtpFrom.AutoFoucsToNextControl = true;
			this.dtpFrom.ControlCode = null;
			resources.ApplyResources(this.dtpFrom, "dtpFrom");
			this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFrom.Name = "dtpFrom";
			// 
			// btnContinue
			// 
			this.btnContinue.ButtonValue = null;
			this.btnContinue.ControlCode = null;
			resources.ApplyResources(this.btnContinue, "btnContinue");
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.UseVisualStyleBackColor = true;
			this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
			// 
			// frmFinacialYearClosing
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CloseFormIfOpened = false;
			this.Controls.Add(this.btnContinue);
			this.Controls.Add(this.chkNewFianacialYear);
			this.Controls.Add(this.btnYearProcess);
			this.Controls.Add(this.btnYearClose);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dtpTo);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.dtpFrom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFinacialYearClosing";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
