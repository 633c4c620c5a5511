using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.BarCodes;
using System.Linq;
using System.Management;

namespace JalroNia.Accounts.Transactions
{
    public partial class PrintTrans
    {

        #region PrintInvDetails

        #region Print Invoice Header
        private void PrintInvoiceHeader()
        {
            Current_Printing_Section = "InvoiceHeader";
            string[] strArray = IHSettings.Split('~');
            string strItem;
            if (DosPrint == false && BackGroundImgPath != "")
            {
                System.IO.FileInfo f = new System.IO.FileInfo(BackGroundImgPath);
                if (f.Exists)
                {
                    Image img = Image.FromFile(f.FullName);
                    WPEvt.Graphics.DrawImage(img, 0, 0);
                    ImagePrintedInInvoiceHeader = true;
                }
            }
            for (int i = 0; i < strArray.Length - 1; i++)
            {
                strItem = strArray[i].ToString();
                PrintWithSettings(strItem, false, 0);
            }
        }

        #endregion

        #region Print Page Footer

        private void PrintInvoiceFooter()
        {
            Current_Printing_Section = "InvoiceFooter";
            string[] strArray = IFSettings.Split('~');
            GetFiledSettings(strArray[0]);
            IF_SEC_TOP = float.Parse(FldTop) * 12;
            #region WriteFooterRecords
            string strItem;
            for (int i = 0; i < strArray.Length - 1; i++)
            {
                strItem = strArray[i].ToString();
                PrintWithSettings(strItem, false, 0);
            }
            #endregion

            PrintToPrinter();

        }

        #endregion

        #region PrintToPrinter()

        private void PrintToPrinter()
        {
            try
            {
                if (DosPrint == true)
                    DP.Print();
            }
            catch (Exception)
            { }
        }

        #endregion

        #region Print Page Header

        private void PrintPageHeader()
        {
            Current_Printing_Section = "PageHeader";
            string[] strArray = PHSettings.Split('~');
            DT_SEC_TOP = 0;
            DT_SEC_EXTRA = 0;
            #region Draw BackGround Image
            string strItem;
            if (DosPrint == false && BackGroundImgPath != "" && ImagePrintedInInvoiceHeader==false)
            {
                System.IO.FileInfo f = new System.IO.FileInfo(BackGroundImgPath);
                if (f.Exists)
                {
                    Image img = Image.FromFile(f.FullName);
                    WPEvt.Graphics.DrawImage(img, 0, 0);
                }
            }
            ImagePrintedInInvoiceHeader = false;
            #endregion

            #region PrintPageHeaderSettings

            for (int i = 0; i < strArray.Length - 1; i++)
            {
                strItem = strArray[i].ToString();
                PrintWithSettings(strItem, false, 0);
            }
            #endregion
        }

        #endregion

        #region Print Details Section

        private void PrintDetails()
        {
            if (IsInvTrans == true)
                PrintInvDetails();
            else if (IsSalesView == true)
                PrintSalesViewDetails();
            else if (IsServiceTrans == false)
                PrintAccDetails();
        }

        #endregion

        #region Print QR Code
        private void PrintQRCode(string data, float Left, float Top, int Size)
        {
            QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
            QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode(data, QRCoder.QRCodeGenerator.ECCLevel.L);
            QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);

