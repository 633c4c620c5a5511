/*
 * Turns a print-template field name into the text printed for it on transaction printouts.
 * GetCommonValues upper-cases the name and tests it against a long chain of case guards; the first
 * guard that matches sets the result, and an unmatched name gives an empty string. Values come
 * from fields and running totals already set on PrintTrans, from the first row of dtTranMaster,
 * and from fresh lookups through AccountLedgers, InventoryTransactionMaster, Products,
 * PrivilageCard and the amount-in-words helpers. Some cases write back into instance fields
 * (OpeningBalance, the per-rate tax totals, ZeroPercentTaxValue, CHEQUE_AMOUNTINWORDS), so one
 * call can change what a later call returns.
 */
using DevExpress.XtraPrinting;
using ZenbeVia;
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex;
using CydaVo.Masters;
using System.Data.SqlClient;
using static ZenbeVia.Settings;
using DevExpress.XtraReports.Parameters;
using System.Data.OleDb;
using JalroNia.Inventory.Transactions;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class PrintTrans
    {

        /// <summary>
        /// Returns the printable string for one template field. FieldName must not be null, because
        /// ToUpper is called on it before any case is tried. Each case guard compares the
        /// upper-cased name with ==, which is an ordinal, case-sensitive match, against the string
        /// that lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo returns for an integer expression.
        /// Guards are tried top to bottom, so if two guards produced the same string, only the
        /// earlier case would ever run. Cases that read dtTranMaster.Rows[0] need the table to hold
        /// at least one row.
        /// </summary>
        private string GetCommonValues(string FieldName)
        {
            // Only the FCAmount and IN_OUT cases near the end set this flag. The method's return
            // value does not depend on it, so those keys always print an empty string.
            bool Isrequerydbtask = false;
            // Starts empty, so a case that skips all of its assignments returns an empty string.
            // The ledger-balance cases do this for cash-in-hand ledgers.
            string promovalb = "";
            // The name is upper-cased once here. A guard string therefore matches only if it is
            // itself exactly the upper-case spelling the template uses after ToUpper.
            switch (FieldName.ToUpper())
            {
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171958304):
                    // GrantTotal is converted to a string with no format string, then passed to
                    // AmountInWords. The wording therefore follows whatever digits the default
                    // double formatting gives for that total.
                    promovalb = new AmountInWords().GetAmountInWords((GrantTotal).ToString());
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570956612):
                    // The Arabic wording uses a currency chosen by
                    // Settings.MainSettings.CountryID. The values 1, 124, 120, 122, 104 and 118
                    // map in turn to the Saudi Arabia, Qatar, UAE, Bahrain, Oman and Kuwait
                    // currency entries. Every other ID uses CurrencyInfo.Currencies.Other. For
                    // example, CountryID 120 with GrantTotal 150.5 converts 150.5 to decimal and
                    // words it with the UAE currency info.
                    if (Settings.MainSettings.CountryID == 1)
                    {
                        // Convert.ToDecimal throws OverflowException if GrantTotal is NaN,
                        // infinite or outside the decimal range. The same holds in every branch of
                        // this chain.
                        promovalb = new AmountToArabicWord(Convert.ToDecimal(this.GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.SaudiArabia)).ConvertToArabic();
                    }
                    else if (Settings.MainSettings.CountryID == 124)
                    {
                        promovalb = new AmountToArabicWord(Convert.ToDecimal(this.GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.Qatar)).ConvertToArabic();
                    }
                    else if (Settings.MainSettings.CountryID == 120)
                    {
                        promovalb = new AmountToArabicWord(Convert.ToDecimal(this.GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.UAE)).ConvertToArabic();
                    }
                    else if (Settings.MainSettings.CountryID == 122)
                    {
                        promovalb = new AmountToArabicWord(Convert.ToDecimal(this.GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.Bahrain)).ConvertToArabic();
                    }
                    else if (Settings.MainSettings.CountryID == 104)
                    {
                        promovalb = new AmountToArabicWord(Convert.ToDecimal(this.GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.Oman)).ConvertToArabic();
                    }
                    else if (Settings.MainSettings.CountryID == 118)
                    {
                        promovalb = new AmountToArabicWord(Convert.ToDecimal(this.GrantTotal), new ZenbeVia.CurrencyInfo(ZenbeVia.CurrencyInfo.Currencies.Kuwait)).ConvertToArabic();
                    }
                    else
                    {
                        // This fallback uses the unqualified CurrencyInfo. Because of the using
                        // ZenbeVia directive, that resolves to the same type the other branches
                        // name in full.
                        promovalb = new AmountToArabicWord(Convert.ToDecimal(this.GrantTotal), new CurrencyInfo(CurrencyInfo.Currencies.Other)).ConvertToArabic();
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428286076):
                    // The explicit barcode wins when it is non-empty. Only an empty mBarcode falls
                    // back to AutoBarcode.
                    if (mBarcode != "")
                    {
                        promovalb = mBarcode;
                    }
                    else
                    {
                        promovalb = AutoBarcode;
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293524728):
                    // The barcode cases from here to VoucherNumberBarcode return strings already
                    // prepared on the instance. Nothing is computed here.
                    promovalb = BillNumberBarcode;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -272525087):
                    promovalb = Transactionbarcode;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 827514797):
                // Two different guard strings share one body. Both names therefore print the same
                // QR text.
                case string key2 when key2 == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1287217583):
                    promovalb = ZenbeVia.General.GetQRCode_KSA(Convert.ToDateTime(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572331882)]), Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145818784)].ToString()).ToString($"{lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430246943)}"), Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589322404)].ToString()).ToString($"{lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171353496)}"));
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423755266):
                    promovalb = BILLNUMBER_PREF_BARCODE;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145892798):
                    promovalb = TokenBarcode;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892598179):
                    promovalb = VoucherNumberBarcode;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192246412):
                    // LastGroupName is returned exactly as it is set on the instance.
                    promovalb = LastGroupName;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1219923660):
                    // DateTime.Now gives the moment of printing, not the transaction time. A
                    // reprint therefore shows a different time from the first print, while the
                    // TransactionTime case below stays fixed.
                    promovalb = DateTime.Now.ToLongTimeString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1022031251):
                    // Formats the stored TransactionTime with the current culture's long time
                    // pattern. This is independent of when the print runs.
                    promovalb = TransactionTime.ToLongTimeString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -589803396):
                    // Like the time case above, this is the date of printing, in the current
                    // culture's long date pattern.
                    promovalb = DateTime.Now.ToLongDateString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836170040):
                    // DateTime.Today is midnight of the current day. Plain ToString() therefore
                    // includes a zero time part, for example a date followed by 00:00:00 in the
                    // culture's general pattern.
                    promovalb = DateTime.Today.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1388827998):
                    // Copy numbers 1 to 4 each map to a fixed label. Any other value of
                    // PrintinCopy, including 0, negative numbers or 5 and above, prints the number
                    // followed by a fixed suffix. For PrintinCopy 7 the result is "7" plus that
                    // suffix.
                    switch (PrintinCopy)
                    {
                        case 1:
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752865568);
                            break;
                        case 2:
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1731338518);
                            break;
                        case 3:
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 547683049);
                            break;
                        case 4:
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 765369669);
                            break;
                        default:
                            promovalb = PrintinCopy + $"{(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431090545))}";
                            break;
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143195532):
                    // Same copy-number scheme as the previous key, with a second set of labels and
                    // suffix. A template can use either key, and both follow the same 1 to 4 rule.
                    switch (PrintinCopy)
                    {
                        case 1:
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560306558);
                            break;
                        case 2:
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430719713);
                            break;
                        case 3:
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840908730);
                            break;
                        case 4:
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1677502386);
                            break;
                        default:
                            promovalb = PrintinCopy + $"{(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -719694044))}";
                            break;
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706919794):
                    // Drops the final character of the accumulated SalesBillNumbers string, such
                    // as a trailing separator left when the numbers were joined. The string needs
                    // at least one character, because Substring(0, -1) throws
                    // ArgumentOutOfRangeException.
                    promovalb = SalesBillNumbers.Substring(0, SalesBillNumbers.Length - 1);
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 532107797):
                    // Same trailing-character trim as above, applied to the sales-return bill
                    // numbers. The same need for at least one character holds.
                    promovalb = SalesRetBillNumbers.Substring(0, SalesRetBillNumbers.Length - 1);
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 146301195):
                    // Trims the last character of BillAmounts. As with the bill-number cases, this
                    // relies on the string being non-empty.
                    promovalb = BillAmounts.Substring(0, BillAmounts.Length - 1);
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67830627):
                    // Unlike the three trims above, this one checks the length first. An empty
                    // RetBillAmounts prints as an empty string instead of reaching Substring with
                    // a length of -1.
                    if (RetBillAmounts.Length > 0)
                        promovalb = RetBillAmounts.Substring(0, RetBillAmounts.Length - 1);
                    else
                        promovalb = "";
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19087842):
                    // Ten header keys and ten footer keys follow. Each copies one HeaderFooter
                    // member verbatim, Header1 to Header10 and then Footer1 to Footer10, with no
                    // trimming or length limit.
                    promovalb = HeaderFooter.Header1;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1869166482):
                    promovalb = HeaderFooter.Header2;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1952919214):
                    promovalb = HeaderFooter.Header3;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1069959940):
                    promovalb = HeaderFooter.Header4;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -682493887):
                    promovalb = HeaderFooter.Header5;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256558878):
                    promovalb = HeaderFooter.Header6;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1457149568):
                    promovalb = HeaderFooter.Header7;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 933093828):
                    promovalb = HeaderFooter.Header8;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -682493927):
                    promovalb = HeaderFooter.Header9;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -47064611):
                    promovalb = HeaderFooter.Header10;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209874621):
                    promovalb = HeaderFooter.Footer1;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1135494708):
                    promovalb = HeaderFooter.Footer2;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211655569):
                    promovalb = HeaderFooter.Footer3;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468163468):
                    promovalb = HeaderFooter.Footer4;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -47064575):
                    promovalb = HeaderFooter.Footer5;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538972952):
                    promovalb = HeaderFooter.Footer6;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -589802782):
                    promovalb = HeaderFooter.Footer7;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551057390):
                    promovalb = HeaderFooter.Footer8;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67195245):
                    promovalb = HeaderFooter.Footer9;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021359255):
                    promovalb = HeaderFooter.Footer10;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37743252):
                    // The totals from here on are printed with ToString() and no format string, so
                    // their digits follow the default formatting of each value's type under the
                    // current culture. The cases further down that pass General.GetNumericFormat()
                    // are formatted differently.
                    promovalb = TotalItems.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1818670525):
                    promovalb = TotalQty.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2142690094):
                    promovalb = TotalPageQty.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 571881628):
                    promovalb = TotalFree.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752734518):
                    // Page-level totals such as PageTotFree and the PageTotalof fields hold values
                    // for the current page. Totals such as TotalFree and SumOf hold values for the
                    // whole document. Each is read as it stands when the field is requested.
                    promovalb = PageTotFree.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 571881310):
                    promovalb = SumOfGross.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 145767751):
                    promovalb = SumOfDisc.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 765238607):
                    promovalb = SumOfTax.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365467922):
                    promovalb = SumOfNetAmt.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1804640193):
                    // SumOfVAT and SumOfTax are separate fields. A template must use the key that
                    // matches the total it wants.
                    promovalb = SumOfVAT.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1176062916):
                    promovalb = SumOfTotDisc.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840777650):
                    promovalb = SumOfCST.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641563359):
                    promovalb = SumOfNetValue.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256428644):
                    promovalb = SumOfMRP.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486481787):
                    promovalb = SumOfNosQty.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1609276551):
                    promovalb = SumOfMRPRate.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1387760523):
                    promovalb = SumOfSchemDisc.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1387760593):
                    promovalb = PageTotalofGross.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702829371):
                    promovalb = PageTotalofDisc.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1804639745):
                    promovalb = PageTotalofTax.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1049358625):
                    promovalb = PageTotalofNetAmt.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 707456620):
                    promovalb = PageTotalofSchmeDisc.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836299282):
                    promovalb = PageTotalofVAT.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1550929352):
                    promovalb = PageTotalofTotDisc.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46934349):
                    promovalb = PageTotalofCST.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467047301):
                    promovalb = PageTotalofNetValue.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1798763408):
                    promovalb = PageTotalofNosQty.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1156643261):
                    // Prints the current PageNo, read at the moment the field is requested.
                    promovalb = PageNo.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799310230):

                    // Builds a page indicator as a fixed prefix, then PageNo, then a fixed
                    // separator, then NoOfPages. With PageNo 2 and NoOfPages 5, the result is
                    // prefix + "2" + separator + "5". String concatenation calls ToString on the
                    // two numbers.
                    promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983781893) + this.PageNo + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662360181) + this.NoOfPages;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1414185830):
                    promovalb = NoOfPages.ToString();
                    break;
                // This key prints TotalQty, the same value as an earlier key, and the next one
                // repeats TotalPageQty. Either spelling in a template gives the same text.
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1022026087):
                    promovalb = TotalQty.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46428349):
                    promovalb = TotalPageQty.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335280298):
                    promovalb = PageTotDebit.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315031314):
                    promovalb = TotalNetAmount.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -551414256):
                    promovalb = PageTotAmount.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 489322385):
                    // FreeString is passed through ToString().
                    promovalb = FreeString.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742808470):
                    // Two different guard strings both return R.ToString(). Either key prints the
                    // same text.
                    promovalb = R.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293520824):
                    promovalb = R.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -135028925):
                    // ProductUnitRemarksOrProductName is returned exactly as it is set on the
                    // instance.
                    promovalb = ProductUnitRemarksOrProductName;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961782293):
                    // Returns the part of PARTYNAME that comes after the first FldLength
                    // characters, so a long name can continue on a second line. For FldLength "20"
                    // and a 25-character name, the result is characters 20 to 24 (5 characters). A
                    // name no longer than FldLength gives an empty string. Convert.ToInt32 throws
                    // if FldLength is not numeric.
                    int intPartyNameFldLen = 0;
                    intPartyNameFldLen = Convert.ToInt32(FldLength);
                    if (PARTYNAME.Length > intPartyNameFldLen)
                    {
                        promovalb = PARTYNAME.Substring(intPartyNameFldLen);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474240358):
                    // Second-line continuation of ProdName. It works like the party-name case: the
                    // text from offset FldLength to the end, or empty when the name fits in the
                    // first segment.
                    int intProdNameFldLen = 0;
                    intProdNameFldLen = Convert.ToInt32(FldLength);
                    if (ProdName.Length > intProdNameFldLen)
                    {
                        promovalb = ProdName.Substring(intProdNameFldLen);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -292142824):
                    // Third segment of ProdName, starting at offset 2 × FldLength. With FldLength
                    // 10 and a 35-character name, it returns characters 20 to 34. A name of 20
                    // characters or fewer gives an empty string. The whole remaining tail is
                    // returned, not just one segment's width.
                    int intProdNameFldLen1 = 0;
                    intProdNameFldLen1 = Convert.ToInt32(FldLength);
                    if (ProdName.Length > intProdNameFldLen1 * 2)
                    {
                        promovalb = ProdName.Substring(intProdNameFldLen1 * 2);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 24026628):
                    // Product description continuations use the same offsets as the product name.
                    // The segment starts at FldLength here, then at 2×, 3× and 4× FldLength in the
                    // next three cases. Each returns the whole tail from its offset, or an empty
                    // string when the description is no longer than that offset.
                    int intProdDescfldLen = 0;
                    intProdDescfldLen = Convert.ToInt32(FldLength);
                    if (ProdDescription.Length > intProdDescfldLen)
                    {
                        promovalb = ProdDescription.Substring(intProdDescfldLen);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583286825):
                    int intProdDescfldLen1 = 0;
                    intProdDescfldLen1 = Convert.ToInt32(FldLength);
                    if (ProdDescription.Length > intProdDescfldLen1 * 2)
                    {
                        promovalb = ProdDescription.Substring(intProdDescfldLen1 * 2);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 30298577):
                    int intProdDescfldLen2 = 0;
                    intProdDescfldLen2 = Convert.ToInt32(FldLength);
                    // With FldLength 12 and a 50-character description, the offset is 36 and the
                    // result is the last 14 characters.
                    if (ProdDescription.Length > intProdDescfldLen2 * 3)
                    {
                        promovalb = ProdDescription.Substring(intProdDescfldLen2 * 3);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104731027):
                    int intProdDescfldLen3 = 0;
                    intProdDescfldLen3 = Convert.ToInt32(FldLength);
                    // Fifth segment, from offset 4 × FldLength. It is the last description
                    // continuation this method offers.
                    if (ProdDescription.Length > intProdDescfldLen3 * 4)
                    {
                        promovalb = ProdDescription.Substring(intProdDescfldLen3 * 4);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892599345):
                    // Prints ProdName by default. When ProductCode equals one specific string from
                    // VSb8aYHvXo, it prints ModelNoKOT instead.
                    promovalb = ProdName;
                    if (ProductCode == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171353948))
                    {
                        promovalb = ModelNoKOT;
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1392708766):
                    // Falls back to ProdName only when ProdDescription is exactly empty. A
                    // description holding only spaces is printed as it is.
                    promovalb = ProdDescription;
                    if (promovalb == "")
                        promovalb = ProdName;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431730805):
                    // Asks Products for stock details of the current batch. ProductBatchID is
                    // converted to a string and InvQty is passed alongside it.
                    promovalb = new Products().GetProductStockdetails(ProductBatchID.ToString(), InvQty);
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1392576310):
                    // Chooses a payment-mode label. For a cash-in-hand party ledger, the first
                    // master-row column that exactly equals CashReceived, then CashReturned, then
                    // BankAmt, picks its label, with a fallback label otherwise. A bank-group
                    // ledger gets one fixed label. Any other ledger runs a longer chain that also
                    // tests whether a column equals CashReceived + BankAmt, for a combined label.
                    // All comparisons are exact double equality.
                    if (new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291686534)].ToString()) == CashReceived)
                        {
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414364884);
                        }
                        else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868581030)].ToString()) == CashReturned)
                        {
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436519354);
                        }
                        else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143135446)].ToString()) == BankAmt)
                        {
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456627254);
                        }
                        else
                        {
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -719827286);
                        }
                    }
                    else if (new AccountLedgers().CheckIsLedgerUnderBank(PartyLedgerID))
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365075616);
                    }
                    else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124321632)].ToString()) == this.CashReceived)
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550927106);
                    }
                    else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315616808)].ToString()) == this.CashReturned)
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502317130);
                    }
                    else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608577019)].ToString()) == this.BankAmt)
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1048704287);
                    }
                    else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171350408)].ToString()) == CashReceived + BankAmt)
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408210667);
                    }
                    else
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -292272698);
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -214964662):
                    // A second payment-mode label set with the same decision tree for cash-in-hand
                    // and bank ledgers. For other ledgers the order changes: CashReceived is
                    // tested first, then CashReceived + BankAmt, then CashReturned, then BankAmt.
                    // When two conditions are both true, the combined label can win over the
                    // single-amount labels.
                    if (new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868581030)].ToString()) == CashReceived)
                        {
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293008940);
                        }
                        else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2207514)].ToString()) == CashReturned)
                        {
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46936519);
                        }
                        else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840479102)].ToString()) == BankAmt)
                        {
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1608186376);
                        }
                        else
                        {
                            promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431223099);
                        }
                    }
                    else if (new AccountLedgers().CheckIsLedgerUnderBank(PartyLedgerID))
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -706386746);
                    }
                    else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215170356)].ToString()) == this.CashReceived)
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1609271195);
                    }
                    else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771573120)].ToString()) == CashReceived + BankAmt)
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584230518);
                    }
                    else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393064960)].ToString()) == CashReturned)
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1647772820);
                    }
                    else if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414340908)].ToString()) == this.BankAmt)
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603545821);
                    }
                    else
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584230408);
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408716943):
                    // Picks one label when any cash was received (CashReceived > 0) and another
                    // when it is zero or negative.
                    if (CashReceived > 0)
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1542835443);
                    }
                    else
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641338392);
                    }
                    break;

                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752224510):
                    // Asks InventoryTransactionMaster for the taxable amount at the 5 rate for
                    // _InvTransactionMasterID. Only a positive result overwrites
                    // Total5PerctaxableValue. A zero or negative result leaves the field's earlier
                    // value in place, and that value is what prints. For example, if the field
                    // already holds 200 and the query returns 0, "200" is printed.
                    double Total5PERtaxableValue = 0;
                    Total5PERtaxableValue = new InventoryTransactionMaster().GetTaxableAmountIncludingTaxOnDiscount(_InvTransactionMasterID, 5);
                    if (Total5PERtaxableValue > 0)
                        Total5PerctaxableValue = Total5PERtaxableValue;
                    promovalb = Total5PerctaxableValue.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671314496):
                    double Total5PERTaxValue = 0;
                    // Same keep-if-positive rule as above, applied to the 5-rate tax amount stored
                    // in Total5PercTaxValue.
                    Total5PERTaxValue = new InventoryTransactionMaster().GetTaxAmountIncludingTaxOnDiscount(_InvTransactionMasterID, 5);
                    if (Total5PERTaxValue > 0)
                        Total5PercTaxValue = Total5PERTaxValue;
                    promovalb = Total5PercTaxValue.ToString();
                    promovalb = Total5PercTaxValue.ToString();
                    break;

                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819212949):
                    double Total15PERtaxableValue = 0;
                    // The 15-rate taxable amount follows the same rule. A positive query result
                    // replaces Total15PerctaxableValue; otherwise the stored value is printed.
                    Total15PERtaxableValue = new InventoryTransactionMaster().GetTaxableAmountIncludingTaxOnDiscount(_InvTransactionMasterID, 15);
                    if (Total15PERtaxableValue > 0)
                        Total15PerctaxableValue = Total15PERtaxableValue;
                    promovalb = Total15PerctaxableValue.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550874182):
                    double Total15PERTaxValue = 0;
                    // The 15-rate tax amount. Only a positive result from
                    // GetTaxAmountIncludingTaxOnDiscount replaces Total15PercTaxValue.
                    Total15PERTaxValue = new InventoryTransactionMaster().GetTaxAmountIncludingTaxOnDiscount(_InvTransactionMasterID, 15);
                    if (Total15PERTaxValue > 0)
                        Total15PercTaxValue = Total15PERTaxValue;
                    promovalb = Total15PercTaxValue.ToString();
                    break;

                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583795201):
                    double ZEROPERTaxableValue = 0;
                    // The zero-rate taxable amount is fetched by passing 0 as the rate, under the
                    // same keep-if-positive rule.
                    ZEROPERTaxableValue = new InventoryTransactionMaster().GetTaxableAmountIncludingTaxOnDiscount(_InvTransactionMasterID, 0);
                    if (ZEROPERTaxableValue > 0)
                        ZeroPercentTaxableValue = ZEROPERTaxableValue;
                    promovalb = ZeroPercentTaxableValue.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -681856187):
                    // No lookup is made here. The field is reset to 0, so this key always prints
                    // zero's string form, and any earlier value in ZeroPercentTaxValue is lost.
                    ZeroPercentTaxValue = 0;
                    promovalb = ZeroPercentTaxValue.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827337672):
                    // Takes one master-row column minus another, formats the difference with
                    // General.GetNumericFormat(), and passes that text to AmountInWords. The
                    // wording therefore follows the rounded, formatted figure rather than the raw
                    // double.
                    promovalb = new AmountInWords().GetAmountInWords((Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428629214)].ToString()) - Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524312868)].ToString())).ToString(General.GetNumericFormat()));
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1561057394):
                    // Every ledger-balance case below is skipped for cash-in-hand party ledgers,
                    // which then print an empty string.
                    if (!new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        // Stores the party ledger balance as of TransDate in OpeningBalance, then
                        // prints it less CashReceived. With a balance of 1500 and CashReceived
                        // 500, it prints "1000". OpeningBalance itself keeps 1500.
                        OpeningBalance = new AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                        promovalb = (OpeningBalance - CashReceived).ToString();
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -47064375):
                    if (!new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        double openingbalance1 = 0;
                        // Balance as of TransDate, formatted with General.GetNumericFormat().
                        // Unlike the neighbouring balance keys, it neither adjusts nor stores the
                        // value.
                        openingbalance1 = new AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                        promovalb = openingbalance1.ToString(General.GetNumericFormat());
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1111997560):
                    if (!new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        // GetLedgerBalance is called without a date here, unlike the TransDate
                        // overload used above. It is printed unformatted.
                        promovalb = new AccountLedgers().GetLedgerBalance(PartyLedgerID).ToString();
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742805404):
                    if (!new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        // When DBID_VALUE, after trimming, equals one specific string, the default
                        // customer ledger prints a fixed text instead of a balance. Every other
                        // combination prints the previous-day balance for TransactionDate, which
                        // uses TransactionDate, not TransDate.
                        if (General.DBID_VALUE.Trim() == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19628772))
                        {
                            if (Settings.AccountsSettings.DefaultCustomerLedgerID == PartyLedgerID)
                            {
                                promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1420994436);
                            }
                            else
                            {

                                double openingbalance = 0;
                                openingbalance = new AccountLedgers().GetPrevoiusDayLedgerBalance(PartyLedgerID, TransactionDate);
                                promovalb = openingbalance.ToString();
                            }
                        }
                        else
                        {

                            double openingbalance = 0;
                            openingbalance = new AccountLedgers().GetPrevoiusDayLedgerBalance(PartyLedgerID, TransactionDate);
                            promovalb = openingbalance.ToString();
                        }
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -706252308):
                    if (!new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        // Overwrites OpeningBalance with the balance as of TransDate minus the
                        // unpaid part of the bill (GrantTotal − CashReceived). It then prints the
                        // absolute value plus a master-row column. For example, a balance of 1000,
                        // GrantTotal 300 and CashReceived 100 leave OpeningBalance at 800, so the
                        // result is 800 plus the column value. A negative intermediate such as −50
                        // counts as 50.
                        OpeningBalance = new AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                        OpeningBalance -= GrantTotal - CashReceived;

                        promovalb = (Math.Abs(OpeningBalance) + Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192300998)].ToString())).ToString();
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868729202):
                    if (!new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        double openingbalance = 0;
                        // The undated ledger balance is made positive with Math.Abs before
                        // wording. A credit balance of −750 and a debit balance of 750 both print
                        // the words for 750.
                        openingbalance = new AccountLedgers().GetLedgerBalance(PartyLedgerID);
                        promovalb = new AmountInWords().GetAmountInWords(Math.Abs(openingbalance).ToString());
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1804767427):
                    // Prints one master-row column parsed as double and formatted with
                    // General.GetNumericFormat().
                    promovalb = Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513788544)].ToString()).ToString(General.GetNumericFormat());
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 532105111):
                    // The column value minus CashReceived and BankAmt, which is the part not
                    // covered by cash or bank. For example, 500 − 300 − 100 prints 100 in the
                    // numeric format. The result can be negative if more was paid than the column
                    // holds.
                    promovalb = (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464159602)].ToString()) - CashReceived - BankAmt).ToString(General.GetNumericFormat());
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1911944243):
                    // The in-memory SumOfNetValue minus a master-row column, formatted with the
                    // numeric format. It mixes a running total on the instance with stored data.
                    promovalb = (SumOfNetValue - Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864204656)].ToString())).ToString(General.GetNumericFormat());
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 146307418):
                    // This key and the next each print the difference of two master-row columns in
                    // the numeric format. They differ only in which columns they read.
                    promovalb = (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293592652)].ToString()) - Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319613148)].ToString())).ToString(General.GetNumericFormat());
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070334738):
                    promovalb = (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961585061)].ToString()) - Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641936682)].ToString())).ToString(General.GetNumericFormat());
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578380969):
                    // QtyWithUnit and UnitNetValue are returned through ToString() exactly as they
                    // are stored on the instance.
                    promovalb = QtyWithUnit.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271985907):
                    promovalb = UnitNetValue.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1550928616):
                    // A master-row column plus the SumOfDisc total, in the numeric format. This
                    // adds the discounts onto that column's stored value.
                    promovalb = (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968525038)].ToString()) + SumOfDisc).ToString(General.GetNumericFormat());
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1818673033):
                    // The cases from here to the next difference calculation each return one
                    // master-row column's raw ToString(). A DBNull cell prints as an empty string,
                    // and dates or numbers keep the default culture formatting.
                    promovalb = dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1485854849)].ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835115867):
                    promovalb = dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836654954)].ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407825697):
                    promovalb = dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423755128)].ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37204142):
                    promovalb = dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467550691)].ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -719826600):
                    promovalb = dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583798933)].ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1869298834):
                    promovalb = dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662899867)].ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1608181372):
                    promovalb = dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143191436)].ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926845938):
                    promovalb = dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -255893472)].ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836298374):
                    promovalb = dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474743796)].ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 827380421):
                    // Another two-column difference from the master row, formatted with
                    // General.GetNumericFormat().
                    promovalb = (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19545800)].ToString()) - Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579092703)].ToString())).ToString(General.GetNumericFormat());
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2074880286):
                    // A blank or whitespace-only LoyaltyCardNo prints a fixed text. Otherwise
                    // PrivilageCard supplies the card's balance.
                    if (LoyaltyCardNo.Trim() == "")
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513595910);
                    }
                    else
                    {
                        promovalb = new PrivilageCard().GetLoyaltyCardBalance(LoyaltyCardNo).ToString();
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356374753):
                    promovalb = CHEQUE_CHEQUEDATE;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1210369605):
                    promovalb = CHEQUE_PAYTOACCOUNTNAME;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1871280950):
                    // The cheque amount is parsed to double and formatted with
                    // General.GetCurrencyFormat(), then wrapped in a fixed prefix and suffix. A
                    // non-numeric CHEQUE_AMOUNT throws a FormatException.
                    promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -463596356) + Convert.ToDouble(CHEQUE_AMOUNT).ToString(General.GetCurrencyFormat()) + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1869291678);
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -463599228):
                    promovalb = CHEQUE_REMARKS;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -123964086):
                    // First line of the cheque amount in words. The wrapped wording is always
                    // rebuilt and stored in CHEQUE_AMOUNTINWORDS, then cut to the first FldLength
                    // characters when longer. With FldLength 40 and 95 characters of wording, this
                    // prints characters 0 to 39, and the next two keys continue from 40 and 80.
                    CHEQUE_AMOUNTINWORDS = promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513248484) + new AmountInWords().GetAmountInWords(Convert.ToDouble(CHEQUE_AMOUNT).ToString()) + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603545755);
                    int intChequeWordsFldLen = Convert.ToInt32(FldLength);
                    if (CHEQUE_AMOUNTINWORDS.Length > intChequeWordsFldLen)
                    {
                        promovalb = CHEQUE_AMOUNTINWORDS.Substring(0, intChequeWordsFldLen);
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981223721):
                    // The second line reuses the wording stored by the first-line key. It rebuilds
                    // the wording only when CHEQUE_AMOUNTINWORDS is empty, so a stale value from
                    // an earlier cheque would be reused unchanged. It returns everything after the
                    // first FldLength characters, or an empty string if the wording fits on one
                    // line.
                    if (CHEQUE_AMOUNTINWORDS == "")
                        CHEQUE_AMOUNTINWORDS = promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 164113076) + new AmountInWords().GetAmountInWords(Convert.ToDouble(CHEQUE_AMOUNT).ToString()) + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641467050);
                    int intChequeWordsFldLen1 = Convert.ToInt32(FldLength);
                    if (CHEQUE_AMOUNTINWORDS.Length > intChequeWordsFldLen1)
                    {
                        promovalb = CHEQUE_AMOUNTINWORDS.Substring(intChequeWordsFldLen1);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359165231):
                    // The third line starts at 2 × FldLength, with the same rebuild-if-empty rule.
                    // It returns the whole tail from that offset, not a single line's width.
                    if (CHEQUE_AMOUNTINWORDS == "")
                        CHEQUE_AMOUNTINWORDS = promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -752583708) + new AmountInWords().GetAmountInWords(Convert.ToDouble(CHEQUE_AMOUNT).ToString()) + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584230422);
                    int intChequeWordsFldLen2 = Convert.ToInt32(FldLength);
                    if (CHEQUE_AMOUNTINWORDS.Length > intChequeWordsFldLen2 * 2)
                    {
                        promovalb = CHEQUE_AMOUNTINWORDS.Substring(intChequeWordsFldLen2 * 2);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414285522):
                    // The voucher type chooses how the balance is adjusted. Two types subtract
                    // CashPaidOrRcvd from the TransDate balance, two others add it, and every
                    // other type subtracts GrantTotal − CashReceived. For example, a balance of
                    // 1000 with CashPaidOrRcvd 200 prints 800 for the first pair and 1200 for the
                    // second. Each branch also leaves the result in OpeningBalance.
                    if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163816178) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163768404))
                    {
                        if (!new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                        {
                            OpeningBalance = new AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                            OpeningBalance -= CashPaidOrRcvd;
                            promovalb = OpeningBalance.ToString();
                        }
                    }
                    else if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021937247) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1677040464))
                    {
                        if (!new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                        {
                            OpeningBalance = new AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                            OpeningBalance += CashPaidOrRcvd;
                            promovalb = OpeningBalance.ToString();
                        }
                    }
                    else
                    {
                        if (!new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                        {
                            OpeningBalance = new AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                            OpeningBalance -= GrantTotal - CashReceived;
                            promovalb = OpeningBalance.ToString();
                        }
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 93901825):
                    // The plain TransDate balance, also stored in OpeningBalance for any later key
                    // that reads it.
                    if (!new AccountLedgers().IsCashInHandLedger(PartyLedgerID))
                    {
                        OpeningBalance = new AccountLedgers().GetLedgerBalance(PartyLedgerID, TransDate);
                        promovalb = OpeningBalance.ToString();
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192242122):
                    // Prints one label when a master-row column is exactly zero and another for
                    // any other value, including negative ones.
                    if (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662727609)].ToString()) == 0)
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1388692012);
                    }
                    else
                    {
                        promovalb = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641467020);
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315161480):
                    // The sum of two master-row columns, printed with default double formatting.
                    promovalb = (Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144771882)].ToString()) + Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538498830)].ToString())).ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1798635186):
                    // Parsing the column to double and back normalises its text, for example
                    // "12.50" becomes "12.5". An empty cell throws rather than printing blank.
                    promovalb = Convert.ToDouble(dtTranMaster.Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157335253)].ToString()).ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1731752806):
                    // The values from here down to PrintCount are fields already set on the
                    // instance, each returned as it stands or through ToString().
                    promovalb = StockTransferTotalSalesValue.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1134828198):
                    promovalb = PageTotalBarcode;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163607916):
                    promovalb = JVTotalDebit.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502469760):
                    promovalb = JVTotalCredit.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 257107498):
                    promovalb = InvoiceNumberAndPageTotalBarcode;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603007437):
                    // PWidth, PHeight and Non_Height_Width are returned directly, so they must
                    // already hold strings.
                    promovalb = PWidth;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291629556):
                    promovalb = PHeight;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319465316):
                    promovalb = Non_Height_Width;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538837354):
                    promovalb = PrintCount.ToString();
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209493167):
                    // If a file at a fixed path exists, its first line is parsed as an Int64
                    // ledger ID and that ledger's undated balance is printed. An empty file makes
                    // ReadLine return null, which leaves the result empty. A non-numeric line
                    // throws a FormatException from Convert.ToInt64.
                    if (File.Exists(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29993626)))
                    {
                        string str = "";
                        StreamReader sr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144170418));
                        str = sr.ReadLine();
                        sr.Close();
                        double bal = 0;
                        if (str != null)
                        {
                            bal = new AccountLedgers().GetLedgerBalance(Convert.ToInt64(str));
                            promovalb = bal.ToString();
                        }
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1677128476):
                    // Same file-driven balance lookup as the previous key, reading its ledger ID
                    // from a second fixed path.
                    if (File.Exists(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1731338294)))
                    {
                        string str = "";
                        StreamReader sr = new StreamReader(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1219920646));
                        str = sr.ReadLine();
                        sr.Close();
                        double bal =0d;
                        if (str != null)
                        {
                            bal = new AccountLedgers().GetLedgerBalance(Convert.ToInt64(str));
                            promovalb = bal.ToString();
                        }
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365461760):
                    // These three cases (FCAmount zero, and two IN_OUT checks) set only the local
                    // flag. Each key therefore prints an empty string whatever the test decides.
                    if (FCAmount == 0)
                    {
                        Isrequerydbtask = true;
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211613351):
                    if (IN_OUT == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799161756) || IN_OUT == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428661172))
                    {
                        Isrequerydbtask = true;
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648014728):
                    if (IN_OUT == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11600989) || IN_OUT == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408888185))
                    {
                        Isrequerydbtask = true;
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134494035):
                    // Prints the name of the user currently logged in, as held in General, not a
                    // user stored with the transaction.
                    promovalb = General.LOGGED_USERNAME;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1732274443):
                    // The KM_ fields from here to KM_ServeType are returned exactly as they are
                    // set on the instance.
                    promovalb = KM_KitchenRemarks;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1006275194):
                    promovalb = KM_Waiter;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 437209266):
                    promovalb = KM_OrderNumber;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407822461):
                    promovalb = KM_TableNo;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 962327821):
                    promovalb = KM_SeatNo;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1368399083):
                    promovalb = KM_TokenNumber;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -752584524):
                    promovalb = KM_ServeType;
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 30297221):
                    // Kitchen remarks are split across up to four extra lines, in the same way as
                    // the product description. The segments start at FldLength, then 2×, 3× and 4×
                    // FldLength, and each returns the tail from its offset or an empty string when
                    // the remarks are no longer than that offset.
                    int intKotkitchenremarksFldLen = 0;
                    intKotkitchenremarksFldLen = Convert.ToInt32(FldLength);
                    if (KM_KitchenRemarks.Length > intKotkitchenremarksFldLen)
                    {
                        promovalb = KM_KitchenRemarks.Substring(intKotkitchenremarksFldLen);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 437209452):
                    int intKotkitchenremarksFldLen1 = 0;
                    intKotkitchenremarksFldLen1 = Convert.ToInt32(FldLength);
                    if (KM_KitchenRemarks.Length > intKotkitchenremarksFldLen1 * 2)
                    {
                        promovalb = KM_KitchenRemarks.Substring(intKotkitchenremarksFldLen1 * 2);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -272527491):
                    int intKotkitchenremarksFldLen2 = 0;
                    intKotkitchenremarksFldLen2 = Convert.ToInt32(FldLength);
                    // With FldLength 15 and 70 characters of remarks, the offset is 45 and the
                    // last 25 characters are printed.
                    if (KM_KitchenRemarks.Length > intKotkitchenremarksFldLen2 * 3)
                    {
                        promovalb = KM_KitchenRemarks.Substring(intKotkitchenremarksFldLen2 * 3);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                case string key when key == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603546455):
                    int intKotkitchenremarksFldLen3 = 0;
                    intKotkitchenremarksFldLen3 = Convert.ToInt32(FldLength);
                    if (KM_KitchenRemarks.Length > intKotkitchenremarksFldLen3 * 4)
                    {
                        promovalb = KM_KitchenRemarks.Substring(intKotkitchenremarksFldLen3 * 4);
                    }
                    else
                    {
                        promovalb = "";
                    }
                    break;
                // Field names that match no guard print as empty strings. A misspelled template
                // field therefore fails silently instead of raising an error.
                default:
                    promovalb = "";
                    break;
            }
            return promovalb;
        }
    }
}
