/*
 * Checks the ESC/P bytes DrafPrinter writes to its port file, and the print preview of that file.
 * PrintThroughBatch builds a printer, lets a test set styles and write text, prints through a real
 * shell batch that copies the port file aside, and returns the copy. Each test compares that whole
 * copy with a hand-built expected string.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ValvoLio;
using Xunit;

namespace Enterprise.Tests.Part004
{
    public class DrafPrinterTests
    {
        const string Esc = "\x1b";
        static readonly string NL = Environment.NewLine;

        /// <summary>Runs a print the way 003 does and returns what its batch file was given.</summary>
        internal static string PrintThroughBatch(Action<DrafPrinter> write, double formSize, int backwardLines, int ejectLines)
        {
            string dir = Path.Combine(Path.GetTempPath(), "p004-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string port = Path.Combine(dir, "port.prn"), sent = Path.Combine(dir, "sent.prn"), batch = Path.Combine(dir, "print.sh");
            // The copy goes to a .tmp name and is then renamed, so sent.prn appears only when it
            // is whole and the wait below never reads a half-written file.
            File.WriteAllText(batch, "#!/bin/sh\ncp '" + port + "' '" + sent + ".tmp' && mv '" + sent + ".tmp' '" + sent + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + batch).WaitForExit();
            var dp = new DrafPrinter(port, formSize, backwardLines, false);
            dp.EjectLines = ejectLines;
            dp.PrintBatchFileName = batch;
            write(dp);
            dp.Print();
            // Print can return before the batch has run, so this polls up to 100 times 50 ms,
            // about 5 seconds; if sent.prn is still missing, the read below throws.
            for (int i = 0; i < 100 && !File.Exists(sent); i++) Thread.Sleep(50);
            return File.ReadAllText(sent);
        }

        [Fact]
        public void StylesAndFontSizesSendEscPCodesAndFormLengthEndsWithFormFeed()
        {
            string bytes = PrintThroughBatch(dp =>
            {
                dp.Bold = true;
                dp.Bold = true;          // unchanged: no second code
                dp.Italic = true;
                dp.Write("ab", 3);       // Left starts at -1: four spaces
                dp.Condensed = true;
                dp.FontSize = 17;        // leaves condensed first
                dp.WriteLine("cd", 0);   // column 0 is not past "ab": new line
                dp.Italic = false;
                dp.Bold = false;
                dp.FontSize = 9;
                dp.FontSize = 10;        // no code for 10
                dp.UnderLine = true;     // no code for underline
            }, 66, 2, 5);

            // Traced from the writes: 66 is the form-length byte; "ab" at column 3, with Left
            // starting at -1, takes 3 - (-1) = 4 spaces; "cd" at column 0 follows a line break;
            // with a form length set, Print ends in a form feed instead of blank lines.
            string expected = Esc + "C" + (char)66 + Esc + "5" + Esc + "5"
                + Esc + "E" + Esc + "4" + "    ab" + Esc + "M"
                + "\x12" + Esc + "M" + Esc + "E"
                + NL + "cd" + NL + Esc + "5" + Esc + "F"
                + Esc + "M" + Esc + "F" + Esc + "E"
                + "\f";
            Assert.Equal(expected, bytes);
        }

        [Fact]
        public void WithoutFormLengthPrintEjectsBlankLinesAndOtherSizesCode()
        {
            string bytes = PrintThroughBatch(dp =>
            {
                dp.FontSize = 20; dp.FontSize = 16; dp.FontSize = 15; dp.FontSize = 14;
                dp.WriteLine("x", 2);
            }, 0, 0, 2);

            // Form size 0 sends no length code; "x" at column 2 takes 2 - (-1) = 3 spaces and its
            // own line break, then EjectLines = 2 adds two more.
            Assert.Equal(Esc + "." + Esc + "E" + Esc + "W" + Esc + "E" + Esc + "V" + Esc + "E" + Esc + "x" + Esc + "E"
                + "   x" + NL + NL + NL, bytes);
        }

        // The sizes that send bold on with their code leave Bold on, so Bold = false sends bold off.
        [Fact]
        public void BoldOffAfterAFontSizeThatTurnedBoldOnSendsTheOffCode()
        {
            string bytes = PrintThroughBatch(dp =>
            {
                dp.FontSize = 17;
                dp.Bold = false;
                dp.Write("x", 0);
            }, 0, 0, 0);

            Assert.Equal(Esc + "M" + Esc + "E" + Esc + "F" + " x", bytes);
        }

        [Fact]
        public void PreviewShowsTheTextWithBoldCodesStripped()
        {
            string port = Path.GetTempFileName();
            var dp = new DrafPrinter(port, 0, 0, false);
            dp.Bold = true;
            dp.WriteLine("TOTAL", 0);
            dp.Bold = false;
            dp.Italic = true;
            dp.Write("12.50", 0);
            dp.Italic = false;
            dp.EjectLines = 1;
            // The file from GetTempFileName is the port, and /bin/true as the batch sends nothing,
            // so only the port file's text reaches the preview.
            dp.PrintBatchFileName = "/bin/true";
            dp.Print();

            using (var preview = new frmPrintPreview(port))
            {
                // The bold codes are gone but the italic ones stay; "12.50" at column 0 on the
                // second line has no leading space, while " TOTAL" on the first line does.
                Assert.Equal(" TOTAL" + NL + Esc + "4" + NL + "12.50" + Esc + "5" + NL, preview.Controls["TextBox1"].Text);
            }
        }
    }
}
