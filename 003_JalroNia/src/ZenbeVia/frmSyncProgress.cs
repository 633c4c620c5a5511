namespace ZenbeVia
{
    /// <summary>
    /// The small window that shows, in its title, how far a synchronization has come.
    /// </summary>
    public partial class frmSyncProgress : ZenbeVia.Windows.Forms.Form
    {
        public frmSyncProgress()
        {
            InitializeComponent();
        }
    }
}
