namespace JalroNia.Inventory.Reports.GridviewReports
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    public class frmTransactionAnalysisReport : ZenbeVia.Windows.Forms.ReportForm
    {
        private System.ComponentModel.IContainer components = null;

        public frmTransactionAnalysisReport()
        {
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            ReportCode = StringDecrypter.Decrypt(~-1359509720 ^ 1358969307);
            dgvReport.ControlCode = StringDecrypter.Decrypt(unchecked(-943309802 - 897154354) ^ -1840971800);
            dgvReport.GridViewCode = StringDecrypter.Decrypt(unchecked(-2025694804 - -154890712) ^ -1871345016);
            MdiParent = ZenbeVia.General.objFrmMain;
        }

        private void InitializeReportView()
        {
            dgvReport.ColumnCount = 11;
            dgvReport.Columns[0].Name = StringDecrypter.Decrypt(unchecked(-(1229278081)) ^ -1229016567);
            if (ZenbeVia.General.USERTYPECODE == StringDecrypter.Decrypt(-1721252522 >> 3 ^ -215159540))
                dgvReport.Columns[0].Width = 50;
            else
                dgvReport.Columns[0].Visible = false;
            dgvReport.Columns[1].Name = StringDecrypter.Decrypt(~-488717344 ^ 489021577);
            dgvReport.Columns[1].Width = 70;
            dgvReport.Columns[2].Name = StringDecrypter.Decrypt(-775750605 << 1 ^ -1551817568);
            dgvReport.Columns[2].Width = 70;
            dgvReport.Columns[3].Name = StringDecrypter.Decrypt(926270840 ^ 926282412);
            dgvReport.Columns[3].Width = 70;
            dgvReport.Columns[4].Name = StringDecrypter.Decrypt(unchecked(-670620116 - 474158460) ^ -1144674610);
            dgvReport.Columns[4].Width = 70;
            dgvReport.Columns[5].Name = StringDecrypter.Decrypt(unchecked(-(1538497352)) ^ -1539037794);
            dgvReport.Columns[5].Width = 70;
            dgvReport.Columns[6].Name = StringDecrypter.Decrypt(1389269056 ^ 1388761464);
            dgvReport.Columns[6].Width = 80;
            dgvReport.Columns[7].Name = StringDecrypter.Decrypt(679400795 ^ 1691153376 ^ 1287284723);
            dgvReport.Columns[7].Width = 80;
            dgvReport.Columns[8].Name = StringDecrypter.Decrypt(430246505 ^ 430787339);
            dgvReport.Columns[8].Width = 80;
            dgvReport.Columns[9].Name = StringDecrypter.Decrypt(-1335724446 ^ -1335216160);
            dgvReport.Columns[9].Visible = false;
            dgvReport.Columns[10].Name = StringDecrypter.Decrypt(-1220528686 ^ -1220480598);
            dgvReport.Columns[10].Visible = false;


            dgvReport.Columns[StringDecrypter.Decrypt(1312103534 ^ -1124826569 ^ -222189171)].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[StringDecrypter.Decrypt(583994467 ^ 583973405)].DefaultCellStyle.Alignment = dgvReport.Columns[StringDecrypter.Decrypt(414346570 ^ 414341790)].DefaultCellStyle.Alignment;
            dgvReport.Columns[StringDecrypter.Decrypt(-1281613130 >> 3 ^ -159660770)].DefaultCellStyle.Alignment = dgvReport.Columns[StringDecrypter.Decrypt(~502274519 ^ -502279684)].DefaultCellStyle.Alignment;
            dgvReport.Columns[StringDecrypter.Decrypt(414346570 ^ 414854184)].DefaultCellStyle.Alignment = dgvReport.Columns[StringDecrypter.Decrypt(~19530913 ^ -19542902)].DefaultCellStyle.Alignment;
            dgvReport.Columns[StringDecrypter.Decrypt(-1780077430 ^ -1779536462)].DefaultCellStyle.Alignment = dgvReport.Columns[StringDecrypter.Decrypt(-1335724446 ^ -1335737930)].DefaultCellStyle.Alignment;
            dgvReport.Columns[StringDecrypter.Decrypt(430246505 ^ 430787407)].DefaultCellStyle.Alignment = dgvReport.Columns[StringDecrypter.Decrypt(unchecked(-2076295498 - -108198359) ^ -1968107687)].DefaultCellStyle.Alignment;
        }

        private void SetMonthView()
        {


            DateTime FromDate = ZenbeVia.General.FINANCIALPERIODFROM;
            DateTime ToDate = ZenbeVia.General.FINANCIALPERIODTO;
            DateTime dtvMonth;
            int tempMonthNumber = FromDate.Month, tempYear = FromDate.Year;
            for (int monthDifference = (ToDate.Year - FromDate.Year) * 12 + ToDate.Month - FromDate.Month, rowCount = 0; rowCount <= monthDifference; rowCount++)
            {
                dgvReport.Rows.Add();
                dgvReport.Rows[rowCount].Cells[1].Value = rowCount + 1;
                if (tempMonthNumber > 12)
                {
                    tempMonthNumber = 1;
                    tempYear += 1;
                }
                dtvMonth = Convert.ToDateTime(StringDecrypter.Decrypt(1048623353 ^ 1048951121) + tempMonthNumber + StringDecrypter.Decrypt(-682050103 ^ -682057617) + tempYear);
                dgvReport.Rows[rowCount].Cells[StringDecrypter.Decrypt(-539000883 ^ 181166269 ^ -719862810)].Value = tempYear;
                dgvReport.Rows[rowCount].Cells[StringDecrypter.Decrypt(-1319602322 ^ -1319326808)].Value = dtvMonth.ToString(StringDecrypter.Decrypt(-513597112 ^ -513056546));
                dgvReport.Rows[rowCount].Cells[StringDecrypter.Decrypt(278517871 ^ 1078604920 ^ 1356574101)].Value = tempMonthNumber;
                tempMonthNumber += 1;
            }
        }

        private void SetBranchWiseMonthView()
        {
            DataSet dsBranch = new DataSet();
            dsBranch = new JalroNia.General.Classes.Branch().LoadBranchForReports();

            DateTime ToDate = ZenbeVia.General.SoftwareDate;
            DateTime FromDate = ToDate.AddMonths(-12);

            DateTime dtvMonth;
            int rowCount = 0, tempMonthNumber = FromDate.Month, tempYear = FromDate.Year;
            for (int monthDifference = (ToDate.Year - FromDate.Year) * 12 + ToDate.Month - FromDate.Month, monthCount = 0; monthCount <= monthDifference; monthCount++)
            {
                if (dsBranch.Tables[0].Rows.Count > 0)
                {
                    for (int branchCount = 0; branchCount < dsBranch.Tables[0].Rows.Count; branchCount++)
                    {
                        dgvReport.Rows.Add();
                        dgvReport.Rows[rowCount].Cells[StringDecrypter.Decrypt(-1579115469 ^ -1578853819)].Value = dsBranch.Tables[0].Rows[branchCount][StringDecrypter.Decrypt(-1641914110 ^ -1641912218)].ToString();
                        dgvReport.Rows[rowCount].Cells[StringDecrypter.Decrypt(752762334 >> 3 ^ 94045123)].Value = dsBranch.Tables[0].Rows[branchCount][StringDecrypter.Decrypt(278517871 ^ 1078604920 ^ 1356015727)].ToString();
                        if (tempMonthNumber > 12)
                        {
                            tempMonthNumber = 1;
                            tempYear += 1;
                        }
                        dtvMonth = Convert.ToDateTime(StringDecrypter.Decrypt(-1486004615 ^ -1486331951) + tempMonthNumber + StringDecrypter.Decrypt(unchecked(-887603307 + 7469695) ^ -880138318) + tempYear);
                        dgvReport.Rows[rowCount].Cells[StringDecrypter.Decrypt(-291697380 ^ -291909238)].Value = tempYear;
                        dgvReport.Rows[rowCount].Cells[StringDecrypter.Decrypt(-1662962619 ^ -1662654333)].Value = dtvMonth.ToString(StringDecrypter.Decrypt(-1641914110 ^ -1641406316));
                        dgvReport.Rows[rowCount].Cells[StringDecrypter.Decrypt(unchecked(-1245844810 - 905989638) ^ 2142625074)].Value = tempMonthNumber;
                        rowCount += 1;
                    }
                    tempMonthNumber += 1;
                }
            }
        }

        private DataSet GetInvMonthWiseAmount(string AccGroupCode, long BranchID, DateTime AsOnDate)
        {
            DataSet dsGetProdIssueReport = new DataSet();
            try
            {
                object[,] param = {
                    {StringDecrypter.Decrypt(-1819144763 ^ -1819105893), AccGroupCode},
                    {StringDecrypter.Decrypt(-1731946782 ^ -1731799908), ZenbeVia.General.FINANCIALYEARID},
                    {StringDecrypter.Decrypt(-201448498 ^ -201446222), BranchID },
                    {StringDecrypter.Decrypt(~502274519 ^ -502375804), AsOnDate}
                 };
                dsGetProdIssueReport = ZenbeVia.DB.ExecuteQuery_SP(StringDecrypter.Decrypt(1070534258 ^ 1070026704), param);
            }
            catch (Exception ex)
            {
                throw;
            }
            return dsGetProdIssueReport;
        }

        private void frmInventoryAnalysisReport_Load(object sender, EventArgs e)
        {
            InitializeReportView();
            if (ZenbeVia.General.USERTYPECODE != StringDecrypter.Decrypt(-1732983121 ^ -1732979959))
            {
                lblReportTitle.Text = StringDecrypter.Decrypt(-1220528686 ^ -1219988472) + ZenbeVia.General.FINANCIALPERIODTO.Date.ToShortDateString();

                SetMonthView();
                LoadColumnwiseMonthlyAmount();
                SetTotal();
            }
            else
            {
                lblReportTitle.Text = StringDecrypter.Decrypt(-1970786033 << 3 ^ 1414121890) + ZenbeVia.General.SoftwareDate.ToShortDateString();
                SetBranchWiseMonthView();
                SetColumnsWiseAmount(StringDecrypter.Decrypt(-1491892237 >> 5 ^ -46617621), StringDecrypter.Decrypt(436475940 ^ 437017094), -1, ZenbeVia.General.SoftwareDate);
                SetColumnsWiseAmount(StringDecrypter.Decrypt(187601191 >> 3 ^ 23356506), StringDecrypter.Decrypt(-2108085056 ^ -719111177 ^ 1467110671), -1, ZenbeVia.General.SoftwareDate);
                SetColumnsWiseAmount(StringDecrypter.Decrypt(~2075076331 ^ -2074568654), StringDecrypter.Decrypt(1175585614 ^ 1176125696), -1, ZenbeVia.General.SoftwareDate);

                SetColumnsWiseAmount(StringDecrypter.Decrypt(926270840 ^ 926778432), StringDecrypter.Decrypt(524290102 ^ 524831338), -1, ZenbeVia.General.SoftwareDate);
                SetColumnsWiseAmount(StringDecrypter.Decrypt(-2108085056 ^ -719111177 ^ 1467110997), StringDecrypter.Decrypt(-1641914110 ^ -1641887362), -1, ZenbeVia.General.SoftwareDate);
                SetColumnsWiseAmount(StringDecrypter.Decrypt(-1752423660 ^ -1752931748), StringDecrypter.Decrypt(-1819144763 ^ -1818603601), -1, ZenbeVia.General.SoftwareDate);

                SetTotal();
            }

        }

        private void LoadColumnwiseMonthlyAmount()
        {
            var BranchID = ZenbeVia.General.BRANCHID;

            SetColumnsWiseAmount(StringDecrypter.Decrypt(~502274519 ^ -502279684), StringDecrypter.Decrypt(1312103534 ^ -1124826569 ^ -221651845), BranchID, ZenbeVia.General.FINANCIALPERIODTO.Date);
            SetColumnsWiseAmount(StringDecrypter.Decrypt(-1229278081 ^ -1229258239), StringDecrypter.Decrypt(1025599959 + -712121620 ^ 312938235), BranchID, ZenbeVia.General.FINANCIALPERIODTO.Date);
            SetColumnsWiseAmount(StringDecrypter.Decrypt(-2051896165 ^ -2051355203), StringDecrypter.Decrypt(-1799207278 ^ -1798699812), BranchID, ZenbeVia.General.FINANCIALPERIODTO.Date);
            SetColumnsWiseAmount(StringDecrypter.Decrypt(-1662962619 ^ -1662421635), StringDecrypter.Decrypt(-1805375411 ^ -1804834287), BranchID, ZenbeVia.General.FINANCIALPERIODTO.Date);
            SetColumnsWiseAmount(StringDecrypter.Decrypt(-2108085056 ^ -719111177 ^ 1467110997), StringDecrypter.Decrypt(~-863008554 ^ 863035221), BranchID, ZenbeVia.General.FINANCIALPERIODTO.Date);
            SetColumnsWiseAmount(StringDecrypter.Decrypt(293006027 >> 1 ^ 145962029), StringDecrypter.Decrypt(-1005705978 ^ -1006213268), BranchID, ZenbeVia.General.FINANCIALPERIODTO.Date);

        }

        private void SetRowWiseAmount(string ColumnName, string AccGroupCode)
        {
            DataSet dsData = new DataSet();
            int rowCount = 0, RowLastIndex = 0;
            try
            {
                dsData = GetInvMonthWiseAmount(AccGroupCode, -1, ZenbeVia.General.SoftwareDate);
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    for (rowCount = 0; rowCount < dsData.Tables[0].Rows.Count; rowCount++)
                    {
                        dgvReport.Rows.Add();
                        dgvReport.Rows[RowLastIndex].Cells[StringDecrypter.Decrypt(-1819144763 ^ -1818883149)].Value = dsData.Tables[0].Rows[rowCount][StringDecrypter.Decrypt(-1914705291 << 4 ^ -570777306)].ToString();
                        dgvReport.Rows[RowLastIndex].Cells[StringDecrypter.Decrypt(2055333028 >> 3 ^ 257220610)].Value = dsData.Tables[0].Rows[rowCount][StringDecrypter.Decrypt(603075279 ^ 603385433)].ToString();
                        dgvReport.Rows[RowLastIndex].Cells[StringDecrypter.Decrypt(1543335319 ^ 1543090513)].Value = dsData.Tables[0].Rows[rowCount][StringDecrypter.Decrypt(unchecked(-241154551 + 814166941) ^ 572761440)].ToString();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void SetColumnsWiseAmount(string ColumnName, string AccGroupCode, long BranchID, DateTime AsonDate)
        {
            DataSet dsData = new DataSet();
            DataView dvData = new DataView();
            DataTable dtData = new DataTable();
            double tempAmount = 0;

            int RowLastIndex = 0;
            try
            {
                dsData = GetInvMonthWiseAmount(AccGroupCode, BranchID, AsonDate);
                if (dsData.Tables[0].Rows.Count > 0)
                {
                    for (RowLastIndex = 0; RowLastIndex < dgvReport.Rows.Count; RowLastIndex++)
                    {

                        dtData = dsData.Tables[0];
                        dvData = dtData.DefaultView;
                        if (BranchID == -1)
                            dvData.RowFilter = StringDecrypter.Decrypt(1348187117 << 5 ^ 192823072) + Convert.ToInt32(dgvReport.Rows[RowLastIndex].Cells[StringDecrypter.Decrypt(unchecked(-1404244029 - 549149581) ^ -1953410994)].Value.ToString()) + StringDecrypter.Decrypt(~-488717344 ^ 489258629) + Convert.ToInt32(dgvReport.Rows[RowLastIndex].Cells[StringDecrypter.Decrypt(-539000883 ^ 181166269 ^ -719862810)].Value.ToString()) + StringDecrypter.Decrypt(-1914705291 << 4 ^ -571021850) + Convert.ToInt32(dgvReport.Rows[RowLastIndex].Cells[StringDecrypter.Decrypt(-751883856 ^ -752392142)].Value.ToString()) + StringDecrypter.Decrypt(~-1135018045 ^ 1135030644);
                        else
                            dvData.RowFilter = StringDecrypter.Decrypt(-1731946782 ^ -1731406788) + Convert.ToInt32(dgvReport.Rows[RowLastIndex].Cells[StringDecrypter.Decrypt(-1732983121 ^ -1733289415)].Value.ToString()) + StringDecrypter.Decrypt(-1702122673 ^ -1702630919) + Convert.ToInt32(dgvReport.Rows[RowLastIndex].Cells[StringDecrypter.Decrypt(~-835557004 ^ 835049225)].Value.ToString()) + StringDecrypter.Decrypt(-1335724446 ^ -1335736534);

                        dtData = dvData.ToTable();
                        if (dtData.Rows.Count > 0)
                        {
                            tempAmount = ZenbeVia.General.Val(dtData.Rows[0][StringDecrypter.Decrypt(-1456673748 ^ -1457213732)]);
                            dgvReport.Rows[RowLastIndex].Cells[ColumnName].Value = Math.Abs(tempAmount).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetTotal()
        {
            dgvReport.Rows.Add(2);
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringDecrypter.Decrypt(365154630 ^ 365366656)].Value = StringDecrypter.Decrypt(-1983204805 ^ -1983215215);

            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringDecrypter.Decrypt(1836645930 ^ 1836632574)].Value = dgvReport.CalculateColumnSum(StringDecrypter.Decrypt(293006027 >> 1 ^ 146490033)).ToString(StringDecrypter.Decrypt(~-835557004 ^ 835555581));
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringDecrypter.Decrypt(-1211179915 ^ -1211143669)].Value = dgvReport.CalculateColumnSum(StringDecrypter.Decrypt(1050892980 ^ 504293443 ^ 548144265)).ToString(StringDecrypter.Decrypt(-751883856 ^ -751882298));
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringDecrypter.Decrypt(-1021964815 ^ -1021424439)].Value = dgvReport.CalculateColumnSum(StringDecrypter.Decrypt(-1834523978 ^ -1834015858)).ToString(StringDecrypter.Decrypt(278517871 ^ 1078604920 ^ 1356065377));
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringDecrypter.Decrypt(unchecked(-1447375287 + 983201951) ^ -463665202)].Value = dgvReport.CalculateColumnSum(StringDecrypter.Decrypt(-428631740 ^ -428091294)).ToString(StringDecrypter.Decrypt(-1981570283 ^ -1981569693));
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringDecrypter.Decrypt(unchecked(-(742741042)) ^ -743249274)].Value = dgvReport.CalculateColumnSum(StringDecrypter.Decrypt(603075279 ^ 603616135)).ToString(StringDecrypter.Decrypt(1201657108 >> 5 ^ 37550302));
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringDecrypter.Decrypt(-682050103 ^ -682558293)].Value = dgvReport.CalculateColumnSum(StringDecrypter.Decrypt(603075279 ^ 603616173)).ToString(StringDecrypter.Decrypt(unchecked(1718329583 - 1186420164) ^ 531909981));
        }

        private void frmInventoryAnalysisReport_Shown(object sender, EventArgs e)
        {
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmTransactionAnalysisReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 474);
            this.Name = StringDecrypter.Decrypt(430246505 ^ 430786925);
            this.Text = StringDecrypter.Decrypt(-1709479544 ^ -1710019916);
            this.Load += new System.EventHandler(this.frmInventoryAnalysisReport_Load);
            this.Shown += new System.EventHandler(this.frmInventoryAnalysisReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion



    }

}
