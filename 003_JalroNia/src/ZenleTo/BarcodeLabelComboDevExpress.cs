/*
 * Lists the .repx report layouts in the Reports folder under the base directory. On each
 * selection, it copies the chosen file over Barcode.repx next to the executable.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ZenbeVia.Windows.Forms;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;


namespace ZenleTo
{
    public class BarcodeLabelComboDevExpress : ComboBox
    {
        public BarcodeLabelComboDevExpress()
        {
            try
            {

                LoadDesignsToCombo();
                // Attached after loading, so the initial selection of the first file copies
                // nothing. A load failure, such as a missing Reports folder, leaves the combo
                // empty and the handler unattached.
                SelectedIndexChanged += BarcodeLabelCombo_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
            }
        }
        private void BarcodeLabelCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                String strPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Reports\\" + this.Text;
                String strTargetPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\Barcode.repx";

                // An existing Barcode.repx is overwritten; a missing source or locked target
                // raises an exception that is caught and ignored.
                File.Copy(strPath, strTargetPath, true);
            }
            catch (Exception ex)
            {
            }

        }

        private void LoadDesignsToCombo()
        {
            Items.Clear();
            Text = "";
            DirectoryInfo dirinfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + @"\Reports\");
            FileInfo[] files = dirinfo.GetFiles("*.repx");
            foreach (FileInfo file in files)
            {
                Items.Add(file.Name);
            }
            // With zero matching files nothing is selected and Text stays empty.
            if (Items.Count > 0) SelectedIndex = 0;
        }
    }
}
