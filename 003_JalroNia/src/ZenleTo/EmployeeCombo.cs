/*
 * A suggest-style combo box that lists employees filtered by EmpType, loaded through
 * ValraTo.Masters.Employees. The constructor attaches the Enter and KeyPress handlers and turns
 * off AutoCompleteMode, but it loads nothing, so items appear only after RefreshEmployees is
 * called. Set EmpType before that call, because LoadEmployees reads it at call time. refreshItems,
 * exposed as RefreshOnFocus, starts true and is cleared only when the load returns without
 * throwing.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace ZenleTo
{
    public class EmployeeCombo : ZenbeVia.Windows.Forms.SuggestComboBox
    {
        private bool refreshItems;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EmployeeType employeeType;
        public EmployeeCombo()
        {
            this.refreshItems = true;
            this.Enter += new System.EventHandler(this.EmployeeCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.EmployeeCombo_KeyPress);
            this.AutoCompleteMode = AutoCompleteMode.None;
          
        }
        private void EmployeeCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void EmployeeCombo_Enter(object sender, System.EventArgs e)
        {
            this.SelectAll();
        }
        public bool RefreshOnFocus
        {
            get
            {
                return this.refreshItems;
            }
            set
            {
                this.refreshItems = value;
            }
        }

        private void LoadEmployees()
        {
            try
            {
                // Maps EmpType to the code string passed to LoadEmployeeCombo. Each member sends
                // its numeric value plus one: SalesMan (2) sends "3" and Deliveryman (9) sends
                // "10". A value outside the enum keeps the default "1".
                string poseqarg0 = "1";
                if (this.EmpType == EmployeeType.All) poseqarg0 = "1";
                else if (this.EmpType == EmployeeType.Purchaser) poseqarg0 = "2";
                else if (this.EmpType == EmployeeType.SalesMan) poseqarg0 = "3";
                else if (this.EmpType == EmployeeType.Reciept) poseqarg0 = "4";
                else if (this.EmpType == EmployeeType.Purchaser_SalesMan) poseqarg0 = "5";
                else if (this.EmpType == EmployeeType.Purchaser_Reciept) poseqarg0 = "6";
                else if (this.EmpType == EmployeeType.SalesMan_Reciept) poseqarg0 = "7";
                else if (this.EmpType == EmployeeType.Accountant) poseqarg0 = "8";
                else if (this.EmpType == EmployeeType.Driver) poseqarg0 = "9";
                else if (this.EmpType == EmployeeType.Deliveryman) poseqarg0 = "10";
                ZenbeVia.Windows.Forms.ComboBox cbo = this;
                ValraTo.Masters.Employees objEmployee = new ValraTo.Masters.Employees();
                objEmployee.LoadEmployeeCombo(ref cbo, poseqarg0);
                // Reached only when the load did not throw, so after a failure RefreshOnFocus
                // stays true and the exception is discarded.
                this.refreshItems = false;
            }
            catch (System.Exception)
            {
            }
        }
        public EmployeeType EmpType { get => this.employeeType; set => this.employeeType = value; }
        /// <summary>
        /// Member values are not sent as they are; LoadEmployees turns each one into a string one
        /// higher.
        /// </summary>
        public enum EmployeeType
        {
            All = 0,
            Purchaser = 1,
            SalesMan = 2,
            Reciept = 3,
            Purchaser_SalesMan = 4,
            Purchaser_Reciept = 5,
            SalesMan_Reciept = 6,
            Accountant = 7,
            Driver = 8,
            Deliveryman = 9
        }
        public void RefreshEmployees()
        {
            this.AllowNonListItem = false;
            this.LoadEmployees();
        }
    }
}
