/*
 * A scratch form with three buttons. One renders textBox1 as a QR code in pictureBox1. One
 * deserialises a fixed JSON array of names and appends them to textBox2. One steps through
 * textBox3 character by character. InitializeComponent lays out the controls and wires up the
 * click handlers.
 */
using System;
using System.Windows.Forms;
using DevExpress.BarCodes;
using System.Text;
using Newtonsoft.Json;
namespace JalroNia
{
    public class test : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.TextBox textBox1;
        private ZenbeVia.Windows.Forms.PictureBox pictureBox1;
        private ZenbeVia.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button2;
        private ZenbeVia.Windows.Forms.TextBox textBox3;
        private ZenbeVia.Windows.Forms.Button button3;

        public test()
        {
            components = null;
            InitializeComponent();
        }

        public class MyDetail
        {
            public string FirstName { get; set; }
            public string LastName { get; set; }
        }
        /// <summary>
        /// The image is cleared first so a failed render does not leave the old code showing. The
        /// text is encoded with Encoding.Default, the system ANSI code page, and byte compaction
        /// stores exactly those bytes. Error level Q lets the QR code recover from about a quarter
        /// of damaged modules. The image is drawn at 72 dpi with 2-unit modules.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = null;
            BarCode _barCode = new BarCode();

            _barCode.Symbology = Symbology.QRCode;
            _barCode.CodeText = textBox1.Text;
            _barCode.BackColor = System.Drawing.Color.White;
            _barCode.ForeColor = System.Drawing.Color.Black;
            _barCode.RotationAngle = 0;
            _barCode.CodeBinaryData = Encoding.Default.GetBytes(_barCode.CodeText);
            _barCode.Options.QRCode.CompactionMode = QRCodeCompactionMode.Byte;
            
            _barCode.Options.QRCode.ErrorLevel = QRCodeErrorLevel.Q;
            _barCode.Options.QRCode.ShowCodeText= false;
            
            _barCode.DpiX = 72;
            _barCode.DpiY = 72;
            _barCode.Module = 2;
            pictureBox1.Image = _barCode.BarCodeImage;
        }

        /// <summary>
        /// The handler appends without clearing, so each click adds another three "First Last"
        /// lines.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string json = @" [
  {
    ""FirstName"": ""John"",
    ""LastName"": ""Doe""

  },
  {
    ""FirstName"": ""Anna"",
    ""LastName"": ""Smith""
  },
  {
    ""FirstName"": ""Peter"",
    ""LastName"": ""Jones""
  }
]";
            MyDetail[] ears = JsonConvert.DeserializeObject<MyDetail[]>(json);
            foreach (MyDetail e1 in ears)
            {
                textBox2.Text = textBox2.Text + e1.FirstName + " " + e1.LastName + System.Environment.NewLine;
            }
        }
        /// <summary>
        /// Convert.ToChar on a one-character substring gives that character, and assigning it to
        /// int yields its UTF-16 code unit, so 'A' becomes 65.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string mRcveStr;
            char mRcveChr;
            for (int i = 0; i < textBox3.Text.Length; i++)
            {
                try
                {
                    mRcveStr = textBox3.Text.Substring(i, 1);
                    mRcveChr = Convert.ToChar(mRcveStr);
                    int conv_value = mRcveChr;

                }
                catch (Exception ex)
                {

                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// textBox3 gets its starting text from this form's resources under the key
        /// "textBox3.Text".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(test));
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox1 = new ZenbeVia.Windows.Forms.PictureBox();
            this.textBox2 = new ZenbeVia.Windows.Forms.TextBox();
            this.textBox1 = new ZenbeVia.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox3 = new ZenbeVia.Windows.Forms.TextBox();
            this.button3 = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(469, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(98, 60);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 106);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(140, 139);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // textBox2
            // 
            this.textBox2.AllowEmptyString = true;
            this.textBox2.AutoFocusToPreviousControl = true;
            this.textBox2.AutoFoucsToNextControl = true;
            this.textBox2.ControlCode = null;
            this.textBox2.ControlValue = null;
            this.textBox2.HideSelection = false;
            this.textBox2.Location = new System.Drawing.Point(301, 106);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(95, 279);
            this.textBox2.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.AllowEmptyString = true;
            this.textBox1.AutoFocusToPreviousControl = true;
            this.textBox1.AutoFoucsToNextControl = true;
            this.textBox1.ControlCode = null;
            this.textBox1.ControlValue = null;
            this.textBox1.HideSelection = false;
            this.textBox1.Location = new System.Drawing.Point(12, 14);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(405, 72);
            this.textBox1.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(573, 14);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(98, 60);
            this.button2.TabIndex = 0;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox3
            // 
            this.textBox3.AllowEmptyString = true;
            this.textBox3.AutoFocusToPreviousControl = true;
            this.textBox3.AutoFoucsToNextControl = true;
            this.textBox3.ControlCode = null;
            this.textBox3.ControlValue = null;
            this.textBox3.HideSelection = false;
            this.textBox3.Location = new System.Drawing.Point(504, 123);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(211, 157);
            this.textBox3.TabIndex = 3;
            this.textBox3.Text = resources.GetString("textBox3.Text");
            // 
            // button3
            // 
            this.button3.ButtonValue = null;
            this.button3.ControlCode = null;
            this.button3.Location = new System.Drawing.Point(564, 367);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(125, 34);
            this.button3.TabIndex = 4;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // test
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Name = "test";
            this.Text = "test";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
