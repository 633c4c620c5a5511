/*
 * Turns the object's own public fields into a one-table data source and prints it through a
 * DevExpress XtraReport. The caller sets the label fields, then calls ShowReport. ShowReport reads
 * the fields by reflection to build the columns, copies their current values into Labelcount
 * identical rows, loads a layout file if it finds one, and then previews or prints. Fields changed
 * after ShowReport returns have no effect on that report.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace JalroNia.General
{
    /// <summary>
    /// Prints the labels of one product through a report layout: the one chosen in the label
    /// combo (Reports\LayoutName, copied by the combo to Barcode.repx beside the program). The
    /// label fields are set by the caller; ShowReport gives the layout one data row per label.
    /// </summary>
    public class frmBarcodePrintDevExpress
    {
        public bool ShowPreview = false;
        public string PrinterName = "";
        public string AutoBarcode = "", ProductCode = "", ProductName = "", ArabicName = "", Specification = "";
        public string Cost = "", CostCode = "", SalesPrice = "", SalesPriceWithVAT = "";
        public string Unit = "", UnitRemarks = "", Unit1Remarks = "", Unit2 = "", Unit2SalesPrice = "", Unit2Remarks = "";
        public string Unit3 = "", Unit3SalesPrice = "", Unit3Remarks = "", ManualBarcode = "";
        public string Qty = "", BatchNo = "", ExpiryDate = "", PackingDate = "";
        public string Note1 = "", Note2 = "", Note3 = "", Note4 = "";
        public double VATPerc = 0;
        public int Labelcount = 1;
        private string LabelFormat;
        private string LayoutName;

        public frmBarcodePrintDevExpress(string LabelFormat, string LayoutName)
        {
            this.LabelFormat = LabelFormat;
            this.LayoutName = LayoutName;
        }

        public void ShowReport()
        {
            DataTable dt = new DataTable("Labels");
            // Only public instance fields are read, so the private LabelFormat and LayoutName
            // never become columns. The type test also skips ShowPreview and Labelcount, while
            // PrinterName becomes a column like the label fields.
            FieldInfo[] fields = typeof(frmBarcodePrintDevExpress).GetFields(BindingFlags.Public | BindingFlags.Instance);
            foreach (FieldInfo f in fields)
                if (f.FieldType == typeof(string) || f.FieldType == typeof(double))
                    dt.Columns.Add(f.Name, f.FieldType);
            // Labelcount 3 adds three rows with the same values, so the layout repeats the label
            // three times. A count of 0 or less leaves the table empty.
            for (int i = 0; i < Labelcount; i++)
            {
                DataRow dr = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                    dr[c] = typeof(frmBarcodePrintDevExpress).GetField(c.ColumnName).GetValue(this);
                dt.Rows.Add(dr);
            }

            XtraReport rpt = new XtraReport();
            // The layout is looked up in Reports\LayoutName under the program's folder, then in
            // Barcode.repx there. If neither exists, the report runs with no layout loaded.
            string layout = Path.GetDirectoryName(Application.ExecutablePath) + "\\Reports\\" + LayoutName;
            if (!File.Exists(layout))
                layout = Path.GetDirectoryName(Application.ExecutablePath) + "\\Barcode.repx";
            if (File.Exists(layout))
                rpt.LoadLayout(layout);
            rpt.Name = LayoutName;
            rpt.DataSource = dt;
            // LabelFormat is passed as a hidden parameter, so the layout can read it without
            // prompting the user.
            rpt.Parameters.Add(new Parameter { Name = "LabelFormat", Value = LabelFormat, Visible = false });
            rpt.CreateDocument();
            if (ShowPreview)
                rpt.ShowPreview();
            else
                rpt.Print();
        }
    }
}
