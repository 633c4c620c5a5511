using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZenbeVia;
using System;


namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Base button that adds the string slots ButtonCode, ControlCode and ButtonValue for callers.
    /// It adds no behaviour.
    /// </summary>
    public class Button : System.Windows.Forms.Button
    {
        public Button()
        {
            
        }

        public string ButtonCode = "";
        private string controlCode;
        public string ControlCode
        {
            get { return controlCode; }
            set { controlCode = value; }
        }
        private string buttonValue;

        public string ButtonValue
        {
            get { return buttonValue; }
            set { buttonValue = value; }
        }

    }
    /// <summary>
    /// Keeps the button at 80 by 28, with the image on the left and the text aligned right.
    /// </summary>
    public class CommonButton : Button
    {
        public CommonButton()
        {
            this.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TextChanged += CommonButton_TextChanged;
            this.SizeChanged += CommonButton_SizeChanged;
        }

        /// <summary>
        /// button дээр текст хаагдахгүй байхыг зөвшөөрөхгүй бэх зайлуул
        /// SizeChanged Текст өөрчилсөөс хойш өндөр өргөн өөрчлөгдвөл event ажиллана
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommonButton_SizeChanged(object sender, EventArgs e)
        {
            // Any resize snaps back to 80 by 28. Re-assigning equal values raises no further
            // SizeChanged, so the nested calls stop.
            this.Height = 28;
            this.Width = 80;
        }

        /// <summary>
        /// Текст өөрчлөгдсөөс хойш өндөр өргөн өөрчлөгдвөл event ажиллана
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommonButton_TextChanged(object sender, EventArgs e)
        {
            // A text change resets the size too, so long captions are cut off instead of widening
            // the button.
            this.Height = 28;
            this.Width = 80;
        }
    }
}
