/*
 * Lays out a touch sales form's totals area, item panel and table-merge panel by setting control
 * properties, nesting child controls, defining grid columns and wiring click and text-change
 * handlers.
 */
namespace GarteFen.Transactions
{
     using DevExpress.XtraGrid.Views.Grid;
     using Briterel;
     using ZenbeVia.Windows;
     using ValvoLio;
     using JalroNia.Properties;
     using JalroNia;
     using System;
     using System.Collections.Generic;
     using System.ComponentModel;
     using System.Drawing;
     using System.Management;
     using System.Net.NetworkInformation;
     using System.Web.Services.Description;
     using System.Windows.Forms;

     public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Assigns to control fields without creating them, so each one must already exist when
        /// this runs.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTotal.TabIndex = 23;
            this.btnBilldiscountDownTaxRate.AutoSize = true;
            this.btnBilldiscountDownTaxRate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBilldiscountDownTaxRate.BackgroundImage")));
            this.btnBilldiscountDownTaxRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBilldiscountDownTaxRate.ButtonValue = null;
            this.btnBilldiscountDownTaxRate.ControlCode = null;
            this.btnBilldiscountDownTaxRate.ForeColor = System.Drawing.Color.Red;
            this.btnBilldiscountDownTaxRate.Location = new System.Drawing.Point(114, 126);
            this.btnBilldiscountDownTaxRate.Name = "btnBilldiscountDownTaxRate";
            this.btnBilldiscountDownTaxRate.Size = new System.Drawing.Size(25, 21);
            this.btnBilldiscountDownTaxRate.TabIndex = 5318;
            this.btnBilldiscountDownTaxRate.UseVisualStyleBackColor = true;
            this.btnBilldiscountDownTaxRate.Click += new System.EventHandler(this.btnBilldiscountDownTaxRate_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ControlCode = null;
            this.label52.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(37, 129);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(70, 15);
            this.label52.TabIndex = 5317;
            this.label52.Text = "Disc On Tax %";
            // 
            // txtTaxOnDisc
            // 
            this.txtTaxOnDisc.AllowEmptyString = true;
            this.txtTaxOnDisc.AutoFocusToPreviousControl = true;
            this.txtTaxOnDisc.AutoFoucsToNextControl = true;
            this.txtTaxOnDisc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtTaxOnDisc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxOnDisc.ControlCode = null;
            this.txtTaxOnDisc.ControlValue = null;
            this.txtTaxOnDisc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxOnDisc.ForeColor = System.Drawing.Color.Red;
            this.txtTaxOnDisc.HideSelection = false;
            this.txtTaxOnDisc.Location = new System.Drawing.Point(141, 126);
            this.txtTaxOnDisc.Name = "txtTaxOnDisc";
            this.txtTaxOnDisc.ReadOnly = true;
            this.txtTaxOnDisc.Size = new System.Drawing.Size(92, 21);
            this.txtTaxOnDisc.TabIndex = 5316;
            this.txtTaxOnDisc.Text = "0.00";
            this.txtTaxOnDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRedeemAmt
            // 
            this.lblRedeemAmt.AutoSize = true;
            this.lblRedeemAmt.ControlCode = null;
            this.lblRedeemAmt.Font = new System.Drawing.Font("Verdana", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRedeemAmt.ForeColor = System.Drawing.Color.Red;
            this.lblRedeemAmt.Location = new System.Drawing.Point(33, 54);
            this.lblRedeemAmt.Name = "lblRedeemAmt";
            this.lblRedeemAmt.Size = new System.Drawing.Size(53, 14);
            this.lblRedeemAmt.TabIndex = 224;
            this.lblRedeemAmt.Text = "0.0000";
            // 
            // btnPrivilage_CouponsSummary
            // 
            this.btnPrivilage_CouponsSummary.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnPrivilage_CouponsSummary.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrivilage_CouponsSummary.ButtonValue = null;
            this.btnPrivilage_CouponsSummary.ControlCode = null;
            this.btnPrivilage_CouponsSummary.FlatAppearance.BorderSize = 0;
            this.btnPrivilage_CouponsSummary.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrivilage_CouponsSummary.Font = new System.Drawing.Font("Verdana", 12);
            this.btnPrivilage_CouponsSummary.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrivilage_CouponsSummary.Location = new System.Drawing.Point(235, 96);
            this.btnPrivilage_CouponsSummary.Name = "btnPrivilage_CouponsSummary";
            this.btnPrivilage_CouponsSummary.Size = new System.Drawing.Size(27, 30);
            this.btnPrivilage_CouponsSummary.TabIndex = 223;
            this.btnPrivilage_CouponsSummary.Text = "             ";
            this.btnPrivilage_CouponsSummary.UseVisualStyleBackColor = false;
            this.btnPrivilage_CouponsSummary.Visible = false;
            this.btnPrivilage_CouponsSummary.Click += new System.EventHandler(this.btnPrivilage_CouponsSummary_Click);
            // 
            // txtCouponAmount
            // 
            this.txtCouponAmount.AllowEmptyString = true;
            this.txtCouponAmount.AutoFocusToPreviousControl = true;
            this.txtCouponAmount.AutoFoucsToNextControl = true;
            this.txtCouponAmount.BackColor = System.Drawing.Color.White;
            this.txtCouponAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCouponAmount.ControlCode = null;
            this.txtCouponAmount.ControlValue = null;
            this.txtCouponAmount.Font = new System.Drawing.Font("Verdana", 13f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCouponAmount.ForeColor = System.Drawing.Color.Black;
            this.txtCouponAmount.HideSelection = false;
            this.txtCouponAmount.IsNumericTextBox = true;
            this.txtCouponAmount.Location = new System.Drawing.Point(176, 35);
            this.txtCouponAmount.Name = "txtCouponAmount";
            this.txtCouponAmount.ReadOnly = true;
            this.txtCouponAmount.Size = new System.Drawing.Size(60, 27);
            this.txtCouponAmount.TabIndex = 143;
            this.txtCouponAmount.Text = "0.00";
            this.txtCouponAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.ControlCode = null;
            this.lblUserName.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblUserName.Location = new System.Drawing.Point(0, 91);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(36, 14);
            this.lblUserName.TabIndex = 140;
            this.lblUserName.Text = "label1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(256, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(86, 19);
            this.label23.TabIndex = 142;
            this.label23.Text = "Gross Total";
            // 
            // txtGrossTotal
            // 
            this.txtGrossTotal.AllowEmptyString = true;
            this.txtGrossTotal.AutoFocusToPreviousControl = true;
            this.txtGrossTotal.AutoFoucsToNextControl = true;
            this.txtGrossTotal.BackColor = System.Drawing.Color.White;
            this.txtGrossTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrossTotal.ControlCode = null;
            this.txtGrossTotal.ControlValue = null;
            this.txtGrossTotal.Enabled = false;
            this.txtGrossTotal.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrossTotal.ForeColor = System.Drawing.Color.Black;
            this.txtGrossTotal.HideSelection = false;
            this.txtGrossTotal.IsNumericTextBox = true;
            this.txtGrossTotal.Location = new System.Drawing.Point(355, 2);
            this.txtGrossTotal.Name = "txtGrossTotal";
            this.txtGrossTotal.ReadOnly = true;
            this.txtGrossTotal.Size = new System.Drawing.Size(131, 30);
            this.txtGrossTotal.TabIndex = 141;
            this.txtGrossTotal.Text = "0.0000";
            this.txtGrossTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // touchTextBox3
            // 
            this.touchTextBox3.AllowEmptyString = true;
            this.touchTextBox3.AutoFocusToPreviousControl = true;
            this.touchTextBox3.AutoFoucsToNextControl = true;
            this.touchTextBox3.BackColor = System.Drawing.Color.White;
            this.touchTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.touchTextBox3.ControlCode = null;
            this.touchTextBox3.ControlValue = null;
            this.touchTextBox3.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.touchTextBox3.ForeColor = System.Drawing.Color.Black;
            this.touchTextBox3.HideSelection = false;
            this.touchTextBox3.IsNumericTextBox = true;
            this.touchTextBox3.Location = new System.Drawing.Point(91, 8);
            this.touchTextBox3.Name = "touchTextBox3";
            this.touchTextBox3.Size = new System.Drawing.Size(26, 30);
            this.touchTextBox3.TabIndex = 140;
            this.touchTextBox3.Text = "0.0000";
            this.touchTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.touchTextBox3.Visible = false;
            // 
            // txtTaxValue
            // 
            this.txtTaxValue.AllowEmptyString = true;
            this.txtTaxValue.AutoFocusToPreviousControl = true;
            this.txtTaxValue.AutoFoucsToNextControl = true;
            this.txtTaxValue.BackColor = System.Drawing.Color.White;
            this.txtTaxValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaxValue.ControlCode = null;
            this.txtTaxValue.ControlValue = null;
            this.txtTaxValue.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxValue.ForeColor = System.Drawing.Color.Black;
            this.txtTaxValue.HideSelection = false;
            this.txtTaxValue.IsNumericTextBox = true;
            this.txtTaxValue.Location = new System.Drawing.Point(113, 96);
            this.txtTaxValue.Name = "txtTaxValue";
            this.txtTaxValue.Size = new System.Drawing.Size(123, 30);
            this.txtTaxValue.TabIndex = 20;
            this.txtTaxValue.Text = "0.00";
            this.txtTaxValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxValue.TextChanged += new System.EventHandler(this.txtTaxValue_TextChanged);
            this.txtTaxValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTaxValue_KeyDown);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(21, 69);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(91, 16);
            this.label43.TabIndex = 138;
            this.label43.Text = "Total Tax [=]";
            // 
            // lblTotalVat
            // 
            this.lblTotalVat.AutoSize = true;
            this.lblTotalVat.ControlCode = null;
            this.lblTotalVat.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalVat.ForeColor = System.Drawing.Color.Black;
            this.lblTotalVat.Location = new System.Drawing.Point(78, 103);
            this.lblTotalVat.Name = "lblTotalVat";
            this.lblTotalVat.Size = new System.Drawing.Size(34, 16);
            this.lblTotalVat.TabIndex = 15;
            this.lblTotalVat.Text = "0.00";
            // 
            // txtTaxPercentage
            // 
            this.txtTaxPercentage.AllowEmptyString = true;
            this.txtTaxPercentage.AutoFocusToPreviousControl = true;
            this.txtTaxPercentage.AutoFoucsToNextControl = true;
            this.txtTaxPercentage.BackColor = System.Drawing.Color.White;
            this.txtTaxPercentage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaxPercentage.ControlCode = null;
            this.txtTaxPercentage.ControlValue = null;
            this.txtTaxPercentage.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxPercentage.ForeColor = System.Drawing.Color.Black;
            this.txtTaxPercentage.HideSelection = false;
            this.txtTaxPercentage.IsNumericTextBox = true;
            this.txtTaxPercentage.Location = new System.Drawing.Point(13, 65);
            this.txtTaxPercentage.Name = "txtTaxPercentage";
            this.txtTaxPercentage.Size = new System.Drawing.Size(28, 30);
            this.txtTaxPercentage.TabIndex = 19;
            this.txtTaxPercentage.Text = "0.00";
            this.txtTaxPercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxPercentage.Visible = false;
            this.txtTaxPercentage.TextChanged += new System.EventHandler(this.txtTaxPercentage_TextChanged);
            // 
            // txtAmtBalanceTbBill
            // 
            this.txtAmtBalanceTbBill.AllowEmptyString = true;
            this.txtAmtBalanceTbBill.AutoFocusToPreviousControl = true;
            this.txtAmtBalanceTbBill.AutoFoucsToNextControl = true;
            this.txtAmtBalanceTbBill.BackColor = System.Drawing.Color.White;
            this.txtAmtBalanceTbBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmtBalanceTbBill.ControlCode = null;
            this.txtAmtBalanceTbBill.ControlValue = null;
            this.txtAmtBalanceTbBill.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmtBalanceTbBill.ForeColor = System.Drawing.Color.Red;
            this.txtAmtBalanceTbBill.HideSelection = false;
            this.txtAmtBalanceTbBill.IsNumericTextBox = true;
            this.txtAmtBalanceTbBill.Location = new System.Drawing.Point(354, 96);
            this.txtAmtBalanceTbBill.Name = "txtAmtBalanceTbBill";
            this.txtAmtBalanceTbBill.ReadOnly = true;
            this.txtAmtBalanceTbBill.Size = new System.Drawing.Size(131, 30);
            this.txtAmtBalanceTbBill.TabIndex = 23;
            this.txtAmtBalanceTbBill.Text = "0.0000";
            this.txtAmtBalanceTbBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font("Verdana", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(266, 96);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 23);
            this.label14.TabIndex = 11;
            this.label14.Text = "Balance: ";
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.BackColor = System.Drawing.Color.White;
            this.txtCashRcvd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.ForeColor = System.Drawing.Color.Black;
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsNumericTextBox = true;
            this.txtCashRcvd.Location = new System.Drawing.Point(354, 65);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(131, 30);
            this.txtCashRcvd.TabIndex = 22;
            this.txtCashRcvd.Text = "0.00";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(240, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 19);
            this.label13.TabIndex = 9;
            this.label13.Text = "Cash Received";
            // 
            // txtGrandtotal
            // 
            this.txtGrandtotal.AllowEmptyString = true;
            this.txtGrandtotal.AutoFocusToPreviousControl = true;
            this.txtGrandtotal.AutoFoucsToNextControl = true;
            this.txtGrandtotal.BackColor = System.Drawing.Color.White;
            this.txtGrandtotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrandtotal.ControlCode = null;
            this.txtGrandtotal.ControlValue = null;
            this.txtGrandtotal.Enabled = false;
            this.txtGrandtotal.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrandtotal.ForeColor = System.Drawing.Color.Black;
            this.txtGrandtotal.HideSelection = false;
            this.txtGrandtotal.IsNumericTextBox = true;
            this.txtGrandtotal.Location = new System.Drawing.Point(354, 34);
            this.txtGrandtotal.Name = "txtGrandtotal";
            this.txtGrandtotal.ReadOnly = true;
            this.txtGrandtotal.Size = new System.Drawing.Size(131, 30);
            this.txtGrandtotal.TabIndex = 21;
            this.txtGrandtotal.Text = "0.00";
            this.txtGrandtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBillDisc
            // 
            this.txtBillDisc.AllowEmptyString = true;
            this.txtBillDisc.AutoFocusToPreviousControl = true;
            this.txtBillDisc.AutoFoucsToNextControl = true;
            this.txtBillDisc.BackColor = System.Drawing.Color.White;
            this.txtBillDisc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillDisc.ControlCode = null;
            this.txtBillDisc.ControlValue = null;
            this.txtBillDisc.Font = new System.Drawing.Font("Verdana", 13f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDisc.ForeColor = System.Drawing.Color.Black;
            this.txtBillDisc.HideSelection = false;
            this.txtBillDisc.IsNumericTextBox = true;
            this.txtBillDisc.Location = new System.Drawing.Point(113, 34);
            this.txtBillDisc.Name = "txtBillDisc";
            this.txtBillDisc.Size = new System.Drawing.Size(60, 27);
            this.txtBillDisc.TabIndex = 18;
            this.txtBillDisc.Text = "0.00";
            this.txtBillDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDisc.TextChanged += new System.EventHandler(this.txtBillDisc_TextChanged);
            // 
            // txtAdAmt1TbBill
            // 
            this.txtAdAmt1TbBill.AllowEmptyString = true;
            this.txtAdAmt1TbBill.AutoFocusToPreviousControl = true;
            this.txtAdAmt1TbBill.AutoFoucsToNextControl = true;
            this.txtAdAmt1TbBill.BackColor = System.Drawing.Color.White;
            this.txtAdAmt1TbBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdAmt1TbBill.ControlCode = null;
            this.txtAdAmt1TbBill.ControlValue = null;
            this.txtAdAmt1TbBill.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdAmt1TbBill.ForeColor = System.Drawing.Color.Black;
            this.txtAdAmt1TbBill.HideSelection = false;
            this.txtAdAmt1TbBill.IsNumericTextBox = true;
            this.txtAdAmt1TbBill.Location = new System.Drawing.Point(114, 4);
            this.txtAdAmt1TbBill.Name = "txtAdAmt1TbBill";
            this.txtAdAmt1TbBill.Size = new System.Drawing.Size(123, 30);
            this.txtAdAmt1TbBill.TabIndex = 17;
            this.txtAdAmt1TbBill.Text = "0.0000";
            this.txtAdAmt1TbBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdAmt1TbBill.TextChanged += new System.EventHandler(this.txtAdAmt1TbBill_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(258, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 19);
            this.label12.TabIndex = 4;
            this.label12.Text = "Net Payable";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(2, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 16);
            this.label11.TabIndex = 3;
            this.label11.Text = "Bill Discount [-]";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(47, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "AdAmt [-]";
            // 
            // txtCardAmt
            // 
            this.txtCardAmt.AllowEmptyString = true;
            this.txtCardAmt.AutoFocusToPreviousControl = true;
            this.txtCardAmt.AutoFoucsToNextControl = true;
            this.txtCardAmt.BackColor = System.Drawing.Color.White;
            this.txtCardAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardAmt.ControlCode = null;
            this.txtCardAmt.ControlValue = null;
            this.txtCardAmt.Font = new System.Drawing.Font("Verdana", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmt.ForeColor = System.Drawing.Color.Blue;
            this.txtCardAmt.HideSelection = false;
            this.txtCardAmt.IsNumericTextBox = true;
            this.txtCardAmt.Location = new System.Drawing.Point(113, 65);
            this.txtCardAmt.Name = "txtCardAmt";
            this.txtCardAmt.Size = new System.Drawing.Size(123, 30);
            this.txtCardAmt.TabIndex = 139;
            this.txtCardAmt.Text = "0.00";
            this.txtCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlItem
            // 
            this.pnlItem.AutoScroll = true;
            this.pnlItem.BackColor = System.Drawing.Color.Transparent;
            this.pnlItem.BackgroundImage = global::JalroNia.Properties.Resources.ItemsBG2;
            this.pnlItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlItem.ControlCode = null;
            this.pnlItem.Controls.Add(this.panel2);
            this.pnlItem.Controls.Add(this.btnAllProductTbBill);
            this.pnlItem.Location = new System.Drawing.Point(505, -7);
            this.pnlItem.Name = "pnlItem";
            this.pnlItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlItem.Size = new System.Drawing.Size(446, 343);
            this.pnlItem.TabIndex = 26;
            this.pnlItem.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlItem_Paint);
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.chkMore);
            this.panel2.Controls.Add(this.btnTokenNumber);
            this.panel2.Controls.Add(this.touchTextBox1);
            this.panel2.Controls.Add(this.lblDVrNo);
            this.panel2.Location = new System.Drawing.Point(18, 100);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(200, 100);
            this.panel2.TabIndex = 214;
            this.panel2.Visible = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.label28.Location = new System.Drawing.Point(81, 48);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(69, 16);
            this.label28.TabIndex = 129;
            this.label28.Text = "Room No.";
            this.label28.Visible = false;
            // 
            // chkMore
            // 
            this.chkMore.AutoSize = true;
            this.chkMore.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMore.Location = new System.Drawing.Point(50, 52);
            this.chkMore.Name = "chkMore";
            this.chkMore.Size = new System.Drawing.Size(56, 20);
            this.chkMore.TabIndex = 128;
            this.chkMore.Text = "More";
            this.chkMore.UseVisualStyleBackColor = true;
            this.chkMore.CheckedChanged += new System.EventHandler(this.chkMore_CheckedChanged_1);
            // 
            // btnTokenNumber
            // 
            this.btnTokenNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnTokenNumber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTokenNumber.ButtonValue = null;
            this.btnTokenNumber.ControlCode = null;
            this.btnTokenNumber.FlatAppearance.BorderSize = 0;
            this.btnTokenNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTokenNumber.ForeColor = System.Drawing.Color.White;
            this.btnTokenNumber.Location = new System.Drawing.Point(70, 28);
            this.btnTokenNumber.Name = "btnTokenNumber";
            this.btnTokenNumber.Size = new System.Drawing.Size(21, 18);
            this.btnTokenNumber.TabIndex = 127;
            this.btnTokenNumber.Text = "           ";
            this.btnTokenNumber.UseVisualStyleBackColor = false;
            this.btnTokenNumber.Visible = false;
            // 
            // touchTextBox1
            // 
            this.touchTextBox1.AllowEmptyString = true;
            this.touchTextBox1.AutoFocusToPreviousControl = true;
            this.touchTextBox1.AutoFoucsToNextControl = true;
            this.touchTextBox1.BackColor = System.Drawing.Color.White;
            this.touchTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.touchTextBox1.ControlCode = null;
            this.touchTextBox1.ControlValue = null;
            this.touchTextBox1.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.touchTextBox1.HideSelection = false;
            this.touchTextBox1.IsNumericTextBox = false;
            this.touchTextBox1.Location = new System.Drawing.Point(90, 36);
            this.touchTextBox1.Name = "touchTextBox1";
            this.touchTextBox1.Size = new System.Drawing.Size(33, 28);
            this.touchTextBox1.TabIndex = 126;
            this.touchTextBox1.Visible = false;
            // 
            // lblDVrNo
            // 
            this.lblDVrNo.AutoSize = true;
            this.lblDVrNo.ControlCode = null;
            this.lblDVrNo.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.lblDVrNo.Location = new System.Drawing.Point(35, 9);
            this.lblDVrNo.Name = "lblDVrNo";
            this.lblDVrNo.Size = new System.Drawing.Size(69, 16);
            this.lblDVrNo.TabIndex = 125;
            this.lblDVrNo.Text = "Token No.";
            this.lblDVrNo.Visible = false;
            // 
            // btnAllProductTbBill
            // 
            this.btnAllProductTbBill.BackColor = System.Drawing.Color.Silver;
            this.btnAllProductTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAllProductTbBill.ButtonValue = null;
            this.btnAllProductTbBill.ControlCode = null;
            this.btnAllProductTbBill.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAllProductTbBill.FlatAppearance.BorderSize = 0;
            this.btnAllProductTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllProductTbBill.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAllProductTbBill.ForeColor = System.Drawing.Color.White;
            this.btnAllProductTbBill.Location = new System.Drawing.Point(5, 8);
            this.btnAllProductTbBill.Name = "btnAllProductTbBill";
            this.btnAllProductTbBill.Size = new System.Drawing.Size(132, 50);
            this.btnAllProductTbBill.TabIndex = 19;
            this.btnAllProductTbBill.Text = "All Products";
            this.btnAllProductTbBill.UseVisualStyleBackColor = false;
            this.btnAllProductTbBill.Visible = false;
            this.btnAllProductTbBill.Click += new System.EventHandler(this.btnAllProductTbBill_Click);
            // 
            // btnDeliveryPending
            // 
            this.btnDeliveryPending.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(27)))), ((int)(((byte)(60)))));
            this.btnDeliveryPending.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeliveryPending.ButtonValue = null;
            this.btnDeliveryPending.ControlCode = null;
            this.btnDeliveryPending.FlatAppearance.BorderSize = 0;
            this.btnDeliveryPending.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeliveryPending.Font = new System.Drawing.Font("Verdana", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliveryPending.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeliveryPending.Location = new System.Drawing.Point(996, 46);
            this.btnDeliveryPending.Name = "btnDeliveryPending";
            this.btnDeliveryPending.Size = new System.Drawing.Size(76, 21);
            this.btnDeliveryPending.TabIndex = 70;
            this.btnDeliveryPending.Text = "     Online";
            this.btnDeliveryPending.UseVisualStyleBackColor = false;
            this.btnDeliveryPending.Visible = false;
            this.btnDeliveryPending.Click += new System.EventHandler(this.btnDeliveryPending_Click);
            // 
            // pnlMerge
            // 
            this.pnlMerge.BackColor = System.Drawing.Color.White;
            this.pnlMerge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMerge.ControlCode = null;
            this.pnlMerge.Controls.Add(this.btnNextMergeSeat1);
            this.pnlMerge.Controls.Add(this.btnNextMergeSeat2);
            this.pnlMerge.Controls.Add(this.btnMergeClose);
            this.pnlMerge.Controls.Add(this.btnSaveMerge);
            this.pnlMerge.Controls.Add(this.btnShowItemToMerge);
            this.pnlMerge.Controls.Add(this.label17);
            this.pnlMerge.Controls.Add(this.label18);
            this.pnlMerge.Controls.Add(this.cbMSeatsFrom2);
            this.pnlMerge.Controls.Add(this.dgvTablesToMerge);
            this.pnlMerge.Controls.Add(this.cbMSeatsFrom1);
            this.pnlMerge.Controls.Add(this.dgvItemToMerge);
            this.pnlMerge.Location = new System.Drawing.Point(1041, 386);
            this.pnlMerge.Name = "pnlMerge";
            this.pnlMerge.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMerge.Size = new System.Drawing.Size(663, 240);
            this.pnlMerge.TabIndex = 68;
            // 
            // btnNextMergeSeat1
            // 
            this.btnNextMergeSeat1.BackColor = System.Drawing.Color.Transparent;
            this.btnNextMergeSeat1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextMergeSeat1.BackgroundImage")));
            this.btnNextMergeSeat1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextMergeSeat1.ButtonValue = null;
            this.btnNextMergeSeat1.ControlCode = null;
            this.btnNextMergeSeat1.FlatAppearance.BorderSize = 0;
            this.btnNextMergeSeat1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextMergeSeat1.ForeColor = System.Drawing.Color.White;
            this.btnNextMergeSeat1.Location = new System.Drawing.Point(260, 2);
            this.btnNextMergeSeat1.Name = "btnNextMergeSeat1";
            this.btnNextMergeSeat1.Size = new System.Drawing.Size(32, 28);
            this.btnNextMergeSeat1.TabIndex = 46;
            this.btnNextMergeSeat1.Text = "   ";
            this.btnNextMergeSeat1.UseVisualStyleBackColor = false;
            this.btnNextMergeSeat1.Click += new System.EventHandler(this.btnNextMergeSeat1_Click);
            // 
            // btnNextMergeSeat2
            // 
            this.btnNextMergeSeat2.BackColor = System.Drawing.Color.Transparent;
            this.btnNextMergeSeat2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNextMergeSeat2.BackgroundImage")));
            this.btnNextMergeSeat2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextMergeSeat2.ButtonValue = null;
            this.btnNextMergeSeat2.ControlCode = null;
            this.btnNextMergeSeat2.FlatAppearance.BorderSize = 0;
            this.btnNextMergeSeat2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextMergeSeat2.ForeColor = System.Drawing.Color.White;
            this.btnNextMergeSeat2.Location = new System.Drawing.Point(435, 3);
            this.btnNextMergeSeat2.Name = "btnNextMergeSeat2";
            this.btnNextMergeSeat2.Size = new System.Drawing.Size(32, 28);
            this.btnNextMergeSeat2.TabIndex = 45;
            this.btnNextMergeSeat2.Text = "   ";
            this.btnNextMergeSeat2.UseVisualStyleBackColor = false;
            this.btnNextMergeSeat2.Click += new System.EventHandler(this.btnNextMergeSeat2_Click);
            // 
            // btnMergeClose
            // 
            this.btnMergeClose.BackColor = System.Drawing.Color.Transparent;
            this.btnMergeClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMergeClose.BackgroundImage")));
            this.btnMergeClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMergeClose.ButtonValue = null;
            this.btnMergeClose.ControlCode = null;
            this.btnMergeClose.FlatAppearance.BorderSize = 0;
            this.btnMergeClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMergeClose.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnMergeClose.ForeColor = System.Drawing.Color.White;
            this.btnMergeClose.Location = new System.Drawing.Point(595, 3);
            this.btnMergeClose.Name = "btnMergeClose";
            this.btnMergeClose.Size = new System.Drawing.Size(62, 28);
            this.btnMergeClose.TabIndex = 44;
            this.btnMergeClose.Text = "Close";
            this.btnMergeClose.UseVisualStyleBackColor = false;
            this.btnMergeClose.Click += new System.EventHandler(this.btnMergeClose_Click);
            // 
            // btnSaveMerge
            // 
            this.btnSaveMerge.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveMerge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveMerge.BackgroundImage")));
            this.btnSaveMerge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveMerge.ButtonValue = null;
            this.btnSaveMerge.ControlCode = null;
            this.btnSaveMerge.FlatAppearance.BorderSize = 0;
            this.btnSaveMerge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveMerge.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSaveMerge.ForeColor = System.Drawing.Color.White;
            this.btnSaveMerge.Location = new System.Drawing.Point(532, 3);
            this.btnSaveMerge.Name = "btnSaveMerge";
            this.btnSaveMerge.Size = new System.Drawing.Size(62, 28);
            this.btnSaveMerge.TabIndex = 43;
            this.btnSaveMerge.Text = "Save";
            this.btnSaveMerge.UseVisualStyleBackColor = false;
            this.btnSaveMerge.Click += new System.EventHandler(this.btnSaveMerge_Click);
            // 
            // btnShowItemToMerge
            // 
            this.btnShowItemToMerge.BackColor = System.Drawing.Color.Transparent;
            this.btnShowItemToMerge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnShowItemToMerge.BackgroundImage")));
            this.btnShowItemToMerge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowItemToMerge.ButtonValue = null;
            this.btnShowItemToMerge.ControlCode = null;
            this.btnShowItemToMerge.FlatAppearance.BorderSize = 0;
            this.btnShowItemToMerge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowItemToMerge.Font = new System.Drawing.Font("Verdana", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnShowItemToMerge.ForeColor = System.Drawing.Color.White;
            this.btnShowItemToMerge.Location = new System.Drawing.Point(469, 3);
            this.btnShowItemToMerge.Name = "btnShowItemToMerge";
            this.btnShowItemToMerge.Size = new System.Drawing.Size(62, 28);
            this.btnShowItemToMerge.TabIndex = 41;
            this.btnShowItemToMerge.Text = "Show";
            this.btnShowItemToMerge.UseVisualStyleBackColor = false;
            this.btnShowItemToMerge.Click += new System.EventHandler(this.btnShowItemToMerge_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(295, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 13);
            this.label17.TabIndex = 40;
            this.label17.Text = "To Seat:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(122, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 13);
            this.label18.TabIndex = 39;
            this.label18.Text = "From Seat:";
            // 
            // cbMSeatsFrom2
            // 
            this.cbMSeatsFrom2.AllowDrop = true;
            this.cbMSeatsFrom2.AllowEmptyString = true;
            this.cbMSeatsFrom2.AllowNonListItem = false;
            this.cbMSeatsFrom2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMSeatsFrom2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMSeatsFrom2.AutoFocusToPreviousControl = true;
            this.cbMSeatsFrom2.AutoFoucsToNextControl = true;
            this.cbMSeatsFrom2.ControlCode = null;
            this.cbMSeatsFrom2.ControlValue = null;
            this.cbMSeatsFrom2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMSeatsFrom2.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMSeatsFrom2.FormattingEnabled = true;
            this.cbMSeatsFrom2.HasControlKeyPressed = false;
            this.cbMSeatsFrom2.Location = new System.Drawing.Point(392, 4);
            this.cbMSeatsFrom2.Name = "cbMSeatsFrom2";
            this.cbMSeatsFrom2.Size = new System.Drawing.Size(42, 24);
            this.cbMSeatsFrom2.TabIndex = 42;
            // 
            // dgvTablesToMerge
            // 
            this.dgvTablesToMerge.AllowUserToAddRows = false;
            this.dgvTablesToMerge.AllowUserToDeleteRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvTablesToMerge.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvTablesToMerge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTablesToMerge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MTableNo,
            this.MeTableID});
            this.dgvTablesToMerge.ControlCode = null;
            this.dgvTablesToMerge.CustomeErrorText = "";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle18.FormatProvider")));
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTablesToMerge.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvTablesToMerge.FirstVisibleWritableColumnIndex = 0;
            this.dgvTablesToMerge.GridViewCode = null;
            this.dgvTablesToMerge.LastKey = System.Windows.Forms.Keys.None;
            this.dgvTablesToMerge.Location = new System.Drawing.Point(3, 3);
            this.dgvTablesToMerge.MoveToNextOnEnterKey = true;
            this.dgvTablesToMerge.Name = "dgvTablesToMerge";
            this.dgvTablesToMerge.RequiredColumnIndex = 0;
            this.dgvTablesToMerge.RowHeadersWidth = 20;
            this.dgvTablesToMerge.RowTemplate.Height = 40;
            this.dgvTablesToMerge.ShowAutoSummary = false;
            this.dgvTablesToMerge.ShowSummaryRow = false;
            this.dgvTablesToMerge.Size = new System.Drawing.Size(118, 232);
            this.dgvTablesToMerge.TabIndex = 2;
            this.dgvTablesToMerge.UserNavigation = false;
            this.dgvTablesToMerge.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTablesToMerge_CellClick);
            // 
            // MTableNo
            // 
            this.MTableNo.DataPropertyName = "TableNo";
            this.MTableNo.HeaderText = "Table No";
            this.MTableNo.Name = "MTableNo";
            this.MTableNo.ReadOnly = true;
            // 
            // MeTableID
            // 
            this.MeTableID.DataPropertyName = "eTableID";
            this.MeTableID.HeaderText = "MeTableID";
            this.MeTableID.Name = "MeTableID";
            this.MeTableID.ReadOnly = true;
            this.MeTableID.Visible = false;
            // 
            // cbMSeatsFrom1
            // 
            this.cbMSeatsFrom1.AllowDrop = true;
            this.cbMSeatsFrom1.AllowEmptyString = true;
            this.cbMSeatsFrom1.AllowNonListItem = false;
            this.cbMSeatsFrom1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbMSeatsFrom1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMSeatsFrom1.AutoFocusToPreviousControl = true;
            this.cbMSeatsFrom1.AutoFoucsToNextControl = true;
            this.cbMSeatsFrom1.ControlCode = null;
            this.cbMSeatsFrom1.ControlValue = null;
            this.cbMSeatsFrom1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMSeatsFrom1.Font = new System.Drawing.Font("Verdana", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMSeatsFrom1.FormattingEnabled = true;
            this.cbMSeatsFrom1.HasControlKeyPressed = false;
            this.cbMSeatsFrom1.Location = new System.Drawing.Point(216, 3);
            this.cbMSeatsFrom1.Name = "cbMSeatsFrom1";
            this.cbMSeatsFrom1.Size = new System.Drawing.Size(42, 24);
            this.cbMSeatsFrom1.TabIndex = 38;
            // 
            // dgvItemToMerge
            // 
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvItemToMerge.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvItemToMerge.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemToMerge.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MSiNo,
            this.MItemName,
            this.MRate,
            this.MQty,
            this.MAmount,
            this.MProductID,
            this.MProductBatchID,
            this.MUnitID,
            this.MTableID});
            this.dgvItemToMerge.ControlCode = null;
            this.dgvItemToMerge.CustomeErrorText = "";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle20.FormatProvider")));
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemToMerge.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgvItemToMerge.FirstVisibleWritableColumnIndex = 0;
            this.dgvItemToMerge.GridViewCode = null;
            this.dgvItemToMerge.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItemToMerge.Location = new System.Drawing.Point(126, 38);
            this.dgvItemToMerge.MoveToNextOnEnterKey = true;
            this.dgvItemToMerge.Name = "dgvItemToMerge";
            this.dgvItemToMerge.RequiredColumnIndex = 0;
            this.dgvItemToMerge.RowHeadersWidth = 23;
            this.dgvItemToMerge.RowTemplate.Height = 38;
            this.dgvItemToMerge.ShowAutoSummary = true;
            this.dgvItemToMerge.ShowSummaryRow = true;
            this.dgvItemToMerge.Size = new System.Drawing.Size(531, 193);
            this.dgvItemToMerge.TabIndex = 37;
            this.dgvItemToMerge.UserNavigation = false;
            // 
            // MSiNo
            // 
            this.MSiNo.HeaderText = "S.No";
            this.MSiNo.Name = "MSiNo";
            this.MSiNo.Width = 25;
            // 
            // MItemName
            // 
            this.MItemName.HeaderText = "Item Name";
            this.MItemName.Name = "MItemName";
            this.MItemName.Width = 160;
            // 
            // MRate
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MRate.DefaultCellStyle = dataGridViewCellStyle21;
            this.MRate.HeaderText = "Rate";
            this.MRate.Name = "MRate";
            this.MRate.Width = 60;
        }
    }
}
