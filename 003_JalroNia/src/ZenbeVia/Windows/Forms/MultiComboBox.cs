using System;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;

namespace ZenbeVia.Windows.Forms
{
    public class MultiComboBox : ComboBox
    {
        public int ListWidth;
        public int ListHeight;
        public frmMultiCombo frmMulti;
        private DataSet ds1;

        private string controlCode;

        public MultiComboBox()
            : base()
        {
            // Default pop-up size in pixels.
            ListWidth = 300;
            ListHeight = 100;

            this.Enter += new EventHandler(MultiComboBox_Enter);
            this.Leave += new EventHandler(MultiComboBox_Leave);
            frmMulti = new frmMultiCombo();
        }
        #region Property Definitions

        public string ControlCode
        {
            get { return controlCode; }
            set { controlCode = value; }
        }
        #endregion
        #region Event Handlers

        /// <summary>
        /// Hides the shared pop-up instead of closing it, so later drop-downs reuse the same
        /// window.
        /// </summary>
        private void MultiComboBox_Leave(object sender, EventArgs e)
        {
            frmMulti.Visible = false;
        }

        private void MultiComboBox_Enter(object sender, EventArgs e)
        {

        }

        //this event defines what happens when the drop down button is pressed
        protected override void OnDropDown(EventArgs e)
        {
            // FindForm returns null when the box is not on a form.
            Form aForm = (Form)base.FindForm();

            // Position is the box's lower-left corner in screen coordinates, so a box nested
            // inside a panel or group is placed under itself. Title bar and borders are already
            // included by the screen conversion.
            frmMulti.Location = this.PointToScreen(new System.Drawing.Point(0, this.Height));
            frmMulti.Show();
        }


        #endregion
    }

}
