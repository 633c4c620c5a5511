/*
 * A CommonButton with the PrintHS image; each text change sets Tag to PRINT_ButtonValue and, under
 * language EN, replaces whatever caption was set with "Print  ".
 */
using System;
using JalroNia.Properties;
using System.Drawing;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Хэвлэх товч
    /// </summary>
    public sealed class PrintButton : CommonButton
    {
        public PrintButton()
        {
            this.TextChanged += PrintButton_TextChanged;
            this.Image = Resources.PrintHS;
        }

        private void PrintButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName=="EN")
                this.Text = "Print  ";

            this.Tag = "PRINT_ButtonValue";
        }
    }
}
