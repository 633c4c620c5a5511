/*
 * A CommonButton with the Redo image; on every text change it sets Tag to APPLY_ButtonValue and,
 * under language EN, forces the caption to "Apply  ".
 */
using System;
using JalroNia.Properties;
using System.Drawing;

namespace ZenbeVia.Windows.Forms
{
    public sealed class ApplyButton : CommonButton
    {
        public ApplyButton()
        {
            this.TextChanged += LoginButton_TextChanged;
            this.Image = Resources.Redo;
        }

        private void LoginButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName=="EN")
                this.Text = "Apply  ";

            this.Tag = "APPLY_ButtonValue";
        }
    }
}
