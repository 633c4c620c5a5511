/*
 * Declares two nested enums on PrintTrans that name the print-layout settings and the per-field
 * print properties.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using ZenbeVia;
using ValvoLio;
using JalroNia.Accounts.RdlcReport.RdlcForms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    public partial class PrintTrans
    {
        public enum CommonSettings
        {
            /// <summary>
            /// BACKWARD starts at 1, so the following members take 2 to 18 in order, ending with
            /// GROUPNAMEHEADHEIGHT at 18. SHOWPRINTERSELECTIONS is fixed at 20, which leaves 19
            /// unused. Inserting a member earlier in the list shifts every implicit value after it.
            /// </summary>
            BACKWARD = 1, EJECTLINES, PAGEHEIGHT, LINESPERPAGE, MINLINESPERPAGE, LINESBETWEENPAGE, PRINTFORMAT, PORTFORM, WIDTH, HEIGHT, PAGESIZE, LANDSCAPE, BACKGROUNDIMAGE, GAPTBETWEENITEMS, PRINTERNAME, PRINTCOPIES,SORTITEMLIST, GROUPNAMEHEADHEIGHT, SHOWPRINTERSELECTIONS = 20
        }
        public enum FieldSettings
        {
            /// <summary>
            /// Values run from FLDNAME = 0 to FLDHIDECODES = 13 in declaration order, so reordering
            /// members changes their numbers.
            /// </summary>
            FLDNAME, FLDTEXT, FLDFONT, FLDFONTSIZE, FLDLEFT, FLDTOP, FLDBOLD, FLDITALIC, FLDUNDERLINE, FLDALIGHNMENT, FLDLENGTH, FLDSECTION, FLDFORMAT, FLDHIDECODES
        }
    }
}
