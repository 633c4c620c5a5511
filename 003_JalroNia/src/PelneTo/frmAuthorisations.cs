/*
 * Prompts for a password and checks it through a stored procedure that takes the branch id and the
 * Encrypt result of the typed text. If any row comes back, the first row supplies an employee id,
 * a log row is saved when an action name was given, the calling form's IsAuthorised is set to
 * true, and the dialog closes. Each constructor that takes a caller stores that one form and sets
 * its flag to false first, so the caller reads true only after a match.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PelneTo
{
    using frmCounterShift = JalroNia.General.frmCounterShift;
    public partial class frmAuthorisations : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Left empty by the parameterless constructor; an empty value skips the log step after a
        /// match.
        /// </summary>
        string ActionName = "";
        bool IsAuthenticated = false;
        /// <summary>
        /// Filled from the first result row when the password matches, then written into the log
        /// row.
        /// </summary>
        int DiscAuthenticationEmpID = 0;
        /// <summary>
        /// Each caller constructor picks its own value, which goes into the saved log row.
        /// </summary>
        string FormCode = "";

        /// <summary>
        /// No caller form is set here, so a match sets no flag and only closes the dialog.
        /// </summary>
        public frmAuthorisations()
        {
            InitializeComponent();
        }
        /// <summary>
        /// At most one of these three is set, by the constructor that was used; the click and
        /// closing handlers test each one for null.
        /// </summary>
        frmPOS frmpos;
        frmCounterShift frmcntrsht;
        frmAllinOnePayment frmAllinone;
        /// <summary>
        /// The caller's flag is reset before the dialog is shown, so a caller that was authorised
        /// earlier must pass the check again.
        /// </summary>
        public frmAuthorisations(frmPOS fpos, string action, string title = "Authorizations")
        {
            InitializeComponent();
            ActionName = action;
            frmpos = fpos;
            Text = title;
            frmpos.IsAuthorised = false;
            FormCode = ZenbeVia.General.JillAndRichard("11420", "2863");
        }
        public frmAuthorisations(frmCounterShift counterShift, string action, string title = "Authorizations")
        {
            InitializeComponent();
            ActionName = action;
            frmcntrsht = counterShift;
            Text = title;
            frmcntrsht.IsAuthorised = false;
            FormCode = ZenbeVia.General.JillAndRichard("900615752", "5310");
        }
        public frmAuthorisations(frmAllinOnePayment fpos, string action, string title = "Authorizations")
        {
            InitializeComponent();
            ActionName = action;
            frmAllinone = fpos;
            Text = title;
            frmAllinone.IsAuthorised = false;
            FormCode = ZenbeVia.General.JillAndRichard("57869", "2863");
        }
        private void btnDiscPnlApply_Click(object sender, EventArgs e)
        {
            // An empty entry shows a message and puts focus back, with no database call.
            if (txtDiscAuthenticationPswd.Text == "")
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.General.JillAndRichard("856191720", "856189010"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtDiscAuthenticationPswd.Focus();
            }
            else
            {
                // The second pair passes the Encrypt result of the typed text rather than the text
                // itself.
                object[,] AthenticationData = new object[,] 
                    {                        
                        {ZenbeVia.General.JillAndRichard("1076607156", "1959828088"), ZenbeVia.General.BRANCHID},                        
                        {ZenbeVia.General.JillAndRichard("1111254684", "1111257294"), ZenbeVia.General.Encrypt(txtDiscAuthenticationPswd.Text)},
                    };
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery_SP(ZenbeVia.General.JillAndRichard("677348325", "981756506"), AthenticationData);
                // Any returned row counts as a match; only row 0 is read after this.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DiscAuthenticationEmpID = Convert.ToInt32(ds.Tables[0].Rows[0][ZenbeVia.General.JillAndRichard("1767284767", "1767281237")].ToString());
                    try
                    {
                        if (ActionName != "")
                        {
                            // Seven pairs: branch id, matched employee id, counter id, text built
                            // from a column of the matched row joined with ActionName, a fixed
                            // value, FormCode and the machine name.
                            object[,] AuthorisationsSaveData = new object[,]
                        {                        
                            {ZenbeVia.General.JillAndRichard("624877607", "2157774618"), ZenbeVia.General.BRANCHID},
                            {ZenbeVia.General.JillAndRichard("954584163", "3427244374"), DiscAuthenticationEmpID},
                            {ZenbeVia.General.JillAndRichard("1076421281", "1959828118"), ZenbeVia.General.COUNTERID},
                            {ZenbeVia.General.JillAndRichard("1022007814", "1250666123"), ds.Tables[0].Rows[0][ZenbeVia.General.JillAndRichard("1010358736", "505299127")].ToString()+ ZenbeVia.General.JillAndRichard("1238529821", "1718560141") + ActionName},
                            {ZenbeVia.General.JillAndRichard("1161023921", "2608364335"), ZenbeVia.General.JillAndRichard("1537608942", "2888591281")},
                            {ZenbeVia.General.JillAndRichard("312749473", "1817712054"), FormCode},
                            {ZenbeVia.General.JillAndRichard("96453770", "2213610460"), System.Environment.MachineName}
                        };
                            // The returned scalar is not used.
                            ZenbeVia.DB.ExecuteScalar_SP(ZenbeVia.General.JillAndRichard("603658701", "899407393"), AuthorisationsSaveData);
                        }
                        // Only the caller stored by the constructor is non-null, so just that form
                        // is flagged.
                        if (frmAllinone != null)
                            frmAllinone.IsAuthorised = true;
                        if (frmpos != null)
                            frmpos.IsAuthorised = true;
                        if (frmcntrsht != null)
                            frmcntrsht.IsAuthorised = true;
                        // Close raises FormClosing, handled below.
                        Close();
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // On no match the dialog still closes, so one wrong password ends this prompt.
                    ZenbeVia.General.ShowMessageBox(ZenbeVia.General.JillAndRichard("1124296033", "183737111"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtDiscAuthenticationPswd.Focus();
                    // The counter-shift caller is not touched here; its flag was set to false in
                    // the constructor.
                    if (frmAllinone != null)
                        frmAllinone.IsAuthorised = false;
                    if (frmpos != null)
                        frmpos.IsAuthorised = false;
                    Close();
                }
            }
        }
        /// <summary>
        /// Every branch sets Cancel to false, so closing goes ahead whether or not the caller is
        /// authorised.
        /// </summary>
        private void frmAuthorisations_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmpos != null)
            {
                if (frmpos.IsAuthorised)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            if (frmAllinone != null)
            {
                if (frmAllinone.IsAuthorised)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }
    }
}
