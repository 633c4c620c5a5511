/*
 * A dummy product code picker that stays empty after construction. RefreshDummyProducts sets
 * AllowNonListItem false, runs Sp_Get_DummyProductCodes for the current branch and binds the first
 * result table. Entering selects the text and typed keys go to General.SetFocustoNextControl. If
 * the components container exists, it is disposed with the control.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.ComponentModel;
using CydaVo.Masters;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class DummyProductCodeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private System.ComponentModel.IContainer components;

        public DummyProductCodeCombo()
        {
            components = null;
            Enter += new EventHandler(DummyProductCodeCombo_Enter);
            KeyPress += new KeyPressEventHandler(DummyProductCodeCombo_KeyPress);
            AllowEmptyString = false;
        }
        
        void DummyProductCodeCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        void DummyProductCodeCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
       
        #region Methods
      
        private void LoadDummyProductCodeCombo()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cb = this;
                // Each row of the two-dimensional array pairs a parameter name with its value.
                // Here the only parameter, @pvcBranchID, takes General.BRANCHID.
                object[,] Param ={ 
                                { "@pvcBranchID" , General.BRANCHID }
                                
            };
                DataSet DS = new DataSet();
                DS = DB.ExecuteQuery_SP("Sp_Get_DummyProductCodes", Param);
                // A result with no tables keeps the earlier binding, and any exception is
                // discarded, so a failed query leaves the list as it was.
                if (DS.Tables.Count > 0)
                {
                    cb.DataSource = DS.Tables[0];
                    cb.ValueMember = "idcol";
                    cb.DisplayMember = "DummyCodeCol";
                }

            }
            catch (Exception)
            {
            }
        }

        public void RefreshDummyProducts()
        {
            AllowNonListItem = false;
            LoadDummyProductCodeCombo();
        }
        #endregion

        #region For designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless InitializeComponent creates the container, so the check
            // is needed before disposing it. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
