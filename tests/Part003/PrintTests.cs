using System.Data;
using Xunit;

namespace Enterprise.Tests.Part003
{
    public class PrintTests
    {
        // A report's dot-matrix print goes through 004's DrafPrinter to the printer that the
        // settings name: the title, the column headers and each row, cut to the column widths.
        [Fact]
        public void ReportPrintsThroughTheDotMatrixPrinter()
        {
            var rows = new DataTable();
            rows.Columns.Add("Item");
            rows.Columns.Add("Qty");
            rows.Rows.Add("Green tea", "12");
            string text = Program003.Run(p => p.DosPrint("Stock report", rows));
            Assert.Contains("Stock report", text);
            Assert.Contains("Item", text);
            Assert.Contains("Green tea", text);
            Assert.Contains("12", text);
        }
    }
}
