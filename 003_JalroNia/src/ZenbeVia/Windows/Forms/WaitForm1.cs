/*
 * A DevExpress wait form that forwards its caption and description both to the base WaitForm and
 * to the progress panel built by InitializeComponent. Commands go to the base unchanged.
 */
using System;
using DevExpress.XtraWaitForm;

namespace ZenbeVia.Windows.Forms
{
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            this.components = null;
            this.InitializeComponent();
            // Must come after InitializeComponent, which creates the panel.
            this.progressPanel1.AutoHeight = true;
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.progressPanel1.Caption = caption;
        }
        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel1.Description = description;
        }
        public override void ProcessCommand(System.Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }
    }
}
