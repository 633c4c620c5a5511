/*
 * Creates or updates one salesman-to-route assignment: a salesman and a route picked from combos,
 * the weekdays checked in a list, and free-text remarks. The parameterless constructor opens a
 * blank entry form, while the other fills the controls from an existing record and switches the
 * form into edit mode. On Save, the form validates its input and then calls either Save or Edit,
 * which copy the controls into a new SalesmanRote and return its result; a nonzero result counts
 * as success. Weekdays travel as a string of 1-based list indexes, each followed by a comma.
 * Opening, closing, saving and failures are each logged through General.SaveUserActions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;


namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
	public class frmSalesManRoute : ZenbeVia.Windows.Forms.Form
	{
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
		private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
		private ZenbeVia.Windows.Forms.DesignButton designButton1;
		private ZenbeVia.Windows.Forms.SaveButton btnSave;
		private ZenbeVia.Windows.Forms.CloseButton btnClose;
		private ZenbeVia.Windows.Forms.ClearButton btnClear;
		private ZenbeVia.Windows.Forms.Label lblSalManID;
		private ZenbeVia.Windows.Forms.Label lblSalRtID;
		private ZenbeVia.Windows.Forms.Label lblSalDay;
		private ZenbeVia.Windows.Forms.Label lblRemarks;
		private ZenbeVia.Windows.Forms.TextBox txtRemarks;

		private System.ComponentModel.IContainer components = null;          
		private ZenbeVia.Windows.Forms.CheckedListBox chlSDay;
		private ZenleTo.SalesRouteCombo cbSalesRoute;
		private ZenbeVia.Windows.Forms.Label label14;
		private ZenbeVia.Windows.Forms.Label label1;
		private ZenbeVia.Windows.Forms.Label label2;
		private ZenleTo.EmployeeCombo cbSalesMan;

		private string[] DayIndex;
		/// <summary>
		/// isEdit decides whether btnSave_Click calls Edit or Save, and SalesManRouteID is the key
		/// that Edit sends back.
		/// </summary>
		bool isEdit;
		long SalesManRouteID;

		/// <summary>
		/// These hold the display text of the loaded salesman and route, so the edit log can record
		/// old and new values side by side.
		/// </summary>
		string PreviousSalesMan;
		string PreviousSalesRoute;

		public frmSalesManRoute()
		{
			isEdit = false;
			SalesManRouteID = 0;
			InitializeComponent();
			InitializeForms();
			isEdit = false;
		}

		public frmSalesManRoute(IxdeNex.Masters.SalesmanRote obj)
		{
			isEdit = false;
			SalesManRouteID = 0;
			InitializeComponent();
			InitializeForms();
			// The ID and isEdit are set only after loading, so an object that fails to load still
			// gets its ID and edit mode.
			LoadSalesManRoutesDetails(obj);
			SalesManRouteID = obj.SalesManRouteID;
			isEdit = true;
		}
		
		void InitializeForms()
		{
			// Both combos must be filled before LoadSalesManRoutesDetails selects items in them by
			// ID.
			cbSalesRoute.RefreshSalesRoute();
			cbSalesMan.RefreshEmployees();
		}


		void ClearControls()
		{
			cbSalesMan.SelectedIndex = -1;
			cbSalesRoute.SelectedIndex = -1;
			txtRemarks.Text = "";
		}
		void LoadSalesManRoutesDetails(IxdeNex.Masters.SalesmanRote obj)
		{
			try
			{
				// The stored text ends with a comma, so "1,3," splits into "1", "3" and "", and
				// the empty piece is skipped below. Items 0 and 2 (Sun and Tue) end up checked.
				string[] Day =  obj.SalesDay.Split(',');
				cbSalesMan.SelectedValue = obj.SalesManID;
				cbSalesRoute.SelectedValue = obj.SalesRouteID;
				// If a selected value is not in its list, SelectedItem is null and the exception
				// is swallowed, which leaves the days and remarks unfilled.
				PreviousSalesMan = cbSalesMan.SelectedItem.ToString();
				PreviousSalesRoute = cbSalesRoute.SelectedItem.ToString();

				foreach ( string s in Day)
				{
					if ( s != "")
						chlSDay.SetItemChecked(Convert.ToInt32(s)-1,true);
				}
				txtRemarks.Text = obj.Remarks;

			}
			catch(Exception exp){}
		}

		bool ValidateContents()
		{				
			try
			{
				// Fails when either combo value is blank or when no weekday box is checked; this
				// tests the checked boxes, not the highlighted row.
				if (
					(
					!(!(cbSalesMan.SelectedValue.ToString().Trim() == "") &&
					!(cbSalesRoute.SelectedValue.ToString().Trim() == "")) 
					|| getListItem() == ""
					)
					)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
			catch(Exception exp)
			{
				// An exception here, such as a null SelectedValue, lets validation pass; Save or
				// Edit then fails to parse and returns 0, which shows the error message.
				return true;
			}
		}

		/// <summary>
		/// With Mon and Fri checked, indexes 1 and 5 give "2,6,". With nothing checked the result
		/// is "", which ValidateContents rejects.
		/// </summary>
		public string getListItem()
		{
			string strItem = "";
			for ( int i = 0; i < chlSDay.Items.Count; i++ )
			{
				if (chlSDay.GetItemChecked(i) )
				{
					strItem = strItem+(i + 1).ToString()+",";
				}
			}
			return strItem;
		}


		void btnSave_Click(object sender, System.EventArgs e)
		{
			if(!ValidateContents())
			{
				General.ShowErrorMessage("GN057",MultiLang.GetLangText(1081),MultiLang.GetLangText(1082),MultiLang.GetLangText(1081));
			}
			else
			{

				try
				{
					if ( isEdit  == true )
					{
						if ( Edit() != 0)
						{
							Dispose();
							Close();
							// The log text is old salesman, old route, new salesman, new route,
							// tagged GN005 on success and GN010 on failure.
							General.SaveUserActions(PreviousSalesMan+","+PreviousSalesRoute+","+cbSalesMan.SelectedItem.ToString()+","+cbSalesRoute.SelectedItem.ToString(),"GN005",FormCode,"");
						}
						else
						{
							General.ShowErrorMessage("GN001",MultiLang.GetLangText(1044),MultiLang.GetLangText(1045),MultiLang.GetLangText(1007));
							General.SaveUserActions(PreviousSalesMan+","+PreviousSalesRoute+","+cbSalesMan.SelectedItem.ToString()+","+cbSalesRoute.SelectedItem.ToString(),"GN010",FormCode,"");
						}
						return;
					}
					else
					{

						if ( Save() != 0)
						{
							General.SaveUserActions(cbSalesMan.SelectedItem.ToString()+","+cbSalesRoute.SelectedItem.ToString(),"GN002",FormCode,"");
							// ClearControls resets only the combos and remarks, so the weekday
							// checks carry over into the next entry.
							ClearControls();
							cbSalesMan.Focus();
						}
						else 
						{
							General.ShowErrorMessage("GN001",MultiLang.GetLangText(1044),MultiLang.GetLangText(1045),MultiLang.GetLangText(1007));
							General.SaveUserActions(cbSalesMan.SelectedItem.ToString()+","+cbSalesRoute.SelectedItem.ToString(),"GN010",FormCode,"");
						}
						return;
					}
				}
				catch(Exception excp)
				{}
			}
		}

		/// <summary>
		/// Returns whatever obj.Save returns, or 0 if parsing or saving throws.
		/// </summary>
		int Save()
		{
			try
			{
				IxdeNex.Masters.SalesmanRote obj = new IxdeNex.Masters.SalesmanRote();
				obj.SalesManID  = long.Parse(cbSalesMan.SelectedValue.ToString());
				obj.SalesRouteID = long.Parse(cbSalesRoute.SelectedValue.ToString());
				obj.SalesDay = getListItem();		
				obj.Remarks = txtRemarks.Text;
			
				return(obj.Save());
			}
			catch(Exception exp){}

			return 0;
		}

		int Edit()
		{
			try
			{
				IxdeNex.Masters.SalesmanRote obj = new IxdeNex.Masters.SalesmanRote();
				// Setting the existing key is the only difference from Save, and it makes obj.Edit
				// target the loaded record.
				obj.SalesManRouteID = SalesManRouteID;
				obj.SalesManID  = long.Parse(cbSalesMan.SelectedValue.ToString());
				obj.SalesRouteID = long.Parse(cbSalesRoute.SelectedValue.ToString());
				obj.SalesDay = getListItem();		
				obj.Remarks = txtRemarks.Text;
			
				return(obj.Edit());
			}
			catch(Exception exp){}

			return 0;
		}

		void btnClear_Click(object sender, System.EventArgs e)
		{		
			ClearControls();
		}

		private void cmbSalRtID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+C in the route combo opens the sales route form as a modal dialog.
			if ( e.KeyCode == Keys.C && e.Modifiers == Keys.Control)
			{
				frmSalesRoute obj = new frmSalesRoute();
				obj.ShowDialog();
			}
		}

		private void cmbSalMnID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void frmSalesManRoute_Shown(object sender, System.EventArgs e)
		{
		}

		private void cmbSalMnID_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Save stays enabled only while a salesman is selected.
			if ( cbSalesMan.SelectedIndex == -1 )
				btnSave.Enabled = false;
			else
				btnSave.Enabled = true;
		}

		private void frmSalesManRoute_Load(object sender, System.EventArgs e)
		{
			// Records that the form was opened.
			General.SaveUserActions("GN008","LN040",FormCode,"");		
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			General.SaveUserActions("GN009","LN041",FormCode,"");
			Close();		
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// The order of chlSDay's items, Sun to Sat, sets the day numbers 1 to 7 that are stored
		/// and read back.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSalesManRoute));
			this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
			this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
			this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
			this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
			this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
			this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
			this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
			this.lblSalManID = new ZenbeVia.Windows.Forms.Label();
			this.lblSalRtID = new ZenbeVia.Windows.Forms.Label();
			this.lblSalDay = new ZenbeVia.Windows.Forms.Label();
			this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
			this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
			this.chlSDay = new ZenbeVia.Windows.Forms.CheckedListBox();
			this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
			this.label14 = new ZenbeVia.Windows.Forms.Label();
			this.label1 = new ZenbeVia.Windows.Forms.Label();
			this.label2 = new ZenbeVia.Windows.Forms.Label();
			this.cbSalesMan = new ZenleTo.EmployeeCombo();
			this.SuspendLayout();
			// 
			// lineSeprator1
			// 
			this.lineSeprator1.Location = new System.Drawing.Point(-9, 32);
			this.lineSeprator1.Name = "lineSeprator1";
			this.lineSeprator1.Size = new System.Drawing.Size(405, 11);
			this.lineSeprator1.TabIndex = 0;
			this.lineSeprator1.TabStop = false;
			// 
			// lineSeprator2
			// 
			this.lineSeprator2.Location = new System.Drawing.Point(-12, 245);
			this.lineSeprator2.Name = "lineSeprator2";
			this.lineSeprator2.Size = new System.Drawing.Size(450, 11);
			this.lineSeprator2.TabIndex = 1;
			this.lineSeprator2.TabStop = false;
			// 
			// titleLabel1
			// 
			this.titleLabel1.AutoSize = true;
			this.titleLabel1.ControlCode = null;
			this.titleLabel1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
			this.titleLabel1.Location = new System.Drawing.Point(87, 5);
			this.titleLabel1.Name = "titleLabel1";
			this.titleLabel1.Size = new System.Drawing.Size(183, 26);
			this.titleLabel1.TabIndex = 2;
			this.titleLabel1.Text = "Sales Man Route";
			// 
			// designButton1
			// 
			this.designButton1.ButtonValue = null;
			this.designButton1.ControlCode = null;
			this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
			this.designButton1.Location = new System.Drawing.Point(8, 3);
			this.designButton1.Name = "designButton1";
			this.designButton1.Size = new System.Drawing.Size(28, 28);
			this.designButton1.TabIndex = 115;
			this.designButton1.TabStop = false;
			this.designButton1.UseVisualStyleBackColor = true;
			// 
			// btnSave
			// 
			this.btnSave.ButtonValue = null;
			this.btnSave.ControlCode = null;
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSave.Location = new System.Drawing.Point(78, 260);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 28);
			this.btnSave.TabIndex = 4;
			this.btnSave.Tag = "";
			this.btnSave.Text = "Save";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnClose
			// 
			this.btnClose.ButtonValue = null;
			this.btnClose.ControlCode = null;
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClose.Location = new System.Drawing.Point(243, 260);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 28);
			this.btnClose.TabIndex = 6;
			this.btnClose.Tag = "";
			this.btnClose.Text = "Close";
			this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnClear
			// 
			this.btnClear.ButtonValue = null;
			this.btnClear.ControlCode = null;
			this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
			this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClear.Location = new System.Drawing.Point(161, 260);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(80, 28);
			this.btnClear.TabIndex = 5;
			this.btnClear.Tag = "";
			this.btnClear.Text = "Clear";
			this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// lblSalManID
			// 
			this.lblSalManID.AutoSize = true;
			this.lblSalManID.ControlCode = null;
			this.lblSalManID.Location = new System.Drawing.Point(20, 49);
			this.lblSalManID.Name = "lblSalManID";
			this.lblSalManID.Size = new System.Drawing.Size(68, 15);
			this.lblSalManID.TabIndex = 119;
			this.lblSalManID.Tag = "";
			this.lblSalManID.Text = "Sales Man ";
			// 
			// lblSalRtID
			// 
			this.lblSalRtID.AutoSize = true;
			this.lblSalRtID.ControlCode = null;
			this.lblSalRtID.Location = new System.Drawing.Point(20, 78);
			this.lblSalRtID.Name = "lblSalRtID";
			this.lblSalRtID.Size = new System.Drawing.Size(78, 15);
			this.lblSalRtID.TabIndex = 121;
			this.lblSalRtID.Tag = "";
			this.lblSalRtID.Text = "Sales Route";
			// 
			// lblSalDay
			// 
			this.lblSalDay.AutoSize = true;
			this.lblSalDay.ControlCode = null;
			this.lblSalDay.Location = new System.Drawing.Point(20, 107);
			this.lblSalDay.Name = "lblSalDay";
			this.lblSalDay.Size = new System.Drawing.Size(63, 15);
			this.lblSalDay.TabIndex = 123;
			this.lblSalDay.Tag = "";
			this.lblSalDay.Text = "Week Day";
			// 
			// lblRemarks
			// 
			this.lblRemarks.AutoSize = true;
			this.lblRemarks.ControlCode = null;
			this.lblRemarks.Location = new System.Drawing.Point(14, 226);
			this.lblRemarks.Name = "lblRemarks";
			this.lblRemarks.Size = new System.Drawing.Size(58, 15);
			this.lblRemarks.TabIndex = 125;
			this.lblRemarks.Tag = "";
			this.lblRemarks.Text = "Remarks";
			// 
			// txtRemarks
			// 
			this.txtRemarks.AllowEmptyString = true;
			this.txtRemarks.AutoFocusToPreviousControl = true;
			this.txtRemarks.AutoFoucsToNextControl = true;
			this.txtRemarks.ControlCode = null;
			this.txtRemarks.ControlValue = null;
			this.txtRemarks.HideSelection = false;
			this.txtRemarks.Location = new System.Drawing.Point(124, 222);
			this.txtRemarks.MaxLength = 100;
			this.txtRemarks.Name = "txtRemarks";
			this.txtRemarks.Size = new System.Drawing.Size(203, 21);
			this.txtRemarks.TabIndex = 3;
			// 
			// chlSDay
			// 
			this.chlSDay.CheckOnClick = true;
			this.chlSDay.FormattingEnabled = true;
			this.chlSDay.Items.AddRange(new object[] {
            "Sun",
            "Mon",
            "Tue",
            "Wed",
            "Thu",
            "Fri",
            "Sat"});
			this.chlSDay.Location = new System.Drawing.Point(126, 101);
			this.chlSDay.Name = "chlSDay";
			this.chlSDay.Size = new System.Drawing.Size(116, 116);
			this.chlSDay.TabIndex = 2;
			// 
			// cbSalesRoute
			// 
			this.cbSalesRoute.AllowDrop = true;
			this.cbSalesRoute.AllowEmptyString = true;
			this.cbSalesRoute.AllowNonListItem = false;
			this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbSalesRoute.AutoFocusToPreviousControl = true;
			this.cbSalesRoute.AutoFoucsToNextControl = true;
			this.cbSalesRoute.ControlCode = null;
			this.cbSalesRoute.ControlValue = null;
			this.cbSalesRoute.DisplayMember = "Text";
			this.cbSalesRoute.FormattingEnabled = true;
			this.cbSalesRoute.HasControlKeyPressed = false;
			this.cbSalesRoute.Location = new System.Drawing.Point(124, 74);
			this.cbSalesRoute.Name = "cbSalesRoute";
			this.cbSalesRoute.RefreshOnFocus = false;
			this.cbSalesRoute.Size = new System.Drawing.Size(186, 23);
			this.cbSalesRoute.TabIndex = 1;
			this.cbSalesRoute.ValueMember = "Value";
			this.cbSalesRoute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSalRtID_KeyDown);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.ControlCode = null;
			this.label14.ForeColor = System.Drawing.Color.Red;
			this.label14.Location = new System.Drawing.Point(108, 53);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(12, 15);
			this.label14.TabIndex = 127;
			this.label14.Text = "*";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ControlCode = null;
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(108, 78);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(12, 15);
			this.label1.TabIndex = 128;
			this.label1.Text = "*";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ControlCode = null;
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(108, 105);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(12, 15);
			this.label2.TabIndex = 129;
			this.label2.Text = "*";
			// 
			// cbSalesMan
			// 
			this.cbSalesMan.AllowDrop = true;
			this.cbSalesMan.AllowEmptyString = true;
			this.cbSalesMan.AllowNonListItem = false;
			this.cbSalesMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbSalesMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbSalesMan.AutoFocusToPreviousControl = true;
			this.cbSalesMan.AutoFoucsToNextControl = true;
			this.cbSalesMan.ControlCode = null;
			this.cbSalesMan.ControlValue = null;
			this.cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.SalesMan;
			this.cbSalesMan.FormattingEnabled = true;
			this.cbSalesMan.HasControlKeyPressed = false;
			this.cbSalesMan.Location = new System.Drawing.Point(124, 46);
			this.cbSalesMan.Name = "cbSalesMan";
			this.cbSalesMan.RefreshOnFocus = true;
			this.cbSalesMan.Size = new System.Drawing.Size(186, 23);
			this.cbSalesMan.TabIndex = 130;
			// 
			// frmSalesManRoute
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(341, 298);
			this.Controls.Add(this.cbSalesMan);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.chlSDay);
			this.Controls.Add(this.txtRemarks);
			this.Controls.Add(this.lblRemarks);
			this.Controls.Add(this.lblSalDay);
			this.Controls.Add(this.cbSalesRoute);
			this.Controls.Add(this.lblSalRtID);
			this.Controls.Add(this.lblSalManID);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.designButton1);
			this.Controls.Add(this.titleLabel1);
			this.Controls.Add(this.lineSeprator2);
			this.Controls.Add(this.lineSeprator1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.FormCode = "0050080099";
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmSalesManRoute";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sales Man Route";
			this.Load += new System.EventHandler(this.frmSalesManRoute_Load);
			this.Shown += new System.EventHandler(this.frmSalesManRoute_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
