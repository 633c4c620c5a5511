/*
 * A CommonButton with the Edit image; each text change sets Tag to EDIT_ButtonValue, so Tag stays
 * unset until the text first changes, and under EN forces the caption to "Edit  ".
 */
using System;
using JalroNia.Properties;
using System.Drawing;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Засах товч
    /// </summary>
    public sealed class EditButton : CommonButton
    {
       
        public EditButton()
        {
            this.TextChanged += EditButton_TextChanged;
            this.Image = Resources.Edit;
        }

        private void EditButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName=="EN")
                this.Text = "Edit  ";

            this.Tag = "EDIT_ButtonValue";
        }
    }
}
