/*
 * Drives the program's printing paths and checks what comes out: dot-matrix text of a report grid,
 * print previews of the report windows, PDF export, the print template picker, a ledger statement
 * sent to a printer queue that writes to a file, and invoice pages printed through a stored
 * dot-matrix design. Window steps run inside lambdas passed to Ui.Run. Private fields and click
 * handlers are reached by reflection, so each window is driven as a click would drive it. Several
 * tests set the current directory to the test binaries' folder so that relative file names resolve
 * there. The two invoice tests run through InvoicePrint, whose methods return text instead of
 * throwing, and call SalesTests' private helpers by reflection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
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
            // The string Program003.Run hands back is what the assertions search. Each check is a
            // Contains, so this test proves that the title, header and cell reached the output,
            // but not their order or alignment.
            string text = Program003.Run(p => p.DosPrint("Stock report", rows));
            Assert.Contains("Stock report", text);
            Assert.Contains("Item", text);
            Assert.Contains("Green tea", text);
            Assert.Contains("12", text);
        }

        // A wide report on the dot-matrix printer: eight columns (more than the 102 dashes of the rule), the first wider
        // than the 52-space pad, the last dragged forward. It all prints, in the grid's order, each header over its value.
        [Fact]
        public void AWideReorderedReportPrintsEachHeaderOverItsValue()
        {
            var rows = new DataTable();
            // Column i is named Col i and holds a i in the single row. With only eight columns,
            // "Col1" and "a1" each match one column; a tenth column would make "Col1" also match
            // "Col10".
            for (int i = 1; i <= 8; i++) rows.Columns.Add("Col" + i);
            rows.Rows.Add("a1", "a2", "a3", "a4", "a5", "a6", "a7", "a8");
            // The extra arguments are a one-entry array holding 480 and an order array starting
            // with 7, then 0 through 6, which is why Col8 is expected before Col2.
            string text = Program003.Run(p => p.DosPrint("Wide report", rows, new[] { 480 }, new[] { 7, 0, 1, 2, 3, 4, 5, 6 }));
            string[] lines = text.Split('\n');
            // Each header sits on one printed line and each row on another, so the first line
            // holding Col1 is the header line and the first line holding a1 is the value line.
            string header = lines.First(l => l.Contains("Col1")), values = lines.First(l => l.Contains("a1"));
            Assert.True(header.IndexOf("Col8") < header.IndexOf("Col2"), header);
            // Equal offsets mean each value starts at the same character position as its header,
            // so the widths and the reorder are applied to both lines alike.
            for (int i = 1; i <= 8; i++) Assert.Equal(header.IndexOf("Col" + i), values.IndexOf("a" + i));
        }

        // The preview of a report with no rows draws its page, in both report windows.
        [Fact]
        public void AReportWithNoRowsPreviews()
        {
            foreach (Type type in new[] { typeof(ZenbeVia.Windows.Forms.ReportForm), typeof(ZenbeVia.Windows.Forms.ReportForm2) })
            {
                // The controller is created outside the lambda so that its pages can be inspected
                // after the window has closed.
                var preview = new System.Drawing.Printing.PreviewPrintController();
                Ui.Run(() =>
                {
                    var report = (Form)Activator.CreateInstance(type);
                    report.Show();
                    var rows = new DataTable();
                    rows.Columns.Add("Item");
                    ((DataGridView)report.Controls.Find("dgvReport", true)[0]).DataSource = rows;
                    // printDocument1 is private and is read by reflection. Giving it a
                    // PreviewPrintController makes Print() render the pages into memory instead of
                    // sending them to a printer.
                    var doc = (System.Drawing.Printing.PrintDocument)type.GetField("printDocument1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(report);
                    doc.PrintController = preview;
                    doc.Print();
                    report.Close();
                });
                // Exactly one page must have been rendered, so a grid with no rows still draws a
                // page instead of none.
                Assert.Single(preview.GetPreviewPageInfo());
            }
        }

        // Preview with a left margin typed as "1 inch" (not a number) in both report windows: the preview opens.
        [Fact]
        public void APreviewWithAMarginThatIsNotANumberOpens()
        {
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic;
            // The options each window saves as it previews (ReportForm's, ReportForm2's), kept and put back.
            string[] saved = { ZenbeVia.General.APPLICATIONFOLDER + "PrintOptions.pof", ZenbeVia.General.APPLICATIONFOLDER + "\\PrintingDefSettings.ini" };
            // A missing file is kept as null. The finally block can then put back the exact state:
            // it writes back the old text, or it deletes a file that the run created.
            string[] kept = saved.Select(f => File.Exists(f) ? File.ReadAllText(f) : null).ToArray();
            foreach (string f in saved) File.Delete(f);   // the windows open on their own margins
            try
            {
                foreach (Type type in new[] { typeof(ZenbeVia.Windows.Forms.ReportForm), typeof(ZenbeVia.Windows.Forms.ReportForm2) })
                {
                    var seen = Ui.Run(() =>
                    {
                        var report = (Form)Activator.CreateInstance(type);
                        report.Show();
                        var rows = new DataTable();
                        rows.Columns.Add("Item");
                        rows.Rows.Add("Green tea");
                        ((DataGridView)report.Controls.Find("dgvReport", true)[0]).DataSource = rows;
                        // The preview button handler runs first, then the margin box gets
                        // non-numeric text before btnPreviewReport_Click runs with it.
                        type.GetMethod("btnPreview_Click", Any).Invoke(report, new object[] { null, EventArgs.Empty });
                        ((TextBox)type.GetField("txtLeftMargin", Any).GetValue(report)).Text = "1 inch";
                        type.GetMethod("btnPreviewReport_Click", Any).Invoke(report, new object[] { null, EventArgs.Empty });
                        report.Close();
                    });
                    // The test passes if the value returned from the run includes the full type
                    // name of PrintPreviewDialog.
                    Assert.Contains(typeof(PrintPreviewDialog).FullName, seen);
                }
            }
            finally
            {
                for (int i = 0; i < saved.Length; i++)
                    if (kept[i] != null) File.WriteAllText(saved[i], kept[i]); else File.Delete(saved[i]);
            }
        }
    
        // An advanced report's Export To PDF writes ExportPDF.PDF as a PDF, and no Excel file.
        [Fact]
        public void AnAdvancedReportsExportToPdfWritesAPdf()
        {
            // ExportPDF.PDF and ExportedExcel.xls are relative names, so they resolve in this
            // folder. Deleting both first, which does not throw when a file is missing, stops a
            // file left by an earlier run from passing the test.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete("ExportPDF.PDF");
            File.Delete("ExportedExcel.xls");
            Ui.Run(() =>
            {
                var report = new ZenbeVia.Windows.Forms.ReportFormAdvanced();
                report.Show();
                report.btnExportPDF.PerformClick();
                report.Close();
            });
            // ReadAllText only needs the opening bytes to match: every PDF file starts with
            // "%PDF".
            Assert.StartsWith("%PDF", File.ReadAllText("ExportPDF.PDF"));
            // The Excel file must not appear, so the PDF button did not also take the Excel export
            // path.
            Assert.False(File.Exists("ExportedExcel.xls"));
        }

        // The print template picker a voucher's print opens (frmInvoicePrintDevExpress): the designs stored for the
        // voucher's type and form are listed, and Select hands on the picked design's ID.
        [Fact]
        public void ThePrintTemplatePickerListsTheStoredDesignsAndHandsOnThePickedOne()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            // The form name is "P" plus six hex characters of a new GUID, for example "P3f9a1c".
            // The category "SI" plus that name is then unique, so only this design can match.
            string form = "P" + Guid.NewGuid().ToString("N").Substring(0, 6);
            int id = new ZenbeVia.DataStore { Category = "SI" + form, TemplateName = "Layout " + form, contents = new byte[] { 1 } }.Upsert();
            Assert.True(id > 0);
            string listed = null;
            Ui.Run(() =>
            {
                var picker = new JalroNia.Accounts.Transactions.frmStdPrintTemplate("SI", form, "");
                picker.Show();
                var grid = (DataGridView)picker.GetType().GetField("dgvDesign", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(picker);
                // Row 0 is read as "name:id". Because the category is unique, that row should be
                // the design just stored.
                listed = grid.Rows[0].Cells["TemplateName"].Value + ":" + grid.Rows[0].Cells["DataStoreID"].Value;
                picker.GetType().GetMethod("btnSelect_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(picker, new object[] { null, EventArgs.Empty });
            });
            Assert.Equal("Layout " + form + ":" + id, listed);
            // The selected ID is compared as text to "1" followed by the stored ID. For example,
            // an ID of 57 must read "157".
            Assert.Equal("1" + id, ZenbeVia.General.PRINT_STD_TEMPLATE_ID_SELECTED.ToString());
        }

        // The printer (stubs/Printer: a print queue that appends each job to a file). The ledger report's Ledger
        // Statement shows the statement in its document viewer and prints it with the viewer's PrintDirect; the job
        // lands in the printer's file. The template designer (System > Template Design) opens on the same printer
        // without "No printers are installed".
        [Fact]
        public void TheLedgerStatementPrintsOnThePrinterAndTheTemplateDesignerOpensWithoutAMessage()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            // Settings and general values are loaded before anything is saved, as the ledger and
            // voucher saves below follow the login.
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            // "Customer " is nine characters long, so name.Substring(9) gives just the eight GUID
            // characters. The voucher prefix "P" plus those characters is unique per run.
            string name = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customer = new AccountLedgers
            {
                LedgerName = name, LedgerCode = "", AliasName = "", remarks = "customer", AccGroupID = 26,
                IsBillwiseApplicable = true, IsActive = true, Editable = true, Deletable = true, IsCommon = true
            }.Save();
            long master = new AccTransactionMaster
            {
                VoucherType = "CB", FormType = "CB", VoucherPrefix = "P" + name.Substring(9), VoucherNumber = 1, TransactionDate = DateTime.Now,
                TotalDebit = 250, TotalCredit = 250, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "Cash",
                ReferenceNumber = "", Remarks = "", CommonNarration = "received"
            }.Save();
            Assert.True(new AccTransactionDetails
            {
                AccTransactionMasterID = master, LedgerID = 1, RelatedLedgerID = customer, ParticularsLedgerID = customer,
                Amount = 250, Narration = "", isDisplay = true, voucherType = "CB"
            }.Save() > 0);

            string file = Environment.GetEnvironmentVariable("ERP_PRINT_FILE") ?? "/tmp/erp-print/printed.ps";
            // Counts PostScript header lines at the start of any line, one per job, and a missing
            // file counts as zero. The count is taken before printing because the file is shared,
            // so only new jobs are measured.
            int Jobs() => File.Exists(file) ? Regex.Matches(File.ReadAllText(file), @"^%!PS-Adobe", RegexOptions.Multiline).Count : 0;
            int before = Jobs();
            bool designerShown = false;
            var seen = Ui.Run(() =>
            {
                var view = new JalroNia.Accounts.GridviewReports.frmLedgerReportView { LedgerID = customer, LedgerName = name, FromDate = DateTime.Today, ToDate = DateTime.Today };
                view.Show();
                // Items searches every nested tool strip. The drop-down's own entries are not
                // included, which is why Ledger Statement is found through DropDownItems.
                var more = (ToolStripDropDownItem)Items(view).First(i => i.Name == "tsBtnMore");
                more.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Ledger Statement").PerformClick();
                // Last() takes the statement window that opened most recently, in case an earlier
                // one is still open.
                var statement = Application.OpenForms.OfType<JalroNia.Accounts.DevExpressReports.frmLedgerStatement>().Last();
                Items(statement).First(i => i.Text == "PrintDirect").PerformClick();
                var designer = new JalroNia.Accounts.DevExpressReports.frmCustomeReport { Text = "Report Designer" };
                designer.Show();
                // Visible is captured inside the lambda, while the designer is still open.
                designerShown = designer.Visible;
                Application.DoEvents();
            });
            Assert.True(designerShown);
            Assert.DoesNotContain(seen, f => f.Contains("MessageBox"));
            // Polls up to 60 times at 500 ms, which is at most 30 seconds, because the job reaches
            // the file after the print call returns. The loop stops as soon as the count changes.
            for (int i = 0; i < 60 && Jobs() == before; i++) Thread.Sleep(500);
            Assert.True(Jobs() > before, "no print job reached " + file);
        }

        // A saved invoice of one line of 4 printed through a dot-matrix design (as SalesTests prints it): the page's
        // quantity total is the line's 4.
        [Fact]
        public void AnInvoicesPageQuantityCountsEachLineOnce()
        {
            // The result is compared as text. If anything throws, the exception text becomes the
            // actual value shown by the failing assert.
            Assert.Equal("4", InDomain.Run<InvoicePrint, string>("JalroNia", p => p.PageQuantity()));
        }

        // The same invoice through that design with 5 as its minimum lines per page (of 10): the page footer still comes
        // after the page's 10 lines (the line's own and 9 blank ones), as without a minimum.
        [Fact]
        public void AShortLastPageIsFilledToItsLinesPerPageWithAMinimumSet()
        {
            Assert.Equal("9", InDomain.Run<InvoicePrint, string>("JalroNia", p => p.BlankLinesBeforeTheFooter()));
        }

        public sealed class InvoicePrint : InDomain
        {
            public string BlankLinesBeforeTheFooter()
            {
                const BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                try
                {
                    // SalesTests is constructed once before its private static helpers are
                    // invoked.
                    new SalesTests();
                    object product = typeof(SalesTests).GetMethod("NewProduct", any).Invoke(null, new object[] { 25.0, "Inventory", "SALE ITEM " });
                    // The 4.0 is the sale line's quantity, the 4 that the page total is expected
                    // to show.
                    long id = (long)typeof(SalesTests).GetMethod("SaveSale", any).Invoke(null, new object[] { product, 4.0, 25.0, 15.0, 1L, ZenbeVia.General.VOUCHER_SALES_INVOICE });
                    // The only change to the shared design: the sixth ^-separated value of that
                    // segment goes from 0 to 5, the minimum named in the test. If the segment were
                    // absent, Replace would leave the design unchanged.
                    string design = ((string)typeof(SalesTests).GetField("Design", any).GetValue(null)).Replace("C^0^0^66^10^0^", "C^0^0^66^10^5^");
                    new ZenbeVia.InvoiceDesginTemplates
                    {
                        VoucherType = ZenbeVia.General.VOUCHER_SALES_INVOICE, FormType = "", TemplateName = "Minimum lines " + id, TemplateDesign = design
                    }.Save();
                    ZenbeVia.Settings.MainSettings.UseTemplateSelectionForPrinting = true;
                    string printer = System.Configuration.ConfigurationManager.AppSettings["TempFileName"];
                    // The file named by the TempFileName setting is read as the printed page. It
                    // is deleted first so that only this print's lines are read.
                    File.Delete(printer);
                    Action printIt = () => new JalroNia.Accounts.Transactions.PrintTrans(id, ZenbeVia.General.VOUCHER_SALES_INVOICE, "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "");
                    typeof(SalesTests).GetMethod("Run", any).Invoke(null, new object[] { printIt, "Minimum lines " + id, null });
                    string[] lines = File.ReadAllLines(printer);
                    string name = ((IxdeNex.Masters.Products)product).ProductName;
                    // Finds the product's line, then the first non-blank line after it. For
                    // example, a line at index 5 and a footer at 15 leave indexes 6 to 14, which
                    // is 9 lines.
                    int line = Array.FindIndex(lines, l => l.Contains(name)), footer = Array.FindIndex(lines, line + 1, l => l.Trim() != "");
                    // Only lines that are exactly one space are counted as blank. With no footer,
                    // all lines are returned joined by "|", so the failed assert shows the page.
                    return (footer < 0 ? "no footer: " + string.Join("|", lines) : lines.Skip(line + 1).Take(footer - line - 1).Count(l => l == " ").ToString());
                }
                catch (Exception e) { return e.ToString(); }
            }

            // Assertions do not cross the domain: a failure comes back as the text.
            public string PageQuantity()
            {
                const BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                try
                {
                    new SalesTests();
                    object product = typeof(SalesTests).GetMethod("NewProduct", any).Invoke(null, new object[] { 25.0, "Inventory", "SALE ITEM " });
                    long id = (long)typeof(SalesTests).GetMethod("SaveSale", any).Invoke(null, new object[] { product, 4.0, 25.0, 15.0, 1L, ZenbeVia.General.VOUCHER_SALES_INVOICE });
                    new ZenbeVia.InvoiceDesginTemplates
                    {
                        VoucherType = ZenbeVia.General.VOUCHER_SALES_INVOICE, FormType = "", TemplateName = "Page quantity " + id,
                        TemplateDesign = (string)typeof(SalesTests).GetField("Design", any).GetValue(null)
                    }.Save();
                    ZenbeVia.Settings.MainSettings.UseTemplateSelectionForPrinting = true;
                    // Declared outside the lambda so that the PrintTrans built inside Run can be
                    // read once Run returns.
                    JalroNia.Accounts.Transactions.PrintTrans print = null;
                    Action printIt = () => print = new JalroNia.Accounts.Transactions.PrintTrans(id, ZenbeVia.General.VOUCHER_SALES_INVOICE, "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "");
                    typeof(SalesTests).GetMethod("Run", any).Invoke(null, new object[] { printIt, "Page quantity " + id, null });
                    // The private TotalPageQty field is read as text. A line counted twice would
                    // show 8 instead of 4.
                    return Convert.ToString(typeof(JalroNia.Accounts.Transactions.PrintTrans).GetField("TotalPageQty", any).GetValue(print));
                }
                catch (Exception e) { return e.ToString(); }
            }
        }

        /// <summary>
        /// Collects the items of each ToolStrip directly on the control, then does the same
        /// recursively for every child control, so strips nested in panels are found too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<ToolStripItem> Items(Control c) =>
            c.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Concat(c.Controls.Cast<Control>().SelectMany(Items));
    }
}
