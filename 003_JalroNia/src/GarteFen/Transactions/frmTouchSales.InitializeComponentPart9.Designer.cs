namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
#pragma warning disable CS1587
        /// <summary>
        /// Sets the control properties
        /// </summary>
#pragma warning restore CS1587
        private void InitializeComponentPart9()
        {
            this.label30.Size = new System.Drawing.Size(92, 19);
            this.label30.TabIndex = 220;
            this.label30.Text = "Points Balanc:";
            //
            // label40
            //
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.label40.Location = new System.Drawing.Point(12, 178);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(97, 19);
            this.label40.TabIndex = 224;
            this.label40.Text = "Points Left :";
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.label31.Location = new System.Drawing.Point(12, 134);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(115, 19);
            this.label31.TabIndex = 222;
            this.label31.Text = "Redeem Points :";
            //
            // txtRedeemPoints
            //
            this.txtRedeemPoints.AllowEmptyString = true;
            this.txtRedeemPoints.AutoFocusToPreviousControl = true;
            this.txtRedeemPoints.AutoFoucsToNextControl = false;
            this.txtRedeemPoints.ControlCode = null;
            this.txtRedeemPoints.ControlValue = null;
            this.txtRedeemPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtRedeemPoints.HideSelection = false;
            this.txtRedeemPoints.IsNumericTextBox = true;
            this.txtRedeemPoints.Location = new System.Drawing.Point(129, 168);
            this.txtRedeemPoints.Name = "txtRedeemPoints";
            this.txtRedeemPoints.Size = new System.Drawing.Size(166, 39);
            this.txtRedeemPoints.TabIndex = 223;
            this.txtRedeemPoints.Text = "0.0";
            this.txtRedeemPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeemPoints.TextChanged += new System.EventHandler(this.txtRedeemPoints_TextChanged);
            this.txtRedeemPoints.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtRedeemPoints_KeyUp);
            //
            // tabCoupons
            //
            this.tabCoupons.Controls.Add(this.btnCouponAmountCancel);
            this.tabCoupons.Controls.Add(this.txtCouponNumber);
            this.tabCoupons.Controls.Add(this.btnCouponAmontUpdate);
            this.tabCoupons.Controls.Add(this.label44);
            this.tabCoupons.Controls.Add(this.btnShowCouponDetails);
            this.tabCoupons.Controls.Add(this.txtCouponHolderName);
            this.tabCoupons.Controls.Add(this.label45);
            this.tabCoupons.Controls.Add(this.txtCouponBalance);
            this.tabCoupons.Controls.Add(this.label46);
            this.tabCoupons.Location = new System.Drawing.Point(4, 28);
            this.tabCoupons.Name = "tabCoupons";
            this.tabCoupons.Size = new System.Drawing.Size(318, 318);
            this.tabCoupons.TabIndex = 1;
            this.tabCoupons.Text = "Coupons";
            this.tabCoupons.UseVisualStyleBackColor = true;
            //
            // btnCouponAmountCancel
            //
            this.btnCouponAmountCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)38))), ((int)(((byte)25))), ((int)(((byte)74))));
            this.btnCouponAmountCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCouponAmountCancel.ButtonValue = null;
            this.btnCouponAmountCancel.ControlCode = null;
            this.btnCouponAmountCancel.FlatAppearance.BorderSize = 0;
            this.btnCouponAmountCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCouponAmountCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnCouponAmountCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCouponAmountCancel.Location = new System.Drawing.Point(30, 161);
            this.btnCouponAmountCancel.Name = "btnCouponAmountCancel";
            this.btnCouponAmountCancel.Size = new System.Drawing.Size(104, 46);
            this.btnCouponAmountCancel.TabIndex = 239;
            this.btnCouponAmountCancel.Text = "Cancel";
            this.btnCouponAmountCancel.UseVisualStyleBackColor = false;
            this.btnCouponAmountCancel.Click += new System.EventHandler(this.btnCouponAmountCancel_Click);
            //
            // txtCouponNumber
            //
            this.txtCouponNumber.AllowEmptyString = true;
            this.txtCouponNumber.AutoFocusToPreviousControl = true;
            this.txtCouponNumber.AutoFoucsToNextControl = true;
            this.txtCouponNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)238))), ((int)(((byte)244))), ((int)(((byte)255))));
            this.txtCouponNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCouponNumber.ControlCode = null;
            this.txtCouponNumber.ControlValue = null;
            this.txtCouponNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtCouponNumber.ForeColor = System.Drawing.Color.Black;
            this.txtCouponNumber.HideSelection = false;
            this.txtCouponNumber.IsNumericTextBox = false;
            this.txtCouponNumber.Location = new System.Drawing.Point(131, 7);
            this.txtCouponNumber.Name = "txtCouponNumber";
            this.txtCouponNumber.Size = new System.Drawing.Size(132, 30);
            this.txtCouponNumber.TabIndex = 231;
            this.txtCouponNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCouponNumber_KeyDown);
            //
            // btnCouponAmontUpdate
            //
            this.btnCouponAmontUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)38))), ((int)(((byte)25))), ((int)(((byte)74))));
            this.btnCouponAmontUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCouponAmontUpdate.ButtonValue = null;
            this.btnCouponAmontUpdate.ControlCode = null;
            this.btnCouponAmontUpdate.FlatAppearance.BorderSize = 0;
            this.btnCouponAmontUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCouponAmontUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnCouponAmontUpdate.ForeColor = System.Drawing.Color.Transparent;
            this.btnCouponAmontUpdate.Location = new System.Drawing.Point(192, 160);
            this.btnCouponAmontUpdate.Name = "btnCouponAmontUpdate";
            this.btnCouponAmontUpdate.Size = new System.Drawing.Size(104, 46);
            this.btnCouponAmontUpdate.TabIndex = 238;
            this.btnCouponAmontUpdate.Text = "OK";
            this.btnCouponAmontUpdate.UseVisualStyleBackColor = false;
            this.btnCouponAmontUpdate.Click += new System.EventHandler(this.btnCouponAmontUpdate_Click);
            //
            // label44
            //
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.label44.Location = new System.Drawing.Point(14, 13);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(88, 19);
            this.label44.TabIndex = 232;
            this.label44.Text = "Coupon No :";
            //
            // btnShowCouponDetails
            //
            this.btnShowCouponDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)38))), ((int)(((byte)25))), ((int)(((byte)74))));
            this.btnShowCouponDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowCouponDetails.ButtonValue = null;
            this.btnShowCouponDetails.ControlCode = null;
            this.btnShowCouponDetails.FlatAppearance.BorderSize = 0;
            this.btnShowCouponDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowCouponDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnShowCouponDetails.ForeColor = System.Drawing.Color.Transparent;
            this.btnShowCouponDetails.Location = new System.Drawing.Point(265, 7);
            this.btnShowCouponDetails.Name = "btnShowCouponDetails";
            this.btnShowCouponDetails.Size = new System.Drawing.Size(34, 30);
            this.btnShowCouponDetails.TabIndex = 237;
            this.btnShowCouponDetails.Text = "...";
            this.btnShowCouponDetails.UseVisualStyleBackColor = false;
            this.btnShowCouponDetails.Click += new System.EventHandler(this.btnShowCouponDetails_Click);
            //
            // txtCouponHolderName
            //
            this.txtCouponHolderName.AllowEmptyString = true;
            this.txtCouponHolderName.AutoFocusToPreviousControl = true;
            this.txtCouponHolderName.AutoFoucsToNextControl = true;
            this.txtCouponHolderName.BackColor = System.Drawing.Color.White;
            this.txtCouponHolderName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCouponHolderName.ControlCode = null;
            this.txtCouponHolderName.ControlValue = null;
            this.txtCouponHolderName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtCouponHolderName.ForeColor = System.Drawing.Color.Black;
            this.txtCouponHolderName.HideSelection = false;
            this.txtCouponHolderName.IsNumericTextBox = false;
            this.txtCouponHolderName.Location = new System.Drawing.Point(131, 43);
            this.txtCouponHolderName.Name = "txtCouponHolderName";
            this.txtCouponHolderName.Size = new System.Drawing.Size(166, 30);
            this.txtCouponHolderName.TabIndex = 233;
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.ControlCode = null;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.label45.Location = new System.Drawing.Point(14, 49);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(56, 19);
            this.label45.TabIndex = 234;
            this.label45.Text = "To/In :";
            //
            // txtCouponBalance
            //
            this.txtCouponBalance.AllowEmptyString = true;
            this.txtCouponBalance.AutoFocusToPreviousControl = true;
            this.txtCouponBalance.AutoFoucsToNextControl = false;
            this.txtCouponBalance.ControlCode = null;
            this.txtCouponBalance.ControlValue = null;
            this.txtCouponBalance.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.txtCouponBalance.HideSelection = false;
            this.txtCouponBalance.IsNumericTextBox = true;
            this.txtCouponBalance.Location = new System.Drawing.Point(131, 84);
            this.txtCouponBalance.Name = "txtCouponBalance";
            this.txtCouponBalance.ReadOnly = true;
            this.txtCouponBalance.Size = new System.Drawing.Size(166, 39);
            this.txtCouponBalance.TabIndex = 235;
            this.txtCouponBalance.Text = "0.0";
            this.txtCouponBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.ControlCode = null;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            this.label46.Location = new System.Drawing.Point(14, 94);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(73, 19);
            this.label46.TabIndex = 236;
            this.label46.Text = "Balance :";
            //
            // frmTouchSales
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)221))), ((int)(((byte)221))), ((int)(((byte)221))));
            this.ClientSize = new System.Drawing.Size(1298, 723);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlPrevilageCard);
            this.Controls.Add(this.pnlMain);
            this.FormCode = "CBL_7_2";
            this.KeyPreview = true;
            this.Name = "frmTouchSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TouchSales";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmTouchSales_Activated);
            this.Load += new System.EventHandler(this.frmTransaction_Load);
            this.Shown += new System.EventHandler(this.frmTouchSales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTouchSales_KeyDown);
            this.Resize += new System.EventHandler(this.frmTransaction_Resize_1);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlPayment.ResumeLayout(false);
            this.pnlPayment.PerformLayout();
            this.pnlFC.ResumeLayout(false);
            this.pnlFC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.pnlProductComboModel.ResumeLayout(false);
            this.pnlProductComboModel.PerformLayout();
            this.pnlSplit.ResumeLayout(false);
            this.pnlSplit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSplitingTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemToSplit)).EndInit();
            this.pnlQty.ResumeLayout(false);
            this.pnlQty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDescription2)).EndInit();
            this.pnlFirst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.pnlDescriptionGrid.ResumeLayout(false);
            this.pnlDescriptionGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDescription)).EndInit();
            this.pnlNumbers.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            this.pnlGroup.ResumeLayout(false);
            this.pnlSubAction.ResumeLayout(false);
            this.pnlSubAction.PerformLayout();
            this.pnlTransType.ResumeLayout(false);
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.pnlItem.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlMerge.ResumeLayout(false);
            this.pnlMerge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTablesToMerge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemToMerge)).EndInit();
            this.pnlKeyboard.ResumeLayout(false);
            this.pnlKeyboard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlPendingOrder.ResumeLayout(false);
            this.pnlPendingOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTokens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderTables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderItems)).EndInit();
            this.gpbTables.ResumeLayout(false);
            this.gpbTables.PerformLayout();
            this.grpBxSeats.ResumeLayout(false);
            this.pnlTables.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.pnlPrevilageCard.ResumeLayout(false);
            this.tabPrevilage_Coupon.ResumeLayout(false);
            this.tabPrevilageCard.ResumeLayout(false);
            this.tabPrevilageCard.PerformLayout();
            this.tabCoupons.ResumeLayout(false);
            this.tabCoupons.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
