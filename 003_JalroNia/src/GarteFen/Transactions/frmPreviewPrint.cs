namespace GarteFen.Transactions
{
    /// <summary>
    /// Print preview window of the touch sales screen.
    /// </summary>
    public partial class frmPreviewPrint : ZenbeVia.Windows.Forms.Form
    {
        public frmPreviewPrint()
        {
            InitializeComponent();
        }
    }
}