            System.Drawing.Bitmap qrCodeImage = qrCode.GetGraphic(50);
            if (Current_Printing_Section == "QRCodePH")
            {
                if (LinesPerPage > 0)
                {                    
                    if (((DT_SEC_TOP - Std_Det_Sec_Top) > 0) && (PF_SEC_TOP < DT_SEC_TOP))
                        Top = Top + DT_SEC_TOP - Std_Det_Sec_Top;
                }
                else
                {
                    if (((DT_SEC_TOP - Std_Det_Sec_Top) > 0) && (PF_SEC_TOP < DT_SEC_TOP))
                        Top = Top + DT_SEC_TOP - PF_SEC_TOP;
                }
                WPEvt.Graphics.DrawImage(qrCodeImage.GetThumbnailImage(20 * Size, 20 * Size, () => false, IntPtr.Zero), new PointF(Left, Top));
            }
            else if (Current_Printing_Section == "QRCodePF")
            {
                if (LinesPerPage > 0)
                {
                    if (((DT_SEC_TOP - Std_Det_Sec_Top) > 0) && (IF_SEC_TOP < (DT_SEC_TOP - Std_Det_Sec_Top)))
                        Top = Top + DT_SEC_TOP - Std_Det_Sec_Top;
                }
                else
                {                    
                    if (((DT_SEC_TOP - Std_Det_Sec_Top) > 0) && (IF_SEC_TOP < (DT_SEC_TOP)))
                        Top = Top + DT_SEC_TOP - IF_SEC_TOP;
                }
                WPEvt.Graphics.DrawImage(qrCodeImage.GetThumbnailImage(20 * Size, 20 * Size, () => false, IntPtr.Zero), new PointF(Left, Top));
            }
            else
                WPEvt.Graphics.DrawImage(qrCodeImage.GetThumbnailImage(20 * Size, 20 * Size, () => false, IntPtr.Zero), new PointF(Left, Top));
        }
        private void PrintQRCode2(string data, float Left, float Top, int Size)
        {
            DevExpress.BarCodes.BarCode barCode = new DevExpress.BarCodes.BarCode();
            barCode.Symbology = DevExpress.BarCodes.Symbology.QRCode;
            barCode.CodeText = data;
            barCode.BackColor = Color.White;
            barCode.ForeColor = Color.Black;
            barCode.RotationAngle = 0;
            barCode.CodeBinaryData = System.Text.Encoding.Default.GetBytes(barCode.CodeText);
            barCode.Options.QRCode.CompactionMode = QRCodeCompactionMode.Byte;
            barCode.Options.QRCode.ErrorLevel = QRCodeErrorLevel.M;
            barCode.Options.QRCode.ShowCodeText = false;
            barCode.DpiX = 200;
            barCode.DpiY = 200;
            barCode.Module = 2;
            System.Drawing.Bitmap qrCodeImage = barCode.BarCodeImage;
            if (Current_Printing_Section == "QRCodePH")
            {
                if (LinesPerPage > 0)
                {
                    if (((DT_SEC_TOP - Std_Det_Sec_Top) > 0) && (PF_SEC_TOP < DT_SEC_TOP))
                        Top = Top + DT_SEC_TOP - Std_Det_Sec_Top;
                }
                else
                {                  
                    if (((DT_SEC_TOP - Std_Det_Sec_Top) > 0) && (PF_SEC_TOP < DT_SEC_TOP))
                        Top = Top + DT_SEC_TOP - PF_SEC_TOP;
                }
                WPEvt.Graphics.DrawImage(qrCodeImage.GetThumbnailImage(15 * Size, 15 * Size, () => false, IntPtr.Zero), new PointF(Left, Top));
            }
            else if (Current_Printing_Section == "QRCodePF")
            {
                if (LinesPerPage > 0)
                {
                    if (((DT_SEC_TOP - Std_Det_Sec_Top) > 0) && (IF_SEC_TOP < (DT_SEC_TOP - Std_Det_Sec_Top)))
                        Top = Top + DT_SEC_TOP - Std_Det_Sec_Top;
                }
                else
                {
                    if (((DT_SEC_TOP - Std_Det_Sec_Top) > 0) && (IF_SEC_TOP < (DT_SEC_TOP)))
                        Top = Top + DT_SEC_TOP - IF_SEC_TOP;
                }
                WPEvt.Graphics.DrawImage(qrCodeImage.GetThumbnailImage(15 * Size, 15 * Size, () => false, IntPtr.Zero), new PointF(Left, Top));
            }
            else
                WPEvt.Graphics.DrawImage(qrCodeImage.GetThumbnailImage(15 * Size, 15 * Size, () => false, IntPtr.Zero), new PointF(Left, Top));
        }

        #endregion
        #region Print PageFooter
        private void PrintPageFooter()
        {
            Current_Printing_Section = "PageFooter";
            #region Move to the next line
            string[] strArray = PFSettings.Split('~');
            GetFiledSettings(strArray[0]);
            PF_SEC_TOP = float.Parse(FldTop) * 12;
            #endregion

            #region WritePFSection
            string strItem;
            for (int i = 0; i < strArray.Length - 1; i++)
            {
                strItem = strArray[i].ToString();
                PrintWithSettings(strItem, false, 0);
            }
            #endregion
        }
        #endregion

