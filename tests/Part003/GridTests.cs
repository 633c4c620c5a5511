using System.Data;
using System.Linq;
using Xunit;

namespace Enterprise.Tests.Part003
{
    public class GridTests
    {
        // The invoices' item search opened on a scanned barcode shows that item alone, and Enter
        // hands its barcode back to the invoice.
        [Fact]
        public void ItemSearchShowsTheScannedItemAndEnterPicksIt()
        {
            var items = new DataTable();
            foreach (string c in "Code ProductName ArabicName AutoBarCode ProductID ProdUnitID ProductGroupID PCODE UnitID UnitName wwstock WarehouseId WarehouseName ProductBatchID SRate ConvRatio".Split(' '))
                items.Columns.Add(c);
            items.Rows.Add("T1", "Green tea", "", "1001");
            items.Rows.Add("T2", "Black tea", "", "1002");
            items.Rows.Add("J1", "Grape juice", "", "1003");
            string picked = null;
            string[] shown = Program003.Run(p => p.ItemSearch(items, "1003", out picked));
            Assert.Equal(new[] { "Grape juice" }, shown);
            Assert.Equal("1003", picked);
        }

        // A combo over bigint ids given an id as text or as int selects its item, and a value no item has (or
        // that is no number) selects none; a date picker given a date as text in the culture's format takes
        // it, and empty text resets it to today.
        [Fact]
        public void ACombosValueAndAPickersTextAreTakenInTheListsTypeAndTheCulture()
        {
            var date = new System.DateTime(2025, 3, 7);
            string[] r = Program003.Run(p => p.ValuesGiven(new object[] { "2", 1, "9", "x" }, new[] { date.ToShortDateString(), date.AddDays(1).ToString(), "" }));
            Assert.Equal(new[] { "1", "0", "-1", "-1", "2025-03-07", "2025-03-08", System.DateTime.Today.ToString("yyyy-MM-dd") }, r);
        }

        // The masked date box given a full date, with its own mask (the employee documents) and with the "00/00/0000"
        // the cheque windows set: on leaving it the text is the same day, month and year, in that mask's layout.
        [Fact]
        public void AMaskedDateBoxKeepsAFullDateWhenLeft()
        {
            var r = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                var form = new System.Windows.Forms.Form();
                var own = new ZenbeVia.Windows.Forms.MaskedDateControl();
                var cheque = new ZenbeVia.Windows.Forms.MaskedDateControl { Mask = "00/00/0000" };
                form.Controls.Add(own);
                form.Controls.Add(cheque);
                form.Show();
                own.Text = "20250307";
                cheque.Text = "07032025";
                foreach (var box in new[] { own, cheque })
                {
                    typeof(ZenbeVia.Windows.Forms.MaskedDateControl).GetMethod("MaskedDateControl_Leave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(box, new object[] { null, System.EventArgs.Empty });
                    r.Add(box.Text);
                }
                form.Close();
            });
            Assert.Equal(new[] { "2025.03.07", "07/03/2025" }, r);
        }

        // The month-wise sales report's pivot totals each party's sales by month, per party and
        // in all.
        [Fact]
        public void MonthwiseReportTotalsEachPartyByMonth()
        {
            var sales = new DataTable();
            sales.Columns.Add("PartyName");
            sales.Columns.Add("DateMonth", typeof(int));
            sales.Columns.Add("DateYear", typeof(int));
            sales.Columns.Add("Total", typeof(decimal));
            sales.Rows.Add("Anu", 1, 2026, 100m);
            sales.Rows.Add("Bala", 2, 2026, 30m);
            sales.Rows.Add("Anu", 1, 2026, 50m);
            sales.Rows.Add("Anu", 2, 2026, 20m);
            string[] rows = Program003.Run(p => p.MonthwiseReport(sales));
            Assert.Equal(new[] { "Anu|150|20|170", "Bala||30|30", "Grand Total|150|50|200" }, rows);
        }

