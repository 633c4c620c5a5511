/*
 * A CommonButton with the Exit image; on each text change it sets Tag to LOGIN_ButtonValue and,
 * when the language name is EN, replaces the caption with "Log In  ".
 */
using System;
using JalroNia.Properties;
using System.Drawing;

namespace ZenbeVia.Windows.Forms
{
    public sealed class LoginButton : CommonButton
    {
        public LoginButton()
        {
            this.TextChanged += LoginButton_TextChanged;
            this.Image = Resources.Exit;
        }

        private void LoginButton_TextChanged(object sender, EventArgs e)
        {
            if (MultiLang.LangSettings.LangName=="EN")
                this.Text = "Log In  ";

            this.Tag = "LOGIN_ButtonValue";
        }
    }
}
