/*
 * An empty form whose only setup is a component container, font-based scaling and its title.
 * Dispose releases that container when disposing is true and then hands off to the base Form.
 */
using System.ComponentModel;


namespace ZenleTo
{
    public class Form1 : System.Windows.Forms.Form
    {
        private IContainer components;
        public Form1()
        {
         
            this.components = null;
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
         
            
        }
    }
}
