using System;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Lets the user change the size, place, tab order and visibility of a form's controls and
    /// keeps them per branch under the form's code; the form applies them as it loads
    /// (Form.UseCustomeFormDesign).
    /// </summary>
    public partial class FormDesigner : Form
    {
        private Form designedForm;

        public FormDesigner(Form form)
        {
            InitializeComponent();
            designedForm = form;
            this.Text = form.Text;
            new FormDesign().ShowFormControlsDesign(form.FormCode, ref dgvDesign, form);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            FormDesign design = new FormDesign();
            if (design.SaveFormDesginToDB(designedForm.FormCode, ref dgvDesign))
                design.SetFormDesign(designedForm.FormCode, designedForm);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            new FormDesign().ResetFormDesginFromDB(designedForm.FormCode);
            new FormDesign().ShowFormControlsDesign(designedForm.FormCode, ref dgvDesign, designedForm);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
