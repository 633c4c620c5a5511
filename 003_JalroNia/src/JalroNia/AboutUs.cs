/*
 * An about dialog that shows the product version in its title and the database version in a red
 * label, both taken from GeneralClass when the form loads. Its background starts as a designer
 * resource, and the constructor may replace it. An aboutus.img file beside the executable switches
 * to another built-in image, then an aboutus.jpg there, if present, is loaded last and wins.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
namespace JalroNia
{
	/// <summary>
	/// Summary description for AboutUs.
	/// </summary>
	public class AboutUs : System.Windows.Forms.Form
	{
		private ZenbeVia.Windows.Forms.Label lblDbVersion;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public AboutUs()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
			// Tag ends up as "Version No:" followed by the product version string.
			this.Tag = "Version No:";
			this.Tag =  this.Tag + Application.ProductVersion.ToString();
			ChangeBackGroundImage();
        }
		private void ChangeBackGroundImage()
		{
			try
			{
				FileInfo info = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\aboutus.img");
				if(info.Exists)
				{
					this.BackgroundImage = JalroNia.Properties.Resources.IN_ABOUTUS;
				}
			}
			catch
			{
			}
			// Called outside the try so the jpg check still runs if the img check throws, and
			// running second lets the jpg override.
			ChangeWLImage();
		}
        private void ChangeWLImage()
        {
            // Any failure while checking or loading leaves the current background in place.
            try
            {
				FileInfo info = new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "\\aboutus.jpg");
				if(info.Exists)
				{
					this.BackgroundImage = Image.FromFile(Path.GetDirectoryName(Application.ExecutablePath) + "\\aboutus.jpg");
				}
            }
            catch
            {
            }
        }

		private void AboutUs_Load(object sender, System.EventArgs e)
		{
            Version vs = new Version(Application.ProductVersion);
            this.Text = "About version : " + GeneralClass.GetProductVersion();

            lblDbVersion.Text = "DB Version : " + GeneralClass.GetCurrentDBVersion();
        }

        private void lblDbVersion_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblDbVersion = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblDbVersion
            // 
            this.lblDbVersion.AutoSize = true;
            this.lblDbVersion.ControlCode = null;
            this.lblDbVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDbVersion.ForeColor = System.Drawing.Color.Red;
            this.lblDbVersion.Location = new System.Drawing.Point(304, 9);
            this.lblDbVersion.Name = "lblDbVersion";
            this.lblDbVersion.Size = new System.Drawing.Size(35, 15);
            this.lblDbVersion.TabIndex = 1;
            this.lblDbVersion.Text = "label1";
            this.lblDbVersion.Click += new System.EventHandler(this.lblDbVersion_Click);
            // 
            // AboutUs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::JalroNia.Properties.Resources.aboutus8;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(488, 261);
            this.Controls.Add(this.lblDbVersion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AboutUs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About...";
            this.Load += new System.EventHandler(this.AboutUs_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
