/*
 * KSA e-invoice model that inherits everything from InvoiceType.
 */
using System.ComponentModel;
using UblSharp;


namespace JalroNia.EInvoice.KSA.Model
{
    public class Invoice : InvoiceType
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Invoice()
        { }
    }
}
