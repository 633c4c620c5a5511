/*
 * A CommonButton with the reports_icon image; each text change sets Tag to SHOW_ButtonValue and,
 * when the language name is EN, replaces the caption with "Show  ".
 */
using System;
using JalroNia.Properties;
using System.Drawing;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Харуулах товч
    /// </summary>
    public sealed class ShowButton : CommonButton
    {
        public ShowButton()
        {
            this.TextChanged += ShowButton_TextChanged;
            this.Image = Resources.reports_icon;
        }

        private void ShowButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName=="EN")
                this.Text = "Show  ";

            this.Tag = "SHOW_ButtonValue";
        }
    }
}
