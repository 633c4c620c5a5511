/*
 * A CommonButton with the saveHS image; each text change sets Tag to SAVE_ButtonValue and, when
 * the language name is EN, overrides the caption with "Save  ".
 */
using System;
using JalroNia.Properties;
using System.Drawing;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Хадгалах товч
    /// </summary>
    public sealed class SaveButton : CommonButton
    {
       
        public SaveButton()
        {
            this.TextChanged += SaveButton_TextChanged;
            this.Image = Resources.saveHS;
        }

        private void SaveButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName=="EN")
                this.Text = "Save  ";

            this.Tag = "SAVE_ButtonValue";
        }
    }
}