        // A grid's summary row after a column is added: one total label per column, and the total shown follows the
        // values (no label left behind with the old total).
        [Fact]
        public void AGridsSummaryRowAfterAColumnIsAddedShowsTheCurrentTotalOnly()
        {
            string[] totals = null;
            Ui.Run(() =>
            {
                using (var form = new System.Windows.Forms.Form())
                {
                    var grid = new ZenbeVia.Windows.Forms.DataGridView();
                    grid.Columns.Add("Item", "Item");
                    grid.Columns.Add("Qty", "Qty");
                    form.Controls.Add(grid);
                    form.Show();
                    grid.AddSummaryColumns(1);
                    grid.ShowAutoSummary = true;
                    grid.Rows.Add("Tea", "10");
                    grid.Rows.Add("Juice", "20");
                    grid.Columns.Add("Notes", "Notes");
                    grid.Rows[0].Cells[1].Value = "5";
                    totals = form.Controls.Cast<System.Windows.Forms.Control>().Where(c => c.Name.StartsWith(".SummaryLabel.")).Select(c => c.Name + "=" + c.Text).ToArray();
                    form.Close();
                }
            });
            Assert.Equal(new[] { ".SummaryLabel.0=", ".SummaryLabel.1=" + 25.0.ToString(ZenbeVia.General.GetNumericFormat()), ".SummaryLabel.2=" }, totals);
        }

        // A group report takes F3 before it has data, and previews with no rows.
        [Fact]
        public void AGroupReportTakesF3BeforeItsDataAndPreviewsWithNoRows()
        {
            var rows = new DataTable();
            rows.Columns.Add("Item");
            Assert.Equal(new[] { "", "", "" }, Program003.Run(p => p.GroupReport(rows, "F3", "data", "preview")));
        }

        // A group report's filter box over a column whose name holds a space ("Sales No", as the sales summaries have)
        // keeps the rows that start with the text typed.
        [Fact]
        public void AGroupReportFiltersAColumnWhoseNameHoldsASpace()
        {
            var rows = new DataTable();
            rows.Columns.Add("Sales No");
            rows.Columns.Add("Amount");
            rows.Rows.Add("S1", "10");
            rows.Rows.Add("S2", "20");
            rows.Rows.Add("S10", "30");
            Assert.Equal("S1|10;S10|30", Program003.Run(p => p.GroupReport(rows, "data", "search 0 S1"))[1]);
        }

        // A group report's dot-matrix print of twelve columns (wider than its dash line), one wider than its padding, after
        // the user moved a column, prints each value under its own header.
        [Fact]
        public void AGroupReportsDotMatrixPrintOfAWideReportPutsEachValueUnderItsHeader()
        {
            var rows = new DataTable();
            rows.Columns.Add("Item");
            rows.Columns.Add("Qty");
            for (int i = 2; i < 12; i++) rows.Columns.Add("Note" + i);
            rows.Rows.Add(new object[] { "Green tea", "12" });
            string[] text = Program003.Run(p => p.GroupReport(rows, "data", "move 0 2", "width 11 800", "dos"));
            string[] lines = text[3].Split('\n');
            string header = lines.First(l => l.Contains("Item")), values = lines.First(l => l.Contains("Green tea"));
            Assert.Equal(header.IndexOf("Item"), values.IndexOf("Green tea"));
            Assert.Equal(header.IndexOf("Qty"), values.IndexOf("12"));
        }

        // A report's search box over a column whose name holds a space ("Item Name"): typing keeps the matching
        // row, and so does picking Contains.
        [Fact]
        public void AReportSearchInAColumnNamedWithASpaceKeepsTheMatchingRow()
        {
            var found = new System.Collections.Generic.List<int>();
            Ui.Run(() =>
            {
                var report = new ZenbeVia.Windows.Forms.ReportForm2();
                var rows = new DataTable();
                rows.Columns.Add("Item Name");
                rows.Rows.Add("Green tea");
                rows.Rows.Add("Black tea");
                report.SetDataTable(rows);
                report.Show();
                report.SetupSearchBox();
                var grid = (System.Windows.Forms.DataGridView)report.Controls.Find("dgvReport", true)[0];
                report.txtSearchBox[0].Text = "Green";
                found.Add(grid.Rows.Count);
                report.rdContains.Checked = true;
                found.Add(grid.Rows.Count);
                report.Close();
            });
            Assert.Equal(new[] { 1, 1 }, found);
        }
    }
}
