/*
 * Holds fixed English message texts as public constants that callers read without creating the
 * form, on a form subclass whose constructor turns off the maximize and minimize boxes.
 */
using System;
using ZenbeVia;
using System.Windows.Forms;
using Microsoft.VisualBasic;


namespace ZenbeVia
{
    public class Messages:ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Being const, these values are copied into calling assemblies at compile time, so
        /// changing a text needs those callers rebuilt.
        /// </summary>
        public const string NOT_INSTALLED_PDT_ADDON = "The PDT add-on is not installed.";
        public const string SYNC_COMPLETED = "Synchronization completed.";
        public const string SYNC_DOWNLOAD_COMPLETED = "Download completed.";
        public const string SYNC_UPLOAD_COMPLETED = "Upload completed.";
        public const string COUNTER_SHIFT_NOT_STARTED = "The counter shift is not started.";
        public const string exitMessage = "Do you want to exit without saving?";
        public Messages()
        {
            MaximizeBox = false;
            MinimizeBox = false;
        }
        public static DialogResult Show()
        {
            try
            {
               
            }
            catch (Exception err)
            {
            }
            return DialogResult.OK;
        }
        /// <summary>
        /// The parameters follow the MessageBox.Show set, with defaults of an OK button, the
        /// Asterisk icon, the first button as default, DefaultDesktopOnly options and no help
        /// button.
        /// </summary>
        public static DialogResult Show(string Message, string Title = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Asterisk,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, MessageBoxOptions options = MessageBoxOptions.DefaultDesktopOnly, bool displayHelpButton = false)
        {
            try
            {
               
            }
            catch (Exception err)
            {
            }
            return DialogResult.OK;
        }
    }
}
