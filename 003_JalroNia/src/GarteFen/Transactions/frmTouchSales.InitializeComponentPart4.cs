/*
 * Lays out a numeric keypad, an item grid with hidden product and tax columns, print options,
 * order and billing buttons, and a totals panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenbeVia.Windows;
using GarteFen.Report;
using System.Data.SqlTypes;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using System.Drawing;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Keypad digit buttons show digits that differ from their names (tbtnNos9 shows "0"), and
        /// they and the dot key all route to tbtnNos1_Click.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Item Group";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 135;
            //
            // pnlNumbers
            //
            this.pnlNumbers.BackColor = System.Drawing.Color.Black;
            this.pnlNumbers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlNumbers.ControlCode = null;
            this.pnlNumbers.Controls.Add(this.btnMore);
            this.pnlNumbers.Controls.Add(this.btnEnter);
            this.pnlNumbers.Controls.Add(this.btnCurrency50);
            this.pnlNumbers.Controls.Add(this.btnCurrency100);
            this.pnlNumbers.Controls.Add(this.tbtnBack);
            this.pnlNumbers.Controls.Add(this.tbtnNosDot);
            this.pnlNumbers.Controls.Add(this.tbtnDigit7);
            this.pnlNumbers.Controls.Add(this.tbtnNos9);
            this.pnlNumbers.Controls.Add(this.tbtnNos7);
            this.pnlNumbers.Controls.Add(this.tbtnDigit9);
            this.pnlNumbers.Controls.Add(this.tbtndigit8);
            this.pnlNumbers.Controls.Add(this.tbtnNos4);
            this.pnlNumbers.Controls.Add(this.tbtnNos3);
            this.pnlNumbers.Controls.Add(this.tbtnNos2);
            this.pnlNumbers.Controls.Add(this.tbtnNos8);
            this.pnlNumbers.Controls.Add(this.tbtnNos1);
            this.pnlNumbers.Location = new System.Drawing.Point(711, 399);
            this.pnlNumbers.Name = "pnlNumbers";
            this.pnlNumbers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlNumbers.Size = new System.Drawing.Size(236, 258);
            this.pnlNumbers.TabIndex = 203;
            //
            // btnMore
            //
            this.btnMore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMore.ButtonValue = null;
            this.btnMore.ControlCode = null;
            this.btnMore.FlatAppearance.BorderSize = 0;
            this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMore.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.btnMore.ForeColor = System.Drawing.Color.Transparent;
            this.btnMore.Location = new System.Drawing.Point(178, 130);
            this.btnMore.Name = "btnMore";
            this.btnMore.Size = new System.Drawing.Size(56, 60);
            this.btnMore.TabIndex = 219;
            this.btnMore.Text = "More";
            this.btnMore.UseVisualStyleBackColor = false;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click_1);
            //
            // btnEnter
            //
            this.btnEnter.BackColor = System.Drawing.Color.Teal;
            this.btnEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEnter.ButtonValue = null;
            this.btnEnter.ControlCode = null;
            this.btnEnter.FlatAppearance.BorderSize = 0;
            this.btnEnter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnter.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.btnEnter.ForeColor = System.Drawing.Color.Transparent;
            this.btnEnter.Location = new System.Drawing.Point(178, 193);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(56, 60);
            this.btnEnter.TabIndex = 213;
            this.btnEnter.Text = "Enter";
            this.btnEnter.UseVisualStyleBackColor = false;
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnCurrency50
            // 
            this.btnCurrency50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnCurrency50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCurrency50.ButtonValue = null;
            this.btnCurrency50.ControlCode = null;
            this.btnCurrency50.FlatAppearance.BorderSize = 0;
            this.btnCurrency50.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrency50.Font = new System.Drawing.Font("Segoe Print", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCurrency50.ForeColor = System.Drawing.Color.Transparent;
            this.btnCurrency50.Location = new System.Drawing.Point(178, 67);
            this.btnCurrency50.Name = "btnCurrency50";
            this.btnCurrency50.Size = new System.Drawing.Size(56, 60);
            this.btnCurrency50.TabIndex = 211;
            this.btnCurrency50.Text = null;
            this.btnCurrency50.UseVisualStyleBackColor = false;
            this.btnCurrency50.Click += new System.EventHandler(this.btnCurrency100_Click);
            // 
            // btnCurrency100
            // 
            this.btnCurrency100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnCurrency100.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCurrency100.ButtonValue = null;
            this.btnCurrency100.ControlCode = null;
            this.btnCurrency100.FlatAppearance.BorderSize = 0;
            this.btnCurrency100.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCurrency100.Font = new System.Drawing.Font("Segoe Print", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCurrency100.ForeColor = System.Drawing.Color.Transparent;
            this.btnCurrency100.Location = new System.Drawing.Point(178, 4);
            this.btnCurrency100.Name = "btnCurrency100";
            this.btnCurrency100.Size = new System.Drawing.Size(56, 60);
            this.btnCurrency100.TabIndex = 210;
            this.btnCurrency100.Text = null;
            this.btnCurrency100.UseVisualStyleBackColor = false;
            this.btnCurrency100.Click += new System.EventHandler(this.btnCurrency100_Click);
            // 
            // tbtnBack
            // 
            this.tbtnBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnBack.ButtonValue = null;
            this.tbtnBack.ControlCode = null;
            this.tbtnBack.FlatAppearance.BorderSize = 0;
            this.tbtnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnBack.Font = new System.Drawing.Font("Segoe Print", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbtnBack.ForeColor = System.Drawing.Color.White;
            this.tbtnBack.Location = new System.Drawing.Point(119, 193);
            this.tbtnBack.Name = "tbtnBack";
            this.tbtnBack.Size = new System.Drawing.Size(56, 60);
            this.tbtnBack.TabIndex = 11;
            this.tbtnBack.Text = "Back";
            this.tbtnBack.UseVisualStyleBackColor = false;
            this.tbtnBack.Click += new System.EventHandler(this.tbtnBack_Click);
            //
            // tbtnNosDot
            //
            this.tbtnNosDot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNosDot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNosDot.ButtonValue = null;
            this.tbtnNosDot.ControlCode = null;
            this.tbtnNosDot.FlatAppearance.BorderSize = 0;
            this.tbtnNosDot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNosDot.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.tbtnNosDot.ForeColor = System.Drawing.Color.White;
            this.tbtnNosDot.Location = new System.Drawing.Point(119, 67);
            this.tbtnNosDot.Name = "tbtnNosDot";
            this.tbtnNosDot.Size = new System.Drawing.Size(56, 60);
            this.tbtnNosDot.TabIndex = 10;
            this.tbtnNosDot.Text = ".";
            this.tbtnNosDot.UseVisualStyleBackColor = false;
            this.tbtnNosDot.Click += new System.EventHandler(this.tbtnNos1_Click);
            //
            // tbtnDigit7
            //
            this.tbtnDigit7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnDigit7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnDigit7.ButtonValue = null;
            this.tbtnDigit7.ControlCode = null;
            this.tbtnDigit7.FlatAppearance.BorderSize = 0;
            this.tbtnDigit7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnDigit7.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.tbtnDigit7.ForeColor = System.Drawing.Color.White;
            this.tbtnDigit7.Location = new System.Drawing.Point(2, 4);
            this.tbtnDigit7.Name = "tbtnDigit7";
            this.tbtnDigit7.Size = new System.Drawing.Size(56, 60);
            this.tbtnDigit7.TabIndex = 9;
            this.tbtnDigit7.Text = "7";
            this.tbtnDigit7.UseVisualStyleBackColor = false;
            this.tbtnDigit7.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos9
            // 
            this.tbtnNos9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos9.ButtonValue = null;
            this.tbtnNos9.ControlCode = null;
            this.tbtnNos9.FlatAppearance.BorderSize = 0;
            this.tbtnNos9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos9.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.tbtnNos9.ForeColor = System.Drawing.Color.White;
            this.tbtnNos9.Location = new System.Drawing.Point(60, 193);
            this.tbtnNos9.Name = "tbtnNos9";
            this.tbtnNos9.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos9.TabIndex = 8;
            this.tbtnNos9.Text = "0";
            this.tbtnNos9.UseVisualStyleBackColor = false;
            this.tbtnNos9.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos7
            // 
            this.tbtnNos7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos7.ButtonValue = null;
            this.tbtnNos7.ControlCode = null;
            this.tbtnNos7.FlatAppearance.BorderSize = 0;
            this.tbtnNos7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos7.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.tbtnNos7.ForeColor = System.Drawing.Color.White;
            this.tbtnNos7.Location = new System.Drawing.Point(2, 67);
            this.tbtnNos7.Name = "tbtnNos7";
            this.tbtnNos7.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos7.TabIndex = 7;
            this.tbtnNos7.Text = "1";
            this.tbtnNos7.UseVisualStyleBackColor = false;
            this.tbtnNos7.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnDigit9
            // 
            this.tbtnDigit9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnDigit9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnDigit9.ButtonValue = null;
            this.tbtnDigit9.ControlCode = null;
            this.tbtnDigit9.FlatAppearance.BorderSize = 0;
            this.tbtnDigit9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnDigit9.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.tbtnDigit9.ForeColor = System.Drawing.Color.White;
            this.tbtnDigit9.Location = new System.Drawing.Point(119, 4);
            this.tbtnDigit9.Name = "tbtnDigit9";
            this.tbtnDigit9.Size = new System.Drawing.Size(56, 60);
            this.tbtnDigit9.TabIndex = 6;
            this.tbtnDigit9.Text = "9";
            this.tbtnDigit9.UseVisualStyleBackColor = false;
            this.tbtnDigit9.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtndigit8
            // 
            this.tbtndigit8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtndigit8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtndigit8.ButtonValue = null;
            this.tbtndigit8.ControlCode = null;
            this.tbtndigit8.FlatAppearance.BorderSize = 0;
            this.tbtndigit8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtndigit8.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.tbtndigit8.ForeColor = System.Drawing.Color.White;
            this.tbtndigit8.Location = new System.Drawing.Point(60, 4);
            this.tbtndigit8.Name = "tbtndigit8";
            this.tbtndigit8.Size = new System.Drawing.Size(56, 60);
            this.tbtndigit8.TabIndex = 5;
            this.tbtndigit8.Text = "8";
            this.tbtndigit8.UseVisualStyleBackColor = false;
            this.tbtndigit8.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos4
            // 
            this.tbtnNos4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos4.ButtonValue = null;
            this.tbtnNos4.ControlCode = null;
            this.tbtnNos4.FlatAppearance.BorderSize = 0;
            this.tbtnNos4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos4.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.tbtnNos4.ForeColor = System.Drawing.Color.White;
            this.tbtnNos4.Location = new System.Drawing.Point(2, 193);
            this.tbtnNos4.Name = "tbtnNos4";
            this.tbtnNos4.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos4.TabIndex = 4;
            this.tbtnNos4.Text = "4";
            this.tbtnNos4.UseVisualStyleBackColor = false;
            this.tbtnNos4.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos3
            // 
            this.tbtnNos3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos3.ButtonValue = null;
            this.tbtnNos3.ControlCode = null;
            this.tbtnNos3.FlatAppearance.BorderSize = 0;
            this.tbtnNos3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos3.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.tbtnNos3.ForeColor = System.Drawing.Color.White;
            this.tbtnNos3.Location = new System.Drawing.Point(119, 130);
            this.tbtnNos3.Name = "tbtnNos3";
            this.tbtnNos3.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos3.TabIndex = 3;
            this.tbtnNos3.Text = "3";
            this.tbtnNos3.UseVisualStyleBackColor = false;
            this.tbtnNos3.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos2
            // 
            this.tbtnNos2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos2.ButtonValue = null;
            this.tbtnNos2.ControlCode = null;
            this.tbtnNos2.FlatAppearance.BorderSize = 0;
            this.tbtnNos2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos2.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.tbtnNos2.ForeColor = System.Drawing.Color.White;
            this.tbtnNos2.Location = new System.Drawing.Point(60, 130);
            this.tbtnNos2.Name = "tbtnNos2";
            this.tbtnNos2.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos2.TabIndex = 2;
            this.tbtnNos2.Text = "2";
            this.tbtnNos2.UseVisualStyleBackColor = false;
            this.tbtnNos2.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos8
            // 
            this.tbtnNos8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos8.ButtonValue = null;
            this.tbtnNos8.ControlCode = null;
            this.tbtnNos8.FlatAppearance.BorderSize = 0;
            this.tbtnNos8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos8.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.tbtnNos8.ForeColor = System.Drawing.Color.White;
            this.tbtnNos8.Location = new System.Drawing.Point(60, 67);
            this.tbtnNos8.Name = "tbtnNos8";
            this.tbtnNos8.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos8.TabIndex = 1;
            this.tbtnNos8.Text = "5";
            this.tbtnNos8.UseVisualStyleBackColor = false;
            this.tbtnNos8.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // tbtnNos1
            // 
            this.tbtnNos1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.tbtnNos1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tbtnNos1.ButtonValue = null;
            this.tbtnNos1.ControlCode = null;
            this.tbtnNos1.FlatAppearance.BorderSize = 0;
            this.tbtnNos1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tbtnNos1.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.tbtnNos1.ForeColor = System.Drawing.Color.White;
            this.tbtnNos1.Location = new System.Drawing.Point(2, 130);
            this.tbtnNos1.Name = "tbtnNos1";
            this.tbtnNos1.Size = new System.Drawing.Size(56, 60);
            this.tbtnNos1.TabIndex = 0;
            this.tbtnNos1.Text = "6";
            this.tbtnNos1.UseVisualStyleBackColor = false;
            this.tbtnNos1.Click += new System.EventHandler(this.tbtnNos1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.dgvItems);
            this.groupBox1.Controls.Add(this.pnlGrid);
            this.groupBox1.Location = new System.Drawing.Point(5, 202);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 307);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Group1";
            // 
            // dgvItems
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.dgvItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItems.ColumnHeadersDefaultCellStyle =dataGridViewCellStyle2;
            this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.Item,
            this.ItemDescription,
            this.Qty,
            this.Rate,
            this.Amount,
            this.RemoveCol,
            this.ProductID,
            this.ProductBatchID,
            this.UnitID,
            this.ProductCode,
            this.ProductGroupID,
            this.VATPerc,
            this.VatAmount,
            this.Gross,
            this.RatePlusTax,
            this.ArabicName,
            this.Name_ArabicName});
            this.dgvItems.ControlCode = null;
            this.dgvItems.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvItems.GridViewCode = "47";
            this.dgvItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItems.Location = new System.Drawing.Point(2, 3);
            this.dgvItems.MoveToNextOnEnterKey = true;
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RequiredColumnIndex = 0;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.RowHeadersWidth = 30;
            this.dgvItems.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvItems.RowTemplate.Height = 42;
            this.dgvItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.ShowAutoSummary = true;
            this.dgvItems.ShowSummaryRow = true;
            this.dgvItems.Size = new System.Drawing.Size(490, 284);
            this.dgvItems.TabIndex = 0;
            this.dgvItems.UserNavigation = false;
            this.dgvItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellClick);
            this.dgvItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellContentClick);
            this.dgvItems.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellEnter);
            this.dgvItems.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvItems_CellMouseDoubleClick);
            // 
            // SI
            // 
            this.SI.HeaderText = "#";
            this.SI.Name = "SI";
            this.SI.ReadOnly = true;
            this.SI.Width = 30;
            // 
            // Item
            // 
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Item.DefaultCellStyle = dataGridViewCellStyle4;
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.Width = 150;
            // 
            // ItemDescription
            // 
            this.ItemDescription.HeaderText = "Item Description";
            this.ItemDescription.Name = "ItemDescription";
            this.ItemDescription.ReadOnly = true;
            this.ItemDescription.Width = 80;
            // 
            // Qty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle5;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.ReadOnly = true;
            this.Qty.Width = 40;
            // 
            // Rate
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Rate.DefaultCellStyle = dataGridViewCellStyle6;
            this.Rate.HeaderText = "Rate";
            this.Rate.Name = "Rate";
            this.Rate.ReadOnly = true;
            this.Rate.Width = 65;
            // 
            // Amount
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle7;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 70;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "Rem";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "X";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 25;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.ReadOnly = true;
            this.ProductID.Visible = false;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Visible = false;
            // 
            // ProductCode
            // 
            this.ProductCode.HeaderText = "ProductCode";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.ReadOnly = true;
            this.ProductCode.Visible = false;
            // 
            // ProductGroupID
            // 
            this.ProductGroupID.HeaderText = "Group Code";
            this.ProductGroupID.Name = "ProductGroupID";
            this.ProductGroupID.ReadOnly = true;
            this.ProductGroupID.Visible = false;
            // 
            // VATPerc
            // 
            this.VATPerc.HeaderText = "VATPerc";
            this.VATPerc.Name = "VATPerc";
            this.VATPerc.ReadOnly = true;
            this.VATPerc.Visible = false;
            // 
            // VatAmount
            // 
            this.VatAmount.HeaderText = "VatAmount";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            // 
            // Gross
            // 
            this.Gross.HeaderText = "Gross";
            this.Gross.Name = "Gross";
            this.Gross.ReadOnly = true;
            this.Gross.Visible = false;
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.HeaderText = "Rate";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.ReadOnly = true;
            this.RatePlusTax.Visible = false;
            // 
            // ArabicName
            // 
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ArabicName.DefaultCellStyle = dataGridViewCellStyle8;
            this.ArabicName.HeaderText = "ArabicName";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.ReadOnly = true;
            this.ArabicName.Visible = false;
            // 
            // Name_ArabicName
            // 
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Name_ArabicName.DefaultCellStyle = dataGridViewCellStyle9;
            this.Name_ArabicName.HeaderText = "Item Arabic";
            this.Name_ArabicName.Name = "Name_ArabicName";
            this.Name_ArabicName.ReadOnly = true;
            this.Name_ArabicName.Visible = false;
            // 
            // pnlGrid
            // 
            this.pnlGrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlGrid.ControlCode = null;
            this.pnlGrid.Location = new System.Drawing.Point(0, 3);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlGrid.Size = new System.Drawing.Size(485, 256);
            this.pnlGrid.TabIndex = 22;
            // 
            // cbBankAccount
            // 
            this.cbBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
            this.cbBankAccount.AllowDrop = true;
            this.cbBankAccount.AllowEmptyString = true;
            this.cbBankAccount.AllowNonListItem = false;
            this.cbBankAccount.AutoFocusToPreviousControl = true;
            this.cbBankAccount.AutoFoucsToNextControl = true;
            this.cbBankAccount.ControlCode = null;
            this.cbBankAccount.ControlValue = null;
            this.cbBankAccount.Enabled = false;
            this.cbBankAccount.Font = new System.Drawing.Font("Segoe Print", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBankAccount.FormattingEnabled = true;
            this.cbBankAccount.HasControlKeyPressed = false;
            this.cbBankAccount.Location = new System.Drawing.Point(984, 616);
            this.cbBankAccount.MaxDropDownItems = 15;
            this.cbBankAccount.Name = "cbBankAccount";
            this.cbBankAccount.RefreshOnFocus = false;
            this.cbBankAccount.Size = new System.Drawing.Size(197, 32);
            this.cbBankAccount.TabIndex = 153;
            this.cbBankAccount.Visible = false;
            this.cbBankAccount.SelectedIndexChanged += new System.EventHandler(this.cbBankAccount_SelectedIndexChanged);
            // 
            // pnlGroup
            // 
            this.pnlGroup.AutoScroll = true;
            this.pnlGroup.BackColor = System.Drawing.Color.Transparent;
            this.pnlGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlGroup.BackgroundImage")));
            this.pnlGroup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlGroup.ControlCode = null;
            this.pnlGroup.Controls.Add(this.btnAllGroupsTbBill);
            this.pnlGroup.Location = new System.Drawing.Point(1078, 10);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlGroup.Size = new System.Drawing.Size(550, 110);
            this.pnlGroup.TabIndex = 60;
            this.pnlGroup.Visible = false;
            //
            //btnAllGroupsTbBill
            //
            this.btnAllGroupsTbBill.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnAllGroupsTbBill.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAllGroupsTbBill.ButtonValue = null;
            this.btnAllGroupsTbBill.ControlCode = null;
            this.btnAllGroupsTbBill.FlatAppearance.BorderSize = 0;
            this.btnAllGroupsTbBill.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllGroupsTbBill.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btnAllGroupsTbBill.ForeColor = System.Drawing.Color.White;
            this.btnAllGroupsTbBill.Location = new System.Drawing.Point(6, 7);
            this.btnAllGroupsTbBill.Name = "btnAllGroupsTbBill";
            this.btnAllGroupsTbBill.Size = new System.Drawing.Size(168, 67);
            this.btnAllGroupsTbBill.TabIndex = 19;
            this.btnAllGroupsTbBill.Text = "All Groups";
            this.btnAllGroupsTbBill.UseVisualStyleBackColor = false;
            this.btnAllGroupsTbBill.Visible = false;
            this.btnAllGroupsTbBill.Click += new System.EventHandler(this.ProductGroupButtons_Click);
            // 
            // pnlSubAction
            // 
            this.pnlSubAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.pnlSubAction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlSubAction.ControlCode = null;
            this.pnlSubAction.Controls.Add(this.chkLargeView);
            this.pnlSubAction.Controls.Add(this.txtRemarks);
            this.pnlSubAction.Controls.Add(this.lblRemarks);
            this.pnlSubAction.Controls.Add(this.chkPrintAfterSave);
            this.pnlSubAction.Controls.Add(this.chkPrintPreview);
            this.pnlSubAction.Controls.Add(this.chkTableWise);
            this.pnlSubAction.Controls.Add(this.chkShowTables);
            this.pnlSubAction.Controls.Add(this.lblPriceCategory);
            this.pnlSubAction.Controls.Add(this.cbPriceCategory);
            this.pnlSubAction.Location = new System.Drawing.Point(506, 665);
            this.pnlSubAction.Name = "pnlSubAction";
            this.pnlSubAction.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSubAction.Size = new System.Drawing.Size(442, 47);
            this.pnlSubAction.TabIndex = 73;
            //
            //chkLargeView
            //
            this.chkLargeView.AutoFoucsToNextControl = true;
            this.chkLargeView.AutoSize = true;
            this.chkLargeView.BackColor = System.Drawing.Color.Transparent;
            this.chkLargeView.ControlCode = null;
            this.chkLargeView.ControlValue = null;
            this.chkLargeView.ForeColor = System.Drawing.Color.Black;
            this.chkLargeView.Location = new System.Drawing.Point(353, 6);
            this.chkLargeView.Name = "chkLargeView";
            this.chkLargeView.Size = new System.Drawing.Size(79, 17);
            this.chkLargeView.TabIndex = 218;
            this.chkLargeView.Text = "Large View";
            this.chkLargeView.UseVisualStyleBackColor = false;
            this.chkLargeView.CheckedChanged += new System.EventHandler(this.ChkLargeView_CheckedChanged);
            //
            //txtRemarks
            //
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.BackColor = System.Drawing.Color.White;
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsNumericTextBox = false;
            this.txtRemarks.Location = new System.Drawing.Point(55, 24);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(177, 20);
            this.txtRemarks.TabIndex = 217;
            //
            //lblRemarks
            //
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.BackColor = System.Drawing.Color.Transparent;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(5, 26);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 14);
            this.lblRemarks.TabIndex = 215;
            this.lblRemarks.Text = "Remarks";
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintAfterSave.Checked = true;
            this.chkPrintAfterSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(8, 6);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(100, 17);
            this.chkPrintAfterSave.TabIndex = 24;
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = false;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Location = new System.Drawing.Point(106, 6);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(88, 17);
            this.chkPrintPreview.TabIndex = 25;
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = false;
            // 
            // chkTableWise
            // 
            this.chkTableWise.AutoFoucsToNextControl = true;
            this.chkTableWise.AutoSize = true;
            this.chkTableWise.BackColor = System.Drawing.Color.Transparent;
            this.chkTableWise.Checked = true;
            this.chkTableWise.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTableWise.ControlCode = null;
            this.chkTableWise.ControlValue = null;
            this.chkTableWise.Location = new System.Drawing.Point(192, 6);
            this.chkTableWise.Name = "chkTableWise";
            this.chkTableWise.Size = new System.Drawing.Size(74, 17);
            this.chkTableWise.TabIndex = 29;
            this.chkTableWise.Text = "TableWise";
            this.chkTableWise.UseVisualStyleBackColor = false;
            this.chkTableWise.CheckedChanged += new System.EventHandler(this.chkTableWise_CheckedChanged);
            // 
            // chkShowTables
            // 
            this.chkShowTables.AutoFoucsToNextControl = true;
            this.chkShowTables.AutoSize = true;
            this.chkShowTables.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTables.ControlCode = null;
            this.chkShowTables.ControlValue = null;
            this.chkShowTables.ForeColor = System.Drawing.Color.Black;
            this.chkShowTables.Location = new System.Drawing.Point(267, 6);
            this.chkShowTables.Name = "chkShowTables";
            this.chkShowTables.Size = new System.Drawing.Size(88, 17);
            this.chkShowTables.TabIndex = 202;
            this.chkShowTables.Text = "Show Tables";
            this.chkShowTables.UseVisualStyleBackColor = false;
            // 
            // lblPriceCategory
            // 
            this.lblPriceCategory.AutoSize = true;
            this.lblPriceCategory.ControlCode = null;
            this.lblPriceCategory.Font = new System.Drawing.Font("Segoe Print", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPriceCategory.Location = new System.Drawing.Point(238, 26);
            this.lblPriceCategory.Name = "lblPriceCategory";
            this.lblPriceCategory.Size = new System.Drawing.Size(66, 16);
            this.lblPriceCategory.TabIndex = 35;
            this.lblPriceCategory.Text = "Price ctg";
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.BackColor = System.Drawing.Color.White;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(304, 23);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.Size = new System.Drawing.Size(121, 21);
            this.cbPriceCategory.TabIndex = 3;
            // 
            // pnlTransType
            // 
            this.pnlTransType.ControlCode = null;
            this.pnlTransType.Controls.Add(this.btnOrder);
            this.pnlTransType.Controls.Add(this.btnSettlement);
            this.pnlTransType.Controls.Add(this.btnOrderPending);
            this.pnlTransType.Controls.Add(this.btnBilling);
            this.pnlTransType.Location = new System.Drawing.Point(6, 2);
            this.pnlTransType.Name = "pnlTransType";
            this.pnlTransType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTransType.Size = new System.Drawing.Size(495, 43);
            this.pnlTransType.TabIndex = 21;
            this.pnlTransType.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTransType_Paint);
            //
            //btnOrder
            //
            this.btnOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOrder.ButtonValue = null;
            this.btnOrder.ControlCode = null;
            this.btnOrder.FlatAppearance.BorderSize = 0;
            this.btnOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrder.ForeColor = System.Drawing.Color.White;
            this.btnOrder.Location = new System.Drawing.Point(3, 1);
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Size = new System.Drawing.Size(82, 40);
            this.btnOrder.TabIndex = 17;
            this.btnOrder.Text = "Order";
            this.btnOrder.UseVisualStyleBackColor = false;
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            //
            //btnSettlement
            //
            this.btnSettlement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnSettlement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSettlement.ButtonValue = null;
            this.btnSettlement.ControlCode = null;
            this.btnSettlement.FlatAppearance.BorderSize = 0;
            this.btnSettlement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettlement.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettlement.ForeColor = System.Drawing.Color.Transparent;
            this.btnSettlement.Location = new System.Drawing.Point(386, 1);
            this.btnSettlement.Name = "btnSettlement";
            this.btnSettlement.Size = new System.Drawing.Size(103, 40);
            this.btnSettlement.TabIndex = 76;
            this.btnSettlement.Text = "Settlement";
            this.btnSettlement.UseVisualStyleBackColor = false;
            this.btnSettlement.Click += new System.EventHandler(this.btnSettlement_Click);
            //
            //btnOrderPending
            //
            this.btnOrderPending.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnOrderPending.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOrderPending.ButtonValue = null;
            this.btnOrderPending.ControlCode = null;
            this.btnOrderPending.FlatAppearance.BorderSize = 0;
            this.btnOrderPending.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrderPending.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderPending.ForeColor = System.Drawing.Color.White;
            this.btnOrderPending.Location = new System.Drawing.Point(233, 1);
            this.btnOrderPending.Name = "btnOrderPending";
            this.btnOrderPending.Size = new System.Drawing.Size(120, 40);
            this.btnOrderPending.TabIndex = 211;
            this.btnOrderPending.Tag = "";
            this.btnOrderPending.Text = "Order Pending";
            this.btnOrderPending.UseVisualStyleBackColor = false;
            this.btnOrderPending.Click += new System.EventHandler(this.btnOrderPending_Click);
            // 
            // btnBilling
            // 
            this.btnBilling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnBilling.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBilling.ButtonValue = null;
            this.btnBilling.ControlCode = null;
            this.btnBilling.FlatAppearance.BorderSize = 0;
            this.btnBilling.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBilling.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBilling.ForeColor = System.Drawing.Color.White;
            this.btnBilling.Location = new System.Drawing.Point(119, 1);
            this.btnBilling.Name = "btnBilling";
            this.btnBilling.Size = new System.Drawing.Size(82, 40);
            this.btnBilling.TabIndex = 18;
            this.btnBilling.Text = "Billing";
            this.btnBilling.UseVisualStyleBackColor = false;
            this.btnBilling.Click += new System.EventHandler(this.btnBilling_Click);
            // 
            // btnAddLess
            // 
            this.btnAddLess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(27)))), ((int)(((byte)(60)))));
            this.btnAddLess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddLess.ButtonValue = null;
            this.btnAddLess.ControlCode = null;
            this.btnAddLess.FlatAppearance.BorderSize = 0;
            this.btnAddLess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddLess.Font = new System.Drawing.Font("Segoe Print", 12F);
            this.btnAddLess.ForeColor = System.Drawing.Color.Transparent;
            this.btnAddLess.Location = new System.Drawing.Point(975, 6);
            this.btnAddLess.Name = "btnAddLess";
            this.btnAddLess.Size = new System.Drawing.Size(76, 46);
            this.btnAddLess.TabIndex = 72;
            this.btnAddLess.Text = "Add/Less";
            this.btnAddLess.UseVisualStyleBackColor = false;
            this.btnAddLess.Visible = false;
            this.btnAddLess.Click += new System.EventHandler(this.btnAddLess_Click);
            // 
            // pnlTotal
            // 
            this.pnlTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.pnlTotal.BackColor = System.Drawing.Color.Transparent;
            this.pnlTotal.ControlCode = null;
            this.pnlTotal.Controls.Add(this.btnBilldiscountDownTaxRate);
            this.pnlTotal.Controls.Add(this.label52);
            this.pnlTotal.Controls.Add(this.txtTaxOnDisc);
            this.pnlTotal.Controls.Add(this.lblRedeemAmt);
            this.pnlTotal.Controls.Add(this.btnPrivilage_CouponsSummary);
            this.pnlTotal.Controls.Add(this.txtCouponAmount);
            this.pnlTotal.Controls.Add(this.lblUserName);
            this.pnlTotal.Controls.Add(this.label23);
            this.pnlTotal.Controls.Add(this.txtGrossTotal);
            this.pnlTotal.Controls.Add(this.touchTextBox3);
            this.pnlTotal.Controls.Add(this.txtTaxValue);
            this.pnlTotal.Controls.Add(this.label43);
            this.pnlTotal.Controls.Add(this.lblTotalVat);
            this.pnlTotal.Controls.Add(this.txtTaxPercentage);
            this.pnlTotal.Controls.Add(this.txtAmtBalanceTbBill);
            this.pnlTotal.Controls.Add(this.label14);
            this.pnlTotal.Controls.Add(this.txtCashRcvd);
            this.pnlTotal.Controls.Add(this.label13);
            this.pnlTotal.Controls.Add(this.txtGrandtotal);
            this.pnlTotal.Controls.Add(this.txtBillDisc);
            this.pnlTotal.Controls.Add(this.txtAdAmt1TbBill);
            this.pnlTotal.Controls.Add(this.label12);
            this.pnlTotal.Controls.Add(this.label11);
            this.pnlTotal.Controls.Add(this.label10);
            this.pnlTotal.Controls.Add(this.txtCardAmt);
            this.pnlTotal.Location = new System.Drawing.Point(6, 558);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTotal.Size = new System.Drawing.Size(492, 151);
        }
    }
}
