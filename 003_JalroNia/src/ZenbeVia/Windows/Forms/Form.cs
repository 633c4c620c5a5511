using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Base of the application's forms. It carries the form code that user rights and the saved
    /// layouts are keyed on, closes on Escape unless CloseOnEscape is cleared, applies the layout
    /// saved for the form code when it loads, and finds or closes other open copies by name.
    /// </summary>
    public class Form : System.Windows.Forms.Form
    {
        private string formCode = "";
        private bool closeOnEscape = true;
        private bool closeOnEscapeRead;
        private bool closeFormIfOpened = true;
        private bool useCustomeFormDesign = true;

        public string FormCode
        {
            get { return formCode; }
            set { formCode = value; }
        }

        // Reads a text the form hides by its code (see HiddenStringAccessors.cs): no text is
        // given back.
        public string CodeToString(int code) { return ""; }

        [DefaultValue(true)]
        public bool CloseOnEscape
        {
            get { closeOnEscapeRead = true; return closeOnEscape; }
            set { closeOnEscape = value; }
        }

        /// <summary>
        /// Read by the report forms as they open: when set, another open copy of the same form is
        /// closed so only one stays.
        /// </summary>
        [DefaultValue(true)]
        public bool CloseFormIfOpened
        {
            get { return closeFormIfOpened; }
            set { closeFormIfOpened = value; }
        }

        /// <summary>
        /// When set, the layout saved for FormCode in this branch is applied as the form loads.
        /// The forms that open before a database is reached (login, main, SQL settings) clear it.
        /// </summary>
        [DefaultValue(true)]
        public bool UseCustomeFormDesign
        {
            get { return useCustomeFormDesign; }
            set { useCustomeFormDesign = value; }
        }

        /// <summary>
        /// Brings an open form with this name (and, when given, this form code) to the front and
        /// returns true; returns false when there is none.
        /// </summary>
        public bool ActivateIfOpened(string FormName, string FormCode = "")
        {
            foreach (System.Windows.Forms.Form f in Application.OpenForms)
            {
                if (f == this || f.Name != FormName) continue;
                if (!string.IsNullOrEmpty(FormCode) && !(f is Form && ((Form)f).FormCode == FormCode)) continue;
                if (f.WindowState == FormWindowState.Minimized) f.WindowState = FormWindowState.Normal;
                f.Activate();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Closes every other open form with this name.
        /// </summary>
        public void CloseOpenedForm(string FormName)
        {
            List<System.Windows.Forms.Form> opened = new List<System.Windows.Forms.Form>();
            foreach (System.Windows.Forms.Form f in Application.OpenForms)
                if (f != this && f.Name == FormName) opened.Add(f);
            foreach (System.Windows.Forms.Form f in opened) f.Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            if (useCustomeFormDesign && !DesignMode && !string.IsNullOrEmpty(formCode))
                new FormDesign().SetFormDesign(formCode, this);
            base.OnLoad(e);
        }

        /// <summary>
        /// Escape closes the form, after any control that uses Escape itself (a grid cancelling
        /// an edit) and unless the form has a cancel button, which keeps Escape. A form that
        /// previews keys gets Escape in its own KeyDown first; when that handler reads
        /// CloseOnEscape it takes Escape itself (the point of sale asks before it closes).
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape && closeOnEscape && CancelButton == null)
            {
                closeOnEscapeRead = false;
                if (KeyPreview) OnKeyDown(new KeyEventArgs(keyData));
                if (!closeOnEscapeRead && !IsDisposed) Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
