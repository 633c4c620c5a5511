/*
 * Holds a voucher's prefix, type, form name and number in public fields and offers
 * ShowTransactionForm, which dispatches on the type code alone.
 */
using System;
using ZenbeVia;

namespace IxdeNex.Reports
{
    public class InvokeTransactions
    {

        public String VoucherPrefix;
        public String VoucherType;
        public String VoucherForm;
        public Int64 VoucherNumber;

        public InvokeTransactions()
        { }

        /// <summary>
        /// Compares VoucherType, case-sensitively, with the listed voucher codes. Every case, and
        /// any unmatched value, leaves the switch without acting, and VoucherPrefix, VoucherForm
        /// and VoucherNumber are not read. A null VoucherType simply matches no case.
        /// </summary>
        public void ShowTransactionForm()
        {
            switch (VoucherType)
            {
                case "POUR":
                    break;
                case "POV":
                    break;
                case "SAR":
                    break;
                case "SAL":
                    
                    break;
                case "SALE":

                    break;
                case "PUR":

                    break;
                case "SEB":

                    break;
                case "SUBAPP":

                    break;
                case "EBR":

                    break;
                case "PUREXE":

                    break;
                case "SUBPPO":
                    break;

                case "SUBPMRR":

                    break;
                case "EBWEBIO":
                    
                    break;

                case "CONTNOTE":

                    break;
                case "NOTE":

                    break;

                case "CVR":

                    break;


                case "NPR":

                    break;


                case "SNPR":

                    break;

                case "SRTN":
                    break;

                case "PRTN":

                    break;
                
                case "PPR":
                    break;

            }

        }

    }
    
}