        #region Print Details Section of SALES View
        private void PrintSalesViewDetails()
        {
            #region DeclareVariables
            GrantTotal = ZenbeVia.General.Val(dtTranMaster.Rows[0]["GrantTotal"].ToString());
            TotReturnAmount = ZenbeVia.General.Val(dtTranMaster.Rows[0]["TotReturnAMT"].ToString());
            RoundAmt = ZenbeVia.General.Val(dtTranMaster.Rows[0]["RoundAmt"].ToString());
            TotDiscAmt = ZenbeVia.General.Val(dtTranMaster.Rows[0]["DiscAmt"].ToString());
            BalancePaid = ZenbeVia.General.Val(dtTranMaster.Rows[0]["BalancePaid"].ToString());
            #endregion
            #region Move to the next line
            string[] strArray = DTSettings.Split('~');
            GetFiledSettings(strArray[0]);
            DT_SEC_TOP = float.Parse(FldTop) * 12;
            #endregion
            #region WriteDTSection
            if (LinesPerPage != 0)
            {
                NoOfPages = dtTransDetails.Rows.Count / LinesPerPage;
                if (dtTransDetails.Rows.Count % LinesPerPage != 0)
                    NoOfPages++;
            }
            string strItem;
            for (; R <= dtTransDetails.Rows.Count; R++)
            {
                if (DosPrint == false)
                    DT_SEC_TOP += WPEvt.Graphics.MeasureString("Briterel", GetCurrentFont()).Height + GapBetweenItems;

                for (int i = 0; i < strArray.Length - 1; i++)
                {
                    strItem = strArray[i].ToString();
                    PrintWithSettings(strItem, true, R - 1);
                }
                LP++;
                if (LinesPerPage != 0)
                    if (R % LinesPerPage == 0 && R > 1 && R != dtTransDetails.Rows.Count)
                    {
                        LP = 0;
                        PrintPageFooter();
                        PageNo++;
                        PageTotDebit = 0;
                        if (DosPrint == true)
                        {
                            for (int i = 0; i < LinesBetweenpage; i++)
                                DP.WriteLine("", 0);
                        }
                        else
                        {
                            R = R + 1;
                            WPEvt.HasMorePages = true;
                            IsPHPrinted = false;
                            return;
                        }
                        PrintPageHeader();
                    }
            }
            #endregion
            #region Print Empty Lines
            if (MinLinesPerPage > LP)
            {
                if (DosPrint == true)
                {
                    for (int i = LP; i < MinLinesPerPage; i++)
                    {
                        DP.WriteLine("", 1);
                    }
                }
                else
                {
                    for (int i = LP; i < MinLinesPerPage; i++)
                    {
                        LP++;
                        FldText = "";
                        PrintWinPrint(true);
                    }
                }
            }
            for (int i = Math.Max(LP, MinLinesPerPage); i < LinesPerPage; i++)
            {
                if (DosPrint == true)
                {
                    DP.WriteLine("", 1);
                }
                else
                {
                    LP++;
                    FldText = "";
                    PrintWinPrint(true);
                }
            }
            #endregion
        }
        #endregion

