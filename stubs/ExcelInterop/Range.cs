// Stand-in for the Excel interop Range with its Font, Interior and Style: a block of cells of a
// ClosedXML worksheet, from (Row1, Col1) to (Row2, Col2), 1-based. Value2 reads numbers and dates
// as double, Value reads dates as DateTime; a block of more than one cell reads as a 1-based
// object[,].
using System;
using System.Globalization;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        internal readonly IXLWorksheet Sheet;
        internal readonly int Row1, Col1, Row2, Col2;

        internal Range(IXLWorksheet sheet, int row1, int col1, int row2, int col2)
        {
            Sheet = sheet;
            Row1 = row1;
            Col1 = col1;
            Row2 = row2;
            Col2 = col2;
        }

        /// <summary>The cell at RowIndex, ColumnIndex counted from this range's first cell.</summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get => Cell(RowIndex, ColumnIndex);
            set => Cell(RowIndex, ColumnIndex).Value2 = value;
        }

        public Range Cells => this;

        public Range EntireRow => new Range(Sheet, Row1, 1, Row2, XLHelper.MaxColumnNumber);

        public RangeAccessor Resize => new RangeAccessor((rows, cols) =>
            new Range(Sheet, Row1, Col1, Row1 + Convert.ToInt32(rows) - 1, Col1 + Convert.ToInt32(cols ?? Col2 - Col1 + 1) - 1));

        public Range get_Offset(object RowOffset, object ColumnOffset)
        {
            int r = Convert.ToInt32(RowOffset), c = Convert.ToInt32(ColumnOffset);
            return new Range(Sheet, Row1 + r, Col1 + c, Row2 + r, Col2 + c);
        }

        public object Value2
        {
            get => Read(false);
            set => Write(value);
        }

        public object Value
        {
            get => Read(true);
            set => Write(value);
        }

        public void set_Value(object RangeValueDataType, object value)
        {
            Write(value);
        }

        public double ColumnWidth
        {
            // Reads only the first column's width. Excel gives null when the range's columns
            // differ in width.
            get => Sheet.Column(Col1).Width;
            set
            {
                if (Col1 == 1 && Col2 == XLHelper.MaxColumnNumber)
                    Sheet.ColumnWidth = value;
                else
                    Sheet.Columns(Col1, Col2).Width = value;
            }
        }

        public Font Font => new Font(XLStyle());

        public Interior Interior => new Interior(XLStyle());

        public Style Style => new Style(Sheet);

        public void Merge()
        {
            Sheet.Range(Row1, Col1, Row2, Col2).Merge();
        }

        private IXLStyle XLStyle()
        {
            if (Col1 == 1 && Col2 == XLHelper.MaxColumnNumber)
                return Sheet.Rows(Row1, Row2).Style;
            return Sheet.Range(Row1, Col1, Row2, Col2).Style;
        }

        private Range Cell(object row, object column)
        {
            int r = Row1 + Convert.ToInt32(row) - 1, c = Col1 + Convert.ToInt32(column) - 1;
            return new Range(Sheet, r, c, r, c);
        }

        private object Read(bool datesAsDateTime)
        {
            if (Row1 == Row2 && Col1 == Col2)
                return Read(Sheet.Cell(Row1, Col1).Value, datesAsDateTime);
            object[,] values = (object[,])Array.CreateInstance(typeof(object), new[] { Row2 - Row1 + 1, Col2 - Col1 + 1 }, new[] { 1, 1 });
            for (int r = Row1; r <= Row2; r++)
                for (int c = Col1; c <= Col2; c++)
                    values[r - Row1 + 1, c - Col1 + 1] = Read(Sheet.Cell(r, c).Value, datesAsDateTime);
            return values;
        }

        private static object Read(XLCellValue v, bool datesAsDateTime)
        {
            if (v.IsBlank) return null;
            if (v.IsBoolean) return v.GetBoolean();
            if (v.IsNumber) return v.GetNumber();
            if (v.IsText) return v.GetText();
            if (v.IsDateTime) return datesAsDateTime ? (object)v.GetDateTime() : v.GetDateTime().ToOADate();
            if (v.IsTimeSpan) return v.GetTimeSpan().TotalDays;
            return v.ToString();
        }

        /// <summary>An array fills the range from its first element; any other value goes into every cell.</summary>
        private void Write(object value)
        {
            if (value is Array a && a.Rank == 2)
            {
                // An array smaller than the range leaves the remaining cells as they were, where
                // Excel fills them with #N/A. A larger array is cut to the range's size.
                int rows = Math.Min(a.GetLength(0), Row2 - Row1 + 1), cols = Math.Min(a.GetLength(1), Col2 - Col1 + 1);
                for (int r = 0; r < rows; r++)
                    for (int c = 0; c < cols; c++)
                        Sheet.Cell(Row1 + r, Col1 + c).Value = XLCellValue.FromObject(a.GetValue(a.GetLowerBound(0) + r, a.GetLowerBound(1) + c), CultureInfo.CurrentCulture);
                return;
            }
            XLCellValue v = XLCellValue.FromObject(value, CultureInfo.CurrentCulture);
            for (int r = Row1; r <= Row2; r++)
                for (int c = Col1; c <= Col2; c++)
                    Sheet.Cell(r, c).Value = v;
        }
    }

    /// <summary>The indexed properties Worksheet.Range[...] and Range.Resize[...].</summary>
    public class RangeAccessor
    {
        private readonly Func<object, object, Range> get;

        internal RangeAccessor(Func<object, object, Range> get)
        {
            this.get = get;
        }

        public Range this[object Cell1, object Cell2 = null] => get(Cell1, Cell2);
    }

    public class Font
    {
        private readonly IXLStyle style;

        internal Font(IXLStyle style)
        {
            this.style = style;
        }

        public double Size { get => style.Font.FontSize; set => style.Font.FontSize = value; }

        public bool Bold { get => style.Font.Bold; set => style.Font.Bold = value; }

        public bool Italic { get => style.Font.Italic; set => style.Font.Italic = value; }

        /// <summary>A System.Drawing.Color.</summary>
        public object Color
        {
            get => style.Font.FontColor.Color;
            set => style.Font.FontColor = XLColor.FromColor((System.Drawing.Color)value);
        }
    }

    public class Interior
    {
        private readonly IXLStyle style;

        internal Interior(IXLStyle style)
        {
            this.style = style;
        }

        /// <summary>An entry of the workbook's 56-colour palette.</summary>
        public int ColorIndex
        {
            get => style.Fill.BackgroundColor.Indexed;
            set => style.Fill.BackgroundColor = XLColor.FromIndex(value);
        }
    }

    /// <summary>The workbook's normal style, which every cell of the sheet takes.</summary>
    public class Style
    {
        private readonly IXLWorksheet sheet;

        internal Style(IXLWorksheet sheet)
        {
            this.sheet = sheet;
        }

        public XlHAlign HorizontalAlignment
        {
            // The value is ignored, and every cell of the sheet, not only this range's, is set to
            // left alignment. xlHAlignLeft is the enum's only member.
            set => sheet.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left;
        }
    }
}
