/*
 * A CommonButton with the Find_16x16 image; on each text change it sets Tag to SEARCH_ButtonValue
 * and, under language EN, forces the caption to "Search  ".
 */
using System;
using JalroNia.Properties;
using System.Drawing;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Хайх товч
    /// </summary>
    public sealed class SearchButton : CommonButton
    {
        public SearchButton()
        {
            this.TextChanged += SearchButton_TextChanged;
            this.Image = Resources.Find_16x16;
        }

        private void SearchButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName=="EN")
                this.Text = "Search  ";

            this.Tag = "SEARCH_ButtonValue";
        }
    }
}