        #region Print Accounts Transaction Details Section
        private void PrintAccDetails()
        {
            Current_Printing_Section = "Detail";
            string[] strArray = DTSettings.Split('~');
            IsPFPrinted = false;
            GetFiledSettings(strArray[0]);
            DT_SEC_TOP = float.Parse(FldTop) * 12;
            Std_Det_Sec_Top = DT_SEC_TOP;
            DT_SEC_EXTRA = 0;
            if (LinesPerPage != 0)
            {
                NoOfPages = dtTransDetails.Rows.Count / LinesPerPage;
                if (dtTransDetails.Rows.Count % LinesPerPage != 0)
                    NoOfPages++;
            }
            string strItem;
            double DebitOrCredit = 0;
            for (; R <= dtTransDetails.Rows.Count; R++)
            {
                PageTotDebit += ZenbeVia.General.Val(dtTransDetails.Rows[R - 1]["Debit"].ToString());
                DebitOrCredit = ZenbeVia.General.Val(dtTransDetails.Rows[R - 1]["Debit"].ToString()) + ZenbeVia.General.Val(dtTransDetails.Rows[R - 1]["Credit"].ToString());
                CashPaidOrRcvd = DebitOrCredit;

                switch (VOUCHERTYPE)
                {
                    case "Payment":
                        PartyLedgerID = System.Convert.ToInt64(dtTransDetails.Rows[R - 1]["LedgerID"].ToString());
                        break;
                    case "Credit Note":
                        PartyLedgerID = System.Convert.ToInt64(dtTransDetails.Rows[R - 1]["LedgerID"].ToString());
                        break;
                    case "Journal":
                        if (ZenbeVia.General.Val(dtTransDetails.Rows[R - 1]["Debit"].ToString()) > 0)
                        {
                            PartyLedgerID = System.Convert.ToInt64(dtTransDetails.Rows[R - 1]["LedgerID"].ToString());
                        }
                        else
                        {
                            PartyLedgerID = System.Convert.ToInt64(dtTransDetails.Rows[R - 1]["heLedgerID"].ToString());
                        }
                        break;
                }

                for (int i = 0; i < strArray.Length - 1; i++)
                {
                    strItem = strArray[i].ToString();
                    PrintWithSettings(strItem, true, R - 1);
                }
                if (DosPrint == false)
                    DT_SEC_TOP += WPEvt.Graphics.MeasureString("Briterel", GetCurrentFont()).Height + GapBetweenItems;
                LP++;
                if (LinesPerPage != 0)
                    if (R % LinesPerPage == 0 && R > 1 && R != dtTransDetails.Rows.Count)
                    {
                        LP = 0;
                        PrintPageFooter();
                        PageNo++;
                        PageTotDebit = 0;
                        if (DosPrint == true)
                        {
                            for (int i = 0; i < LinesBetweenpage; i++)
                                DP.WriteLine("", 0);
                        }
                        else
                        {
                            R = R + 1;
                            WPEvt.HasMorePages = true;
                            IsPFPrinted = false;
                            IsPHPrinted = false;
                            return;
                        }
                        PrintPageHeader();
                    }
            }
            #region TrailerSettings

            if (IsInvTrans == true)
            {
                GrantTotal = ZenbeVia.General.Val(dtTranMaster.Rows[0]["GrantTotal"].ToString());
            }
            else
            {
                GrantTotal = ZenbeVia.General.Val(dtTranMaster.Rows[0]["Credit"].ToString()) > 0 ? ZenbeVia.General.Val(dtTranMaster.Rows[0]["Credit"].ToString()) : ZenbeVia.General.Val(dtTranMaster.Rows[0]["Debit"].ToString());
            }
            #endregion


            #region Print Empty Lines
            if (MinLinesPerPage > LP)
            {
                if (DosPrint == true)
                {
                    for (int i = LP; i < MinLinesPerPage; i++)
                    {
                        DP.WriteLine("", 1);
                    }
                }
                else
                {
                    for (int i = LP; i < MinLinesPerPage; i++)
                    {
                        LP++;
                        DT_SEC_TOP += WPEvt.Graphics.MeasureString("Briterel", GetCurrentFont()).Height + GapBetweenItems;
                        FldText = "";
                        PrintWinPrint(true);
                    }
                }
            }
            #endregion
            #region Print Empty Lines
            for (int i = Math.Max(LP, MinLinesPerPage); i < LinesPerPage; i++)
            {
                if (DosPrint == true)
                {
                    DP.WriteLine("", 1);
                }
                else
                {
                    LP++;
                    DT_SEC_TOP += WPEvt.Graphics.MeasureString("Briterel", GetCurrentFont()).Height + GapBetweenItems;
                    FldText = "";
                    PrintWinPrint(true);
                }
            }
            #endregion
        }
        #endregion


        #region GetPrintCount
        void GetPrintCount(long TransID, string VchrType, string VchrForm, bool IsInvTrans, string VchrPrefix = "")
        {
            try
            {
                DataSet D1 = new DataSet();
                object[,] VALLIST1 = new object[,]{
                    { "VOUCHERID",TransID }, 
                    { "BRANCHID",ZenbeVia.General.BRANCHID },
                    { "@VchrType" ,VchrType},
                    {"@IsInvTrans",IsInvTrans },
                    {"@VchrForm",VchrForm },
                    {"Prefix",VchrPrefix }
                };


                PrintCount = ZenbeVia.DB.ExecuteScalar_SP("sp_getPRINTCOUNT", VALLIST1).ToString();
            }
            catch (Exception)
            { }
        }
        #endregion

        #endregion

    }
}
