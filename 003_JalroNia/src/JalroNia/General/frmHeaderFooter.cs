/*
 * A Windows Forms dialog for editing ten header lines and ten footer lines that are held as static
 * properties on ZenbeVia.HeaderFooter. On load it calls HeaderFooter.refreshHeadersAndFooters,
 * copies the twenty values into matching text boxes and focuses the first header box. Save copies
 * the boxes back into the properties, calls saveHeadersAndFooters, then logs the result and shows
 * a message whether it succeeded or failed. Clear empties only the boxes. Close logs the action
 * and closes the form. InitializeComponent builds the layout, with SetupTextBox and SetupLabel
 * applying the settings the rows share.
 */
using System;
using System.ComponentModel;
using ZenbeVia;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.General
{
    public class frmHeaderFooter : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Container for designer components, which Dispose releases only when it is non-null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The number in each name links lblHeaderN, txtHeaderN and HeaderFooter.HeaderN; the
        /// footer fields follow the same numbering.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblHeader1;
        private ZenbeVia.Windows.Forms.Label lblHeader2;
        private ZenbeVia.Windows.Forms.Label lblHeader3;
        private ZenbeVia.Windows.Forms.Label lblHeader4;
        private ZenbeVia.Windows.Forms.Label lblHeader5;
        private ZenbeVia.Windows.Forms.Label lblHeader6;
        private ZenbeVia.Windows.Forms.Label lblHeader7;
        private ZenbeVia.Windows.Forms.Label lblHeader8;
        private ZenbeVia.Windows.Forms.Label lblHeader9;
        private ZenbeVia.Windows.Forms.Label lblHeader10;
        private ZenbeVia.Windows.Forms.Label lblFooter1;
        private ZenbeVia.Windows.Forms.Label lblFooter2;
        private ZenbeVia.Windows.Forms.Label lblFooter3;
        private ZenbeVia.Windows.Forms.Label lblFooter4;
        private ZenbeVia.Windows.Forms.Label lblFooter5;
        private ZenbeVia.Windows.Forms.Label lblFooter6;
        private ZenbeVia.Windows.Forms.Label lblFooter7;
        private ZenbeVia.Windows.Forms.Label lblFooter8;
        private ZenbeVia.Windows.Forms.Label lblFooter9;
        private ZenbeVia.Windows.Forms.Label lblFooter10;
        /// <summary>
        /// Editable boxes that Load fills from the HeaderFooter properties and Save writes back
        /// from.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtHeader1;
        private ZenbeVia.Windows.Forms.TextBox txtHeader2;
        private ZenbeVia.Windows.Forms.TextBox txtHeader3;
        private ZenbeVia.Windows.Forms.TextBox txtHeader4;
        private ZenbeVia.Windows.Forms.TextBox txtHeader5;
        private ZenbeVia.Windows.Forms.TextBox txtHeader6;
        private ZenbeVia.Windows.Forms.TextBox txtHeader7;
        private ZenbeVia.Windows.Forms.TextBox txtHeader8;
        private ZenbeVia.Windows.Forms.TextBox txtHeader9;
        private ZenbeVia.Windows.Forms.TextBox txtHeader10;
        private ZenbeVia.Windows.Forms.TextBox txtFooter1;
        private ZenbeVia.Windows.Forms.TextBox txtFooter2;
        private ZenbeVia.Windows.Forms.TextBox txtFooter3;
        private ZenbeVia.Windows.Forms.TextBox txtFooter4;
        private ZenbeVia.Windows.Forms.TextBox txtFooter5;
        private ZenbeVia.Windows.Forms.TextBox txtFooter6;
        private ZenbeVia.Windows.Forms.TextBox txtFooter7;
        private ZenbeVia.Windows.Forms.TextBox txtFooter8;
        private ZenbeVia.Windows.Forms.TextBox txtFooter9;
        private ZenbeVia.Windows.Forms.TextBox txtFooter10;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;

        /// <summary>
        /// Clears the component container before InitializeComponent creates and places every
        /// control.
        /// </summary>
        public frmHeaderFooter()
        {
            components = null;
            InitializeComponent();
        }


        private void frmHeaderFooter_Load(object sender, EventArgs e)
        {
            // Records the opening of this form as a user action, tagged with FormCode.
            ZenbeVia.General.SaveUserActions("د۲ۯۮۭۻףٽࠂࠄࠕޯ", "ײٱۯۮ۱ۯ۳ٳ۶۷ۺ", FormCode, "");


            // Runs before the copy below, so the boxes show the values as they are after the
            // refresh rather than whatever the properties held before.
            HeaderFooter.refreshHeadersAndFooters();

            txtHeader1.Text = ZenbeVia.HeaderFooter.Header1;
            txtHeader2.Text = ZenbeVia.HeaderFooter.Header2;
            txtHeader3.Text = ZenbeVia.HeaderFooter.Header3;
            txtHeader4.Text = ZenbeVia.HeaderFooter.Header4;
            txtHeader5.Text = ZenbeVia.HeaderFooter.Header5;
            txtHeader6.Text = ZenbeVia.HeaderFooter.Header6;
            txtHeader7.Text = ZenbeVia.HeaderFooter.Header7;
            txtHeader8.Text = ZenbeVia.HeaderFooter.Header8;
            txtHeader9.Text = ZenbeVia.HeaderFooter.Header9;
            txtHeader10.Text = ZenbeVia.HeaderFooter.Header10;
            txtFooter1.Text = ZenbeVia.HeaderFooter.Footer1;
            txtFooter2.Text = ZenbeVia.HeaderFooter.Footer2;
            txtFooter3.Text = ZenbeVia.HeaderFooter.Footer3;
            txtFooter4.Text = ZenbeVia.HeaderFooter.Footer4;
            txtFooter5.Text = ZenbeVia.HeaderFooter.Footer5;
            txtFooter6.Text = ZenbeVia.HeaderFooter.Footer6;
            txtFooter7.Text = ZenbeVia.HeaderFooter.Footer7;
            txtFooter8.Text = ZenbeVia.HeaderFooter.Footer8;
            txtFooter9.Text = ZenbeVia.HeaderFooter.Footer9;
            txtFooter10.Text = ZenbeVia.HeaderFooter.Footer10;

            // Puts the caret in the first header box, which also has the lowest tab index (1).
            txtHeader1.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // All twenty properties are assigned before the save call, and nothing here restores
            // them afterwards, so after a failed save the properties still hold the edited text.
            ZenbeVia.HeaderFooter.Header1 = txtHeader1.Text;
            ZenbeVia.HeaderFooter.Header2 = txtHeader2.Text;
            ZenbeVia.HeaderFooter.Header3 = txtHeader3.Text;
            ZenbeVia.HeaderFooter.Header4 = txtHeader4.Text;
            ZenbeVia.HeaderFooter.Header5 = txtHeader5.Text;
            ZenbeVia.HeaderFooter.Header6 = txtHeader6.Text;
            ZenbeVia.HeaderFooter.Header7 = txtHeader7.Text;
            ZenbeVia.HeaderFooter.Header8 = txtHeader8.Text;
            ZenbeVia.HeaderFooter.Header9 = txtHeader9.Text;
            ZenbeVia.HeaderFooter.Header10 = txtHeader10.Text;
            ZenbeVia.HeaderFooter.Footer1 = txtFooter1.Text;
            ZenbeVia.HeaderFooter.Footer2 = txtFooter2.Text;
            ZenbeVia.HeaderFooter.Footer3 = txtFooter3.Text;
            ZenbeVia.HeaderFooter.Footer4 = txtFooter4.Text;
            ZenbeVia.HeaderFooter.Footer5 = txtFooter5.Text;
            ZenbeVia.HeaderFooter.Footer6 = txtFooter6.Text;
            ZenbeVia.HeaderFooter.Footer7 = txtFooter7.Text;
            ZenbeVia.HeaderFooter.Footer8 = txtFooter8.Text;
            ZenbeVia.HeaderFooter.Footer9 = txtFooter9.Text;
            ZenbeVia.HeaderFooter.Footer10 = txtFooter10.Text;

            // The boolean result picks the branch. The success branch shows its message and then
            // logs. The failure branch logs first and shows its message through a different
            // method.
            if (ZenbeVia.HeaderFooter.saveHeadersAndFooters())
            {
                ZenbeVia.General.ShowMessageBox("ײٱ۱ٲۯ۲ۯۭ察࠷", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                ZenbeVia.General.SaveUserActions("د۲ۯۮۭۻףٳ۰࠾٬ٻ", "ײٱ۱ٲۯ۲ۯۭ۳۰۳۵࠶", FormCode, "");
            }
            else
            {
                ZenbeVia.General.SaveUserActions("د۲ۯۮۭۻףٮٷ۲ٰࠩٮ", "ײٱ۱ٲۯ۲ۯۭ۳ٯ۰࠰࠭", FormCode, "");
                ZenbeVia.Messages.Show("ײٱ۱ٲۯ۲ۯۭۮ࠰۶۷", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Empties only the on-screen boxes; the HeaderFooter properties and stored values stay the
        /// same until Save is pressed. The boxes are configured with AllowEmptyString, so the empty
        /// values can be saved.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtHeader1.Text = "";
            txtHeader2.Text = "";
            txtHeader3.Text = "";
            txtHeader4.Text = "";
            txtHeader5.Text = "";
            txtHeader6.Text = "";
            txtHeader7.Text = "";
            txtHeader8.Text = "";
            txtHeader9.Text = "";
            txtHeader10.Text = "";
            txtFooter1.Text = "";
            txtFooter2.Text = "";
            txtFooter3.Text = "";
            txtFooter4.Text = "";
            txtFooter5.Text = "";
            txtFooter6.Text = "";
            txtFooter7.Text = "";
            txtFooter8.Text = "";
            txtFooter9.Text = "";
            txtFooter10.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Logs the close before Close() so the action is recorded while the form still exists.
            ZenbeVia.General.SaveUserActions("د۲ۯۮۭۻףٮۭٮࡌࡅۿ", "ײٱ۱ٲۯ۲ۯۭٱٰ۱ٳ۶", FormCode, "");
            Close();
        }

        /// <summary>
        /// Releases the component container when it exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All controls are configured while layout is suspended and are laid out once at the end.
        /// The Load handler is attached last, so it runs only after every text box exists.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmHeaderFooter));
            lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            txtFooter10 = new ZenbeVia.Windows.Forms.TextBox();
            txtHeader10 = new ZenbeVia.Windows.Forms.TextBox();
            txtFooter9 = new ZenbeVia.Windows.Forms.TextBox();
            txtHeader9 = new ZenbeVia.Windows.Forms.TextBox();
            txtFooter8 = new ZenbeVia.Windows.Forms.TextBox();
            txtHeader8 = new ZenbeVia.Windows.Forms.TextBox();
            txtFooter7 = new ZenbeVia.Windows.Forms.TextBox();
            txtHeader7 = new ZenbeVia.Windows.Forms.TextBox();
            txtFooter6 = new ZenbeVia.Windows.Forms.TextBox();
            txtHeader6 = new ZenbeVia.Windows.Forms.TextBox();
            txtFooter5 = new ZenbeVia.Windows.Forms.TextBox();
            txtHeader5 = new ZenbeVia.Windows.Forms.TextBox();
            txtFooter4 = new ZenbeVia.Windows.Forms.TextBox();
            txtHeader4 = new ZenbeVia.Windows.Forms.TextBox();
            txtFooter3 = new ZenbeVia.Windows.Forms.TextBox();
            txtHeader3 = new ZenbeVia.Windows.Forms.TextBox();
            txtFooter2 = new ZenbeVia.Windows.Forms.TextBox();
            txtHeader2 = new ZenbeVia.Windows.Forms.TextBox();
            txtFooter1 = new ZenbeVia.Windows.Forms.TextBox();
            txtHeader1 = new ZenbeVia.Windows.Forms.TextBox();
            lblFooter10 = new ZenbeVia.Windows.Forms.Label();
            lblHeader10 = new ZenbeVia.Windows.Forms.Label();
            lblFooter9 = new ZenbeVia.Windows.Forms.Label();
            lblHeader9 = new ZenbeVia.Windows.Forms.Label();
            lblFooter8 = new ZenbeVia.Windows.Forms.Label();
            lblHeader8 = new ZenbeVia.Windows.Forms.Label();
            lblFooter7 = new ZenbeVia.Windows.Forms.Label();
            lblHeader7 = new ZenbeVia.Windows.Forms.Label();
            lblFooter6 = new ZenbeVia.Windows.Forms.Label();
            lblHeader6 = new ZenbeVia.Windows.Forms.Label();
            lblFooter5 = new ZenbeVia.Windows.Forms.Label();
            lblHeader5 = new ZenbeVia.Windows.Forms.Label();
            lblFooter4 = new ZenbeVia.Windows.Forms.Label();
            lblHeader4 = new ZenbeVia.Windows.Forms.Label();
            lblFooter3 = new ZenbeVia.Windows.Forms.Label();
            lblHeader3 = new ZenbeVia.Windows.Forms.Label();
            lblFooter2 = new ZenbeVia.Windows.Forms.Label();
            lblHeader2 = new ZenbeVia.Windows.Forms.Label();
            lblFooter1 = new ZenbeVia.Windows.Forms.Label();
            lblHeader1 = new ZenbeVia.Windows.Forms.Label();
            lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            SuspendLayout();

            lineSeprator2.Location = new Point(-11, 422);
            lineSeprator2.Name = "lineSeprator2";
            lineSeprator2.Size = new Size(712, 11);
            lineSeprator2.TabIndex = 118;
            lineSeprator2.TabStop = false;

            designButton1.ButtonValue = null;
            designButton1.ControlCode = null;
            designButton1.Image = (Image)resources.GetObject("designButton1.Image");
            designButton1.Location = new Point(12, 442);
            designButton1.Name = "designButton1";
            designButton1.Size = new Size(28, 28);
            designButton1.TabIndex = 117;
            designButton1.TabStop = false;
            designButton1.UseVisualStyleBackColor = true;

            btnClose.ButtonValue = null;
            btnClose.ControlCode = null;
            btnClose.Image = (Image)resources.GetObject("btnClose.Image");
            btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            btnClose.Location = new Point(362, 441);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(80, 28);
            btnClose.TabIndex = 23;
            btnClose.TextAlign = ContentAlignment.MiddleRight;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);

            btnClear.ButtonValue = null;
            btnClear.ControlCode = null;
            btnClear.Image = (Image)resources.GetObject("btnClear.Image");
            btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            btnClear.Location = new Point(276, 441);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(80, 28);
            btnClear.TabIndex = 22;
            btnClear.TextAlign = ContentAlignment.MiddleRight;
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new EventHandler(btnClear_Click);

            btnSave.ButtonValue = null;
            btnSave.ControlCode = null;
            btnSave.Image = (Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            btnSave.Location = new Point(190, 441);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(80, 28);
            btnSave.TabIndex = 21;
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);

            SetupTextBox(txtFooter10, "txtFooter10", 394, 20);
            SetupTextBox(txtHeader10, "txtHeader10", 184, 10);
            SetupTextBox(txtFooter9, "txtFooter9", 376, 19);
            SetupTextBox(txtHeader9, "txtHeader9", 166, 9);
            SetupTextBox(txtFooter8, "txtFooter8", 358, 18);
            SetupTextBox(txtHeader8, "txtHeader8", 148, 8);
            SetupTextBox(txtFooter7, "txtFooter7", 340, 17);
            SetupTextBox(txtHeader7, "txtHeader7", 130, 7);
            SetupTextBox(txtFooter6, "txtFooter6", 322, 16);
            SetupTextBox(txtHeader6, "txtHeader6", 112, 6);
            SetupTextBox(txtFooter5, "txtFooter5", 304, 15);
            SetupTextBox(txtHeader5, "txtHeader5", 94, 5);
            SetupTextBox(txtFooter4, "txtFooter4", 286, 14);
            SetupTextBox(txtHeader4, "txtHeader4", 76, 4);
            SetupTextBox(txtFooter3, "txtFooter3", 268, 13);
            SetupTextBox(txtHeader3, "txtHeader3", 58, 3);
            SetupTextBox(txtFooter2, "txtFooter2", 250, 12);
            SetupTextBox(txtHeader2, "txtHeader2", 40, 2);
            SetupTextBox(txtFooter1, "txtFooter1", 232, 11);
            SetupTextBox(txtHeader1, "txtHeader1", 22, 1);

            SetupLabel(lblFooter10, "lblFooter10", new Point(84, 397), 52);
            SetupLabel(lblHeader10, "lblHeader10", new Point(11, 187), 125);
            SetupLabel(lblFooter9, "lblFooter9", new Point(90, 379), 46);
            SetupLabel(lblHeader9, "lblHeader9", new Point(39, 169), 97);
            SetupLabel(lblFooter8, "lblFooter8", new Point(90, 361), 46);
            SetupLabel(lblHeader8, "lblHeader8", new Point(39, 151), 97);
            SetupLabel(lblFooter7, "lblFooter7", new Point(90, 343), 46);
            SetupLabel(lblHeader7, "lblHeader7", new Point(40, 133), 97);
            SetupLabel(lblFooter6, "lblFooter6", new Point(90, 325), 46);
            SetupLabel(lblHeader6, "lblHeader6", new Point(85, 115), 51);
            SetupLabel(lblFooter5, "lblFooter5", new Point(90, 307), 46);
            SetupLabel(lblHeader5, "lblHeader5", new Point(85, 97), 51);
            SetupLabel(lblFooter4, "lblFooter4", new Point(90, 289), 46);
            SetupLabel(lblHeader4, "lblHeader4", new Point(85, 79), 51);
            SetupLabel(lblFooter3, "lblFooter3", new Point(90, 271), 46);
            SetupLabel(lblHeader3, "lblHeader3", new Point(85, 61), 51);
            SetupLabel(lblFooter2, "lblFooter2", new Point(90, 253), 46);
            SetupLabel(lblHeader2, "lblHeader2", new Point(85, 43), 51);
            SetupLabel(lblFooter1, "lblFooter1", new Point(90, 235), 46);
            SetupLabel(lblHeader1, "lblHeader1", new Point(85, 25), 51);

            lineSeprator3.Location = new Point(43, 211);
            lineSeprator3.Name = "lineSeprator3";
            lineSeprator3.Size = new Size(549, 11);
            lineSeprator3.TabIndex = 118;
            lineSeprator3.TabStop = false;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(632, 484);
            Controls.Add(lineSeprator3);
            Controls.Add(lineSeprator2);
            Controls.Add(designButton1);
            Controls.Add(btnClose);
            Controls.Add(btnClear);
            Controls.Add(btnSave);
            Controls.Add(txtFooter10);
            Controls.Add(txtHeader10);
            Controls.Add(txtFooter9);
            Controls.Add(txtHeader9);
            Controls.Add(txtFooter8);
            Controls.Add(txtHeader8);
            Controls.Add(txtFooter7);
            Controls.Add(txtHeader7);
            Controls.Add(txtFooter6);
            Controls.Add(txtHeader6);
            Controls.Add(txtFooter5);
            Controls.Add(txtHeader5);
            Controls.Add(txtFooter4);
            Controls.Add(txtHeader4);
            Controls.Add(txtFooter3);
            Controls.Add(txtHeader3);
            Controls.Add(txtFooter2);
            Controls.Add(txtHeader2);
            Controls.Add(txtFooter1);
            Controls.Add(txtHeader1);
            Controls.Add(lblFooter10);
            Controls.Add(lblHeader10);
            Controls.Add(lblFooter9);
            Controls.Add(lblHeader9);
            Controls.Add(lblFooter8);
            Controls.Add(lblHeader8);
            Controls.Add(lblFooter7);
            Controls.Add(lblHeader7);
            Controls.Add(lblFooter6);
            Controls.Add(lblHeader6);
            Controls.Add(lblFooter5);
            Controls.Add(lblHeader5);
            Controls.Add(lblFooter4);
            Controls.Add(lblHeader4);
            Controls.Add(lblFooter3);
            Controls.Add(lblHeader3);
            Controls.Add(lblFooter2);
            Controls.Add(lblHeader2);
            Controls.Add(lblFooter1);
            Controls.Add(lblHeader1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Name = "frmHeaderFooter";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frmHeaderFooter_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Every box gets x=140, width 489 and a 150-character limit; only the top and tab index
        /// vary. Header rows are spaced 18 px apart starting at 22, so txtHeader3 sits at 22 + 2×18
        /// = 58 with tab 3. Footers run from 232 to 394 with tabs 11–20, and the buttons take tabs
        /// 21–23. Tab order therefore goes through the headers, then the footers, then Save, Clear
        /// and Close.
        /// </summary>
        private static void SetupTextBox(ZenbeVia.Windows.Forms.TextBox textBox, string name, int top, int tabIndex)
        {
            textBox.AllowEmptyString = true;
            textBox.AutoFocusToPreviousControl = true;
            textBox.AutoFoucsToNextControl = true;
            textBox.ControlCode = null;
            textBox.ControlValue = null;
            textBox.HideSelection = false;
            textBox.Location = new Point(140, top);
            textBox.MaxLength = 150;
            textBox.Name = name;
            textBox.Size = new Size(489, 20);
            textBox.TabIndex = tabIndex;
        }

        /// <summary>
        /// Labels are right-aligned and placed so that they end at x=136, just left of the boxes at
        /// 140: for example 85 + 51 = 136 and 11 + 125 = 136. Each label sits 3 px below its box's
        /// top (25 vs 22). AutoSize is on, so the width passed in is only the starting Size. Every
        /// label gets tab index 0.
        /// </summary>
        private static void SetupLabel(ZenbeVia.Windows.Forms.Label label, string name, Point location, int width)
        {
            label.AutoSize = true;
            label.ControlCode = null;
            label.Location = location;
            label.Name = name;
            label.Size = new Size(width, 13);
            label.TabIndex = 0;
            label.TextAlign = ContentAlignment.MiddleRight;
        }
    }
}
