namespace GarteFen.POfflineMnu
{
    /// <summary>
    /// A popup of the touch sales screen; frmTouchSales moves its own panel into it and sizes it.
    /// </summary>
    public partial class frmKeyBoard : ZenbeVia.Windows.Forms.Form
    {
        public frmKeyBoard()
        {
            InitializeComponent();
        }
    }
}
