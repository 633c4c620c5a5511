// Stand-in for Office Excel automation (Application, Workbooks, Workbook, Worksheet of the Excel
// interop assembly). No Excel process is started: each workbook is a ClosedXML workbook in memory,
// opened from and saved to .xlsx files. Showing the application (Visible = true) saves the open
// workbooks to temporary files and opens them with the desktop's spreadsheet program.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlOpenXMLWorkbook }

    public enum XlHAlign { xlHAlignLeft }

    public class _Application
    {
        internal readonly List<Workbook> Open = new List<Workbook>();
        private bool visible;

        internal _Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Application Application => (Application)this;

        public Workbooks Workbooks { get; }

        public Workbook ActiveWorkbook { get; internal set; }

        public dynamic ActiveSheet => ActiveWorkbook?.ActiveSheet;

        public Range Cells => ((Worksheet)ActiveSheet).Cells;

        public Range Columns => ((Worksheet)ActiveSheet).Columns;

        /// <summary>
        /// Only kept. Saving always gives the .xlsx layout whatever this holds.
        /// </summary>
        public XlFileFormat DefaultSaveFormat { get; set; }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                if (value)
                    foreach (Workbook book in Open)
                        book.Show();
            }
        }

        /// <summary>
        /// Closes and disposes every open workbook without saving. There is no Excel process to
        /// end.
        /// </summary>
        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class Application : _Application
    {
    }

    public class Workbooks
    {
        private readonly _Application app;

        internal Workbooks(_Application app)
        {
            this.app = app;
        }

        /// <summary>Opens an .xlsx workbook, whatever the file's extension.</summary>
        public Workbook Open(string Filename, params object[] options)
        {
            // The options are ignored, read-only and password included. The file is opened shared,
            // so another program may keep it open.
            using (FileStream file = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return Adopt(new Workbook(app, new XLWorkbook(file)));
        }

        public Workbook Add(object Template = null)
        {
            XLWorkbook book = new XLWorkbook();
            book.AddWorksheet("Sheet1");
            return Adopt(new Workbook(app, book));
        }

        public void Close()
        {
            foreach (Workbook book in app.Open.ToArray())
                book.Close();
        }

        private Workbook Adopt(Workbook book)
        {
            app.Open.Add(book);
            app.ActiveWorkbook = book;
            return book;
        }
    }

    public class _Workbook
    {
        internal readonly XLWorkbook Book;
        private readonly _Application app;

        internal _Workbook(_Application app, XLWorkbook book)
        {
            this.app = app;
            Book = book;
            Sheets = new Sheets(book);
        }

        public Sheets Sheets { get; }

        public dynamic ActiveSheet
        {
            get
            {
                foreach (IXLWorksheet sheet in Book.Worksheets)
                    if (sheet.TabActive)
                        return new Worksheet(sheet);
                return new Worksheet(Book.Worksheet(1));
            }
        }

        /// <summary>
        /// A plain flag that nothing here changes. Excel clears it on each edit and sets it after a
        /// save.
        /// </summary>
        public bool Saved { get; set; }

        public void SaveCopyAs(object Filename)
        {
            // Saved through a stream, so the file gets the .xlsx layout whatever its extension.
            using (FileStream file = new FileStream((string)Filename, FileMode.Create))
                Book.SaveAs(file);
        }

        /// <summary>
        /// SaveChanges, Filename and RouteWorkbook are ignored, so changes are never saved on
        /// close, unlike Excel, which saves when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            app.Open.Remove((Workbook)this);
            if (app.ActiveWorkbook == this)
                app.ActiveWorkbook = app.Open.Count > 0 ? app.Open[app.Open.Count - 1] : null;
            Book.Dispose();
        }

        internal void Show()
        {
            string path = Path.Combine(Path.GetTempPath(), "Book-" + Guid.NewGuid().ToString("N") + ".xlsx");
            SaveCopyAs(path);
            try
            {
                Process.Start(path);
            }
            catch (Exception)
            {
                // No desktop program opens .xlsx files here; the copy stays in the temp folder.
            }
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(_Application app, XLWorkbook book) : base(app, book)
        {
        }
    }

    public class Sheets
    {
        private readonly XLWorkbook book;

        internal Sheets(XLWorkbook book)
        {
            this.book = book;
        }

        /// <summary>A sheet by its 1-based position or by its name.</summary>
        public object this[object Index] =>
            new Worksheet(Index is string name ? book.Worksheet(name) : book.Worksheet(Convert.ToInt32(Index)));
    }

    public class _Worksheet
    {
        internal readonly IXLWorksheet Sheet;

        internal _Worksheet(IXLWorksheet sheet)
        {
            Sheet = sheet;
            Range = new RangeAccessor((a, b) => get_Range(a, b));
        }

        public Range Cells => new Range(Sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber);

        public Range Columns => Cells;

        /// <summary>From the first to the last cell in use; A1 on an empty sheet.</summary>
        public Range UsedRange
        {
            get
            {
                IXLRange used = Sheet.RangeUsed();
                if (used == null)
                    return new Range(Sheet, 1, 1, 1, 1);
                return new Range(Sheet, used.RangeAddress.FirstAddress.RowNumber, used.RangeAddress.FirstAddress.ColumnNumber,
                    used.RangeAddress.LastAddress.RowNumber, used.RangeAddress.LastAddress.ColumnNumber);
            }
        }

        /// <summary>Range["A1"], Range["A1", "L1"] or Range[cell1, cell2].</summary>
        public RangeAccessor Range { get; }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range first = Cell1 as Range ?? Address((string)Cell1);
            Range last = Cell2 == null || Cell2 == Type.Missing ? first : Cell2 as Range ?? Address((string)Cell2);
            return new Range(Sheet, Math.Min(first.Row1, last.Row1), Math.Min(first.Col1, last.Col1),
                Math.Max(first.Row2, last.Row2), Math.Max(first.Col2, last.Col2));
        }

        private Range Address(string address)
        {
            IXLRangeAddress a = Sheet.Range(address).RangeAddress;
            return new Range(Sheet, a.FirstAddress.RowNumber, a.FirstAddress.ColumnNumber, a.LastAddress.RowNumber, a.LastAddress.ColumnNumber);
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(IXLWorksheet sheet) : base(sheet)
        {
        }
    }
}
