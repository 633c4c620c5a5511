/*
 * Plain property holders for tax figures with no logic. TaxableDetails ties a tax code, rate and
 * amounts to a branch and transaction id, while ItemTaxDetails keys the same three figures by row
 * number.
 */
namespace IxdeNex.Transaction
{
   public class TaxableDetails
    {
        public string TaxCode { get; set; }
        public int BranchID { get; set; }
        public long InvTransactionMasterID { get; set; }
        public decimal TaxPerc { get; set; }
        public decimal TaxableAmount { get; set; }
        public decimal TaxAmount { get; set; }
    }

   public class ItemTaxDetails
   {
       public int Rownumber { get; set; }
       public decimal TaxPerc { get; set; }
       public decimal TaxableAmount { get; set; }
       public decimal TaxAmount { get; set; }

   }
}
