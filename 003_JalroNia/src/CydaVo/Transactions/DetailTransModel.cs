/*
 * Carries one ledger ID, a related ledger ID, a narration and decimal debit and credit amounts as
 * settable properties. The empty constructor leaves the numbers at zero and the narration null.
 */
using DevExpress.XtraEditors;
using ValraTo.Masters;
using System;

namespace CydaVo.Transactions
{
    public class DetailTransModel
    {
        public Int64 LedgerID { get; set; }
        public Int64 RelatedLedgerID { get; set; }
        public string Narration { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }

        public DetailTransModel()
        {
            
        }
    }
}
