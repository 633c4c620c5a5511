/*
 * Lists the .frx label designs in the Designs folder under the application's base directory. When
 * the user picks one, it copies that file over Products.frx beside the executable, replacing any
 * earlier copy.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ZenbeVia.Windows.Forms;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;


namespace ZenleTo
{
    public class BarcodeLabelCombo : ComboBox
    {
        public BarcodeLabelCombo()
        {
            try
            {
               
                LoadDesignsToCombo();
                // Subscribed after the list is loaded, so the SelectedIndex = 0 set during loading
                // does not trigger a copy. If loading throws, for instance when the Designs folder
                // is missing, the handler is never attached.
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
                // The chosen item's Text is a bare file name, which is joined to the Designs
                // folder to form the source path.
                String strPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Designs\" + this.Text;
                String strTargetPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Products.frx";

                // Overwrite is true, so each new choice replaces the previous Products.frx; copy
                // failures are swallowed.
                File.Copy(strPath, strTargetPath,true );
            }
            catch(Exception ex)
            {
            }
           
        }

        private void LoadDesignsToCombo()
        {
            Items.Clear();
            Text = "";
            DirectoryInfo dirinfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + @"\Designs");
            FileInfo[] files = dirinfo.GetFiles("*.frx");
            foreach (FileInfo file in files)
            {
                Items.Add(file.Name);
            }
            // Selects the first design only when at least one file was found; an empty folder
            // leaves the combo blank.
            if (Items.Count > 0) SelectedIndex = 0;
        }
    }
}
