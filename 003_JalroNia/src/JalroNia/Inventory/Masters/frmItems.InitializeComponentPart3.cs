/*
 * Lays out the item form's per-unit rows of unit, barcode, price and remark fields, and hooks up
 * their events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using ZenbeVia;
using ZenbeVia.Windows;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {


        private void InitializeComponentPart3()
        {
            this.gpUnits.Controls.Add(this.txtBarCode10);
            this.gpUnits.Controls.Add(this.txtBarCode9);
            this.gpUnits.Controls.Add(this.txtBarCode8);
            this.gpUnits.Controls.Add(this.txtBarCode7);
            this.gpUnits.Controls.Add(this.txtBarCode6);
            this.gpUnits.Controls.Add(this.txtBarCode5);
            this.gpUnits.Controls.Add(this.txtBarCode4);
            this.gpUnits.Controls.Add(this.txtBarCode3);
            this.gpUnits.Controls.Add(this.txtBarcode2);
            this.gpUnits.Controls.Add(this.cbUnit10);
            this.gpUnits.Controls.Add(this.txtUnit10);
            this.gpUnits.Controls.Add(this.label26);
            this.gpUnits.Controls.Add(this.cbUnit9);
            this.gpUnits.Controls.Add(this.txtUnit9);
            this.gpUnits.Controls.Add(this.label25);
            this.gpUnits.Controls.Add(this.cbUnit8);
            this.gpUnits.Controls.Add(this.txtUnit8);
            this.gpUnits.Controls.Add(this.label24);
            this.gpUnits.Controls.Add(this.cbUnit7);
            this.gpUnits.Controls.Add(this.cbUnit6);
            this.gpUnits.Controls.Add(this.txtUnit7);
            this.gpUnits.Controls.Add(this.txtUnit6);
            this.gpUnits.Controls.Add(this.label22);
            this.gpUnits.Controls.Add(this.label23);
            this.gpUnits.Controls.Add(this.cbUnit5);
            this.gpUnits.Controls.Add(this.cbUnit4);
            this.gpUnits.Controls.Add(this.cbUnit3);
            this.gpUnits.Controls.Add(this.cbUnit2);
            this.gpUnits.Controls.Add(this.cbUnit1);
            this.gpUnits.Controls.Add(this.txtUnit5);
            this.gpUnits.Controls.Add(this.txtUnit4);
            this.gpUnits.Controls.Add(this.txtUnit3);
            this.gpUnits.Controls.Add(this.txtUnit2);
            this.gpUnits.Controls.Add(this.txtUnit1);
            this.gpUnits.Controls.Add(this.label21);
            this.gpUnits.Controls.Add(this.label20);
            this.gpUnits.Controls.Add(this.label19);
            this.gpUnits.Controls.Add(this.label18);
            this.gpUnits.Controls.Add(this.label17);
            this.gpUnits.Location = new System.Drawing.Point(7, 3);
            this.gpUnits.Name = "gpUnits";
            this.gpUnits.Size = new System.Drawing.Size(796, 449);
            this.gpUnits.TabIndex = 0;
            this.gpUnits.TabStop = false;
            this.gpUnits.Enter += new System.EventHandler(this.gpUnits_Enter);
            // 
            // chkSystemGeneratedBarcode
            // 
            this.chkSystemGeneratedBarcode.AutoFoucsToNextControl = true;
            this.chkSystemGeneratedBarcode.AutoSize = true;
            this.chkSystemGeneratedBarcode.ControlCode = null;
            this.chkSystemGeneratedBarcode.ControlValue = null;
            this.chkSystemGeneratedBarcode.Location = new System.Drawing.Point(474, 23);
            this.chkSystemGeneratedBarcode.Name = "chkSystemGeneratedBarcode";
            this.chkSystemGeneratedBarcode.Size = new System.Drawing.Size(75, 18);
            this.chkSystemGeneratedBarcode.TabIndex = 431;
            this.chkSystemGeneratedBarcode.Text = "Auto Aarcode";
            this.chkSystemGeneratedBarcode.UseVisualStyleBackColor = true;
            this.chkSystemGeneratedBarcode.CheckedChanged += new System.EventHandler(this.chkSystemGeneratedBarcode_CheckedChanged);
            // 
            // txtInvUnit10
            // 
            this.txtInvUnit10.AllowEmptyString = true;
            this.txtInvUnit10.AutoFocusToPreviousControl = true;
            this.txtInvUnit10.AutoFoucsToNextControl = true;
            this.txtInvUnit10.ControlCode = null;
            this.txtInvUnit10.ControlValue = null;
            this.txtInvUnit10.HideSelection = false;
            this.txtInvUnit10.Location = new System.Drawing.Point(317, 257);
            this.txtInvUnit10.Name = "txtInvUnit10";
            this.txtInvUnit10.Size = new System.Drawing.Size(70, 22);
            this.txtInvUnit10.TabIndex = 109;
            this.txtInvUnit10.Text = "0";
            this.txtInvUnit10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvUnit10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit10_KeyUp);
            // 
            // txtInvUnit9
            // 
            this.txtInvUnit9.AllowEmptyString = true;
            this.txtInvUnit9.AutoFocusToPreviousControl = true;
            this.txtInvUnit9.AutoFoucsToNextControl = true;
            this.txtInvUnit9.ControlCode = null;
            this.txtInvUnit9.ControlValue = null;
            this.txtInvUnit9.HideSelection = false;
            this.txtInvUnit9.Location = new System.Drawing.Point(317, 230);
            this.txtInvUnit9.Name = "txtInvUnit9";
            this.txtInvUnit9.Size = new System.Drawing.Size(70, 22);
            this.txtInvUnit9.TabIndex = 108;
            this.txtInvUnit9.Text = "0";
            this.txtInvUnit9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvUnit9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit9_KeyUp);
            // 
            // txtInvUnit8
            // 
            this.txtInvUnit8.AllowEmptyString = true;
            this.txtInvUnit8.AutoFocusToPreviousControl = true;
            this.txtInvUnit8.AutoFoucsToNextControl = true;
            this.txtInvUnit8.ControlCode = null;
            this.txtInvUnit8.ControlValue = null;
            this.txtInvUnit8.HideSelection = false;
            this.txtInvUnit8.Location = new System.Drawing.Point(317, 204);
            this.txtInvUnit8.Name = "txtInvUnit8";
            this.txtInvUnit8.Size = new System.Drawing.Size(70, 22);
            this.txtInvUnit8.TabIndex = 107;
            this.txtInvUnit8.Text = "0";
            this.txtInvUnit8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvUnit8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit8_KeyUp);
            // 
            // txtInvUnit7
            // 
            this.txtInvUnit7.AllowEmptyString = true;
            this.txtInvUnit7.AutoFocusToPreviousControl = true;
            this.txtInvUnit7.AutoFoucsToNextControl = true;
            this.txtInvUnit7.ControlCode = null;
            this.txtInvUnit7.ControlValue = null;
            this.txtInvUnit7.HideSelection = false;
            this.txtInvUnit7.Location = new System.Drawing.Point(317, 177);
            this.txtInvUnit7.Name = "txtInvUnit7";
            this.txtInvUnit7.Size = new System.Drawing.Size(70, 22);
            this.txtInvUnit7.TabIndex = 106;
            this.txtInvUnit7.Text = "0";
            this.txtInvUnit7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvUnit7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit7_KeyUp);
            // 
            // txtUnitRemarks10
            // 
            this.txtUnitRemarks10.AllowEmptyString = true;
            this.txtUnitRemarks10.AutoFocusToPreviousControl = true;
            this.txtUnitRemarks10.AutoFoucsToNextControl = true;
            this.txtUnitRemarks10.ControlCode = null;
            this.txtUnitRemarks10.ControlValue = null;
            this.txtUnitRemarks10.HideSelection = false;
            this.txtUnitRemarks10.Location = new System.Drawing.Point(687, 257);
            this.txtUnitRemarks10.MaxLength = 50;
            this.txtUnitRemarks10.Name = "txtUnitRemarks10";
            this.txtUnitRemarks10.Size = new System.Drawing.Size(103, 22);
            this.txtUnitRemarks10.TabIndex = 105;
            // 
            // txtUnitRemarks9
            // 
            this.txtUnitRemarks9.AllowEmptyString = true;
            this.txtUnitRemarks9.AutoFocusToPreviousControl = true;
            this.txtUnitRemarks9.AutoFoucsToNextControl = true;
            this.txtUnitRemarks9.ControlCode = null;
            this.txtUnitRemarks9.ControlValue = null;
            this.txtUnitRemarks9.HideSelection = false;
            this.txtUnitRemarks9.Location = new System.Drawing.Point(687, 230);
            this.txtUnitRemarks9.MaxLength = 50;
            this.txtUnitRemarks9.Name = "txtUnitRemarks9";
            this.txtUnitRemarks9.Size = new System.Drawing.Size(103, 22);
            this.txtUnitRemarks9.TabIndex = 104;
            // 
            // txtUnitRemarks8
            // 
            this.txtUnitRemarks8.AllowEmptyString = true;
            this.txtUnitRemarks8.AutoFocusToPreviousControl = true;
            this.txtUnitRemarks8.AutoFoucsToNextControl = true;
            this.txtUnitRemarks8.ControlCode = null;
            this.txtUnitRemarks8.ControlValue = null;
            this.txtUnitRemarks8.HideSelection = false;
            this.txtUnitRemarks8.Location = new System.Drawing.Point(687, 204);
            this.txtUnitRemarks8.MaxLength = 50;
            this.txtUnitRemarks8.Name = "txtUnitRemarks8";
            this.txtUnitRemarks8.Size = new System.Drawing.Size(103, 22);
            this.txtUnitRemarks8.TabIndex = 103;
            // 
            // txtUnitRemarks7
            // 
            this.txtUnitRemarks7.AllowEmptyString = true;
            this.txtUnitRemarks7.AutoFocusToPreviousControl = true;
            this.txtUnitRemarks7.AutoFoucsToNextControl = true;
            this.txtUnitRemarks7.ControlCode = null;
            this.txtUnitRemarks7.ControlValue = null;
            this.txtUnitRemarks7.HideSelection = false;
            this.txtUnitRemarks7.Location = new System.Drawing.Point(687, 177);
            this.txtUnitRemarks7.MaxLength = 50;
            this.txtUnitRemarks7.Name = "txtUnitRemarks7";
            this.txtUnitRemarks7.Size = new System.Drawing.Size(103, 22);
            this.txtUnitRemarks7.TabIndex = 102;
            // 
            // txtUnitRemarks6
            // 
            this.txtUnitRemarks6.AllowEmptyString = true;
            this.txtUnitRemarks6.AutoFocusToPreviousControl = true;
            this.txtUnitRemarks6.AutoFoucsToNextControl = true;
            this.txtUnitRemarks6.ControlCode = null;
            this.txtUnitRemarks6.ControlValue = null;
            this.txtUnitRemarks6.HideSelection = false;
            this.txtUnitRemarks6.Location = new System.Drawing.Point(687, 150);
            this.txtUnitRemarks6.MaxLength = 50;
            this.txtUnitRemarks6.Name = "txtUnitRemarks6";
            this.txtUnitRemarks6.Size = new System.Drawing.Size(103, 22);
            this.txtUnitRemarks6.TabIndex = 101;
            // 
            // txtUnitRemarks5
            // 
            this.txtUnitRemarks5.AllowEmptyString = true;
            this.txtUnitRemarks5.AutoFocusToPreviousControl = true;
            this.txtUnitRemarks5.AutoFoucsToNextControl = true;
            this.txtUnitRemarks5.ControlCode = null;
            this.txtUnitRemarks5.ControlValue = null;
            this.txtUnitRemarks5.HideSelection = false;
            this.txtUnitRemarks5.Location = new System.Drawing.Point(687, 123);
            this.txtUnitRemarks5.MaxLength = 50;
            this.txtUnitRemarks5.Name = "txtUnitRemarks5";
            this.txtUnitRemarks5.Size = new System.Drawing.Size(103, 22);
            this.txtUnitRemarks5.TabIndex = 100;
            // 
            // txtUnitRemarks4
            // 
            this.txtUnitRemarks4.AllowEmptyString = true;
            this.txtUnitRemarks4.AutoFocusToPreviousControl = true;
            this.txtUnitRemarks4.AutoFoucsToNextControl = true;
            this.txtUnitRemarks4.ControlCode = null;
            this.txtUnitRemarks4.ControlValue = null;
            this.txtUnitRemarks4.HideSelection = false;
            this.txtUnitRemarks4.Location = new System.Drawing.Point(687, 96);
            this.txtUnitRemarks4.MaxLength = 50;
            this.txtUnitRemarks4.Name = "txtUnitRemarks4";
            this.txtUnitRemarks4.Size = new System.Drawing.Size(103, 22);
            this.txtUnitRemarks4.TabIndex = 99;
            // 
            // txtUnitRemarks3
            // 
            this.txtUnitRemarks3.AllowEmptyString = true;
            this.txtUnitRemarks3.AutoFocusToPreviousControl = true;
            this.txtUnitRemarks3.AutoFoucsToNextControl = true;
            this.txtUnitRemarks3.ControlCode = null;
            this.txtUnitRemarks3.ControlValue = null;
            this.txtUnitRemarks3.HideSelection = false;
            this.txtUnitRemarks3.Location = new System.Drawing.Point(687, 69);
            this.txtUnitRemarks3.MaxLength = 50;
            this.txtUnitRemarks3.Name = "txtUnitRemarks3";
            this.txtUnitRemarks3.Size = new System.Drawing.Size(103, 22);
            this.txtUnitRemarks3.TabIndex = 98;
            // 
            // txtUnitRemarks1
            // 
            this.txtUnitRemarks1.AllowEmptyString = true;
            this.txtUnitRemarks1.AutoFocusToPreviousControl = true;
            this.txtUnitRemarks1.AutoFoucsToNextControl = true;
            this.txtUnitRemarks1.ControlCode = null;
            this.txtUnitRemarks1.ControlValue = null;
            this.txtUnitRemarks1.HideSelection = false;
            this.txtUnitRemarks1.Location = new System.Drawing.Point(687, 19);
            this.txtUnitRemarks1.MaxLength = 50;
            this.txtUnitRemarks1.Name = "txtUnitRemarks1";
            this.txtUnitRemarks1.Size = new System.Drawing.Size(103, 22);
            this.txtUnitRemarks1.TabIndex = 97;
            // 
            // txtUnitRemarks2
            // 
            this.txtUnitRemarks2.AllowEmptyString = true;
            this.txtUnitRemarks2.AutoFocusToPreviousControl = true;
            this.txtUnitRemarks2.AutoFoucsToNextControl = true;
            this.txtUnitRemarks2.ControlCode = null;
            this.txtUnitRemarks2.ControlValue = null;
            this.txtUnitRemarks2.HideSelection = false;
            this.txtUnitRemarks2.Location = new System.Drawing.Point(687, 44);
            this.txtUnitRemarks2.MaxLength = 50;
            this.txtUnitRemarks2.Name = "txtUnitRemarks2";
            this.txtUnitRemarks2.Size = new System.Drawing.Size(103, 22);
            this.txtUnitRemarks2.TabIndex = 97;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ControlCode = null;
            this.label53.Location = new System.Drawing.Point(703, 3);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(52, 14);
            this.label53.TabIndex = 96;
            this.label53.Text = "Remarks";
            // 
            // txtPrice10
            // 
            this.txtPrice10.AllowEmptyString = true;
            this.txtPrice10.AutoFocusToPreviousControl = true;
            this.txtPrice10.AutoFoucsToNextControl = true;
            this.txtPrice10.ControlCode = null;
            this.txtPrice10.ControlValue = null;
            this.txtPrice10.HideSelection = false;
            this.txtPrice10.Location = new System.Drawing.Point(604, 257);
            this.txtPrice10.Name = "txtPrice10";
            this.txtPrice10.Size = new System.Drawing.Size(77, 22);
            this.txtPrice10.TabIndex = 95;
            this.txtPrice10.Text = "0.00";
            this.txtPrice10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrice9
            // 
            this.txtPrice9.AllowEmptyString = true;
            this.txtPrice9.AutoFocusToPreviousControl = true;
            this.txtPrice9.AutoFoucsToNextControl = true;
            this.txtPrice9.ControlCode = null;
            this.txtPrice9.ControlValue = null;
            this.txtPrice9.HideSelection = false;
            this.txtPrice9.Location = new System.Drawing.Point(604, 230);
            this.txtPrice9.Name = "txtPrice9";
            this.txtPrice9.Size = new System.Drawing.Size(77, 22);
            this.txtPrice9.TabIndex = 94;
            this.txtPrice9.Text = "0.00";
            this.txtPrice9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrice8
            // 
            this.txtPrice8.AllowEmptyString = true;
            this.txtPrice8.AutoFocusToPreviousControl = true;
            this.txtPrice8.AutoFoucsToNextControl = true;
            this.txtPrice8.ControlCode = null;
            this.txtPrice8.ControlValue = null;
            this.txtPrice8.HideSelection = false;
            this.txtPrice8.Location = new System.Drawing.Point(604, 204);
            this.txtPrice8.Name = "txtPrice8";
            this.txtPrice8.Size = new System.Drawing.Size(77, 22);
            this.txtPrice8.TabIndex = 93;
            this.txtPrice8.Text = "0.00";
            this.txtPrice8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice8.TextChanged += new System.EventHandler(this.numericTextBox5_TextChanged);
            // 
            // txtPrice7
            // 
            this.txtPrice7.AllowEmptyString = true;
            this.txtPrice7.AutoFocusToPreviousControl = true;
            this.txtPrice7.AutoFoucsToNextControl = true;
            this.txtPrice7.ControlCode = null;
            this.txtPrice7.ControlValue = null;
            this.txtPrice7.HideSelection = false;
            this.txtPrice7.Location = new System.Drawing.Point(604, 177);
            this.txtPrice7.Name = "txtPrice7";
            this.txtPrice7.Size = new System.Drawing.Size(77, 22);
            this.txtPrice7.TabIndex = 92;
            this.txtPrice7.Text = "0.00";
            this.txtPrice7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrice6
            // 
            this.txtPrice6.AllowEmptyString = true;
            this.txtPrice6.AutoFocusToPreviousControl = true;
            this.txtPrice6.AutoFoucsToNextControl = true;
            this.txtPrice6.ControlCode = null;
            this.txtPrice6.ControlValue = null;
            this.txtPrice6.HideSelection = false;
            this.txtPrice6.Location = new System.Drawing.Point(604, 150);
            this.txtPrice6.Name = "txtPrice6";
            this.txtPrice6.Size = new System.Drawing.Size(77, 22);
            this.txtPrice6.TabIndex = 91;
            this.txtPrice6.Text = "0.00";
            this.txtPrice6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrice5
            // 
            this.txtPrice5.AllowEmptyString = true;
            this.txtPrice5.AutoFocusToPreviousControl = true;
            this.txtPrice5.AutoFoucsToNextControl = true;
            this.txtPrice5.ControlCode = null;
            this.txtPrice5.ControlValue = null;
            this.txtPrice5.HideSelection = false;
            this.txtPrice5.Location = new System.Drawing.Point(604, 123);
            this.txtPrice5.Name = "txtPrice5";
            this.txtPrice5.Size = new System.Drawing.Size(77, 22);
            this.txtPrice5.TabIndex = 90;
            this.txtPrice5.Text = "0.00";
            this.txtPrice5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPrice4
            // 
            this.txtPrice4.AllowEmptyString = true;
            this.txtPrice4.AutoFocusToPreviousControl = true;
            this.txtPrice4.AutoFoucsToNextControl = true;
            this.txtPrice4.ControlCode = null;
            this.txtPrice4.ControlValue = null;
            this.txtPrice4.HideSelection = false;
            this.txtPrice4.Location = new System.Drawing.Point(604, 96);
            this.txtPrice4.Name = "txtPrice4";
            this.txtPrice4.Size = new System.Drawing.Size(77, 22);
            this.txtPrice4.TabIndex = 89;
            this.txtPrice4.Text = "0.00";
            this.txtPrice4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice4.TextChanged += new System.EventHandler(this.txtPrice4_TextChanged);
            // 
            // txtInvUnit6
            // 
            this.txtInvUnit6.AllowEmptyString = true;
            this.txtInvUnit6.AutoFocusToPreviousControl = true;
            this.txtInvUnit6.AutoFoucsToNextControl = true;
            this.txtInvUnit6.ControlCode = null;
            this.txtInvUnit6.ControlValue = null;
            this.txtInvUnit6.HideSelection = false;
            this.txtInvUnit6.Location = new System.Drawing.Point(317, 151);
            this.txtInvUnit6.Name = "txtInvUnit6";
            this.txtInvUnit6.Size = new System.Drawing.Size(70, 22);
            this.txtInvUnit6.TabIndex = 88;
            this.txtInvUnit6.Text = "0";
            this.txtInvUnit6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvUnit6.TextChanged += new System.EventHandler(this.txtInvUnit6_TextChanged);
            this.txtInvUnit6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit6_KeyUp);
            // 
            // txtInvUnit5
            // 
            this.txtInvUnit5.AllowEmptyString = true;
            this.txtInvUnit5.AutoFocusToPreviousControl = true;
            this.txtInvUnit5.AutoFoucsToNextControl = true;
            this.txtInvUnit5.ControlCode = null;
            this.txtInvUnit5.ControlValue = null;
            this.txtInvUnit5.HideSelection = false;
            this.txtInvUnit5.Location = new System.Drawing.Point(317, 125);
            this.txtInvUnit5.Name = "txtInvUnit5";
            this.txtInvUnit5.Size = new System.Drawing.Size(70, 22);
            this.txtInvUnit5.TabIndex = 87;
            this.txtInvUnit5.Text = "0";
            this.txtInvUnit5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvUnit5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit5_KeyUp);
            // 
            // txtPrice3
            // 
            this.txtPrice3.AllowEmptyString = true;
            this.txtPrice3.AutoFocusToPreviousControl = true;
            this.txtPrice3.AutoFoucsToNextControl = true;
            this.txtPrice3.ControlCode = null;
            this.txtPrice3.ControlValue = null;
            this.txtPrice3.HideSelection = false;
            this.txtPrice3.Location = new System.Drawing.Point(604, 69);
            this.txtPrice3.Name = "txtPrice3";
            this.txtPrice3.Size = new System.Drawing.Size(77, 22);
            this.txtPrice3.TabIndex = 86;
            this.txtPrice3.Text = "0.00";
            this.txtPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice3.TextChanged += new System.EventHandler(this.txtPrice3_TextChanged);
            // 
            // txtPrice2
            // 
            this.txtPrice2.AllowEmptyString = true;
            this.txtPrice2.AutoFocusToPreviousControl = true;
            this.txtPrice2.AutoFoucsToNextControl = true;
            this.txtPrice2.ControlCode = null;
            this.txtPrice2.ControlValue = null;
            this.txtPrice2.HideSelection = false;
            this.txtPrice2.Location = new System.Drawing.Point(604, 44);
            this.txtPrice2.Name = "txtPrice2";
            this.txtPrice2.Size = new System.Drawing.Size(77, 22);
            this.txtPrice2.TabIndex = 85;
            this.txtPrice2.Text = "0.00";
            this.txtPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice2.TextChanged += new System.EventHandler(this.txtPrice2_TextChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ControlCode = null;
            this.label47.Location = new System.Drawing.Point(601, 23);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(33, 14);
            this.label47.TabIndex = 84;
            this.label47.Text = "Price";
            this.label47.Click += new System.EventHandler(this.label47_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Bisque;
            this.label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(402, 18);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(11, 14);
            this.label32.TabIndex = 81;
            this.label32.Text = "1";
            this.label32.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Bisque;
            this.label33.ControlCode = null;
            this.label33.Location = new System.Drawing.Point(401, 262);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(11, 14);
            this.label33.TabIndex = 80;
            this.label33.Text = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Bisque;
            this.label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(401, 235);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(11, 14);
            this.label34.TabIndex = 79;
            this.label34.Text = "0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Bisque;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(401, 206);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(11, 14);
            this.label35.TabIndex = 78;
            this.label35.Text = "0";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Bisque;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(401, 181);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(11, 14);
            this.label41.TabIndex = 77;
            this.label41.Text = "0";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Bisque;
            this.label42.ControlCode = null;
            this.label42.Location = new System.Drawing.Point(401, 153);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(11, 14);
            this.label42.TabIndex = 76;
            this.label42.Text = "0";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = System.Drawing.Color.Bisque;
            this.label43.ControlCode = null;
            this.label43.Location = new System.Drawing.Point(401, 126);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(11, 14);
            this.label43.TabIndex = 75;
            this.label43.Text = "0";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Bisque;
            this.label44.ControlCode = null;
            this.label44.Location = new System.Drawing.Point(401, 99);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(11, 14);
            this.label44.TabIndex = 74;
            this.label44.Text = "0";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = System.Drawing.Color.Bisque;
            this.label45.ControlCode = null;
            this.label45.Location = new System.Drawing.Point(401, 71);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(11, 14);
            this.label45.TabIndex = 73;
            this.label45.Text = "1";
            this.label45.Visible = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Bisque;
            this.label46.ControlCode = null;
            this.label46.Location = new System.Drawing.Point(401, 44);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(11, 14);
            this.label46.TabIndex = 72;
            this.label46.Text = "1";
            this.label46.Visible = false;
            // 
            // txtInvUnit4
            // 
            this.txtInvUnit4.AllowEmptyString = true;
            this.txtInvUnit4.AutoFocusToPreviousControl = true;
            this.txtInvUnit4.AutoFoucsToNextControl = true;
            this.txtInvUnit4.ControlCode = null;
            this.txtInvUnit4.ControlValue = null;
            this.txtInvUnit4.HideSelection = false;
            this.txtInvUnit4.Location = new System.Drawing.Point(317, 99);
            this.txtInvUnit4.Name = "txtInvUnit4";
            this.txtInvUnit4.Size = new System.Drawing.Size(70, 22);
            this.txtInvUnit4.TabIndex = 71;
            this.txtInvUnit4.Text = "0";
            this.txtInvUnit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvUnit4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit4_KeyUp);
            // 
            // txtInvUnit3
            // 
            this.txtInvUnit3.AllowEmptyString = true;
            this.txtInvUnit3.AutoFocusToPreviousControl = true;
            this.txtInvUnit3.AutoFoucsToNextControl = true;
            this.txtInvUnit3.ControlCode = null;
            this.txtInvUnit3.ControlValue = null;
            this.txtInvUnit3.HideSelection = false;
            this.txtInvUnit3.Location = new System.Drawing.Point(317, 72);
            this.txtInvUnit3.Name = "txtInvUnit3";
            this.txtInvUnit3.Size = new System.Drawing.Size(70, 22);
            this.txtInvUnit3.TabIndex = 70;
            this.txtInvUnit3.Text = "0";
            this.txtInvUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvUnit3.TextChanged += new System.EventHandler(this.txtInvUnit3_TextChanged);
            this.txtInvUnit3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit3_KeyUp);
            // 
            // txtInvUnit2
            // 
            this.txtInvUnit2.AllowEmptyString = true;
            this.txtInvUnit2.AutoFocusToPreviousControl = true;
            this.txtInvUnit2.AutoFoucsToNextControl = true;
            this.txtInvUnit2.ControlCode = null;
            this.txtInvUnit2.ControlValue = null;
            this.txtInvUnit2.HideSelection = false;
            this.txtInvUnit2.Location = new System.Drawing.Point(317, 45);
            this.txtInvUnit2.Name = "txtInvUnit2";
            this.txtInvUnit2.Size = new System.Drawing.Size(70, 22);
            this.txtInvUnit2.TabIndex = 69;
            this.txtInvUnit2.Text = "0";
            this.txtInvUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvUnit2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtInvUnit2_KeyUp);
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.cbDefReportUnit);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.cbDefPurchaseUnit);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.cbDefSalesUnit);
            this.groupBox2.Location = new System.Drawing.Point(9, 369);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(779, 73);
            this.groupBox2.TabIndex = 68;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Default Units";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(351, 40);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(44, 14);
            this.label31.TabIndex = 72;
            this.label31.Text = "Report";
            // 
            // cbDefReportUnit
            // 
            this.cbDefReportUnit.AllowDrop = true;
            this.cbDefReportUnit.AllowEmptyString = true;
            this.cbDefReportUnit.AllowNonListItem = false;
            this.cbDefReportUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDefReportUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefReportUnit.AutoFocusToPreviousControl = true;
            this.cbDefReportUnit.AutoFoucsToNextControl = true;
            this.cbDefReportUnit.ControlCode = null;
            this.cbDefReportUnit.ControlValue = null;
            this.cbDefReportUnit.FormattingEnabled = true;
            this.cbDefReportUnit.HasControlKeyPressed = false;
            this.cbDefReportUnit.Location = new System.Drawing.Point(414, 37);
            this.cbDefReportUnit.Name = "cbDefReportUnit";
            this.cbDefReportUnit.ProductBatchID = ((long)(0));
            this.cbDefReportUnit.RefreshOnFocus = false;
            this.cbDefReportUnit.Size = new System.Drawing.Size(89, 22);
            this.cbDefReportUnit.TabIndex = 71;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(184, 40);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 14);
            this.label30.TabIndex = 70;
            this.label30.Text = "Purchase";
            // 
            // cbDefPurchaseUnit
            // 
            this.cbDefPurchaseUnit.AllowDrop = true;
            this.cbDefPurchaseUnit.AllowEmptyString = true;
            this.cbDefPurchaseUnit.AllowNonListItem = false;
            this.cbDefPurchaseUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDefPurchaseUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefPurchaseUnit.AutoFocusToPreviousControl = true;
            this.cbDefPurchaseUnit.AutoFoucsToNextControl = true;
            this.cbDefPurchaseUnit.ControlCode = null;
            this.cbDefPurchaseUnit.ControlValue = null;
            this.cbDefPurchaseUnit.FormattingEnabled = true;
            this.cbDefPurchaseUnit.HasControlKeyPressed = false;
            this.cbDefPurchaseUnit.Location = new System.Drawing.Point(247, 37);
            this.cbDefPurchaseUnit.Name = "cbDefPurchaseUnit";
            this.cbDefPurchaseUnit.ProductBatchID = ((long)(0));
            this.cbDefPurchaseUnit.RefreshOnFocus = false;
            this.cbDefPurchaseUnit.Size = new System.Drawing.Size(89, 22);
            this.cbDefPurchaseUnit.TabIndex = 69;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Location = new System.Drawing.Point(12, 37);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(34, 14);
            this.label29.TabIndex = 68;
            this.label29.Text = "Sales";
            // 
            // cbDefSalesUnit
            // 
            this.cbDefSalesUnit.AllowDrop = true;
            this.cbDefSalesUnit.AllowEmptyString = true;
            this.cbDefSalesUnit.AllowNonListItem = false;
            this.cbDefSalesUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDefSalesUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefSalesUnit.AutoFocusToPreviousControl = true;
            this.cbDefSalesUnit.AutoFoucsToNextControl = true;
            this.cbDefSalesUnit.ControlCode = null;
            this.cbDefSalesUnit.ControlValue = null;
            this.cbDefSalesUnit.FormattingEnabled = true;
            this.cbDefSalesUnit.HasControlKeyPressed = false;
            this.cbDefSalesUnit.Location = new System.Drawing.Point(75, 33);
            this.cbDefSalesUnit.Name = "cbDefSalesUnit";
            this.cbDefSalesUnit.ProductBatchID = ((long)(0));
            this.cbDefSalesUnit.RefreshOnFocus = false;
            this.cbDefSalesUnit.Size = new System.Drawing.Size(89, 22);
            this.cbDefSalesUnit.TabIndex = 67;
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoSize = true;
            this.lblUnit1.BackColor = System.Drawing.Color.Bisque;
            this.lblUnit1.ControlCode = null;
            this.lblUnit1.Location = new System.Drawing.Point(259, 18);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(11, 14);
            this.lblUnit1.TabIndex = 65;
            this.lblUnit1.Text = "1";
            // 
            // lblUnit10
            // 
            this.lblUnit10.AutoSize = true;
            this.lblUnit10.BackColor = System.Drawing.Color.Bisque;
            this.lblUnit10.ControlCode = null;
            this.lblUnit10.Location = new System.Drawing.Point(258, 262);
            this.lblUnit10.Name = "lblUnit10";
            this.lblUnit10.Size = new System.Drawing.Size(11, 14);
            this.lblUnit10.TabIndex = 64;
            this.lblUnit10.Text = "0";
            // 
            // lblUnit9
            // 
            this.lblUnit9.AutoSize = true;
            this.lblUnit9.BackColor = System.Drawing.Color.Bisque;
            this.lblUnit9.ControlCode = null;
            this.lblUnit9.Location = new System.Drawing.Point(258, 235);
            this.lblUnit9.Name = "lblUnit9";
            this.lblUnit9.Size = new System.Drawing.Size(11, 14);
            this.lblUnit9.TabIndex = 63;
            this.lblUnit9.Text = "0";
            // 
            // lblUnit8
            // 
            this.lblUnit8.AutoSize = true;
            this.lblUnit8.BackColor = System.Drawing.Color.Bisque;
            this.lblUnit8.ControlCode = null;
            this.lblUnit8.Location = new System.Drawing.Point(258, 206);
            this.lblUnit8.Name = "lblUnit8";
            this.lblUnit8.Size = new System.Drawing.Size(11, 14);
            this.lblUnit8.TabIndex = 62;
            this.lblUnit8.Text = "0";
            // 
            // lblUnit7
            // 
            this.lblUnit7.AutoSize = true;
            this.lblUnit7.BackColor = System.Drawing.Color.Bisque;
            this.lblUnit7.ControlCode = null;
            this.lblUnit7.Location = new System.Drawing.Point(258, 181);
            this.lblUnit7.Name = "lblUnit7";
            this.lblUnit7.Size = new System.Drawing.Size(11, 14);
            this.lblUnit7.TabIndex = 61;
            this.lblUnit7.Text = "0";
            // 
            // lblUnit6
            // 
            this.lblUnit6.AutoSize = true;
            this.lblUnit6.BackColor = System.Drawing.Color.Bisque;
            this.lblUnit6.ControlCode = null;
            this.lblUnit6.Location = new System.Drawing.Point(258, 153);
            this.lblUnit6.Name = "lblUnit6";
            this.lblUnit6.Size = new System.Drawing.Size(11, 14);
            this.lblUnit6.TabIndex = 60;
            this.lblUnit6.Text = "0";
            // 
            // lblUnit5
            // 
            this.lblUnit5.AutoSize = true;
            this.lblUnit5.BackColor = System.Drawing.Color.Bisque;
            this.lblUnit5.ControlCode = null;
            this.lblUnit5.Location = new System.Drawing.Point(258, 126);
            this.lblUnit5.Name = "lblUnit5";
            this.lblUnit5.Size = new System.Drawing.Size(11, 14);
            this.lblUnit5.TabIndex = 59;
            this.lblUnit5.Text = "0";
            // 
            // lblUnit4
            // 
            this.lblUnit4.AutoSize = true;
            this.lblUnit4.BackColor = System.Drawing.Color.Bisque;
            this.lblUnit4.ControlCode = null;
            this.lblUnit4.Location = new System.Drawing.Point(258, 99);
            this.lblUnit4.Name = "lblUnit4";
            this.lblUnit4.Size = new System.Drawing.Size(11, 14);
            this.lblUnit4.TabIndex = 58;
            this.lblUnit4.Text = "0";
            // 
            // lblUnit3
            // 
            this.lblUnit3.AutoSize = true;
            this.lblUnit3.BackColor = System.Drawing.Color.Bisque;
            this.lblUnit3.ControlCode = null;
            this.lblUnit3.Location = new System.Drawing.Point(258, 71);
            this.lblUnit3.Name = "lblUnit3";
            this.lblUnit3.Size = new System.Drawing.Size(11, 14);
            this.lblUnit3.TabIndex = 57;
            this.lblUnit3.Text = "0";
            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoSize = true;
            this.lblUnit2.BackColor = System.Drawing.Color.Bisque;
            this.lblUnit2.ControlCode = null;
            this.lblUnit2.Location = new System.Drawing.Point(258, 44);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(11, 14);
            this.lblUnit2.TabIndex = 56;
            this.lblUnit2.Text = "0";
            // 
            // txtBarCode10
            // 
            this.txtBarCode10.AllowEmptyString = true;
            this.txtBarCode10.AutoFocusToPreviousControl = true;
            this.txtBarCode10.AutoFoucsToNextControl = true;
            this.txtBarCode10.ControlCode = null;
            this.txtBarCode10.ControlValue = null;
            this.txtBarCode10.HideSelection = false;
            this.txtBarCode10.Location = new System.Drawing.Point(474, 257);
            this.txtBarCode10.Name = "txtBarCode10";
            this.txtBarCode10.Size = new System.Drawing.Size(116, 22);
            this.txtBarCode10.TabIndex = 54;
            // 
            // txtBarCode9
            // 
            this.txtBarCode9.AllowEmptyString = true;
            this.txtBarCode9.AutoFocusToPreviousControl = true;
            this.txtBarCode9.AutoFoucsToNextControl = true;
            this.txtBarCode9.ControlCode = null;
            this.txtBarCode9.ControlValue = null;
            this.txtBarCode9.HideSelection = false;
            this.txtBarCode9.Location = new System.Drawing.Point(474, 230);
            this.txtBarCode9.Name = "txtBarCode9";
            this.txtBarCode9.Size = new System.Drawing.Size(116, 22);
            this.txtBarCode9.TabIndex = 52;
            // 
            // txtBarCode8
            // 
            this.txtBarCode8.AllowEmptyString = true;
            this.txtBarCode8.AutoFocusToPreviousControl = true;
            this.txtBarCode8.AutoFoucsToNextControl = true;
            this.txtBarCode8.ControlCode = null;
            this.txtBarCode8.ControlValue = null;
            this.txtBarCode8.HideSelection = false;
            this.txtBarCode8.Location = new System.Drawing.Point(474, 204);
            this.txtBarCode8.Name = "txtBarCode8";
            this.txtBarCode8.Size = new System.Drawing.Size(116, 22);
            this.txtBarCode8.TabIndex = 50;
            this.txtBarCode8.TextChanged += new System.EventHandler(this.txtBarCode8_TextChanged);
            // 
            // txtBarCode7
            // 
            this.txtBarCode7.AllowEmptyString = true;
            this.txtBarCode7.AutoFocusToPreviousControl = true;
            this.txtBarCode7.AutoFoucsToNextControl = true;
            this.txtBarCode7.ControlCode = null;
            this.txtBarCode7.ControlValue = null;
            this.txtBarCode7.HideSelection = false;
            this.txtBarCode7.Location = new System.Drawing.Point(474, 177);
            this.txtBarCode7.Name = "txtBarCode7";
            this.txtBarCode7.Size = new System.Drawing.Size(116, 22);
            this.txtBarCode7.TabIndex = 48;
            // 
            // txtBarCode6
            // 
            this.txtBarCode6.AllowEmptyString = true;
            this.txtBarCode6.AutoFocusToPreviousControl = true;
            this.txtBarCode6.AutoFoucsToNextControl = true;
            this.txtBarCode6.ControlCode = null;
            this.txtBarCode6.ControlValue = null;
            this.txtBarCode6.HideSelection = false;
            this.txtBarCode6.Location = new System.Drawing.Point(474, 150);
            this.txtBarCode6.Name = "txtBarCode6";
            this.txtBarCode6.Size = new System.Drawing.Size(116, 22);
            this.txtBarCode6.TabIndex = 46;
            // 
            // txtBarCode5
            // 
            this.txtBarCode5.AllowEmptyString = true;
            this.txtBarCode5.AutoFocusToPreviousControl = true;
            this.txtBarCode5.AutoFoucsToNextControl = true;
            this.txtBarCode5.ControlCode = null;
            this.txtBarCode5.ControlValue = null;
            this.txtBarCode5.HideSelection = false;
            this.txtBarCode5.Location = new System.Drawing.Point(474, 123);
            this.txtBarCode5.Name = "txtBarCode5";
            this.txtBarCode5.Size = new System.Drawing.Size(116, 22);
            this.txtBarCode5.TabIndex = 44;
            // 
            // txtBarCode4
            // 
            this.txtBarCode4.AllowEmptyString = true;
            this.txtBarCode4.AutoFocusToPreviousControl = true;
            this.txtBarCode4.AutoFoucsToNextControl = true;
            this.txtBarCode4.ControlCode = null;
            this.txtBarCode4.ControlValue = null;
            this.txtBarCode4.HideSelection = false;
            this.txtBarCode4.Location = new System.Drawing.Point(474, 96);
            this.txtBarCode4.Name = "txtBarCode4";
            this.txtBarCode4.Size = new System.Drawing.Size(116, 22);
            this.txtBarCode4.TabIndex = 11;
            // 
            // txtBarCode3
            // 
            this.txtBarCode3.AllowEmptyString = true;
            this.txtBarCode3.AutoFocusToPreviousControl = true;
            this.txtBarCode3.AutoFoucsToNextControl = false;
            this.txtBarCode3.ControlCode = null;
            this.txtBarCode3.ControlValue = null;
            this.txtBarCode3.HideSelection = false;
            this.txtBarCode3.Location = new System.Drawing.Point(474, 69);
            this.txtBarCode3.Name = "txtBarCode3";
            this.txtBarCode3.Size = new System.Drawing.Size(116, 22);
            this.txtBarCode3.TabIndex = 8;
            this.txtBarCode3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarCode3_KeyDown);
            // 
            // txtBarcode2
            // 
            this.txtBarcode2.AllowEmptyString = true;
            this.txtBarcode2.AutoFocusToPreviousControl = true;
            this.txtBarcode2.AutoFoucsToNextControl = true;
            this.txtBarcode2.ControlCode = null;
            this.txtBarcode2.ControlValue = null;
            this.txtBarcode2.HideSelection = false;
            this.txtBarcode2.Location = new System.Drawing.Point(474, 42);
            this.txtBarcode2.Name = "txtBarcode2";
            this.txtBarcode2.Size = new System.Drawing.Size(116, 22);
            this.txtBarcode2.TabIndex = 5;
            // 
            // cbUnit10
            // 
            this.cbUnit10.AllowDrop = true;
            this.cbUnit10.AllowEmptyString = true;
            this.cbUnit10.AllowNonListItem = false;
            this.cbUnit10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit10.AutoFocusToPreviousControl = true;
            this.cbUnit10.AutoFoucsToNextControl = true;
            this.cbUnit10.ControlCode = null;
            this.cbUnit10.ControlValue = null;
            this.cbUnit10.FormattingEnabled = true;
            this.cbUnit10.HasControlKeyPressed = false;
            this.cbUnit10.Location = new System.Drawing.Point(57, 257);
            this.cbUnit10.Name = "cbUnit10";
            this.cbUnit10.ProductBatchID = ((long)(0));
            this.cbUnit10.RefreshOnFocus = false;
            this.cbUnit10.Size = new System.Drawing.Size(89, 22);
            this.cbUnit10.TabIndex = 19;
            // 
            // txtUnit10
            // 
            this.txtUnit10.AllowEmptyString = true;
            this.txtUnit10.AutoFocusToPreviousControl = true;
            this.txtUnit10.AutoFoucsToNextControl = true;
            this.txtUnit10.ControlCode = null;
            this.txtUnit10.ControlValue = null;
            this.txtUnit10.HideSelection = false;
            this.txtUnit10.Location = new System.Drawing.Point(154, 257);
            this.txtUnit10.Name = "txtUnit10";
            this.txtUnit10.Size = new System.Drawing.Size(96, 22);
            this.txtUnit10.TabIndex = 20;
            this.txtUnit10.Text = "0";
            this.txtUnit10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Location = new System.Drawing.Point(6, 261);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 14);
            this.label26.TabIndex = 32;
            this.label26.Text = "Tenth(X)";
            // 
            // cbUnit9
            // 
            this.cbUnit9.AllowDrop = true;
            this.cbUnit9.AllowEmptyString = true;
            this.cbUnit9.AllowNonListItem = false;
            this.cbUnit9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit9.AutoFocusToPreviousControl = true;
            this.cbUnit9.AutoFoucsToNextControl = true;
            this.cbUnit9.ControlCode = null;
            this.cbUnit9.ControlValue = null;
            this.cbUnit9.FormattingEnabled = true;
            this.cbUnit9.HasControlKeyPressed = false;
            this.cbUnit9.Location = new System.Drawing.Point(57, 230);
            this.cbUnit9.Name = "cbUnit9";
            this.cbUnit9.ProductBatchID = ((long)(0));
            this.cbUnit9.RefreshOnFocus = false;
            this.cbUnit9.Size = new System.Drawing.Size(89, 22);
            this.cbUnit9.TabIndex = 17;
            this.cbUnit9.SelectedIndexChanged += new System.EventHandler(this.cbUnit9_SelectedIndexChanged);
            // 
            // txtUnit9
            // 
            this.txtUnit9.AllowEmptyString = true;
            this.txtUnit9.AutoFocusToPreviousControl = true;
            this.txtUnit9.AutoFoucsToNextControl = true;
            this.txtUnit9.ControlCode = null;
            this.txtUnit9.ControlValue = null;
            this.txtUnit9.HideSelection = false;
            this.txtUnit9.Location = new System.Drawing.Point(154, 230);
            this.txtUnit9.Name = "txtUnit9";
            this.txtUnit9.Size = new System.Drawing.Size(96, 22);
            this.txtUnit9.TabIndex = 18;
            this.txtUnit9.Text = "0";
            this.txtUnit9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(6, 233);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 14);
            this.label25.TabIndex = 29;
            this.label25.Text = "Half(X)";
            // 
            // cbUnit8
            // 
            this.cbUnit8.AllowDrop = true;
            this.cbUnit8.AllowEmptyString = true;
            this.cbUnit8.AllowNonListItem = false;
            this.cbUnit8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit8.AutoFocusToPreviousControl = true;
            this.cbUnit8.AutoFoucsToNextControl = true;
            this.cbUnit8.ControlCode = null;
            this.cbUnit8.ControlValue = null;
            this.cbUnit8.FormattingEnabled = true;
            this.cbUnit8.HasControlKeyPressed = false;
            this.cbUnit8.Location = new System.Drawing.Point(57, 204);
            this.cbUnit8.Name = "cbUnit8";
            this.cbUnit8.ProductBatchID = ((long)(0));
            this.cbUnit8.RefreshOnFocus = false;
            this.cbUnit8.Size = new System.Drawing.Size(89, 22);
            this.cbUnit8.TabIndex = 15;
            this.cbUnit8.SelectedIndexChanged += new System.EventHandler(this.cbUnits8_SelectedIndexChanged);
            // 
            // txtUnit8
            // 
            this.txtUnit8.AllowEmptyString = true;
            this.txtUnit8.AutoFocusToPreviousControl = true;
            this.txtUnit8.AutoFoucsToNextControl = true;
            this.txtUnit8.ControlCode = null;
            this.txtUnit8.ControlValue = null;
            this.txtUnit8.HideSelection = false;
            this.txtUnit8.Location = new System.Drawing.Point(154, 204);
            this.txtUnit8.Name = "txtUnit8";
            this.txtUnit8.Size = new System.Drawing.Size(96, 22);
            this.txtUnit8.TabIndex = 16;
            this.txtUnit8.Text = "0";
            this.txtUnit8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(6, 207);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 14);
            this.label24.TabIndex = 26;
            this.label24.Text = "Tri(X)";
            // 
            // cbUnit7
            // 
            this.cbUnit7.AllowDrop = true;
            this.cbUnit7.AllowEmptyString = true;
            this.cbUnit7.AllowNonListItem = false;
            this.cbUnit7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit7.AutoFocusToPreviousControl = true;
            this.cbUnit7.AutoFoucsToNextControl = true;
        }
    }
}
